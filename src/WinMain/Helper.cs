using System;
using System.Collections;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 主程序的小助手: 提示框, 资源字符串, 服务器时间
	/// </summary>
	public class Helper
	{
		private const string c_Title = "提示";

		/// <summary>
		/// 资源字符串
		/// </summary>
		private static readonly Hashtable resStrings = new Hashtable();

		static Helper()
		{
			resStrings["Message.Save.OK"] = "保存成功！";
		}

		#region 提示框
		public static void MsgInformation(string message)
		{
			MessageBox.Show(GetResString(message), c_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void MsgWarning(string message)
		{
			MessageBox.Show(GetResString(message), c_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void MsgError(string message)
		{
			MessageBox.Show(GetResString(message), c_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// 确认框 (是/否)
		/// </summary>
		public static DialogResult MsgConfirm(string message)
		{
			return MessageBox.Show(GetResString(message), c_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
		#endregion

		/// <summary>
		/// 资源键 (如 "Message.Save.OK") 给出它的文字, 其它文字原样返回
		/// </summary>
		public static string GetResString(string key)
		{
			return key != null && resStrings.ContainsKey(key) ? (string)resStrings[key] : key;
		}

		/// <summary>
		/// 服务器时间
		/// </summary>
		public static DateTime GetSysTime()
		{
			return WebServicesLayer.GetSysTime();
		}
	}
}
