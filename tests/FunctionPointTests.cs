using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.Common;
using DormeVan.WinMain;
using DormeVan.WinRD;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using LHHComLib;
using Xunit;

namespace WinRD.Tests
{
	/// <summary>
	/// Function points, the time logged on them and release plans, driven through their forms and
	/// the main menu as a user drives them; the service's data is read back through WSLayer.
	/// </summary>
	public class FunctionPointTests
	{
		private Exception failure;

		public FunctionPointTests()
		{
			Program.Start();
		}

		#region helpers
		private static T F<T>(object o, string name)
		{
			for(Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if(field != null) return (T)field.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		private static T Open<T>(string mode, string id) where T : frmBaseMng, new()
		{
			T form = new T();
			form.mode = mode;
			form.id = id;
			form.Show();
			return form;
		}

		/// <summary>
		/// Hands each modal form the code opens (once it is up) to act, then closes it unless it
		/// closed itself; what act throws is kept in failure, so a broken form cannot hang the run.
		/// </summary>
		private void Drive(DialogAnswerer a, Action<Form> act)
		{
			a.OnForm = form => form.BeginInvoke(new Action(() =>
			{
				try
				{
					act(form);
				}
				catch(Exception ex)
				{
					failure = failure ?? ex;
				}
				finally
				{
					if(form.DialogResult == DialogResult.None) form.Close();
				}
			}));
		}

		private static void Click(object form, string button)
		{
			F<Button>(form, button).PerformClick();
		}

		private static DataRow FunctionPoint(string id)
		{
			return WSLayer.GetFunctionPointByFunctionPointID(id).Tables["FunctionPoint"].Rows[0];
		}

		/// <summary>The grid's rows, in the order shown.</summary>
		private static List<UltraGridRow> Rows(UltraGrid grid)
		{
			List<UltraGridRow> rows = new List<UltraGridRow>();
			for(int i = 0; i < grid.Rows.Count; i++) rows.Add(grid.Rows[i]);
			return rows;
		}

		/// <summary>Searches a list by a scheme's id, or by free text when scheme is null.</summary>
		private static List<UltraGridRow> Search(frmBaseList list, object scheme, string text)
		{
			UltraCombo box = F<UltraCombo>(list, "UCQueryScheme");
			if(scheme != null) box.Value = scheme;
			else box.Text = text;
			Click(list, "UBSearch");
			return Rows(F<UltraGrid>(list, "UGList"));
		}
		#endregion

		#region 功能点
		[Fact]
		public void FunctionPointMng_New_SavesWithThePlansDate_FoundByItsList_YesClearsForTheNext()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.Yes))
			using(frmFunctionPointMng f = Open<frmFunctionPointMng>("N", null))
			{
				F<ComboBoxHz2Py>(f, "UCProduct").Value = "CARGO";
				F<ComboBoxHz2Py>(f, "UCModeule").Value = 5;
				F<UltraTextEditor>(f, "UTEFunctionPointName").Text = "运价维护";
				F<UltraTextEditor>(f, "UTEFunctionPointDesc").Text = "回归功能点运价维护";
				F<UltraTextEditor>(f, "UTEUseGuide").Text = "运价菜单";
				F<UltraNumericEditor>(f, "UNEEstWorkload").Value = 20;
				F<ComboBoxHz2Py>(f, "UCReleasePlanID").Value = "3";
				Assert.Equal(new DateTime(2024, 12, 31), f.UDEReleaseTime.Value);
				Click(f, "UBSave");

				Assert.Equal(new[] { "功能点创建成功，是否继续!" }, a.Texts);
				Assert.Equal("", F<UltraTextEditor>(f, "UTEFunctionPointDesc").Text);
				Assert.Equal("", F<UltraTextEditor>(f, "UTEUseGuide").Text);
				Assert.Null(F<UltraNumericEditor>(f, "UNEEstWorkload").Value);
				F<UltraTextEditor>(f, "UTEFunctionPointDesc").Text = "回归功能点运价维护二";
				Click(f, "UBSave");
				Assert.Equal(2, a.Texts.Count);
			}

			using(frmFunctionPointList list = new frmFunctionPointList())
			{
				list.Show();
				List<UltraGridRow> rows = Search(list, null, "回归功能点运价维护");
				Assert.Equal(2, rows.Count);
				UltraGridRow row = rows.Single(r => (string)r.Cells["FunctionPointDesc"].Value == "回归功能点运价维护");
				Assert.Equal(new object[] { "CARGO", 5, "admin", "3", new DateTime(2024, 12, 31), 20m },
					new[] { "ProductID", "ModuleID", "Principal", "ReleasePlanID", "ApprovalTime", "EstWorkload" }.Select(k => row.Cells[k].Value));
			}
		}

		[Fact]
		public void FunctionPointMng_Modify_ShowsProgress_SavesAChange_ApplyAndApprovalStampOperatorAndTime()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			{
				using(frmFunctionPointList list = new frmFunctionPointList())
				{
					list.Show();
					UltraGrid grid = F<UltraGrid>(list, "UGList");
					grid.ActiveRow = Search(list, 4, null).Single(r => r.Cells["FunctionPointID"].Value.Equals(2));
					object[] loaded = null;
					Drive(a, form =>
					{
						loaded = new[] { F<UltraNumericEditor>(form, "UNEAccuWorkload").Value, F<ComboBoxHz2Py>(form, "UCModeule").Text };
						F<UltraTextEditor>(form, "UTEFunctionPointName").Text = "需求处理流程改";
						F<UltraCheckEditor>(form, "UCEIsApply").Checked = true;
						Click(form, "UBSave");
					});
					Click(list, "UBModify");
					Assert.Null(failure);
					Assert.Equal(new object[] { 25m, "需求管理" }, loaded);
					Assert.Equal("需求处理流程改", Rows(grid).Single(r => r.Cells["FunctionPointID"].Value.Equals(2)).Cells["FunctionPointName"].Value);
				}
				DataRow applied = FunctionPoint("2");
				Assert.Equal(new object[] { 1, "admin", DateTime.Today }, new[] { applied["IsApply"], applied["ApplyID"], ((DateTime)applied["ApplyTime"]).Date });

				frmMain.operatorID = "zhang";
				using(frmFunctionPointMng f = Open<frmFunctionPointMng>("M", "2"))
				{
					Assert.True(F<GroupBox>(f, "GBApproval").Enabled);
					F<UltraCheckEditor>(f, "UCEIsApproval").Checked = true;
					F<UltraTextEditor>(f, "UTEMemo").Text = "同意发布";
					Click(f, "UBSave");
				}
				Assert.Equal(new[] { "修改成功!", "修改成功!" }, a.Texts);
			}
			DataRow approved = FunctionPoint("2");
			Assert.Equal(new object[] { 1, "zhang", DateTime.Today, "同意发布" },
				new[] { approved["IsApproval"], approved["ApprovalID"], ((DateTime)approved["ApprovalTime"]).Date, approved["Memo"] });
		}

		[Fact]
		public void EmptyRequiredField_WarnsAndSavesNothing()
		{
			int points = WSLayer.GetFunctionPointByCondition("WHERE 1=1").Tables["FunctionPoint"].Rows.Count;
			int plans = WSLayer.GetReleasePlanByCondition("WHERE 1=1").Tables["ReleasePlan"].Rows.Count;
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			{
				using(frmFunctionPointMng f = Open<frmFunctionPointMng>("N", null))
				{
					F<ComboBoxHz2Py>(f, "UCProduct").Value = "OA";
					F<UltraTextEditor>(f, "UTEFunctionPointDesc").Text = "没有模块的功能点";
					Click(f, "UBSave");
				}
				using(frmReleasePlanMng f = Open<frmReleasePlanMng>("N", null))
				{
					F<UltraTextEditor>(f, "UTEVersionDesc").Text = "没有版本号的计划";
					Click(f, "UBSave");
				}
				Assert.Equal(new[] { "请选择模块！", "请输入版本号!" }, a.Texts);
			}
			Assert.Equal(points, WSLayer.GetFunctionPointByCondition("WHERE 1=1").Tables["FunctionPoint"].Rows.Count);
			Assert.Equal(plans, WSLayer.GetReleasePlanByCondition("WHERE 1=1").Tables["ReleasePlan"].Rows.Count);
		}
		#endregion

		#region 耗费
		[Fact]
		public void RegisterConsumption_FromAFunctionPoint_AddsItsHoursToTheActualWorkload()
		{
			decimal before = GHelper.GetDBDecimal(FunctionPoint("3")["ActualWorkload"]);
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.No))
			using(frmFunctionPointMng f = Open<frmFunctionPointMng>("M", "3"))
			{
				frmConsumptionMng dialog = null;
				Drive(a, form =>
				{
					dialog = (frmConsumptionMng)form;
					F<UltraNumericEditor>(form, "UNEHour").Value = 5;
					F<UltraTextEditor>(form, "UTEConsumptionDesc").Text = "工时统计开发";
					Click(form, "UBSave");
				});
				UltraTabControl tabs = F<UltraTabControl>(f, "ultraTabControl1");
				tabs.SelectedTab = tabs.Tabs[3];
				Click(f, "UBSet");
				Assert.Null(failure);

				Assert.Equal(new object[] { "W", "3" }, new[] { dialog.mode, Convert.ToString(dialog.UCFunctionPoint.Value) });
				Assert.Equal(new[] { "新的耗费创建成功，是否继续!" }, a.Texts);
				Assert.Equal(before + 5, F<UltraNumericEditor>(f, "UNEActualWorkload").Value);
				Assert.Equal("工时统计开发", Rows(F<UltraGrid>(f, "UGConsumption")).Single().Cells["ConsumptionDesc"].Value);
			}
			Assert.Equal(before + 5, FunctionPoint("3")["ActualWorkload"]);
		}

		[Fact]
		public void ConsumptionList_ModifyAddsOnlyTheDifference_NewSavesTheTime_ShownBySchemeAndText()
		{
			decimal before = GHelper.GetDBDecimal(FunctionPoint("1")["ActualWorkload"]);
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.No))
			using(frmConsumptionList list = new frmConsumptionList())
			{
				list.Show();
				UltraGrid grid = F<UltraGrid>(list, "UGList");
				grid.ActiveRow = Search(list, 7, null).Single(r => r.Cells["ConsumptionID"].Value.Equals(1));
				List<string> modes = new List<string>();
				Drive(a, form =>
				{
					frmConsumptionMng m = (frmConsumptionMng)form;
					modes.Add(m.mode + m.id);
					if(m.mode == "N")
					{
						m.UCFunctionPoint.Value = 4;
						F<UltraTextEditor>(form, "UTEConsumptionDesc").Text = "回归耗费订舱单";
					}
					F<UltraNumericEditor>(form, "UNEHour").Value = m.mode == "N" ? 3 : 11;
					Click(form, "UBSave");
				});
				Click(list, "UBModify");
				Click(list, "UBNew");
				Assert.Null(failure);

				Assert.Equal(new[] { "M1", "N" }, modes);
				Assert.Equal(new[] { "修改成功!", "新的耗费创建成功，是否继续!" }, a.Texts);
				Assert.Equal(11m, Rows(grid).Single(r => r.Cells["ConsumptionID"].Value.Equals(1)).Cells["ConsumptionHours"].Value);
				UltraGridRow added = Search(list, null, "回归耗费订舱单").Single();
				Assert.Equal(new object[] { 4, 3m, "admin", "admin" },
					new[] { "FunctionPointID", "ConsumptionHours", "Principal", "CreateID" }.Select(k => added.Cells[k].Value));
			}
			Assert.Equal(before + 3, FunctionPoint("1")["ActualWorkload"]);
		}
		#endregion

		#region 发布计划
		[Fact]
		public void ReleasePlanMng_New_StampsCreatorAndTime_Modify_ShowsItsFunctionPoints()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.No))
			{
				using(frmReleasePlanMng f = Open<frmReleasePlanMng>("N", null))
				{
					F<UltraTextEditor>(f, "UTEVersion").Text = "V3.0";
					F<UltraTextEditor>(f, "UTEVersionDesc").Text = "回归发布计划";
					Click(f, "UBSave");
				}
				using(frmReleasePlanMng f = Open<frmReleasePlanMng>("M", "2"))
				{
					Assert.Equal("V1.1", F<UltraTextEditor>(f, "UTEVersion").Text);
					Assert.Equal(new object[] { 2, 3 }, Rows(F<UltraGrid>(f, "UGFunction")).Select(r => r.Cells["FunctionPointID"].Value));
					F<UltraTextEditor>(f, "UTEVersionDesc").Text = "需求处理与工时统计";
					Click(f, "UBSave");
				}
				Assert.Equal(new[] { "新的发布计划创建成功，是否继续!", "修改成功!" }, a.Texts);
			}
			DataRow plan = WSLayer.QueryReleasePlan("回归发布计划", "").Tables["ReleasePlan"].Rows.Cast<DataRow>().Single();
			Assert.Equal(new object[] { "V3.0", "admin", DateTime.Today, DateTime.Today },
				new[] { plan["Version"], plan["CreateID"], ((DateTime)plan["CreateTime"]).Date, ((DateTime)plan["EstReleaseTime"]).Date });
			Assert.Equal("需求处理与工时统计", WSLayer.GetReleasePlanByReleasePlanID("2").Tables["ReleasePlan"].Rows[0]["VersionDesc"]);
		}

		[Fact]
		public void MainMenu_OpensTheLists_AndTheReleasePlanByTheNumberAsked()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			using(frmMain main = new frmMain())
			{
				main.Show();
				F<ToolStripMenuItem>(main, "miFunctionPointList").PerformClick();
				F<ToolStripMenuItem>(main, "miConsumptionList").PerformClick();
				Assert.Equal(new[] { typeof(frmFunctionPointList), typeof(frmConsumptionList) }, main.MdiChildren.Select(c => c.GetType()));

				List<string> opened = new List<string>();
				foreach(string number in new[] { "", " 2 ", "99" })
				{
					Drive(a, form =>
					{
						frmReleasePlanMng plan = form as frmReleasePlanMng;
						if(plan != null)
							opened.Add(plan.mode + plan.id + F<UltraTextEditor>(plan, "UTEVersion").Text);
						else
						{
							form.Controls.OfType<TextBox>().Single().Text = number;
							((Button)form.AcceptButton).PerformClick();
						}
					});
					F<ToolStripMenuItem>(main, "miReleasePlan").PerformClick();
				}
				Assert.Null(failure);
				Assert.Equal(new[] { "N", "M2V1.1" }, opened);
				Assert.Equal(new[] { "没有编号为 99 的发布计划！" }, a.Texts);
			}
		}
		#endregion
	}
}
