/*
 * Works the module list and the module dialog through their controls, with a DialogAnswerer
 * collecting message texts and supplying file names, then checks the service's Module table
 * directly. Modules finds modules by exact name across all stored rows, so the checks don't depend
 * on IDs or row order.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinRD;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using LHHComLib;
using Xunit;

namespace WinRD.Tests
{
	/// <summary>
	/// 模块管理: the list and the dialog, driven as a user drives them.
	/// </summary>
	public class ModuleFormsTests
	{
		public ModuleFormsTests()
		{
			// Runs before every test, because xUnit makes a new instance of the class for each
			// one.
			Program.Start();
		}

		private static DataRow[] Modules(string name)
		{
			// The cast to string throws on a null ModuleName.
			return WSLayer.GetModuleByCondition("WHERE 1=1").Tables["Module"].Rows.Cast<DataRow>().Where(r => (string)r["ModuleName"] == name).ToArray();
		}

		[Fact]
		public void List_SearchByScheme_ShowsAllModules_AndExportsThem()
		{
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "modules-" + System.Guid.NewGuid() + ".xls");
			using(DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK) { FileName = file })
			using(frmModuleList list = new frmModuleList())
			{
				list.Show();
				list.Get<UltraCombo>("UCQueryScheme").Value = "8";
				list.Press("UBSearch");
				UltraGrid grid = list.Get<UltraGrid>("UGList");
				int count = WSLayer.GetModuleByCondition("WHERE 1=1").Tables["Module"].Rows.Count;
				// Scheme 8 must show every module: the grid's count must equal the service's full
				// count.
				Assert.Equal(count, grid.Rows.Count);

				list.Press("UBExport");
				Assert.Equal(new[] { "导出成功！" }, answerer.Texts);
				// LastRowNum is the zero-based index of the last row, so with the header in row 0
				// it equals the number of data rows.
				using(System.IO.FileStream stream = System.IO.File.OpenRead(file))
					Assert.Equal(count, new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0).LastRowNum);
			}
		}

		[Fact]
		public void New_SavesAndContinues_ThenTheListFindsIt()
		{
			using(DialogAnswerer answerer = new DialogAnswerer(DialogResult.Yes))
			using(frmModuleMng mng = new frmModuleMng().Open("N", null))
			{
				mng.Get<ComboBoxHz2Py>("UCProductName").Value = "OA";
				mng.Get<UltraTextEditor>("UTEModuleName").Text = "用印申请";
				mng.Get<UltraTextEditor>("UTEMemo").Text = "收发文";
				mng.Press("UBSave");
				// Yes keeps the dialog open and clears the name field for the next module.
				Assert.Equal(new[] { "模块创建成功，是否继续!" }, answerer.Texts);
				Assert.True(mng.Visible);
				Assert.Equal("", mng.Get<UltraTextEditor>("UTEModuleName").Text);

				mng.Get<UltraTextEditor>("UTEModuleName").Text = "会议室预订";
				// No on the second save closes the dialog, leaving DialogResult set to Cancel.
				answerer.Answer = DialogResult.No;
				mng.Press("UBSave");
				Assert.Equal(DialogResult.Cancel, mng.DialogResult);
			}
			// Single also checks that the first save wrote one row, with the product and memo set
			// before it.
			DataRow saved = Modules("用印申请").Single();
			Assert.Equal("OA", saved["ProductID"]);
			Assert.Equal("收发文", saved["Memo"]);
			// The second module, saved when No was the answer, is stored too.
			Assert.Single(Modules("会议室预订"));
		}

		[Fact]
		public void Modify_LoadsTheModule_AndSavesTheChange()
		{
			DataRow seeded = WSLayer.GetModuleByModuleID("1").Tables["Module"].Rows[0];
			using(DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
			using(frmModuleMng mng = new frmModuleMng().Open("M", "1"))
			{
				Assert.Equal(seeded["ModuleName"], mng.Get<UltraTextEditor>("UTEModuleName").Text);
				Assert.Equal(seeded["ProductID"], mng.Get<ComboBoxHz2Py>("UCProductName").Value);
				// In mode M the dialog shows the modify title.
				Assert.Equal("修改模块", mng.Text);
				mng.Get<UltraTextEditor>("UTEMemo").Text = "改过的备注";
				mng.Press("UBSave");
				Assert.Equal(new[] { "修改成功!" }, answerer.Texts);
			}
			Assert.Equal("改过的备注", WSLayer.GetModuleByModuleID("1").Tables["Module"].Rows[0]["Memo"]);
		}

		[Fact]
		public void EmptyName_WarnsAndSavesNothing()
		{
			int before = WSLayer.GetModuleByCondition("WHERE 1=1").Tables["Module"].Rows.Count;
			using(DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
			using(frmModuleMng mng = new frmModuleMng().Open("N", null))
			{
				// A product is chosen so that the empty name is the only missing field.
				mng.Get<ComboBoxHz2Py>("UCProductName").Value = "OA";
				mng.Press("UBSave");
				Assert.Equal(new[] { "请输入模块名!" }, answerer.Texts);
			}
			Assert.Equal(before, WSLayer.GetModuleByCondition("WHERE 1=1").Tables["Module"].Rows.Count);
		}

		[Fact]
		public void ChoosingAProduct_ListsItsModules()
		{
			using(frmModuleMng mng = new frmModuleMng().Open("N", null))
			{
				mng.Get<ComboBoxHz2Py>("UCProductName").Value = "CARGO";
				string[] expected = WSLayer.GetModuleByCondition("WHERE ProductID='CARGO'").Tables["Module"].Rows.Cast<DataRow>().Select(r => (string)r["ModuleName"]).ToArray();
				// NotEmpty keeps the comparison from passing when both lists are empty.
				Assert.NotEmpty(expected);
				// The list box must show CARGO's modules in the order the service returns them.
				Assert.Equal(expected, mng.Get<ListBox>("LBModuleName").Items.Cast<string>().ToArray());
			}
		}
	}
}
