/*
 * Calls remote service operations through a generated SOAP proxy and turns any failure into a
 * message box instead of an exception. Each public static method gets a new proxy from
 * GetWebServiceReference(), passes its arguments to the matching service operation and returns the
 * reply. A failure is caught by type (network WebException, SoapException, anything else) and sent
 * to one of the two handlers; the method then returns its starting value: a null DataSet, false or
 * an empty string. HandleSoapException picks a message from the fault's Actor, logs the fault
 * through UserLog, and in one case ends the process. The proxy's endpoint comes from a system
 * parameter, then a config key, then a hard-coded local address, and every call sends a credential
 * header holding frmMain.guid, the one piece of shared state these methods depend on.
 */
using System;
using System.Windows.Forms;
using DormeVan.SystemFrameworks;
using DormeVan.WinMain;
using DormeVanService = WinRD.WebService;

namespace DormeVan.WinRD
{
	/// <summary>
	/// Every member is static and no fields are kept, so callers use WSLayer.Method(...) directly
	/// and calls on different threads share nothing but frmMain.guid and the configuration.
	/// </summary>
	public class WSLayer
	{
		/// <summary>
		/// Nothing to set up: each wrapper builds its own proxy per call, so an instance of this
		/// class carries no data.
		/// </summary>
		public WSLayer()
		{
		}

		#region 静态文本

		/// <summary>
		/// Each IV_ pair (text, title) is shown by HandleWebServicesException for one
		/// WebServicesExceptionType value; editing a pair changes the dialog for every wrapper that
		/// reports that category.
		/// </summary>
		public const string IV_WEBEXCEPTION_TEXT = "远程服务器没有响应，请稍后再试！";
		public const string IV_WEBEXCEPTION_TITLE = "网络错误";
		/// <summary>
		/// Shown only when HandleWebServicesException gets WebServicesExceptionType.SoapException;
		/// the wrappers in this class send caught SoapExceptions to HandleSoapException, which
		/// shows the SP_ pairs instead.
		/// </summary>
		public const string IV_SOAPEXCEPTION_TEXT = "系统没有通过鉴权！";
		public const string IV_SOAPEXCEPTION_TITLE = "鉴权错误";
		/// <summary>
		/// Shown for the catch-all branch, so any exception that is neither a WebException nor a
		/// SoapException ends in this generic message.
		/// </summary>
		public const string IV_EXCEPTION_TEXT = "系统发生错误，请通知系统管理员！";
		public const string IV_EXCEPTION_TITLE = "系统错误";

		/// <summary>
		/// SP_ pairs are chosen by HandleSoapException from the fault's Actor string;
		/// SP_LOGON_TITLE is also reused for the "UserInvalid" actor, which has its own inline
		/// text.
		/// </summary>
		public const string SP_LOGON_TEXT = "用户名或密码有误！";
		public const string SP_LOGON_TITLE = "登录错误";
		/// <summary>
		/// SP_SECURITY_TEXT has the same wording as IV_SOAPEXCEPTION_TEXT, and SP_LOGIC_TEXT the
		/// same as IV_EXCEPTION_TEXT; they are separate constants, so changing one of a pair leaves
		/// the other as it was.
		/// </summary>
		public const string SP_SECURITY_TEXT = "系统没有通过鉴权！";
		public const string SP_SECURITY_TITLE = "鉴权错误";
		public const string SP_LOGIC_TEXT = "系统发生错误，请通知系统管理员！";
		public const string SP_LOGIC_TITLE = "系统错误";
		/// <summary>
		/// Shown when the service reports a fault with Actor "Concurrency".
		/// </summary>
		public const string SP_CONCURRENCY_TEXT = "系统并发错误！";
		public const string SP_CONCURRENCY_TITLE = "并发错误";
		/// <summary>
		/// Shown when the service reports a fault with Actor "License".
		/// </summary>
		public const string SP_LICENSE_TEXT = "授权用户数已满！";
		public const string SP_LICENSE_TITLE = "用户数已满";
		#endregion

		#region 统一处理 Web Services 异常
		/// <summary>
		/// 统一处理 Web Services 异常
		/// </summary>
		/// <param name="exceptionType">异常类型</param>
		public static void HandleWebServicesException(WebServicesExceptionType exceptionType)
		{
			// Maps the category picked by a wrapper's catch block to one modal dialog with a Stop
			// icon; the call blocks until the user presses OK, and nothing is logged or rethrown
			// here, so the wrapper carries on to return its default value.
			switch(exceptionType)
			{
				// Reached from every wrapper's WebException catch and also from
				// HandleSoapException's default branch, so a fault with an unknown Actor looks to
				// the user exactly like a network failure.
				case WebServicesExceptionType.WebException:
					MessageBox.Show(
						IV_WEBEXCEPTION_TEXT,
						IV_WEBEXCEPTION_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					break;

				// Nothing in this class passes this value; its text matches SP_SECURITY_TEXT, so
				// the user sees the same wording whichever handler reports an authentication
				// fault.
				case WebServicesExceptionType.SoapException:
					MessageBox.Show(
						IV_SOAPEXCEPTION_TEXT,
						IV_SOAPEXCEPTION_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					break;

				// Reached from each wrapper's last catch block, that is, for any exception other
				// than WebException and SoapException.
				case WebServicesExceptionType.Exception:
					MessageBox.Show(
						IV_EXCEPTION_TEXT,
						IV_EXCEPTION_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					break;
				
				// Any other enum value shows no dialog at all, so the failure passes without
				// notice to the user.
				default:
					break;
			}
		}

		/// <summary>
		/// 统一处理 Web Services 异常
		/// </summary>
		/// <param name="soapEx">异常信息</param>
		public static void HandleSoapException(System.Web.Services.Protocols.SoapException soapEx)
		{
			// The fault's Actor selects the message. Matching is exact and case-sensitive, so
			// "logon" would fall to default; a null Actor matches no case label and also goes to
			// default.
			switch(soapEx.Actor)
			{
				// Actor "Security": the service rejected the credential header built in
				// GetWebServiceReference.
				case "Security":
					MessageBox.Show(
						SP_SECURITY_TEXT,
						SP_SECURITY_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					break;

				// Actor "Logon": shown when the service reports wrong user name or password.
				case "Logon":
					MessageBox.Show(
						SP_LOGON_TEXT,
						SP_LOGON_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					break;

				// Actor "UserInvalid" uses the logon title but an inline text rather than a
				// constant, so changing its wording means editing this call.
				case "UserInvalid":
					MessageBox.Show(
						"该用户名已失效！",
						SP_LOGON_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					break;

				// Actor "Logic": server-side processing failed; the user gets the generic
				// system-error message.
				case "Logic":
					MessageBox.Show(
						SP_LOGIC_TEXT,
						SP_LOGIC_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					break;

				// Actor "Concurrency": the service reports a conflicting change; the wrapper still
				// returns its default value, so no retry happens here.
				case "Concurrency":
					MessageBox.Show(
						SP_CONCURRENCY_TEXT,
						SP_CONCURRENCY_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					break;

				// Actor "License": the service reports that the licensed user count is reached.
				case "License":
					MessageBox.Show(
						SP_LICENSE_TEXT,
						SP_LICENSE_TITLE,
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					break;

				// An empty Actor is handled apart from default. Only when the fault code's local
				// name is "InvalidSecurity" does anything happen; an empty Actor with any other
				// code shows no dialog and goes straight to the log line below.
				case "":
					if(soapEx.Code.Name == "InvalidSecurity")
					{
						// The warning tells the user the local computer clock is wrong and must be
						// corrected before trying again; it is shown before the exit so the user
						// learns why the program closes.
						Helper.MsgWarning("计算机本地时间不准，请调整计算机本地时间再重试！");
						// Environment.Exit(0) ends the process at once with exit code 0, so this
						// method never returns, the UserLog line below is not reached, and the
						// calling wrapper never returns its result.
						System.Environment.Exit(0);
					}
					break;

				// Any Actor not listed above is shown as a network error through
				// HandleWebServicesException.
				default:
					HandleWebServicesException(WebServicesExceptionType.WebException);
					break;
			}				
		
			// Runs after every branch except the exit path, so the fault message is logged whether
			// a dialog was shown or, for an empty Actor with another code, nothing was shown.
			UserLog.Write(soapEx.Message);
		}
		#region ISTM
		#endregion
		#endregion

		#region Web Methods
		#region Account

		/// <summary>
		/// 取账户代码
		/// </summary>
		/// <returns>账户ID</returns>
		public static string NewAccountID()
		{
			// Returned unchanged when the call fails, so the caller gets this initial value rather
			// than an exception.
			string accountID = string.Empty;

			// The proxy is built before the try block, so anything thrown while resolving the
			// endpoint or creating the proxy is not caught here and reaches the caller.
			DormeVanService.ServiceWse ws = GetWebServiceReference();

			// The three catches below are the same in every method of this region: network failure
			// first, then SOAP fault, then anything else.
			try
			{
				// No arguments are sent; the id comes wholly from the service's reply.
				accountID = ws.NewAccountID();
			}
			catch(System.Net.WebException ex)
			{
				// WebException covers failures of the HTTP exchange itself, such as an unreachable
				// host or a timeout; the user sees the network message and accountID keeps its
				// initial value.
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				// A SoapException is a fault the service sent back, not a transport error, so it
				// gets its own handler; that handler may end the whole process for the
				// clock-related fault.
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				// This catch must stay last: C# rejects a catch for a derived type placed after
				// catch(Exception).
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return accountID;
		}
		/// <summary>
		/// 按账户ID取账户数据
		/// </summary>
		/// <param name="id">账户ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetAccountByAccountID(String id)
		{
			// Stays null after any handled failure; callers must test for null before reading
			// Tables.
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// id is passed through as given; no null or empty check happens on this side.
				ds = ws.GetAccountByAccountID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取账户数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetAccountByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// The condition string goes to the service verbatim; this layer neither builds nor
				// escapes it, so the caller owns its content.
				ds = ws.GetAccountByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			// Null can mean either a reported failure or a null reply from the service; only the
			// dialog shown tells the two apart.
			return ds;
		}

		/// <summary>
		/// 按条件取账户财务数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetAccountFundByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Same shape as GetAccountByCondition but calls the service's fund operation with
				// the same verbatim condition.
				ds = ws.GetAccountFundByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 查询账户
		/// </summary>
		/// <param name="queryFactor"></param>
		/// <param name="secuString"></param>
		/// <returns></returns>
		public static System.Data.DataSet QueryAccount(string queryFactor, string secuString)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// queryFactor and secuString are sent in this order without change; this layer
				// reads neither value.
				ds = ws.QueryAccount(queryFactor, secuString);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 新建账户
		/// </summary>
		/// <param name="accountData">账户数据集</param>
		/// <returns>成功：true，否则：false</returns>
		public static bool AccountNew
			(ref System.Data.DataSet accountData, System.Data.DataSet idData)
		{
			// Stays false both when the service answers false and when any exception was handled,
			// so a false result alone does not tell the caller whether a dialog was already shown.
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// accountData goes by ref, so after the call the caller's variable may point to
				// the DataSet the service sent back; idData goes by value and the caller's
				// reference to it is not replaced.
				success = ws.AccountNew(ref accountData, idData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}

		/// <summary>
		/// 修改账户
		/// </summary>
		/// <param name="accountData">账户数据集</param>
		/// <returns>成功：true，否则：false</returns>
		public static bool AccountModify(ref System.Data.DataSet accountData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Same ref contract as AccountNew: callers should keep using accountData after the
				// call instead of a reference saved before it.
				success = ws.AccountModify(ref accountData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}
		#endregion

		#region CJob
		/// <summary>
		/// New CJobID
		/// </summary>
		/// <param name="branchID">机构ID</param>
		/// <returns>CJobID</returns>
		public static string NewCJobID(string branchID)
		{
			// Starts empty and is returned as is on failure, the same rule as NewAccountID.
			string cjobID = "";

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// branchID is the only input and is passed as given.
				cjobID = ws.NewCJobID(branchID);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return cjobID;
		} 

		/// <summary>
		/// 按主运单ID取CJob数据
		/// </summary>
		/// <param name="id">主运单ID</param>
		/// <returns>CJob数据</returns>
		public static System.Data.DataSet GetCJobByJobID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Although the wrapper is named by JobID, it forwards the id to the service's
				// GetCJobByCJobID operation.
				ds = ws.GetCJobByCJobID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取CJob数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>CJob数据</returns>
		public static System.Data.DataSet GetCJobByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// The condition is sent unchanged; a null DataSet back means failure or a null
				// reply.
				ds = ws.GetCJobByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存CJob
		/// </summary>
		/// <param name="jobData">CJob数据</param>
		/// <param name="jobGoodsData">CJoGoods数据</param>
		/// <param name="jobLogData">CJobLog数据</param>
		/// <returns>成功：true，否则：false</returns>
		public static bool SaveCJob
			(ref System.Data.DataSet jobData, ref System.Data.DataSet jobGoodsData,
			 ref System.Data.DataSet dsJobBalanceInfo,ref System.Data.DataSet jobLogData)
		{
			// False on failure or on any handled exception, as in the other save wrappers.
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// All four DataSets go by ref in the order job, goods, balance info, log, and the
				// call can replace any of them, so callers should read the refreshed references
				// afterwards. All four share one type, so a swapped argument would still compile;
				// the order must match the proxy's signature.
				success = ws.SaveCJob(ref jobData, ref jobGoodsData, ref dsJobBalanceInfo, ref jobLogData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}

		/// <summary>
		/// 按运单ID取费用数据
		/// </summary>
		/// <param name="id">运单ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetCJobInfoByCJobID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Forwards the id to the service's GetCJobInfoByCJobID and returns its DataSet, or
				// null after a reported failure.
				ds = ws.GetCJobInfoByCJobID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 查询总运单
		/// </summary>
		/// <param name="queryFactor"></param>
		/// <param name="secuString"></param>
		/// <returns></returns>
		public static System.Data.DataSet QueryCJob(string queryFactor, string secuString)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Both strings go to the service's QueryCJob unchanged, as in QueryAccount.
				ds = ws.QueryCJob(queryFactor, secuString);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}
		#endregion

		#region CJobBalance
		/// <summary>
		/// 根据CJobBalanceID获取运单结算数据
		/// </summary>
		/// <param name="id">运单结算ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetCJobBalanceByCJobBalanceID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up one balance record by id; a null result follows any handled failure.
				ds = ws.GetCJobBalanceByCJobBalanceID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 根据条件获取运单结算数据
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetCJobBalanceByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// The condition is passed verbatim to the service's balance query.
				ds = ws.GetCJobBalanceByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存运单结算数据
		/// </summary>
		/// <param name="cjobbalanceData">数据</param>
		/// <returns>成功：true，否则：false</returns>
		public static bool SaveCJobBalance(System.Data.DataSet cjobbalanceData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Unlike SaveCJob, the DataSet goes by value and only a bool comes back, so this
				// call hands no updated rows back to the caller.
				success = ws.SaveCJobBalance(cjobbalanceData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}	
		#endregion CJobBalance

		#region CJobGoods
		/// <summary>
		/// 根据CJobGoodsID获取运单计费数据
		/// </summary>
		/// <param name="id">运单计费ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetCJobGoodsByCJobGoodsID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up goods data by its own id and returns the service's DataSet, or null
				// after a reported failure.
				ds = ws.GetCJobGoodsByCJobGoodsID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 根据条件获取运单计费数据
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetCJobGoodsByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// The condition string is not checked or altered here before it reaches the
				// service.
				ds = ws.GetCJobGoodsByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存运单计费数据
		/// </summary>
		/// <param name="cjobgoodsData">数据</param>
		/// <returns>成功：true，否则：false</returns>
		public static bool SaveCJobGoods(System.Data.DataSet cjobgoodsData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// By-value DataSet and bool result, the same contract as SaveCJobBalance.
				success = ws.SaveCJobGoods(cjobgoodsData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}	
		#endregion CJobGoods

		#region CJobLog
		/// <summary>
		/// 按CJobLogID取CJobLog
		/// </summary>
		/// <param name="id">总运单日志ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetCJobLogByCJobLogID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up one log record by id; the result is null after a reported failure.
				ds = ws.GetCJobLogByCJobLogID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取CJobLog
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetCJobLogByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Same verbatim-condition pattern as the other ByCondition wrappers.
				ds = ws.GetCJobLogByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存CJobLog
		/// </summary>
		/// <param name="cjoblogData">数据</param>
		/// <returns>成功：true，否则：false</returns>
		public static bool SaveCJobLog(System.Data.DataSet cjoblogData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Returns the service's bool, or false when any exception was handled.
				success = ws.SaveCJobLog(cjoblogData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}
		#endregion CJobLog

		#region IdeaSource
		/// <summary>
		/// 按IdeaSourceID取IdeaSource数据
		/// </summary>
		/// <param name="id">涉及点ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetIdeaSourceByIdeaSourceID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up an IdeaSource record by id through the service.
				ds = ws.GetIdeaSourceByIdeaSourceID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按IdeaSourceID取IdeaSourceFile数据
		/// </summary>
		/// <param name="id">涉及点ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetIdeaSourceFileByIdeaSourceID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Same id as GetIdeaSourceByIdeaSourceID but asks the service for the file rows
				// that go with it.
				ds = ws.GetIdeaSourceFileByIdeaSourceID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取IdeaSource数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetIdeaSourceByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// The condition is sent unchanged; null comes back on failure.
				ds = ws.GetIdeaSourceByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存IdeaSource
		/// </summary>
		/// <param name="ideasourceData"></param>
		/// <param name="ideasourcefileData"></param>
		/// <returns></returns>
		public static bool SaveIdeaSource(System.Data.DataSet ideasourceData,
			System.Data.DataSet ideasourcefileData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Both DataSets go by value in the order source, file; neither reference is
				// replaced, and only the bool tells the caller whether the save went through.
				success = ws.SaveIdeaSource(ideasourceData, ideasourcefileData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}

		/// <summary>
		/// 查询IdeaSource
		/// </summary>
		/// <param name="queryFactor"></param>
		/// <param name="secuString"></param>
		/// <returns></returns>
		public static System.Data.DataSet QueryIdeaSource(string queryFactor, string secuString)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Passes queryFactor and secuString unchanged, in that order.
				ds = ws.QueryIdeaSource(queryFactor, secuString);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}
		#endregion

		#region IdeaFunction
		/// <summary>
		/// 按IdeaFunctionID取IdeaFunction数据
		/// </summary>
		/// <param name="id">审查功能点ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetIdeaFunctionByIdeaFunctionID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up an IdeaFunction record by its id; null after a reported failure.
				ds = ws.GetIdeaFunctionByIdeaFunctionID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取IdeaFunction数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetIdeaFunctionByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Verbatim condition, same pattern as the other ByCondition wrappers.
				ds = ws.GetIdeaFunctionByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存IdeaFunction
		/// </summary>
		/// <param name="ideafunctionData"></param>
		/// <returns></returns>
		public static bool SaveIdeaFunction(System.Data.DataSet ideafunctionData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// By-value save; false covers both a service refusal and a handled exception.
				success = ws.SaveIdeaFunction(ideafunctionData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}
		#endregion

		#region FunctionPoint
		/// <summary>
		/// 按FunctionPointID取FunctionPoint数据
		/// </summary>
		/// <param name="id">功能点ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetFunctionPointByFunctionPointID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up a FunctionPoint by its own id.
				ds = ws.GetFunctionPointByFunctionPointID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按IdeaSourceID取FunctionPoint数据
		/// </summary>
		/// <param name="id">涉及点ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetFunctionPointByIdeaSourceID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Takes an IdeaSource id, not a FunctionPoint id, and returns the function points
				// the service links to it.
				ds = ws.GetFunctionPointByIdeaSourceID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取FunctionPoint数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetFunctionPointByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// The condition is sent verbatim; this layer does no query building.
				ds = ws.GetFunctionPointByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存FunctionPoint
		/// </summary>
		/// <param name="functionpointData"></param>
		/// <returns></returns>
		public static bool SaveFunctionPoint(System.Data.DataSet functionpointData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Returns the service's bool, or false after any handled exception.
				success = ws.SaveFunctionPoint(functionpointData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}

		/// <summary>
		/// 查询FunctionPoint
		/// </summary>
		/// <param name="queryFactor"></param>
		/// <param name="secuString"></param>
		/// <returns></returns>
		public static System.Data.DataSet QueryFunctionPoint(string queryFactor, string secuString)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Both query strings pass through unchanged, in the order the service expects.
				ds = ws.QueryFunctionPoint(queryFactor, secuString);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		#endregion

		#region ReleasePlan
		/// <summary>
		/// 按ReleasePlanID取ReleasePlan数据
		/// </summary>
		/// <param name="id">发布计划ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetReleasePlanByReleasePlanID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up a ReleasePlan by its id; null on failure.
				ds = ws.GetReleasePlanByReleasePlanID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取ReleasePlan数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetReleasePlanByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Sends the condition unchanged and returns the service's DataSet.
				ds = ws.GetReleasePlanByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存ReleasePlan
		/// </summary>
		/// <param name="releaseplanData"></param>
		/// <returns></returns>
		public static bool SaveReleasePlan(System.Data.DataSet releaseplanData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// By-value save with a bool result, like the other single-table saves.
				success = ws.SaveReleasePlan(releaseplanData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}

		/// <summary>
		/// 取ReleasePlan的计划功能点
		/// </summary>
		/// <param name="id">发布计划ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetFunctionPointByReleasePlanID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Takes a ReleasePlan id and returns the function points the service lists for
				// that plan.
				ds = ws.GetFunctionPointByReleasePlanID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}


		/// <summary>
		/// 查询ReleasePlan
		/// </summary>
		/// <param name="queryFactor"></param>
		/// <param name="secuString"></param>
		/// <returns></returns>
		public static System.Data.DataSet QueryReleasePlan(string queryFactor, string secuString)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Same two-string query contract as QueryFunctionPoint.
				ds = ws.QueryReleasePlan(queryFactor, secuString);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}
		#endregion

		#region Module
		/// <summary>
		/// 按ModuleID取Module数据
		/// </summary>
		/// <param name="id">模块ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetModuleByModuleID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up a Module record by its id.
				ds = ws.GetModuleByModuleID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取Module数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetModuleByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Verbatim condition; null back means failure or a null reply.
				ds = ws.GetModuleByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存Module
		/// </summary>
		/// <param name="moduleData"></param>
		/// <returns></returns>
		public static bool SaveModule(System.Data.DataSet moduleData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// False when the service refuses or when any exception was handled.
				success = ws.SaveModule(moduleData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}
		#endregion

		#region Product
		/// <summary>
		/// 按ProductID取Product数据
		/// </summary>
		/// <param name="id">产品ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetProductByProductID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up a Product record by its id; null after a reported failure.
				ds = ws.GetProductByProductID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取Product数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetProductByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Sends the condition as given to the service's product query.
				ds = ws.GetProductByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存Product
		/// </summary>
		/// <param name="productData"></param>
		/// <returns></returns>
		public static bool SaveProduct(System.Data.DataSet productData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// By-value save; the caller's DataSet reference is not replaced.
				success = ws.SaveProduct(productData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}
		#endregion

		#region Consumption
		/// <summary>
		/// 按用途ID取用途数据
		/// </summary>
		/// <param name="id">用途ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetConsumptionByConsumptionID(string id)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Looks up one Consumption record by id.
				ds = ws.GetConsumptionByConsumptionID(id);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 按条件取用途数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetConsumptionByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Condition passed verbatim; null on failure.
				ds = ws.GetConsumptionByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// 保存Consumption
		/// </summary>
		/// <param name="consumptionData"></param>
		/// <returns></returns>
		public static bool SaveConsumption(System.Data.DataSet consumptionData)
		{
			bool success = false;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Returns the service's bool, or false after a handled exception.
				success = ws.SaveConsumption(consumptionData);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return success;
		}

		/// <summary>
		/// 查询Consumption
		/// </summary>
		/// <param name="queryFactor"></param>
		/// <param name="secuString"></param>
		/// <returns></returns>
		public static System.Data.DataSet QueryConsumption(string queryFactor, string secuString)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// queryFactor then secuString, both unchanged.
				ds = ws.QueryConsumption(queryFactor, secuString);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}
		#endregion

		#region 文档
		/// <summary>
		/// 按账户ID获取合同和托运人的附件
		/// </summary>
		/// <param name="accountID">账户ID</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetFileAccount(string accountID)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// Takes an account id and returns the attachment rows the service holds for it;
				// null after a reported failure.
				ds = ws.GetFileAccount(accountID);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}
		#endregion 文档
		/// <summary>
		/// 发票统计
		/// </summary>
		/// <param name="whereString">条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetStatTaxInvoice(string whereString)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// whereString goes to the service unchanged; the returned DataSet is whatever
				// statistics the service builds from it.
				ds = ws.GetStatTaxInvoice(whereString);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// Passes whereString unchanged to the service's GetFileCStatCoagent and returns its
		/// DataSet, or null after a failure reported by the usual three catches.
		/// </summary>
		public static System.Data.DataSet GetFileCStatCoagent(string whereString)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				ds = ws.GetFileCStatCoagent(whereString);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		/// <summary>
		/// Same contract as GetFileCStatCoagent, forwarding whereString to the service's
		/// GetFileCStatCJob operation.
		/// </summary>
		public static System.Data.DataSet GetFileCStatCJob(string whereString)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				ds = ws.GetFileCStatCJob(whereString);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}

		#region ISTM系列表
		#endregion

		#region VJob
		#region VJobBalance
		/// <summary>
		/// 取VJobBalance数据
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>数据集</returns>
		public static System.Data.DataSet GetVJobBalanceByCondition(string condition)
		{
			System.Data.DataSet ds = null;

			DormeVanService.ServiceWse ws = GetWebServiceReference();

			try
			{
				// The condition is sent unchanged; null comes back after any handled failure.
				ds = ws.GetVJobBalanceByCondition(condition);
			}
			catch(System.Net.WebException ex)
			{
				HandleWebServicesException(WebServicesExceptionType.WebException);
			}
			catch(System.Web.Services.Protocols.SoapException soapEx)
			{
				HandleSoapException(soapEx);
			}
			catch(Exception ex)
			{
				HandleWebServicesException(WebServicesExceptionType.Exception);
			}	

			return ds;
		}
		#endregion
		#endregion
		#endregion Web Methods

		#region private methods

		/// <summary>
		/// Every web method uses this overload, so each call authenticates with frmMain.guid. That
		/// guid is set by Program.Start and must be set before any call here.
		/// </summary>
		private static DormeVanService.ServiceWse GetWebServiceReference()
		{
			// A new proxy is built on each wrapper call and nothing is cached, so the endpoint
			// lookup in the guid overload runs once for every service operation called.
			return GetWebServiceReference(frmMain.guid);
		}

		/// <summary>
		/// 建立 Web Services 引用
		/// </summary>
		/// <returns></returns>
		private static DormeVanService.ServiceWse GetWebServiceReference(
			String username, String password)
		{
			// Builds a proxy like the guid overload but takes the endpoint from the config file
			// only, without the system-parameter lookup.
			DormeVanService.ServiceWse ws = new DormeVanService.ServiceWse();

			// AppSettings returns null when the key is absent, and that is the only case the check
			// below replaces with the default address.
			string serviceUri = System.Configuration.ConfigurationSettings.AppSettings[frmMain.c_ServiceUriKey];

			// An empty configured value is not null, so it would be set as the Url; only a missing
			// key falls back to the hard-coded local address. After this, the unzip filter is
			// added to the proxy's input filters.
			if(serviceUri != null)
				ws.Url = serviceUri; 
			else
				ws.Url = @"http://localhost/iCargo_WebService/Service.asmx";
			//使用时请改为当前服务器地址

			ws.Pipeline.InputFilters.Add(new WebServiceZipFilter.UnZipFilter());

			// This overload fills Username and Password and leaves Guid unset, the reverse of the
			// guid overload.
			DormeVanService.CredentialSoapHeader cred =
				new DormeVanService.CredentialSoapHeader();
			cred.Username = username;
			cred.Password = password;

			// The header is stored on this proxy instance, so it goes with each call made through
			// it.
			ws.CredentialSoapHeaderValue = cred;

			return ws;
		}

		/// <summary>
		/// Builds the proxy used by every wrapper: resolves the endpoint from the "CMSUri" system
		/// parameter, then the config key, then a local default, adds the unzip input filter, and
		/// attaches a credential header that carries only the guid.
		/// </summary>
		private static DormeVanService.ServiceWse GetWebServiceReference(String guid)
		{
			// A fresh proxy each time, so the filter and header added below never pile up on a
			// shared object.
			DormeVanService.ServiceWse ws = new DormeVanService.ServiceWse();

			// The first source is the "CMSUri" value from WebServicesLayer; this lookup runs on
			// every call, before the wrapper's try block, so whatever it throws reaches the
			// wrapper's caller uncaught.
			string serviceUri = WebServicesLayer.GetSysParmValueBySysParmID("CMSUri");

			// Example: the parameter comes back "" so the config value is used; if the config key
			// is also absent, serviceUri is null and the next step picks the localhost default. A
			// non-empty parameter always wins over the config file.
			if(serviceUri == null || serviceUri == "")
				serviceUri = System.Configuration.ConfigurationSettings.AppSettings[frmMain.c_ServiceUriKey];

			// Only null leads to the default here, so an empty config value is assigned as it is.
			// The UnZipFilter then added to the input filters sees each incoming message before
			// the proxy reads the result.
			if(serviceUri != null)
				ws.Url = serviceUri; 
			else
				ws.Url = @"http://localhost/iCargo_WebService/Service.asmx";
			//使用时请改为当前服务器地址

			ws.Pipeline.InputFilters.Add(new WebServiceZipFilter.UnZipFilter());

			// The header carries only the Guid; Username and Password stay unset, unlike the
			// two-string overload.
			DormeVanService.CredentialSoapHeader cred =
				new DormeVanService.CredentialSoapHeader();

			// The guid is stored as passed, with no check for null or empty on this side.
			cred.Guid = guid;

			// Attached to the proxy so every operation called through it sends this guid as its
			// credential.
			ws.CredentialSoapHeaderValue = cred;

			return ws;
		}
		#endregion
	}
}
