/*
 * Collects the shared helpers of the main program. Message boxes pass their text through
 * GetResString, so a resource key and plain text can be given alike. Control reading turns an
 * empty value into DBNull, which IsEmpty then tests. Code lookups scan the tables cached in
 * frmMain.memoryDB, so LoadCache must have run first, and the two file methods are gzip inverses
 * of each other.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 主程序的小助手: 提示框, 资源字符串, 控件取值与检查, 代码表, 服务器时间, 文件压缩
	/// </summary>
	public class Helper
	{
		private const string c_Title = "提示";

		/// <summary>
		/// 资源字符串
		/// </summary>
		private static readonly Hashtable resStrings = new Hashtable();

		/// <summary>
		/// The resource table holds only this one key; any other text falls through GetResString
		/// unchanged.
		/// </summary>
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
			// A null key returns null, and text such as "导出成功！" comes back as itself because it is
			// not a key.
			return key != null && resStrings.ContainsKey(key) ? (string)resStrings[key] : key;
		}

		/// <summary>
		/// 服务器时间
		/// </summary>
		public static DateTime GetSysTime()
		{
			return WebServicesLayer.GetSysTime();
		}

		#region 控件
		/// <summary>
		/// 控件的值, 空的给 DBNull; 勾选框给 1/0
		/// </summary>
		public static object GetControlValue(Control control)
		{
			object value;
			// A check box returns 1 or 0 at once, so it is never empty and IsEmpty never stops on
			// it.
			if(control is UltraCheckEditor)
				return ((UltraCheckEditor)control).Checked ? 1 : 0;
			else if(control is UltraDateTimeEditor)
				value = ((UltraDateTimeEditor)control).Value;
			else if(control is UltraNumericEditor)
				value = ((UltraNumericEditor)control).Value;
			else if(control is UltraOptionSet)
				value = ((UltraOptionSet)control).Value;
			else if(control is LHHComLib.ComboBoxHz2Py)
				value = ((LHHComLib.ComboBoxHz2Py)control).Value;
			else if(control is UltraCombo)
				value = ((UltraCombo)control).Value;
			else
				value = control.Text;
			// A value whose string form is empty counts as none: a blank text box gives DBNull,
			// while a numeric 0 gives "0" and is kept.
			return value == null || Convert.ToString(value) == "" ? DBNull.Value : value;
		}

		/// <summary>
		/// 控件为空时提示并定位到它
		/// </summary>
		/// <returns>为空 = true</returns>
		public static bool IsEmpty(Control control, string message)
		{
			if(GetControlValue(control) != DBNull.Value) return false;
			MsgWarning(message);
			control.Focus();
			return true;
		}

		/// <summary>
		/// 表格的标题
		/// </summary>
		public static void InitUltraGrid(UltraGrid grid, string caption)
		{
			grid.Text = caption;
		}

		/// <summary>
		/// 绑定代码表 (栏位 ID, DefCN)
		/// </summary>
		public static void BindUCCode(LHHComLib.ComboBoxHz2Py uc, string codeTable)
		{
			// memoryDB must be loaded and must hold codeTable; the view is sorted by ID, so the
			// list shows codes in that order.
			DataView dv = new DataView(frmMain.memoryDB.Tables[codeTable]);
			dv.Sort = "ID";
			uc.Hz2HeadPyDataBind(dv, "ID", "DefCN");
		}
		#endregion

		#region 代码表
		/// <summary>
		/// 代码表中某代码的中文名, 没有给空字符串
		/// </summary>
		public static string GetCodeTableDefCN(string codeTable, string id)
		{
			// A linear scan that compares the string form of ID, so an int code 5 matches "5", and
			// the first match wins.
			foreach(DataRow row in frmMain.memoryDB.Tables[codeTable].Rows)
				if(Convert.ToString(row["ID"]) == id) return Common.GHelper.GetDBString(row["DefCN"]);
			return string.Empty;
		}

		/// <summary>
		/// 币种的汇率, 没有给 0
		/// </summary>
		public static decimal GetExchangeRate(string moneyTypeID)
		{
			// The same scan over MoneyType by MoneyTypeID; an empty ExchangeRate also gives 0.
			foreach(DataRow row in frmMain.memoryDB.Tables["MoneyType"].Rows)
				if(Convert.ToString(row["MoneyTypeID"]) == moneyTypeID) return Common.GHelper.GetDBDecimal(row["ExchangeRate"]);
			return 0m;
		}

		public static bool GetDBBool(object value)
		{
			return Common.GHelper.GetDBBool(value);
		}
		#endregion

		#region 文件压缩
		/// <summary>
		/// 读文件并以 gzip 压缩
		/// </summary>
		public static byte[] ZipFileToByte(string fileName)
		{
			using(MemoryStream zipped = new MemoryStream())
			{
				using(GZipStream zip = new GZipStream(zipped, CompressionMode.Compress))
				{
					byte[] content = File.ReadAllBytes(fileName);
					zip.Write(content, 0, content.Length);
				}
				// ToArray is called only after the using block has disposed the GZipStream, which
				// is when the gzip trailer is written; ToArray still works on the closed
				// MemoryStream.
				return zipped.ToArray();
			}
		}

		/// <summary>
		/// 解压 ZipFileToByte 的结果并写入文件
		/// </summary>
		public static void UpZipByteToFile(byte[] zipped, string fileName)
		{
			// File.Create overwrites an existing fileName, and the bytes must be gzip data such as
			// ZipFileToByte makes, or reading them throws.
			using(GZipStream zip = new GZipStream(new MemoryStream(zipped), CompressionMode.Decompress))
			using(FileStream file = File.Create(fileName))
			{
				zip.CopyTo(file);
			}
		}
		#endregion
	}
}
