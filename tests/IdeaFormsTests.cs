/*
 * Drives the requirement forms through their controls, then checks both the screens and what the
 * service stored. Most tests open a form with Open(mode, id) inside a DialogAnswerer, set editors,
 * press buttons, and compare the message texts the answerer gathered. FileName supplies the path a
 * file dialog gets, and OnForm and Drive work on forms that a button opens. The private helpers
 * click an editor's button, show a tab page, replay a mouse double-click on a grid and read a
 * grid's keys in sorted order. The ideas live in the service across all tests, so some checks cap
 * the keys at 5 and ignore ideas other tests add.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.WinRD;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using LHHComLib;
using NPOI.HSSF.UserModel;
using Xunit;

namespace WinRD.Tests
{
	/// <summary>
	/// The requirement forms driven as a user drives them; message boxes answered by DialogAnswerer.
	/// </summary>
	public class IdeaFormsTests
	{
		/// <summary>
		/// Runs before every test, because xUnit makes a new instance of the class for each one.
		/// </summary>
		public IdeaFormsTests()
		{
			Program.Start();
		}

		#region helpers
		/// <summary>Clicks an editor's button (the attach / download button of a text editor).</summary>
		private static void ClickEditorButton(object form, string editor)
		{
			// Single throws unless the editor holds exactly one Button. DoEvents then lets the
			// messages queued by the click run before the test reads any result.
			form.Get<UltraTextEditor>(editor).Controls.OfType<Button>().Single().PerformClick();
			Application.DoEvents();
		}

		/// <summary>The grid's keys, sorted; with max, only those up to it (the seed's rows).</summary>
		private static string Keys(UltraGrid grid, string key, int max = int.MaxValue)
		{
			List<int> keys = new List<int>();
			for(int r = 0; r < grid.Rows.Count; r++)
				keys.Add(Convert.ToInt32(grid.Rows[r].Cells[key].Value));
			// Keys above max are dropped before sorting, so "2,4" still matches after other tests
			// add ideas 6 and up; an empty grid gives "".
			keys.RemoveAll(k => k > max);
			keys.Sort();
			return string.Join(",", keys);
		}

		/// <summary>Shows a tab's page, as a user's click on the tab does.</summary>
		private static void Tab(object form, string tabControl, int index)
		{
			UltraTabControl tabs = form.Get<UltraTabControl>(tabControl);
			// DoEvents lets whatever the page change sets off finish before the next press.
			tabs.SelectedTab = tabs.Tabs[index];
			Application.DoEvents();
		}

		/// <summary>Double-clicks the grid's data area at a point, as the mouse does.</summary>
		private static void DoubleClick(UltraGrid grid, Func<DataGridView, System.Drawing.Point> at)
		{
			// The caller computes the point from this inner DataGridView's layout, so header
			// heights and row rectangles match what is drawn.
			DataGridView data = grid.Get<DataGridView>("grid");
			System.Drawing.Point p = at(data);
			// The protected handlers are called in the order a mouse produces them: move, down,
			// up, then double-click. Hit-testing therefore sees the pointer at p when the
			// double-click arrives. OnDoubleClick takes plain EventArgs; the others take a
			// left-button MouseEventArgs at p.
			foreach(string raise in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp", "OnDoubleClick" })
				data.GetType().GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(data,
					new object[] { raise == "OnDoubleClick" ? EventArgs.Empty : new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
			Application.DoEvents();
		}

		private static DataRow Idea(string id)
		{
			// Rows[0] throws when the service returns no row for the ID.
			return WSLayer.GetIdeaSourceByIdeaSourceID(id).Tables["IdeaSource"].Rows[0];
		}

		private static byte[] Gunzip(byte[] zipped)
		{
			// Reads the whole gzip stream into memory. Disposing the GZipStream also closes the
			// MemoryStream it wraps.
			using(MemoryStream plain = new MemoryStream())
			using(GZipStream zip = new GZipStream(new MemoryStream(zipped), CompressionMode.Decompress))
			{
				zip.CopyTo(plain);
				return plain.ToArray();
			}
		}

		#endregion

		#region Form1
		[Fact]
		public void Form1_LoadsOwnOpenIdeas_QueryPicksByOwnerAndState_ExportWritesShownRows()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			using(Form1 form = new Form1().Open(null, null))
			{
				UltraGrid grid = form.Get<UltraGrid>("UGIdeaSource");
				// the seed's rows: 1-4 of customer DV001 (2, 4 by admin; 3 closed), 5 of DV002
				Assert.Equal("2,4", Keys(grid, "IdeaSourceID", 5));

				// Each case sets the scope option and the confirmation-state option, queries, and
				// lists the seeded keys shown. NoComfirm leaves out only the closed idea 3, and
				// IsComfirm keeps only that idea.
				string[][] cases = {
					new[] { "AllIdeasource", "All", "1,2,3,4,5" },
					new[] { "OwnIdeasource", "All", "2,4" },
					new[] { "ComIdeasource", "All", "1,2,3,4" },
					new[] { "AllIdeasource", "NoComfirm", "1,2,4,5" },
					new[] { "AllIdeasource", "IsComfirm", "3" } };
				foreach(string[] c in cases)
				{
					form.UOSIdeaSource.Value = c[0];
					form.UOSIdeaSourceType.Value = c[1];
					form.Press("UBQuery");
					Assert.Equal(c[2], Keys(grid, "IdeaSourceID", 5));
				}

				// A fresh name in the temp folder keeps runs apart. It is set before the press so
				// that the export's save dialog is answered with this path.
				a.FileName = Path.Combine(Path.GetTempPath(), "ideas-" + Guid.NewGuid().ToString("N") + ".xls");
				form.Press("UBExport");
				Assert.Equal(new[] { "导出成功！" }, a.Texts);
				using(FileStream file = File.OpenRead(a.FileName))
				{
					NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(file).GetSheetAt(0);
					// The column is found by its header text in row 0, not by its position.
					int column = sheet.GetRow(0).Cells.FindIndex(cell => cell.StringCellValue == "需求编号");
					// Rows 1 to LastRowNum hold the data. The last query left only idea 3 in the
					// grid, so a single "3" shows that the export writes the rows on screen, not
					// all ideas.
					Assert.Equal(new[] { "3" }, Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(column).StringCellValue));
				}
				File.Delete(a.FileName);
			}
		}
		#endregion

		#region frmIdeaMng
		[Fact]
		public void IdeaMng_New_SavesIdeaContactAndFileUnderTheNewKey()
		{
			// The line break and the non-ASCII text make the byte-for-byte check below cover both
			// encoding and newlines.
			string attached = Path.Combine(Path.GetTempPath(), "spec-" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(attached, "附件 attachment\r\n第二行");
			// No answers the continue question that follows a successful save.
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.No))
			using(frmIdeaMng form = new frmIdeaMng().Open("N", null))
			{
				form.Get<UltraTextEditor>("UTEIdeaSourceDesc").Text = "新需求: 导出时带上表头";
				ComboBoxHz2Py contact = form.Get<ComboBoxHz2Py>("UCContact");
				contact.Value = null; // cleared by the user: nothing to look up
				// Choosing this contact must fill the phone, mail and MSN editors.
				contact.Value = "li";
				Assert.Equal("010-64660021", form.Get<UltraTextEditor>("UTEContactTel").Text);
				Assert.Equal("lina@example.com", form.Get<UltraTextEditor>("UTEContactMail").Text);
				Assert.Equal("lina@hotmail.com", form.Get<UltraTextEditor>("UTEContactMsn").Text);
				// Set before the click so that the attach button's open-file dialog picks this
				// file.
				a.FileName = attached;
				ClickEditorButton(form, "UTEIdeaSourceFile");
				form.Press("UBSave");
				Assert.Equal(new[] { "意见创建成功，是否继续!" }, a.Texts);
			}

			// Single also proves the description was stored once.
			DataRow idea = WSLayer.QueryIdeaSource("导出时带上表头", "").Tables["IdeaSource"].Rows.Cast<DataRow>().Single();
			// The creator and customer fields are never typed on the form, so the save must fill
			// them itself.
			Assert.Equal(new object[] { "li", "010-64660021", "lina@example.com", "lina@hotmail.com", "admin", "系统管理员", "DV001" },
				new[] { "Contact", "ContactTel", "ContactEMail", "ContactMSN", "CreatorID", "CreatorName", "CustomerCode" }.Select(c => idea[c]));
			// The file row is looked up under the key the new idea received; Single requires
			// exactly one attachment.
			DataRow file = WSLayer.GetIdeaSourceFileByIdeaSourceID(idea["IdeaSourceID"].ToString()).Tables["IdeaSourceFile"].Rows.Cast<DataRow>().Single();
			// Only the end of the stored name has to match the temp file's name.
			Assert.EndsWith(Path.GetFileName(attached), (string)file["FileName"]);
			// The content is stored gzip-compressed; once unpacked it must equal the file's bytes
			// exactly.
			Assert.Equal(File.ReadAllBytes(attached), Gunzip((byte[])file["FileContent"]));
			File.Delete(attached);
		}

		[Fact]
		public void IdeaMng_Modify_LoadsAndSavesTheChange_KeepingTheCreator()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			{
				using(frmIdeaMng form = new frmIdeaMng().Open("M", "2"))
				{
					UltraTextEditor desc = form.Get<UltraTextEditor>("UTEIdeaSourceDesc");
					Assert.Equal("订舱单打印格式需要调整为新版抬头", desc.Text);
					desc.Text = "订舱单打印改用新版抬头";
					form.Press("UBSave");
				}
				// 3 is processed to the end; no satisfaction is chosen again
				using(frmIdeaMng form = new frmIdeaMng().Open("M", "3"))
				{
					form.Get<UltraTextEditor>("UTEIdeaSourceDesc").Text = "费用报表导出Excel时报错, 已修正";
					form.Press("UBSave");
				}
				// One box for each of the two modify saves.
				Assert.Equal(new[] { "修改成功!", "修改成功!" }, a.Texts);
			}
			DataRow idea = Idea("2");
			Assert.Equal("订舱单打印改用新版抬头", idea["IdeaSourceDesc"]);
			// The creator fields must still hold their values after a modify save.
			Assert.Equal("admin", idea["CreatorID"]);
			Assert.Equal("系统管理员", idea["CreatorName"]);
			// Idea 3's new text is stored, and its DOS column must read 90 after the save.
			Assert.Equal(new object[] { "费用报表导出Excel时报错, 已修正", 90 }, new[] { Idea("3")["IdeaSourceDesc"], Idea("3")["DOS"] });
		}

		[Fact]
		public void IdeaMng_EmptyDescription_WarnsAndSavesNothing()
		{
			// Counting every idea before and after proves that no row was written, not only that
			// the warning appeared.
			int before = WSLayer.GetIdeaSourceByCondition("WHERE 1=1").Tables["IdeaSource"].Rows.Count;
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			using(frmIdeaMng form = new frmIdeaMng().Open("N", null))
			{
				form.Press("UBSave");
				Assert.Equal(new[] { "请输入您的建议!" }, a.Texts);
			}
			Assert.Equal(before, WSLayer.GetIdeaSourceByCondition("WHERE 1=1").Tables["IdeaSource"].Rows.Count);
		}

		[Fact]
		public void IdeaMng_Detail_ListsTheChosenPlansFunctionPoints()
		{
			string shown = null;
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			using(frmIdeaMng form = new frmIdeaMng().Open("M", "1"))
			{
				UltraGrid plans = form.Get<UltraGrid>("UGReleasePlan");
				// Single picks the plan row whose ReleasePlanID is 2, and throws if none or
				// several match. Making it active decides whose function points Detail lists.
				plans.ActiveRow = Enumerable.Range(0, plans.Rows.Count).Select(r => plans.Rows[r]).Single(r => r.Cells["ReleasePlanID"].Value.ToString() == "2");
				// The callback acts on the form that Detail opens: it records that form's
				// function-point keys and closes it so the test can go on. shown is checked after
				// the using block.
				a.OnForm = f => { shown = Keys(f.Get<UltraGrid>("UGList"), "FunctionPointID"); f.Close(); };
				Tab(form, "UTCFunction", 2);
				form.Press("UBDetail");
			}
			Assert.Equal("2,3", shown);
		}
		#endregion

		#region 保存失败
		[Fact]
		public void Save_WhenWritingTheRecordFails_ShowsTheError()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			{
				using(frmIdeaMng form = new frmIdeaMng().Open("M", "2"))
				{
					// Emptying the form's own table leaves no record to write, so the save takes
					// its failure path.
					form.Get<DataSet>("dsIdeaSource").Tables["IdeaSource"].Clear();
					form.Press("UBSave");
				}
				using(frmIdeaProcess form = new frmIdeaProcess().Open("S", "1"))
				{
					form.Get<DataSet>("dsIdeaSource").Tables["IdeaSource"].Clear();
					form.Press("UBSave");
				}
				using(frmFunctionPointMng form = new frmFunctionPointMng().Open("M", "2"))
				{
					form.Get<DataSet>("dsFunctionPoint").Tables["FunctionPoint"].Clear();
					form.Press("UBSave");
				}
				// StartsWith is used because detail follows the prefix; three matches mean each of
				// the three forms reported its own failure.
				Assert.Equal(3, a.Texts.Count(t => t.StartsWith("保存失败！")));
			}
		}
		#endregion

		#region frmIdeaList
		[Fact]
		public void IdeaList_SchemeSearch_AndFreeTextQuery_DoubleClickOpensOnlyARow()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			using(frmIdeaList form = new frmIdeaList().Open(null, null))
			{
				UltraCombo scheme = form.Get<UltraCombo>("UCQueryScheme");
				UltraGrid grid = form.Get<UltraGrid>("UGList");
				scheme.Value = "2"; // 我的: ProcessName = '{OperatorID}'
				form.Press("UBSearch");
				// Only ideas 1 and 2 have the logged-in operator as handler.
				Assert.Equal("1,2", Keys(grid, "IdeaSourceID"));

				// With no scheme chosen, the typed text is searched as free text; "Excel" matches
				// ideas 1 and 3.
				scheme.Value = null;
				scheme.Text = "Excel";
				form.Press("UBSearch");
				Assert.Equal("1,3", Keys(grid, "IdeaSourceID"));

				List<string> opened = new List<string>();
				// Records the mode and ID of every frmIdeaMng that a double-click opens.
				a.Drive(f => opened.Add(((frmIdeaMng)f).mode + ((frmIdeaMng)f).id));
				// Row 0 is made active first, so the check below shows that the clicked row opens,
				// not the active one.
				grid.ActiveRow = grid.Rows[0];
				// A click on the column header and a click on the empty area near the bottom must
				// open nothing. Only the third click, inside row 1's rectangle, may open a form.
				DoubleClick(grid, d => new System.Drawing.Point(d.RowHeadersWidth + 5, d.ColumnHeadersHeight / 2));
				DoubleClick(grid, d => new System.Drawing.Point(d.RowHeadersWidth + 5, d.Height - 5));
				DoubleClick(grid, d => new System.Drawing.Point(d.RowHeadersWidth + 5, d.GetRowDisplayRectangle(1, false).Top + 5));
				// No failure inside a driven form, no message box, and exactly one form, in mode M
				// with row 1's ID.
				Assert.Null(a.Failure);
				Assert.Empty(a.Texts);
				Assert.Equal(new[] { "M" + grid.Rows[1].Cells["IdeaSourceID"].Value }, opened);
			}
		}
		#endregion

		#region frmIdeaProcess, frmIdeaSourceSplitList
		[Fact]
		public void IdeaProcess_ModeF_SavesHandlerTextAndTime_ModeS_LoadsThem()
		{
			// ProcessTime must fall between one second before the save and one second after it.
			DateTime start = DateTime.Now.AddSeconds(-1);
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.Yes))
			using(frmIdeaProcess form = new frmIdeaProcess().Open("F", "5"))
			{
				form.Get<ComboBoxHz2Py>("UCProcessName").Value = "zhang";
				form.Get<UltraTextEditor>("UTEProcessDesc").Text = "转研发, 列入下一版";
				form.UOSProcessType.Value = "ToRD";
				form.Press("UBSave");
				Assert.Equal(new[] { "需求处理成功" }, a.Texts);
				// A successful save switches the form from mode F to mode S.
				Assert.Equal("S", form.mode);
			}
			DataRow idea = Idea("5");
			// The handler, text and type are stored as entered, and IsProcessFinish stays 0 for
			// this process type.
			Assert.Equal(new object[] { "zhang", "转研发, 列入下一版", "ToRD", 0 },
				new[] { "ProcessName", "ProcessDesc", "ProcessTypeID", "IsProcessFinish" }.Select(c => idea[c]));
			Assert.InRange((DateTime)idea["ProcessTime"], start, DateTime.Now.AddSeconds(1));

			using(frmIdeaProcess form = new frmIdeaProcess().Open("S", "5"))
			{
				Assert.Equal("zhang", form.Get<ComboBoxHz2Py>("UCProcessName").Value);
				Assert.Equal("转研发, 列入下一版", form.Get<UltraTextEditor>("UTEProcessDesc").Text);
				// Only the dates are compared, so the time of day held by the editor doesn't
				// matter.
				Assert.Equal(((DateTime)idea["ProcessTime"]).Date, ((DateTime)form.UDTEProcessTime.Value).Date);
			}
		}

		[Fact]
		public void IdeaProcess_DownloadsTheAttachmentByteForByte()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			using(frmIdeaProcess form = new frmIdeaProcess().Open("S", "1"))
			{
				// The path that the download's save dialog is answered with.
				a.FileName = Path.Combine(Path.GetTempPath(), "download-" + Guid.NewGuid().ToString("N") + ".txt");
				ClickEditorButton(form, "UTEIdeaSourceFile");
				Assert.Equal(new[] { "文件下载成功，可以到保存的目录中去查看！" }, a.Texts);
				byte[] stored = (byte[])WSLayer.GetIdeaSourceFileByIdeaSourceID("1").Tables["IdeaSourceFile"].Rows[0]["FileContent"];
				// The downloaded file must equal the stored attachment once unzipped, byte for
				// byte.
				Assert.Equal(Gunzip(stored), File.ReadAllBytes(a.FileName));
				File.Delete(a.FileName);
			}
		}

		[Fact]
		public void SplitList_AddedLinksShowInProcessGrid_RemovedOneIsGone()
		{
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			using(frmIdeaProcess form = new frmIdeaProcess().Open("F", "4"))
			{
				// The grid is fetched once, and the same control is refreshed after each UBSet
				// round.
				UltraGrid points = form.Get<UltraGrid>("UGIdeaSourceSplit");
				Tab(form, "UTCIdeaSource", 1);
				// Each Drive callback works the split-list form that the next UBSet press opens;
				// this one adds points 1 and 3, then saves.
				a.Drive(f =>
				{
					foreach(int point in new[] { 1, 3 })
					{
						f.Get<ComboBoxHz2Py>("UCFunctionPoint").Value = point;
						f.Press("UBAdd");
					}
					f.Press("UBSave");
				});
				form.Press("UBSet");
				Assert.Equal("1,3", Keys(points, "FunctionPointID"));

				a.Drive(f =>
				{
					UltraGrid links = f.Get<UltraGrid>("UGIdeaFunction");
					// The link to point 1 is picked by value, so no row order is assumed.
					links.ActiveRow = Enumerable.Range(0, links.Rows.Count).Select(r => links.Rows[r]).Single(r => r.Cells["FunctionPointID"].Value.ToString() == "1");
					f.Press("UBDelete");
					f.Press("UBSave");
				});
				form.Press("UBSet");
				Assert.Equal("3", Keys(points, "FunctionPointID"));

				a.Drive(f =>
				{
					// Only point 3 is left, so row 0 is that link.
					f.Get<UltraGrid>("UGIdeaFunction").ActiveRow = f.Get<UltraGrid>("UGIdeaFunction").Rows[0];
					f.Press("UBDelete");
					f.Press("UBSave");
				});
				form.Press("UBSet");
				Assert.Equal(0, points.Rows.Count);
				// One save message for each of the three rounds.
				Assert.Equal(new[] { "保存成功！", "保存成功！", "保存成功！" }, a.Texts);
			}
			// The service itself holds no link for idea 4 any more, not just the grid.
			Assert.Empty(WSLayer.GetIdeaFunctionByCondition("WHERE IdeaSourceID = 4").Tables["IdeaFunction"].Rows);
		}
		#endregion

		#region 主窗口的需求处理
		[Fact]
		public void MainMenu_IdeaProcess_OpensModeS_WithHandler_ElseF()
		{
			List<string> modes = new List<string>();
			using(DialogAnswerer a = new DialogAnswerer(DialogResult.OK))
			using(frmMain main = new frmMain())
			{
				main.Show();
				// The menu handler is private, so it is found and called by reflection with a null
				// sender.
				MethodInfo click = typeof(frmMain).GetMethod("miIdeaProcess_Click", BindingFlags.NonPublic | BindingFlags.Instance);
				foreach(string id in new[] { "1", "4" })
				{
					// Each click opens two forms. The number dialog gets the ID typed into
					// UTENumber and its OK button pressed. The frmIdeaProcess form then has its
					// mode and ID recorded and is closed. The return keeps the dialog branch from
					// running on the process form.
					a.OnForm = f =>
					{
						if(f is frmIdeaProcess) { modes.Add(((frmIdeaProcess)f).mode + ((frmIdeaProcess)f).id); f.Close(); return; }
						f.Controls.Find("UTENumber", false)[0].Text = id;
						f.Controls.OfType<Button>().Single(b => b.Text == "确定").PerformClick();
					};
					click.Invoke(main, new object[] { null, EventArgs.Empty });
				}
			}
			// Idea 1 already has a handler and opens in mode S; idea 4 has none and opens in mode
			// F.
			Assert.Equal(new[] { "S1", "F4" }, modes);
		}
		#endregion
	}
}
