/*
 * Static helpers over the DataSets held by WinMain.frmMain: they bind lookup tables to two kinds
 * of combo boxes, answer permission checks, read single values by ID, and summarize job goods and
 * balance rows passed in by the caller. The binding, permission and lookup methods read
 * WinMain.frmMain.memoryDB or secuObjData directly, so those DataSets must already hold the named
 * tables before any of them is called. Each binding call builds a fresh DataView over a shared
 * table, sorts or filters it, and hands it to an UltraCombo or to ComboBoxHz2Py.Hz2HeadPyDataBind.
 * Lookups return string.Empty instead of throwing when a key matches no row or more than one row.
 * The job methods count, list or net the rows of the DataSet they are given, turning codes into
 * text through WinMain.Helper.
 */
using System;
using System.Data;

namespace DormeVan.WinRD
{
    /// <summary>
    /// 操作系统的小助手.
    /// </summary>
    public class HelperRD
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public HelperRD(){}

        #region 绑定表格资料 的方法

        /// <summary>
        /// 绑定UC的分公司资料, 需要Filter就自己调整左上角WinMain.ucBranchID_SelectInitializeLayout
        /// </summary>
        public static void BindUCBranch(Infragistics.Win.UltraWinGrid.UltraCombo uc)
        {
            // A new DataView per call means the sort set here affects only this combo and not
            // other views of the shared Branch table; the view stays live, so rows later added to
            // the table also show up in the dropdown.
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["Branch"];
            dv.Sort = "BranchShort";
            uc.DataSource = dv;
            uc.ValueMember = "BranchID";
            uc.DisplayMember = "BranchShort";
            // DataSource, ValueMember and DisplayMember are all set before DataBind, so the
            // dropdown is built with BranchID as the stored value and BranchShort as the shown
            // text.
            uc.DataBind();
        }

        /// <summary>
        /// 绑定UC的产品资料
        /// </summary>
        public static void BindUCProduct(LHHComLib.ComboBoxHz2Py uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["Product"];
            dv.Sort = "ProductName";
            // ValueMember and DisplayMember are set here as well as being passed to
            // Hz2HeadPyDataBind; the other ComboBoxHz2Py overloads pass the column names only to
            // that call.
            uc.ValueMember = "ProductID";
            uc.DisplayMember = "ProductName";
            uc.Hz2HeadPyDataBind(dv, "ProductID", "ProductName");
        }

        /// <summary>
        /// 绑定UC的立项计划
        /// </summary>
        public static void BindUCReleasePlan(LHHComLib.ComboBoxHz2Py uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["ReleasePlan"];
            dv.Sort = "ReleasePlanID";
            // ReleasePlanID is both the value and the display column, so the list shows and sorts
            // by the raw IDs.
            uc.Hz2HeadPyDataBind(dv, "ReleasePlanID", "ReleasePlanID");
        }

        /// <summary>
        /// 绑定UC的功能点
        /// </summary>
        public static void BindUCFunctionPoint(LHHComLib.ComboBoxHz2Py uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["FunctionPoint"];
            dv.Sort = "FunctionPointID";
            // As with release plans, FunctionPointID is both value and display text.
            uc.Hz2HeadPyDataBind(dv, "FunctionPointID", "FunctionPointID");
        }

        /// <summary>
        /// 绑定UC的分公司资料
        /// </summary>
        public static void BindUCBranch(LHHComLib.ComboBoxHz2Py uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["Branch"];
            dv.Sort = "BranchShort";
            // Same table and sort as the UltraCombo overload, so both kinds of control list
            // branches in the same order.
            uc.Hz2HeadPyDataBind(dv, "BranchID", "BranchShort");
        }

        /// <summary>
        /// 绑定UC的分公司银行帐户
        /// </summary>
        public static void BindUCBranchBank(Infragistics.Win.UltraWinGrid.UltraCombo uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["BranchBank"];
            // Bank accounts are ordered by their DisplayName text, which is also what the user
            // sees.
            dv.Sort = "DisplayName";
            uc.DataSource = dv;
            uc.ValueMember = "BranchBankID";
            uc.DisplayMember = "DisplayName";
            uc.DataBind();
        }

        /// <summary>
        /// 绑定UC的分公司银行帐户[新UC]
        /// </summary>
        public static void BindUCBranchBank(LHHComLib.ComboBoxHz2Py uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["BranchBank"];
            dv.Sort = "DisplayName";
            uc.Hz2HeadPyDataBind(dv, "BranchBankID", "DisplayName");
        }

        /// <summary>
        /// 绑定UC的币种
        /// </summary>
        public static void BindUCMoneyType(Infragistics.Win.UltraWinGrid.UltraCombo uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["MoneyType"];
            dv.Sort = "MoneyTypeDefCN";
            uc.DataSource = dv;
            uc.ValueMember = "MoneyTypeID";
            uc.DisplayMember = "MoneyTypeDefCN";
            uc.DataBind();
        }

        /// <summary>
        /// 绑定UC的币种[新UC]
        /// </summary>
        public static void BindUCMoneyType(LHHComLib.ComboBoxHz2Py uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["MoneyType"];
            // Same table and sort as the UltraCombo currency overload, with MoneyTypeID as the
            // stored value.
            dv.Sort = "MoneyTypeDefCN";
            uc.Hz2HeadPyDataBind(dv, "MoneyTypeID", "MoneyTypeDefCN");
        }

        /// <summary>
        /// 绑定UC的业务员
        /// </summary>
        public static void BindUCOperator(Infragistics.Win.UltraWinGrid.UltraCombo uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["Operator"];
            dv.Sort = "OperatorName";
            uc.DataSource = dv;
            uc.ValueMember = "OperatorID";
            uc.DisplayMember = "OperatorName";
            uc.DataBind();
        }

        /// <summary>
        /// 绑定UC的业务员
        /// </summary>
        public static void BindUCOperator(LHHComLib.ComboBoxHz2Py uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["Operator"];
            dv.Sort = "OperatorName";
            // Operators are shown and sorted by name while OperatorID is what the control stores.
            uc.Hz2HeadPyDataBind(dv, "OperatorID", "OperatorName");
        }

        /// <summary>
        /// 绑定UC的合作伙伴
        /// </summary>
        public static void BindUCCoagent(Infragistics.Win.UltraWinGrid.UltraCombo uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["Coagent"];
            dv.Sort = "CoagentShort";
            uc.DataSource = dv;
            uc.ValueMember = "CoagentID";
            uc.DisplayMember = "CoagentShort";
            uc.DataBind();
        }

        /// <summary>
        /// 绑定UC的合作伙伴
        /// </summary>
        public static void BindUCCoagent(LHHComLib.ComboBoxHz2Py uc)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["Coagent"];
            dv.Sort = "CoagentShort";
            uc.Hz2HeadPyDataBind(dv, "CoagentID", "CoagentShort");
        }

        /// <summary>
        /// 绑定UC的合作伙伴
        /// </summary>
        public static void BindUCCoagent(Infragistics.Win.UltraWinGrid.UltraCombo uc, string cargoType)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["Coagent"];
            // cargoType must name a boolean column of Coagent: for a column X the filter becomes
            // "X=true" and keeps only partners flagged for it; an empty or unknown name gives an
            // invalid expression, which DataView rejects with an exception.
            dv.RowFilter = cargoType + "=true";
            dv.Sort = "CoagentShort";
            uc.DataSource = dv;
            uc.ValueMember = "CoagentID";
            uc.DisplayMember = "CoagentShort";
            uc.DataBind();
        }

        /// <summary>
        /// 绑定UC的合作伙伴
        /// </summary>
        public static void BindUCCoagent(LHHComLib.ComboBoxHz2Py uc, string cargoType)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["Coagent"];
            // Same filter as the UltraCombo overload, so both controls list the same partners for
            // a given cargoType.
            dv.RowFilter = cargoType + "=true";
            dv.Sort = "CoagentShort";
            uc.Hz2HeadPyDataBind(dv, "CoagentID", "CoagentShort");
        }


        /// <summary>
        /// Binds fee types to the pinyin combo; when isIncludeDoFor is false, fee types flagged
        /// IsDoFor are left out of the list.
        /// </summary>
        public static void BindUCCFeeType(LHHComLib.ComboBoxHz2Py uc, bool isIncludeDoFor)
        {
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = WinMain.frmMain.memoryDB.Tables["CFeeType"];
            if (!isIncludeDoFor)
                dv.RowFilter = "IsDoFor<>1 OR IsDoFor IS NULL";
            dv.Sort = "CFeeTypeDefCN";
            uc.Hz2HeadPyDataBind(dv, "CFeeTypeID", "CFeeTypeDefCN");
        }

        #endregion
        #region 权限检查的方法
        /// <summary>
        /// 用户是否有某个按钮的操作权限，请看 MenuAndSecuObj.SecuObjKey栏位
        /// </summary>
        /// <param name="secuObjKey">按钮的功能键, 如程式 WinRD.Test1 的删除按钮 = "Delete"</param>
        /// <returns>如果有权限 = true, 否则 = false</returns>
        public static bool IsAuthorized(string secuObjKey)
        {
            // Permission means exactly one SecuObj row in secuObjData matches the key; no match
            // returns false, and so do two or more matches, for example the same key under several
            // catalogs or types, which the three-argument overload separates.
            string rowFilter = "SecuObjKey='" + secuObjKey + "'";
            DataRow[] dr = WinMain.frmMain.secuObjData.Tables["SecuObj"].Select(rowFilter);
            if (dr.Length == 1) return true; else return false;
        }

        /// <summary>
        /// 用户是否有某个按钮的操作权限，请看 MenuAndSecuObj.SecuObjKey栏位
        /// </summary>
        /// <param name="secuObjKey">按钮的功能键, 如程式 WinRD.Test1 的删除按钮 = "Delete"</param>
        /// <param name="secuObjCatalogID">按钮在UI的类别, 请看 SecuObj.SecuObjCatalogID栏位</param>
        /// <param name="secuObjType">该按钮是"Menu"还是"Toolbar", 请 看 MenuAndSecuObj.SecuObjType栏位</param>
        /// <returns>如果有权限 = true, 否则 = false</returns>
        public static bool IsAuthorized(string secuObjKey, string secuObjCatalogID, string secuObjType)
        {
            string rowFilter;
            DataRow[] dr;
            // All three columns must match, each compared as a quoted string literal; the result
            // is again true only for exactly one matching row.
            rowFilter = "SecuObjKey='" + secuObjKey + "' AND SecuObjCatalogID='" + secuObjCatalogID + "' AND SecuObjType='" + secuObjType + "'";
            dr = WinMain.frmMain.secuObjData.Tables["SecuObj"].Select(rowFilter);
            if (dr.Length == 1) return true; else return false;
        }
        #endregion

        #region 获取Properties

        public static string GetBranchPropertyValue(string branchID, string propertyTypeID)
        {
            // Both IDs are quoted as string literals; the value is returned only when exactly one
            // BranchProperty row matches the pair.
            string rowFilter = string.Format("BranchID='{0}' AND PropertyTypeID='{1}'", branchID, propertyTypeID);
            DataRow[] dr = WinMain.frmMain.memoryDB.Tables["BranchProperty"].Select(rowFilter);
            // A DBNull value, no matching row and several matching rows all give string.Empty, so
            // callers cannot tell an unset property from a missing one.
            if (1 == dr.Length)
                return dr[0]["PropertyValue"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(dr[0]["PropertyValue"]);
            else
                return string.Empty;
        }

        public static string GetSysParmValue(string sysParmID)
        {
            // The value comes from the SysParm table already loaded into memoryDB; no row or more
            // than one row for the ID gives string.Empty.
            DataRow[] dr = WinMain.frmMain.memoryDB.Tables["SysParm"].Select(" SysParmID = '" + sysParmID + "'");
            if (1 == dr.Length)
                return dr[0]["SysParmValue"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(dr[0]["SysParmValue"]);
            else
                return string.Empty;
        }

        /// <summary>
        /// The ID getters from here on share one shape: select by ID, return one column as text
        /// when exactly one row matches, else string.Empty; a DBNull column value also gives
        /// string.Empty.
        /// </summary>
        public static string GetMoneyTypeFSID(string moneyTypeID)
        {
            System.Data.DataRow[] dr = WinMain.frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='" + moneyTypeID + "'");
            if (dr.Length == 1)
                return dr[0]["FSID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(dr[0]["FSID"]);
            else
                return string.Empty;
        }

        public static string GetMoneyTypeDefCN(string moneyTypeID)
        {
            System.Data.DataRow[] dr = WinMain.frmMain.memoryDB.Tables["MoneyType"].Select("MoneyTypeID='" + moneyTypeID + "'");
            if (dr.Length == 1)
                return dr[0]["MoneyTypeDefCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(dr[0]["MoneyTypeDefCN"]);
            else
                return string.Empty;
        }

        public static string GetBranchBankFSID(string branchBankID)
        {
            // FSID is read from the BranchBank row, with the same empty-string results as the
            // MoneyType getters.
            System.Data.DataRow[] dr = WinMain.frmMain.memoryDB.Tables["BranchBank"].Select("BranchBankID='" + branchBankID + "'");
            if (dr.Length == 1)
                return dr[0]["FSID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(dr[0]["FSID"]);
            else
                return string.Empty;
        }

        public static string GetCoagentFSID(string coagentID)
        {
            System.Data.DataRow[] dr = WinMain.frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
            if (dr.Length == 1)
                return dr[0]["FSID"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(dr[0]["FSID"]);
            else
                return string.Empty;
        }

        public static string GetCoagentShort(string coagentID)
        {
            // Returns the same CoagentShort text that the Coagent combos display for this ID.
            System.Data.DataRow[] dr = WinMain.frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='" + coagentID + "'");
            if (dr.Length == 1)
                return dr[0]["CoagentShort"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(dr[0]["CoagentShort"]);
            else
                return string.Empty;
        }

        public static string GetCFeeTypeDefCN(string cfeeTypeID)
        {
            // Returns the same CFeeTypeDefCN text that BindUCCFeeType displays for this fee type.
            System.Data.DataRow[] dr = WinMain.frmMain.memoryDB.Tables["CFeeType"].Select("CFeeTypeID='" + cfeeTypeID + "'");
            if (dr.Length == 1)
                return dr[0]["CFeeTypeDefCN"] == System.DBNull.Value ? string.Empty : System.Convert.ToString(dr[0]["CFeeTypeDefCN"]);
            else
                return string.Empty;
        }

        #endregion

        /// <summary>
        /// 获取CJob的箱量信息。
        /// </summary>
        /// <param name="dsCJobGoods">一个有效的CJobGoods带表结构的DataSet。</param>
        /// <returns>得到的箱量信息字符串。</returns>
        public static string GetJobGoodsVolume(System.Data.DataSet dsCJobGoods)
        {
            // Counts non-deleted CJobGoods rows per ContainerSizeID and joins them as count, "X",
            // size name, separated by commas; e.g. rows with sizes A, A, B give "2X" + name of A +
            // ",1X" + name of B, in Hashtable enumeration order, which is not sorted.
            System.Collections.Hashtable countBySize = new System.Collections.Hashtable();

            string containerSizeID;

            foreach (System.Data.DataRow dr in dsCJobGoods.Tables["CJobGoods"].Rows)
            {
                // Rows are read from the Rows collection rather than a view, so deleted rows are
                // still present and must be skipped; reading a field of a deleted row's current
                // version throws.
                if (dr.RowState == System.Data.DataRowState.Deleted) continue;

                containerSizeID = DormeVan.Common.GHelper.GetDBString(dr["ContainerSizeID"]);

                if (countBySize.ContainsKey(containerSizeID))
                {
                    // Hashtable stores values as objects, so the count is converted back to int
                    // before adding one.
                    countBySize[containerSizeID] = System.Convert.ToInt32(countBySize[containerSizeID]) + 1;
                }
                else
                {
                    countBySize[containerSizeID] = 1;
                }
            }

            string result = "";

            foreach (string key in countBySize.Keys)
            {
                // A comma is put only between entries; an empty table, or one whose rows are all
                // deleted, gives the empty string.
                if (result != "") result += ",";
                result += countBySize[key].ToString();
                // The size ID is turned into its display text through the ContainerSize code
                // table.
                result += "X" + WinMain.Helper.GetCodeTableDefCN("ContainerSize", key);
            }

            return result;
        }

        /// <summary>
        /// 获取CJob的箱号信息。
        /// </summary>
        /// <param name="dsCJobGoods">一个有效的CJobGoods带表结构的DataSet。</param>
        /// <returns>得到的箱量信息字符串。</returns>
        public static string GetCJobGoodsContainerInfo(System.Data.DataSet dsCJobGoods)
        {
            string containerInfo = string.Empty;

            // Lists each container as ContainerNum + "/" + size name + " " in ContainerSizeID
            // order, e.g. two rows give "N1/S1 N2/S2 " with a trailing space; a DataView shows
            // only current rows by default, so deleted rows are left out without a check.
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = dsCJobGoods.Tables["CJobGoods"];
            dv.Sort = "ContainerSizeID";

            string containerNum;
            string containerSizeID;
            string containerSize;

            foreach (System.Data.DataRowView drv in dv)
            {
                // Convert.ToString turns DBNull into an empty string, so a row with no container
                // number still adds "/size ".
                containerNum = System.Convert.ToString(drv["ContainerNum"]);
                containerSizeID = System.Convert.ToString(drv["ContainerSizeID"]);
                containerSize = WinMain.Helper.GetCodeTableDefCN("ContainerSize", containerSizeID);

                containerInfo += containerNum + "/" + containerSize + " ";
            }

            return containerInfo;
        }

        /// <summary>
        /// 获取CJobBalanceInfo的毛利（收入减支出，按汇率折算，代收代付费用不计入收入）。
        /// </summary>
        /// <param name="dsCJobBalanceInfo">一个有效的CJobBalanceInfo带表结构的DataSet。</param>
        /// <returns>得到的毛利金额。</returns>
        public static decimal GetJobBalanceInfoGrossProfit(System.Data.DataSet dsCJobBalanceInfo)
        {
            // Income rows are summed first and Payout rows subtracted in a second view; rows with
            // any other BalanceDirectionID are ignored. Example at rate 1: income 100 plus a
            // do-for income of 50, against a payout of 40, gives 100 - 40 = 60.
            System.Data.DataView dv = new System.Data.DataView();
            dv.Table = dsCJobBalanceInfo.Tables["CJobBalanceInfo"];
            dv.RowFilter = "BalanceDirectionID='Income'";

            decimal sum = 0;
            string feeTypeID;
            System.Data.DataRow[] rows;
            decimal amount;
            string moneyTypeID;

            foreach (System.Data.DataRowView drv in dv)
            {
                // Deleted rows are skipped here too, although the view's default row-state filter
                // already leaves them out.
                if (drv.Row.RowState == System.Data.DataRowState.Deleted) continue;
                feeTypeID = DormeVan.Common.GHelper.GetDBString(drv["FeeTypeID"]);
                rows = WinMain.frmMain.memoryDB.Tables["CFeeType"].Select("CFeeTypeID='" + feeTypeID + "'");
                // Only the first CFeeType row with this ID is checked, and a fee type missing from
                // CFeeType counts as ordinary income.
                if (rows.Length > 0 && DormeVan.Common.GHelper.GetDBBool(rows[0]["IsDoFor"]))
                {
                    continue;
                }
                amount = DormeVan.Common.GHelper.GetDBDecimal(drv["Amount"]);
                moneyTypeID = DormeVan.Common.GHelper.GetDBString(drv["MoneyTypeID"]);

                // Amounts in different currencies are added only after being multiplied by the
                // rate GetExchangeRate returns for their MoneyTypeID.
                sum += amount * WinMain.Helper.GetExchangeRate(moneyTypeID);
            }

            dv = new System.Data.DataView();
            dv.Table = dsCJobBalanceInfo.Tables["CJobBalanceInfo"];
            dv.RowFilter = "BalanceDirectionID='Payout'";

            foreach (System.Data.DataRowView drv in dv)
            {
                if (drv.Row.RowState == System.Data.DataRowState.Deleted) continue;
                // Do-for fees are left out of the payout as they are of the income, so a fee
                // booked on both sides does not change the gross profit.
                feeTypeID = DormeVan.Common.GHelper.GetDBString(drv["FeeTypeID"]);
                bool isDoFor = false;
                // Unlike the income loop, every CFeeType row is scanned and any matching row
                // flagged IsDoFor marks the fee as do-for; an ID with no match leaves isDoFor
                // false and the payout is counted.
                foreach (System.Data.DataRow feeType in WinMain.frmMain.memoryDB.Tables["CFeeType"].Rows)
                {
                    if (DormeVan.Common.GHelper.GetDBString(feeType["CFeeTypeID"]) == feeTypeID && DormeVan.Common.GHelper.GetDBBool(feeType["IsDoFor"]))
                        isDoFor = true;
                }
                if (isDoFor)
                {
                    continue;
                }
                amount = DormeVan.Common.GHelper.GetDBDecimal(drv["Amount"]);
                moneyTypeID = DormeVan.Common.GHelper.GetDBString(drv["MoneyTypeID"]);

                // Payout rows use the same conversion as income. Deleted rows are skipped here as
                // well.
                sum -= amount * WinMain.Helper.GetExchangeRate(moneyTypeID);
            }

            // A negative result means converted payouts exceed converted income.
            return sum;
        }
    }
}
