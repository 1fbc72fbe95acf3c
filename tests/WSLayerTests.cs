/*
 * Calls WSLayer directly, as the forms do, and checks what comes back. It covers the caches
 * Program.Start loads, round trips that save and read back modules, ideas and jobs, and the
 * message each kind of failure shows. Saves are verified by reading rows again through other
 * calls, and error paths through the texts a DialogAnswerer collects.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using DormeVan.WinRD;
using Xunit;

namespace WinRD.Tests
{
	/// <summary>
	/// The service calls as the program makes them: through WSLayer, the stand-in behind it.
	/// </summary>
	public class WSLayerTests
	{
		public WSLayerTests()
		{
			// Runs before every test, because xUnit makes a new instance of the class for each
			// one.
			Program.Start();
		}

		[Fact]
		public void Start_LoadsTheCachesFromTheService()
		{
			// The table name is the failure message, so a failure names the cache that came back
			// empty.
			foreach(string table in new[] { "Operator", "Product", "Module", "ReleasePlan", "FunctionPoint", "MoneyType", "SysParm" })
				Assert.True(frmMain.memoryDB.Tables[table].Rows.Count > 0, table);
			Assert.True(frmMain.secuObjData.Tables["SecuObj"].Rows.Count > 0);
			Assert.Equal("admin", frmMain.operatorID);
			Assert.False(string.IsNullOrEmpty(frmMain.guid));
		}

		[Fact]
		public void Module_RoundTrip_SaveGetQueryModify()
		{
			DataSet ds = new ModuleData();
			DataRow row = ds.Tables["Module"].NewRow();
			row["ModuleName"] = "回归测试模块";
			// The first cached product gives a ProductID that exists.
			row["ProductID"] = frmMain.memoryDB.Tables["Product"].Rows[0]["ProductID"];
			ds.Tables["Module"].Rows.Add(row);
			Assert.True(WSLayer.SaveModule(ds));

			// Single fails if a module of this name is already stored.
			DataRow found = WSLayer.GetModuleByCondition("WHERE ModuleName='回归测试模块'").Tables["Module"].Rows.Cast<DataRow>().Single();
			string id = found["ModuleID"].ToString();
			Assert.Equal("回归测试模块", WSLayer.GetModuleByModuleID(id).Tables["Module"].Rows[0]["ModuleName"]);

			DataSet byId = WSLayer.GetModuleByModuleID(id);
			byId.Tables["Module"].Rows[0]["ModuleName"] = "回归测试模块二";
			Assert.True(WSLayer.SaveModule(byId));
			Assert.Equal("回归测试模块二", WSLayer.GetModuleByModuleID(id).Tables["Module"].Rows[0]["ModuleName"]);
			// The old name no longer matches, so the second save updated the row instead of adding
			// a new one.
			Assert.Empty(WSLayer.GetModuleByCondition("WHERE ModuleName='回归测试模块'").Tables["Module"].Rows);
		}

		[Fact]
		public void SaveIdeaSource_FileRowsTakeTheNewKey_AndQueryFindsIt()
		{
			DataSet idea = new IdeaSourceData();
			DataRow row = idea.Tables["IdeaSource"].NewRow();
			row["IdeaSourceDesc"] = "带附件的需求XYZ";
			idea.Tables["IdeaSource"].Rows.Add(row);
			DataSet file = new IdeaSourceFileData();
			// The file row is given no IdeaSourceID; the lookup by the new idea's key below shows
			// that the save supplies it.
			DataRow fileRow = file.Tables["IdeaSourceFile"].NewRow();
			fileRow["FileName"] = "spec.txt";
			file.Tables["IdeaSourceFile"].Rows.Add(fileRow);

			Assert.True(WSLayer.SaveIdeaSource(idea, file));

			DataRow saved = WSLayer.QueryIdeaSource("带附件的需求XYZ", "").Tables["IdeaSource"].Rows.Cast<DataRow>().Single();
			DataTable files = WSLayer.GetIdeaSourceFileByIdeaSourceID(saved["IdeaSourceID"].ToString()).Tables["IdeaSourceFile"];
			Assert.Equal("spec.txt", files.Rows.Cast<DataRow>().Single()["FileName"]);
		}

		[Fact]
		public void SaveCJob_ByRef_HandsTheKeysBack_TheBalanceViewFindsItsRows()
		{
			// "WHERE 1=0" returns empty tables that carry the service's schema, ready for new
			// rows.
			DataSet job = WSLayer.GetCJobByCondition("WHERE 1=0");
			job.Tables["CJob"].Rows.Add(job.Tables["CJob"].NewRow());
			DataSet goods = WSLayer.GetCJobGoodsByCondition("WHERE 1=0");
			goods.Tables["CJobGoods"].Rows.Add(goods.Tables["CJobGoods"].NewRow());
			DataSet balance = WSLayer.GetCJobBalanceByCondition("WHERE 1=0");
			// Values go in by column position: the first two columns are left null, followed by
			// direction, fee type, currency and amount.
			foreach(object[] fee in new[] { new object[] { "Income", 300m }, new object[] { "Payout", 200m }, new object[] { "Income", 50m } })
				balance.Tables["CJobBalance"].Rows.Add(null, null, fee[0], "OF", "RMB", fee[1]);
			DataSet log = WSLayer.GetCJobLogByCondition("WHERE 1=0");
			// sent keeps the original reference so the ref result can be told apart from it.
			DataSet sent = job;

			Assert.True(WSLayer.SaveCJob(ref job, ref goods, ref balance, ref log));

			// The call replaces job with a new DataSet that carries the assigned CJobID, and the
			// goods row receives the same ID.
			Assert.NotSame(sent, job);
			string jobID = job.Tables["CJob"].Rows[0]["CJobID"].ToString();
			Assert.NotEqual("", jobID);
			Assert.Equal(jobID, goods.Tables["CJobGoods"].Rows[0]["CJobID"].ToString());
			DataTable income = WSLayer.GetVJobBalanceByCondition("WHERE BalanceDirectionID = 'Income'").Tables["VJobBalance"];
			// string.Equals(object) is true only for a string value, so the view must return
			// CJobID as a string. The 200 payout is filtered out, leaving 300 and 50 in the order
			// entered.
			Assert.Equal(new object[] { 300m, 50m }, income.Rows.Cast<DataRow>().Where(r => jobID.Equals(r["CJobID"])).Select(r => r["Amount"]));
		}

		[Fact]
		public void BadCondition_ShowsTheLogicError_AndGivesNull()
		{
			using(DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
			{
				// The malformed condition makes the call return null and show the logic text once.
				Assert.Null(WSLayer.GetModuleByCondition("WHERE NoSuchColumn = 1 AND ("));
				Assert.Equal(new[] { WSLayer.SP_LOGIC_TEXT }, answerer.Texts);
			}
		}

		[Fact]
		public void HandleWebServicesException_ShowsOneBoxPerKind()
		{
			using(DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
			{
				WSLayer.HandleWebServicesException(WebServicesExceptionType.WebException);
				WSLayer.HandleWebServicesException(WebServicesExceptionType.SoapException);
				WSLayer.HandleWebServicesException(WebServicesExceptionType.Exception);
				// None shows nothing: four calls produce three boxes, in call order.
				WSLayer.HandleWebServicesException(WebServicesExceptionType.None);
				Assert.Equal(new[] { WSLayer.IV_WEBEXCEPTION_TEXT, WSLayer.IV_SOAPEXCEPTION_TEXT, WSLayer.IV_EXCEPTION_TEXT }, answerer.Texts);
			}
		}

		[Fact]
		public void HandleSoapException_ShowsTheActorsMessage()
		{
			using(DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
			{
				// Each actor is passed in as a server fault.
				foreach(string actor in new[] { "Security", "Logon", "UserInvalid", "Logic", "Concurrency", "License", "Elsewhere", "" })
					WSLayer.HandleSoapException(new SoapException("fault " + actor, SoapException.ServerFaultCode, actor));
				// Eight actors give seven boxes. UserInvalid has its own text, and of the two
				// unknown actors, Elsewhere and the empty one, a single web-exception box appears.
				Assert.Equal(new[] { WSLayer.SP_SECURITY_TEXT, WSLayer.SP_LOGON_TEXT, "该用户名已失效！", WSLayer.SP_LOGIC_TEXT,
					WSLayer.SP_CONCURRENCY_TEXT, WSLayer.SP_LICENSE_TEXT, WSLayer.IV_WEBEXCEPTION_TEXT }, answerer.Texts);
			}
		}
	}
}
