/*
 * Wraps the main program's web service calls. Each query goes through Call, which builds a fresh
 * proxy from GetWebServiceReference and turns any exception into a log line, an error box and a
 * null result. Because of this, every caller must check the result for null.
 */
using System;
using System.Data;
using DormeVan.SystemFrameworks;
using DormeVanService = WinRD.WebService;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 主程序自己的 Web Services 调用: 系统参数, 操作员, 缓存表, 异常报告.
	/// 自己建立代理, 不经过 WinRD.WSLayer (WSLayer 取服务地址时会调用这里).
	/// 失败时记日志、提示, 查询返回 null.
	/// </summary>
	public class WebServicesLayer
	{
		#region Web Methods
		/// <summary>
		/// 取系统参数值, 没有或失败时返回空字符串
		/// </summary>
		public static string GetSysParmValueBySysParmID(string sysParmID)
		{
			DataSet ds = Call(delegate(DormeVanService.ServiceWse ws) { return ws.GetSysParmBySysParmID(sysParmID); });
			// A null set means the call already failed and was reported; an empty table means
			// there is no such parameter.
			if(ds == null || ds.Tables["SysParm"].Rows.Count == 0) return string.Empty;
			return Common.GHelper.GetDBString(ds.Tables["SysParm"].Rows[0]["SysParmValue"]);
		}

		/// <summary>
		/// 按条件取操作员
		/// </summary>
		public static DataSet GetOperatorByCondition(string condition)
		{
			return Call(delegate(DormeVanService.ServiceWse ws) { return ws.GetOperatorByCondition(condition); });
		}

		/// <summary>
		/// 取缓存的代码表 (frmMain.memoryDB)
		/// </summary>
		public static DataSet GetMemoryDB()
		{
			return Call(delegate(DormeVanService.ServiceWse ws) { return ws.GetMemoryDB(); });
		}

		/// <summary>
		/// 取权限对象与查询方案 (frmMain.secuObjData)
		/// </summary>
		public static DataSet GetSecuObjByCondition(string condition)
		{
			return Call(delegate(DormeVanService.ServiceWse ws) { return ws.GetSecuObjByCondition(condition); });
		}

		/// <summary>
		/// 取服务器时间
		/// </summary>
		public static DateTime GetSysTime()
		{
			// Unlike the other methods, this one does not go through Call, so a failure throws to
			// the caller.
			return GetWebServiceReference().GetSysTime();
		}

		/// <summary>
		/// 把客户端的异常报告给服务器
		/// </summary>
		public static void ReportException(string message)
		{
			// The message is logged locally first, so it is kept even when the report itself
			// fails.
			UserLog.Write(message);
			// The delegate returns null only to fit WebCall's DataSet return type.
			Call(delegate(DormeVanService.ServiceWse ws) { ws.ReportException(message); return null; });
		}
		#endregion

		#region private methods
		private delegate DataSet WebCall(DormeVanService.ServiceWse ws);

		private static DataSet Call(WebCall call)
		{
			try
			{
				return call(GetWebServiceReference());
			}
			catch(Exception ex)
			{
				UserLog.Write(ex.Message);
				Helper.MsgError("系统发生错误，请通知系统管理员！");
				return null;
			}
		}

		/// <summary>
		/// 建立 Web Services 引用, 地址取自 App.config
		/// </summary>
		private static DormeVanService.ServiceWse GetWebServiceReference()
		{
			// A new proxy is made for each call, and its credential header carries frmMain.guid,
			// so Program.Start must set that value before the first call.
			DormeVanService.ServiceWse ws = new DormeVanService.ServiceWse();
			ws.Url = System.Configuration.ConfigurationManager.AppSettings[frmMain.c_ServiceUriKey];
			DormeVanService.CredentialSoapHeader cred = new DormeVanService.CredentialSoapHeader();
			cred.Guid = frmMain.guid;
			ws.CredentialSoapHeaderValue = cred;
			return ws;
		}
		#endregion
	}
}
