/*
 * Drives the function-point, time-logging (consumption) and release-plan forms end to end. Each
 * test opens a form or list, fills its private controls through FormDriver's reflection helpers
 * and presses its buttons, while a DialogAnswerer answers the message boxes and drives the modal
 * forms that open. Results are checked three ways: the message-box texts in order, the grids and
 * editors on screen, and rows read back through WSLayer. Counts and workloads are read before
 * acting and compared afterwards, and the tests run one at a time because DialogAnswerer's
 * assembly attribute turns off parallel runs.
 */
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
		/// <summary>
		/// xUnit builds a new instance for every test, so Program.Start runs before each one.
		/// </summary>
		public FunctionPointTests()
		{
			Program.Start();
		}

		#region helpers
		private static DataRow FunctionPoint(string id)
		{
			// Takes the first FunctionPoint row; an unknown id throws, and that fails the test.
			return WSLayer.GetFunctionPointByFunctionPointID(id).Tables["FunctionPoint"].Rows[0];
		}

		/// <summary>The grid's rows, in the order shown.</summary>
		private static List<UltraGridRow> Rows(UltraGrid grid)
		{
			List<UltraGridRow> rows = new List<UltraGridRow>();
			// Copies the rows by index so the list keeps the grid's display order and can be
			// queried with LINQ.
			for(int i = 0; i < grid.Rows.Count; i++) rows.Add(grid.Rows[i]);
			return rows;
		}

		/// <summary>Searches a list by a scheme's id, or by free text when scheme is null.</summary>
		private static List<UltraGridRow> Search(frmBaseList list, object scheme, string text)
		{
			UltraCombo box = list.Get<UltraCombo>("UCQueryScheme");
			// A scheme id selects a saved query scheme by Value; otherwise the combo's text is
			// typed as a free-text query.
			if(scheme != null) box.Value = scheme;
			else box.Text = text;
			list.Press("UBSearch");
			return Rows(list.Get<UltraGrid>("UGList"));
		}
		#endregion

		#region 功能点
		[Fact]
		public void FunctionPointMng_New_SavesWithThePlansDate_FoundByItsList_YesClearsForTheNext()
		{
			// Answering Yes to "continue?" keeps the form open and cleared for a second entry.
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.Yes))
			using(frmFunctionPointMng f = new frmFunctionPointMng().Open("N", null))
			{
				f.Get<ComboBoxHz2Py>("UCProduct").Value = "CARGO";
				f.Get<ComboBoxHz2Py>("UCModeule").Value = 5;
				f.Get<UltraTextEditor>("UTEFunctionPointName").Text = "运价维护";
				f.Get<UltraTextEditor>("UTEFunctionPointDesc").Text = "回归功能点运价维护";
				f.Get<UltraTextEditor>("UTEUseGuide").Text = "运价菜单";
				f.Get<UltraNumericEditor>("UNEEstWorkload").Value = 20;
				ComboBoxHz2Py plan = f.Get<ComboBoxHz2Py>("UCReleasePlanID");
				plan.Value = "1";
				// Clearing the plan's text must keep the date plan 1 set; choosing plan 3 then
				// replaces it with plan 3's date.
				plan.Text = ""; // the plan cleared: the form stays, the date stays
				Assert.Equal(new DateTime(2024, 3, 1), f.UDEReleaseTime.Value);
				plan.Value = "3";
				Assert.Equal(new DateTime(2024, 12, 31), f.UDEReleaseTime.Value);
				f.Press("UBSave");

				// The first save raises exactly one box, and the fields below are expected to be
				// emptied by it.
				Assert.Equal(new[] { "功能点创建成功，是否继续!" }, a.Texts);
				Assert.Equal("", f.Get<UltraTextEditor>("UTEFunctionPointDesc").Text);
				Assert.Equal("", f.Get<UltraTextEditor>("UTEUseGuide").Text);
				Assert.Null(f.Get<UltraNumericEditor>("UNEEstWorkload").Value);
				f.Get<UltraTextEditor>("UTEFunctionPointDesc").Text = "回归功能点运价维护二";
				f.Press("UBSave");
				// The second save adds one more box, so the same name now has two points with
				// different descriptions.
				Assert.Equal(2, a.Texts.Count);
			}

			using(frmFunctionPointList list = new frmFunctionPointList())
			{
				list.Show();
				// The free-text search finds both points, and the row is then picked by its
				// description; the plan is 3, there is no approval time, and the workload of 20
				// comes back as decimal.
				List<UltraGridRow> rows = Search(list, null, "回归功能点运价维护");
				Assert.Equal(2, rows.Count);
				UltraGridRow row = rows.Single(r => (string)r.Cells["FunctionPointDesc"].Value == "回归功能点运价维护");
				Assert.Equal(new object[] { "CARGO", 5, "admin", "3", DBNull.Value, 20m },
					new[] { "ProductID", "ModuleID", "Principal", "ReleasePlanID", "ApprovalTime", "EstWorkload" }.Select(k => row.Cells[k].Value));
			}
		}

		[Fact]
		public void FunctionPointMng_Modify_ShowsProgress_SavesAChange_ApplyAndApprovalStampOperatorAndTime()
		{
			// OK answers every "modified" box in this test.
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			{
				using(frmFunctionPointList list = new frmFunctionPointList())
				{
					list.Show();
					UltraGrid grid = list.Get<UltraGrid>("UGList");
					// Searching with scheme 4 and activating point 2 makes UBModify open that
					// point.
					grid.ActiveRow = Search(list, 4, null).Single(r => r.Cells["FunctionPointID"].Value.Equals(2));
					object[] loaded = null;
					// The handler must be set before UBModify is pressed, because the modal form
					// blocks Press until it closes; it records what the form loaded before
					// editing.
					a.Drive(form =>
					{
						loaded = new[] { form.Get<UltraNumericEditor>("UNEAccuWorkload").Value, form.Get<ComboBoxHz2Py>("UCModeule").Text };
						form.Get<UltraTextEditor>("UTEFunctionPointName").Text = "需求处理流程改";
						form.Get<UltraCheckEditor>("UCEIsApply").Checked = true;
						form.Get<UltraCheckEditor>("UCEIsPublic").Checked = false;
						form.Press("UBSave");
					});
					list.Press("UBModify");
					// Drive keeps anything the handler throws in Failure, so the failure shows up
					// here rather than hanging the run.
					Assert.Null(a.Failure);
					Assert.Equal(new object[] { 25m, "需求管理" }, loaded);
					Assert.Equal("需求处理流程改", Rows(grid).Single(r => r.Cells["FunctionPointID"].Value.Equals(2)).Cells["FunctionPointName"].Value);
				}
				DataRow applied = FunctionPoint("2");
				// Ticking Apply is expected to stamp the operator and today's date; unticking
				// Public leaves the approval time empty.
				Assert.Equal(new object[] { 1, "admin", DateTime.Today }, new[] { applied["IsApply"], applied["ApplyID"], ((DateTime)applied["ApplyTime"]).Date });
				Assert.Equal(new object[] { 0, DBNull.Value }, new[] { applied["IsPublic"], applied["ApprovalTime"] });

				// Approving as a different operator shows that ApprovalID takes the current
				// operatorID; the approval group has to be enabled for this operator.
				frmMain.operatorID = "zhang";
				using(frmFunctionPointMng f = new frmFunctionPointMng().Open("M", "2"))
				{
					Assert.True(f.Get<GroupBox>("GBApproval").Enabled);
					f.Get<UltraCheckEditor>("UCEIsApproval").Checked = true;
					f.Get<UltraTextEditor>("UTEMemo").Text = "同意发布";
					f.Press("UBSave");
				}
				// One box comes from the driven modify and one from the approval save.
				Assert.Equal(new[] { "修改成功!", "修改成功!" }, a.Texts);
			}
			DataRow approved = FunctionPoint("2");
			Assert.Equal(new object[] { 1, "zhang", DateTime.Today, "同意发布" },
				new[] { approved["IsApproval"], approved["ApprovalID"], ((DateTime)approved["ApprovalTime"]).Date, approved["Memo"] });
		}

		[Fact]
		public void EmptyRequiredField_WarnsAndSavesNothing()
		{
			// The row counts are taken first so the end of the test can prove neither save added a
			// row.
			int points = WSLayer.GetFunctionPointByCondition("WHERE 1=1").Tables["FunctionPoint"].Rows.Count;
			int plans = WSLayer.GetReleasePlanByCondition("WHERE 1=1").Tables["ReleasePlan"].Rows.Count;
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			{
				using(frmFunctionPointMng f = new frmFunctionPointMng().Open("N", null))
				{
					f.Get<ComboBoxHz2Py>("UCProduct").Value = "OA";
					f.Get<UltraTextEditor>("UTEFunctionPointDesc").Text = "没有模块的功能点";
					f.Press("UBSave");
				}
				using(frmReleasePlanMng f = new frmReleasePlanMng().Open("N", null))
				{
					f.Get<UltraTextEditor>("UTEVersionDesc").Text = "没有版本号的计划";
					f.Press("UBSave");
				}
				// The module warning comes from the point form and the version warning from the
				// plan form, in that order.
				Assert.Equal(new[] { "请选择模块！", "请输入版本号!" }, a.Texts);
			}
			Assert.Equal(points, WSLayer.GetFunctionPointByCondition("WHERE 1=1").Tables["FunctionPoint"].Rows.Count);
			Assert.Equal(plans, WSLayer.GetReleasePlanByCondition("WHERE 1=1").Tables["ReleasePlan"].Rows.Count);
		}
		#endregion

		#region 耗费
		[Fact]
		public void RegisterConsumption_FromAFunctionPoint_TwiceWithContinue_AddsItsHoursToTheActualWorkload()
		{
			DataRow point = FunctionPoint("3");
			// The starting workload is read so the two logged entries, 5 + 2 = 7 hours, can be
			// checked against it.
			decimal before = GHelper.GetDBDecimal(point["ActualWorkload"]);
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.Yes))
			using(frmFunctionPointMng f = new frmFunctionPointMng().Open("M", "3"))
			{
				frmConsumptionMng dialog = null;
				object chosen = null;
				a.Drive(form =>
				{
					dialog = (frmConsumptionMng)form;
					form.Get<UltraNumericEditor>("UNEHour").Value = 5;
					form.Get<UltraTextEditor>("UTEConsumptionDesc").Text = "工时统计开发";
					form.Press("UBSave");
					// The first "continue?" was answered Yes, so the dialog stays open; the second
					// is answered No.
					a.Answer = DialogResult.No;
					// 继续 clears the box; the same point is chosen again from the list
					dialog.UCFunctionPoint.SelectedIndex = dialog.UCFunctionPoint.FindStringExact((string)point["FunctionPointName"]);
					chosen = dialog.UCFunctionPoint.Value;
					form.Get<UltraNumericEditor>("UNEHour").Value = 2;
					form.Get<UltraTextEditor>("UTEConsumptionDesc").Text = "工时统计测试";
					form.Press("UBSave");
				});
				UltraTabControl tabs = f.Get<UltraTabControl>("ultraTabControl1");
				// The fourth tab (index 3) holds UBSet, which opens the consumption dialog for
				// this point.
				tabs.SelectedTab = tabs.Tabs[3];
				f.Press("UBSet");
				Assert.Null(a.Failure);

				// The dialog opened from a point runs in mode W, and the point chosen again is
				// point 3.
				Assert.Equal(new object[] { "W", "3" }, new[] { dialog.mode, Convert.ToString(chosen) });
				Assert.Equal(new[] { "新的耗费创建成功，是否继续!", "新的耗费创建成功，是否继续!" }, a.Texts);
				Assert.Equal(before + 7, f.Get<UltraNumericEditor>("UNEActualWorkload").Value);
				UltraNumericEditor progress = f.Get<UltraNumericEditor>("UNEAccuWorkload");
				// Progress is the actual workload over the estimate as a percentage, and its text
				// is rounded; for example, 13 + 7 = 20 hours against an estimate of 40 gives 50,
				// shown as "50".
				decimal percent = (before + 7) / GHelper.GetDBDecimal(point["EstWorkload"]) * 100;
				Assert.Equal(new object[] { percent, Math.Round(percent).ToString() }, new[] { progress.Value, progress.Text });
				// Sorting with ordinal comparison keeps the check independent of the grid's row
				// order.
				Assert.Equal(new[] { "工时统计开发", "工时统计测试" }, Rows(f.Get<UltraGrid>("UGConsumption")).Select(r => (string)r.Cells["ConsumptionDesc"].Value).OrderBy(d => d, StringComparer.Ordinal));
			}
			Assert.Equal(before + 7, FunctionPoint("3")["ActualWorkload"]);
		}

		[Fact]
		public void ConsumptionList_ModifyAddsOnlyTheDifference_NewSavesTheTime_ShownBySchemeAndText()
		{
			decimal before = GHelper.GetDBDecimal(FunctionPoint("1")["ActualWorkload"]);
			decimal beforeMoved = GHelper.GetDBDecimal(FunctionPoint("5")["ActualWorkload"]);
			decimal beforeNew = GHelper.GetDBDecimal(FunctionPoint("4")["ActualWorkload"]);
			// Answering No to "continue?" lets the new-entry form close after one save.
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.No))
			using(frmConsumptionList list = new frmConsumptionList())
			{
				list.Show();
				UltraGrid grid = list.Get<UltraGrid>("UGList");
				// Scheme 7 lists entry 1, which is made active so UBModify opens it.
				grid.ActiveRow = Search(list, 7, null).Single(r => r.Cells["ConsumptionID"].Value.Equals(1));
				List<string> modes = new List<string>();
				a.Drive(form =>
				{
					frmConsumptionMng m = (frmConsumptionMng)form;
					modes.Add(m.mode + m.id);
					if(m.mode == "N")
					{
						m.UCFunctionPoint.Value = 4;
						form.Get<UltraTextEditor>("UTEConsumptionDesc").Text = "回归耗费订舱单";
					}
					// The modify sets 11 hours and the new entry 3.
					form.Get<UltraNumericEditor>("UNEHour").Value = m.mode == "N" ? 3 : 11;
					form.Press("UBSave");
					if(m.mode == "M")
					{
						// 11 hours giving before + 3 means the entry held 8 hours; saving 12 adds
						// only the extra hour, giving before + 4.
						Assert.Equal(before + 3, FunctionPoint("1")["ActualWorkload"]);
						form.Get<UltraNumericEditor>("UNEHour").Value = 12;
						form.Press("UBSave"); // saved again: only the hour more
						Assert.Equal(before + 4, FunctionPoint("1")["ActualWorkload"]);
						m.UCFunctionPoint.Value = 5;
						form.Press("UBSave"); // moved: its hours leave point 1 for point 5
						// Moving the entry takes all 12 hours off point 1, so before + 4 − 12 =
						// before − 8, and point 5 gains 12.
						Assert.Equal(before - 8, FunctionPoint("1")["ActualWorkload"]);
						Assert.Equal(beforeMoved + 12, FunctionPoint("5")["ActualWorkload"]);
					}
				});
				list.Press("UBModify");
				// Modify and then New each open a modal form, and both are handed to the same
				// handler, as the recorded modes "M1" and "N" show.
				list.Press("UBNew");
				Assert.Null(a.Failure);

				Assert.Equal(new[] { "M1", "N" }, modes);
				// The expected texts are three boxes from the three modify saves, then one from
				// the new entry.
				Assert.Equal(new[] { "修改成功!", "修改成功!", "修改成功!", "新的耗费创建成功，是否继续!" }, a.Texts);
				Assert.Equal(12m, Rows(grid).Single(r => r.Cells["ConsumptionID"].Value.Equals(1)).Cells["ConsumptionHours"].Value);
				UltraGridRow added = Search(list, null, "回归耗费订舱单").Single();
				Assert.Equal(new object[] { 4, 3m, "admin", "admin" },
					new[] { "FunctionPointID", "ConsumptionHours", "Principal", "CreateID" }.Select(k => added.Cells[k].Value));
			}
			Assert.Equal(beforeNew + 3, FunctionPoint("4")["ActualWorkload"]);
		}
		#endregion

		#region 发布计划
		[Fact]
		public void ReleasePlanMng_New_StampsCreatorAndTime_Modify_ShowsItsFunctionPoints()
		{
			// No answers the "continue?" after the new plan is saved, so its form is left to
			// close.
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.No))
			{
				using(frmReleasePlanMng f = new frmReleasePlanMng().Open("N", null))
				{
					f.Get<UltraTextEditor>("UTEVersion").Text = "V3.0";
					f.Get<UltraTextEditor>("UTEVersionDesc").Text = "回归发布计划";
					f.Press("UBSave");
				}
				using(frmReleasePlanMng f = new frmReleasePlanMng().Open("M", "2"))
				{
					Assert.Equal("V1.1", f.Get<UltraTextEditor>("UTEVersion").Text);
					// Plan 2 is expected to list points 2 and 3, the plan chosen for point 2's
					// release.
					Assert.Equal(new object[] { 2, 3 }, Rows(f.Get<UltraGrid>("UGFunction")).Select(r => r.Cells["FunctionPointID"].Value));
					f.Get<UltraTextEditor>("UTEVersionDesc").Text = "需求处理与工时统计";
					f.Press("UBSave");
				}
				Assert.Equal(new[] { "新的发布计划创建成功，是否继续!", "修改成功!" }, a.Texts);
			}
			// Single requires exactly one plan with this description.
			DataRow plan = WSLayer.QueryReleasePlan("回归发布计划", "").Tables["ReleasePlan"].Rows.Cast<DataRow>().Single();
			// The new plan is stamped with the creator and today's date, and its estimated release
			// time is expected to be today as well.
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
				main.Get<ToolStripMenuItem>("miFunctionPointList").PerformClick();
				main.Get<ToolStripMenuItem>("miConsumptionList").PerformClick();
				// The MDI children are expected in the order their menu items were clicked.
				Assert.Equal(new[] { typeof(frmFunctionPointList), typeof(frmConsumptionList) }, main.MdiChildren.Select(c => c.GetType()));

				List<string> opened = new List<string>();
				// A blank entry opens a new plan, a padded " 2 " opens plan 2, and 99 produces the
				// not-found box.
				foreach(string number in new[] { "", " 2 ", "99" })
				{
					// The handler is set again on each pass so it captures that pass's number.
					a.Drive(form =>
					{
						frmReleasePlanMng plan = form as frmReleasePlanMng;
						if(plan != null)
							opened.Add(plan.mode + plan.id + plan.Get<UltraTextEditor>("UTEVersion").Text);
						else
						{
							// The prompt form has a single TextBox, and its AcceptButton confirms
							// the number.
							form.Controls.OfType<TextBox>().Single().Text = number;
							((Button)form.AcceptButton).PerformClick();
						}
					});
					// Each click opens the prompt and then, for a valid entry, the plan form; both
					// are handed to the handler.
					main.Get<ToolStripMenuItem>("miReleasePlan").PerformClick();
				}
				Assert.Null(a.Failure);
				Assert.Equal(new[] { "N", "M2V1.1" }, opened);
				Assert.Equal(new[] { "没有编号为 99 的发布计划！" }, a.Texts);
			}
		}
		#endregion
	}
}
