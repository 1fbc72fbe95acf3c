/*
 * Checks HelperRD against the caches Program.Start loads, and against goods and balance tables
 * that come back empty from a false condition and are then filled by hand. Each expected value is
 * either read from the same cache or traced from the hand-made rows.
 */
using System.Data;
using System.Linq;
using DormeVan.WinMain;
using DormeVan.WinRD;
using LHHComLib;
using Xunit;

namespace WinRD.Tests
{
	/// <summary>
	/// HelperRD on the caches the start loads and on the service's goods and balance rows.
	/// </summary>
	public class HelperRDTests
	{
		/// <summary>
		/// Runs before every test, because xUnit makes a new instance of the class for each one.
		/// </summary>
		public HelperRDTests()
		{
			Program.Start();
		}

		[Fact]
		public void BindUCProduct_ListsProductsByName_AndSelectsByID()
		{
			ComboBoxHz2Py uc = new ComboBoxHz2Py();
			HelperRD.BindUCProduct(uc);
			// The expected items are the cached product names sorted with the default string
			// comparer, so the combo must list them in that order.
			string[] names = frmMain.memoryDB.Tables["Product"].Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]).OrderBy(n => n).ToArray();
			Assert.Equal(names, uc.Items.Cast<object>().Select(uc.GetItemText).ToArray());
			// Setting a product ID as Value must show that product's name as Text and leave the ID
			// as Value.
			uc.Value = "CARGO";
			Assert.Equal("货运代理系统", uc.Text);
			Assert.Equal("CARGO", uc.Value);
		}

		[Fact]
		public void IsAuthorized_OnlyOneMatchingRowGrants()
		{
			Assert.True(HelperRD.IsAuthorized("IdeaList.New"));
			Assert.False(HelperRD.IsAuthorized("NoSuchKey"));
			// The bare Export key is refused, while Export with frmIdeaList and Toolbar grants, so
			// the form and the place narrow the match; with Menu it is refused.
			Assert.False(HelperRD.IsAuthorized("Export"));
			Assert.True(HelperRD.IsAuthorized("Export", "frmIdeaList", "Toolbar"));
			Assert.False(HelperRD.IsAuthorized("Export", "frmIdeaList", "Menu"));
		}

		[Fact]
		public void Lookups_GiveTheCachedValue_OrEmpty()
		{
			Assert.Equal("美元", HelperRD.GetMoneyTypeDefCN("USD"));
			Assert.Equal("", HelperRD.GetMoneyTypeDefCN("XXX"));
		}

		[Fact]
		public void JobGoods_CountAndListContainers_SkippingDeletedRows()
		{
			DataSet goods = WSLayer.GetCJobGoodsByCondition("WHERE 1=0");
			DataTable table = goods.Tables["CJobGoods"];
			foreach(string[] g in new[] { new[] { "C1", "20GP" }, new[] { "C2", "40HQ" }, new[] { "C3", "20GP" }, new[] { "C4", "40GP" } })
			{
				DataRow row = table.NewRow();
				row["ContainerNum"] = g[0];
				row["ContainerSizeID"] = g[1];
				table.Rows.Add(row);
			}
			// AcceptChanges first turns C4 into an unchanged row, so Delete marks it Deleted
			// instead of dropping an added row outright, and the helpers must skip it by its
			// state.
			table.AcceptChanges();
			table.Rows[3].Delete();

			// The parts are sorted because their order isn't fixed: C1 and C3 make two 20GP, C2
			// makes one 40HQ, and the deleted C4 adds nothing.
			Assert.Equal(new[] { "1X40尺高柜", "2X20尺普柜" }, HelperRD.GetJobGoodsVolume(goods).Split(',').OrderBy(p => p).ToArray());
			// Both 20GP containers come before C2, and each entry ends with a space.
			Assert.Equal("C1/20尺普柜 C3/20尺普柜 C2/40尺高柜 ", HelperRD.GetCJobGoodsContainerInfo(goods));
		}

		[Fact]
		public void GrossProfit_IncomeLessPayoutAtTheirRates_DoForFeeLeftOutOnBothSides()
		{
			DataSet balance = new DataSet();
			DataTable table = WSLayer.GetCJobBalanceByCondition("WHERE 1=0").Tables[0].Copy();
			table.TableName = "CJobBalanceInfo";
			balance.Tables.Add(table);
			foreach(object[] b in new[] { new object[] { "Income", "OF", "USD", 100m }, new object[] { "Income", "DF", "RMB", 50m },
				new object[] { "Income", "THC", "RMB", 30m }, new object[] { "Payout", "DF", "RMB", 50m }, new object[] { "Payout", "OF", "EUR", 10m } })
			{
				DataRow row = table.NewRow();
				row["BalanceDirectionID"] = b[0];
				row["FeeTypeID"] = b[1];
				row["MoneyTypeID"] = b[2];
				row["Amount"] = b[3];
				table.Rows.Add(row);
			}

			// Trace: DF's 50 of income and 50 of payout drop out; 100 USD at 7.1 gives 710, THC
			// adds 30 RMB at face value, and 10 EUR at 7.8 takes off 78, leaving 662.
			Assert.Equal(100m * 7.1m + 30m - 10m * 7.8m, HelperRD.GetJobBalanceInfoGrossProfit(balance));
		}
	}
}
