/*
 * Starts the client by loading the session settings and cached tables, then runs the main window.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using DormeVan.WinMain;

namespace DormeVan.WinRD
{
	/// <summary>
	/// 程序入口
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			// Start runs before frmMain is shown, so its static session fields and caches are
			// ready for every child window.
			Start();
			Application.Run(new frmMain());
		}

		/// <summary>
		/// 读取 App.config 的设定, 建立会话, 载入缓存. 登录由服务的替身负责, 没有登录窗口.
		/// </summary>
		public static void Start()
		{
			frmMain.operatorID = ConfigurationManager.AppSettings["OperatorID"];
			frmMain.ServiceCode = ConfigurationManager.AppSettings["ServiceCode"];
			frmMain.guid = Guid.NewGuid().ToString();
			frmMain.LoadCache();
		}
	}
}
