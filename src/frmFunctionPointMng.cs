/*
 * Drives one dialog that creates a function point in mode "N" or edits one in mode "M", holding
 * the record as row 0 of dsFunctionPoint's FunctionPoint table. Load runs InitControl, which fills
 * the lookup combos and the consumption grid's value lists, and then SetDefaultValue, which either
 * adds one empty row or fetches the record with its linked ideas and consumptions through WSLayer.
 * SetControlsValue copies row 0 into the controls, and SetDataSetValue copies them back before
 * UBSave_Click hands the whole DataSet to WSLayer.SaveFunctionPoint. Several combo and checkbox
 * events fire during loading, so the order in which controls are assigned matters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;   
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LHHComLib;

using DormeVan.WinMain;
using DormeVan.Common.Data;
using DormeVan.Common;

namespace DormeVan.WinRD
{
	public class frmFunctionPointMng :  DormeVan.WinMain.frmBaseMng 
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTApplyTime;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDEApprovalTiem;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsApproval;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEUseGuide;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFunctionPointDesc;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEShowProgress;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsPublic;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEEstWorkload;
		private LHHComLib.ComboBoxHz2Py UCReleasePlanID;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEActualWorkload;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsApply;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDEReleaseTime;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGIdeaSource;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGConsumption;
		private System.Windows.Forms.GroupBox GBApply;
		private System.Windows.Forms.GroupBox GBApproval;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
		private LHHComLib.ComboBoxHz2Py UCProduct;
		private LHHComLib.ComboBoxHz2Py UCModeule;
		private LHHComLib.ComboBoxHz2Py UCPrincipal;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private System.Windows.Forms.GroupBox groupBox3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFunctionPointName;
		private LHHComLib.ComboBoxHz2Py UCPriority;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAccuWorkload;
		protected Infragistics.Win.Misc.UltraButton UBSet;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEWindows;
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Replaced on Load: with a fresh FunctionPointData in "N" mode, or with the fetched record
        /// in "M" mode.
        /// </summary>
        DataSet dsFunctionPoint = new FunctionPointData();
        DataSet dsProduct       = new ProductData();
        DataSet dsModule        = new ModuleData();
        /// <summary>
        /// Holds only the single plan that UCReleasePlanID_ValueChanged looks up, while
        /// dsReleasePlan holds the full list bound to the combo.
        /// </summary>
        DataSet dsRelease       = new ReleasePlanData();
        DataSet dsReleasePlan   = new ReleasePlanData();
        DataSet dsIdeaFunction  = new IdeaFunctionData();
        DataSet dsIdeaSource    = new IdeaSourceData();
        /// <summary>
        /// Replaced by the fetch in SetDefaultValue, so this empty instance is what LoadConsumption
        /// binds when nothing has been loaded.
        /// </summary>
        DataSet dsConsumption   = new ConsumptionData();
        DataSet dsConsumption2  = new ConsumptionData();

        /// <summary>
        /// Set at the end of SetControlsValue to the principal combo's display text.
        /// </summary>
        private string principal = "";
        /// <summary>
        /// Set in SetControlsValue from the stored FunctionPointID.
        /// </summary>
        private string functionValue = "";

		public frmFunctionPointMng()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Tabs are added as details, confirmation, related ideas, then consumption, so
		/// InitControl's Tabs[1] to Tabs[3] refer to them in that order. Grid and combo column keys
		/// must match the DataTable columns bound later, or the captions and hidden flags set here
		/// do not apply.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasePlanID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EstReleaseTime", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Version", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VersionDesc", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 7);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerCode", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceDesc", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contact", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactTel", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMobile", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMSN", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactKDT", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactEMail", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessTypeID", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsProcessFinish", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessName", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessTime", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessDesc", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsComfirm", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOS", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfirmTime", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfirmDesc", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatorID", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatorName", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatorTime", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 22);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumptionID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumptionDesc", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatDate", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumptionHours", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 8);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFunctionPointMng));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleName", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductName", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
			Infragistics.Win.UltraWinGrid.UltraGridLayout ultraGridLayout1 = new Infragistics.Win.UltraWinGrid.UltraGridLayout();
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(22723032);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Passwd", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CorrespondID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 19);
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UCReleasePlanID = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.UDEReleaseTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.UTEFunctionPointDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.GBApply = new System.Windows.Forms.GroupBox();
			this.UCEIsApply = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UDTApplyTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.GBApproval = new System.Windows.Forms.GroupBox();
			this.UDEApprovalTiem = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.UCEIsApproval = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEUseGuide = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UGIdeaSource = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UGConsumption = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UBSet = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UTEFunctionPointName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UCModeule = new LHHComLib.ComboBoxHz2Py();
			this.UCProduct = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEWindows = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UCPriority = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.UNEAccuWorkload = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UNEShowProgress = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UNEActualWorkload = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.UCEIsPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UNEEstWorkload = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl4.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCReleasePlanID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDEReleaseTime)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEFunctionPointDesc)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.GBApply.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UDTApplyTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
			this.GBApproval.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UDEApprovalTiem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEUseGuide)).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGIdeaSource)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGConsumption)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEFunctionPointName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCModeule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEWindows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UNEAccuWorkload)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEShowProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEActualWorkload)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEEstWorkload)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(576, 8);
			this.UBSave.Name = "UBSave";
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(656, 8);
			this.UBClose.Name = "UBClose";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.groupBox4);
			this.ultraTabPageControl4.Controls.Add(this.groupBox3);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(712, 221);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.ultraLabel5);
			this.groupBox4.Controls.Add(this.UCReleasePlanID);
			this.groupBox4.Controls.Add(this.ultraLabel8);
			this.groupBox4.Controls.Add(this.UDEReleaseTime);
			this.groupBox4.Location = new System.Drawing.Point(8, 4);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(696, 44);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "发布信息";
			// 
			// ultraLabel5
			// 
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance1;
			this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel5.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel5.TabIndex = 101;
			this.ultraLabel5.Text = "所属版本：";
			// 
			// UCReleasePlanID
			// 
			this.UCReleasePlanID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn1.Header.Caption = "计划编号";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 60;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.Caption = "版本";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 60;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
																											 ultraGridColumn1,
																											 ultraGridColumn2,
																											 ultraGridColumn3,
																											 ultraGridColumn4,
																											 ultraGridColumn5,
																											 ultraGridColumn6,
																											 ultraGridColumn7,
																											 ultraGridColumn8});
			this.UCReleasePlanID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UCReleasePlanID.DisplayMember = "";
			this.UCReleasePlanID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCReleasePlanID.Location = new System.Drawing.Point(76, 16);
			this.UCReleasePlanID.Name = "UCReleasePlanID";
			this.UCReleasePlanID.Size = new System.Drawing.Size(120, 21);
			this.UCReleasePlanID.TabIndex = 95;
			this.UCReleasePlanID.ValueMember = "";
			this.UCReleasePlanID.ValueChanged += new System.EventHandler(this.UCReleasePlanID_ValueChanged);
			// 
			// ultraLabel8
			// 
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel8.Appearance = appearance2;
			this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel8.Location = new System.Drawing.Point(248, 16);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(64, 21);
			this.ultraLabel8.TabIndex = 103;
			this.ultraLabel8.Text = "发布日期：";
			// 
			// UDEReleaseTime
			// 
			appearance3.FontData.Name = "Microsoft Sans Serif";
			this.UDEReleaseTime.Appearance = appearance3;
			this.UDEReleaseTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDEReleaseTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDEReleaseTime.Location = new System.Drawing.Point(312, 16);
			this.UDEReleaseTime.Name = "UDEReleaseTime";
			this.UDEReleaseTime.ReadOnly = true;
			this.UDEReleaseTime.Size = new System.Drawing.Size(120, 23);
			this.UDEReleaseTime.TabIndex = 87;
			this.UDEReleaseTime.TabStop = false;
			this.UDEReleaseTime.Tag = "";
			this.UDEReleaseTime.Value = null;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.UTEFunctionPointDesc);
			this.groupBox3.Location = new System.Drawing.Point(8, 60);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(696, 148);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "详细描述";
			// 
			// UTEFunctionPointDesc
			// 
			this.UTEFunctionPointDesc.AcceptsReturn = true;
			appearance4.FontData.BoldAsString = "False";
			appearance4.FontData.ItalicAsString = "False";
			appearance4.FontData.Name = "宋体";
			appearance4.FontData.SizeInPoints = 9F;
			appearance4.FontData.StrikeoutAsString = "False";
			appearance4.FontData.UnderlineAsString = "False";
			this.UTEFunctionPointDesc.Appearance = appearance4;
			this.UTEFunctionPointDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEFunctionPointDesc.Location = new System.Drawing.Point(8, 16);
			this.UTEFunctionPointDesc.Multiline = true;
			this.UTEFunctionPointDesc.Name = "UTEFunctionPointDesc";
			this.UTEFunctionPointDesc.Size = new System.Drawing.Size(680, 124);
			this.UTEFunctionPointDesc.TabIndex = 92;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.GBApply);
			this.ultraTabPageControl3.Controls.Add(this.UTEMemo);
			this.ultraTabPageControl3.Controls.Add(this.GBApproval);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel9);
			this.ultraTabPageControl3.Controls.Add(this.UTEUseGuide);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(2, 21);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(712, 221);
			// 
			// GBApply
			// 
			this.GBApply.Controls.Add(this.UCEIsApply);
			this.GBApply.Controls.Add(this.UDTApplyTime);
			this.GBApply.Controls.Add(this.ultraLabel12);
			this.GBApply.Location = new System.Drawing.Point(12, 132);
			this.GBApply.Name = "GBApply";
			this.GBApply.Size = new System.Drawing.Size(328, 68);
			this.GBApply.TabIndex = 107;
			this.GBApply.TabStop = false;
			this.GBApply.Text = "申请完成确认";
			// 
			// UCEIsApply
			// 
			this.UCEIsApply.Location = new System.Drawing.Point(16, 31);
			this.UCEIsApply.Name = "UCEIsApply";
			this.UCEIsApply.Size = new System.Drawing.Size(72, 16);
			this.UCEIsApply.TabIndex = 106;
			this.UCEIsApply.Text = "申请确认";
			this.UCEIsApply.CheckedChanged += new System.EventHandler(this.UCEIsApply_CheckedChanged);
			// 
			// UDTApplyTime
			// 
			appearance5.FontData.Name = "Microsoft Sans Serif";
			this.UDTApplyTime.Appearance = appearance5;
			this.UDTApplyTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTApplyTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTApplyTime.Location = new System.Drawing.Point(192, 24);
			this.UDTApplyTime.Name = "UDTApplyTime";
			this.UDTApplyTime.ReadOnly = true;
			this.UDTApplyTime.Size = new System.Drawing.Size(120, 23);
			this.UDTApplyTime.TabIndex = 104;
			this.UDTApplyTime.TabStop = false;
			this.UDTApplyTime.Tag = "";
			this.UDTApplyTime.Value = null;
			// 
			// ultraLabel12
			// 
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel12.Appearance = appearance6;
			this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel12.Location = new System.Drawing.Point(128, 26);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel12.TabIndex = 104;
			this.ultraLabel12.Text = "申请时间";
			// 
			// UTEMemo
			// 
			this.UTEMemo.AcceptsReturn = true;
			appearance7.FontData.BoldAsString = "False";
			appearance7.FontData.ItalicAsString = "False";
			appearance7.FontData.Name = "宋体";
			appearance7.FontData.SizeInPoints = 9F;
			appearance7.FontData.StrikeoutAsString = "False";
			appearance7.FontData.UnderlineAsString = "False";
			this.UTEMemo.Appearance = appearance7;
			this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEMemo.Location = new System.Drawing.Point(376, 56);
			this.UTEMemo.Multiline = true;
			this.UTEMemo.Name = "UTEMemo";
			this.UTEMemo.Size = new System.Drawing.Size(304, 136);
			this.UTEMemo.TabIndex = 106;
			// 
			// GBApproval
			// 
			this.GBApproval.Controls.Add(this.UDEApprovalTiem);
			this.GBApproval.Controls.Add(this.ultraLabel14);
			this.GBApproval.Controls.Add(this.UCEIsApproval);
			this.GBApproval.Location = new System.Drawing.Point(360, 12);
			this.GBApproval.Name = "GBApproval";
			this.GBApproval.Size = new System.Drawing.Size(336, 188);
			this.GBApproval.TabIndex = 105;
			this.GBApproval.TabStop = false;
			this.GBApproval.Text = "确认信息";
			// 
			// UDEApprovalTiem
			// 
			appearance8.FontData.Name = "Microsoft Sans Serif";
			this.UDEApprovalTiem.Appearance = appearance8;
			this.UDEApprovalTiem.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDEApprovalTiem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDEApprovalTiem.Location = new System.Drawing.Point(204, 12);
			this.UDEApprovalTiem.Name = "UDEApprovalTiem";
			this.UDEApprovalTiem.ReadOnly = true;
			this.UDEApprovalTiem.Size = new System.Drawing.Size(120, 23);
			this.UDEApprovalTiem.TabIndex = 107;
			this.UDEApprovalTiem.TabStop = false;
			this.UDEApprovalTiem.Tag = "";
			this.UDEApprovalTiem.Value = null;
			// 
			// ultraLabel14
			// 
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel14.Appearance = appearance9;
			this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel14.Location = new System.Drawing.Point(148, 14);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel14.TabIndex = 106;
			this.ultraLabel14.Text = "申请时间";
			// 
			// UCEIsApproval
			// 
			this.UCEIsApproval.Location = new System.Drawing.Point(16, 19);
			this.UCEIsApproval.Name = "UCEIsApproval";
			this.UCEIsApproval.Size = new System.Drawing.Size(68, 16);
			this.UCEIsApproval.TabIndex = 105;
			this.UCEIsApproval.Text = "确认";
			this.UCEIsApproval.CheckedChanged += new System.EventHandler(this.UCEIsApproval_CheckedChanged);
			// 
			// ultraLabel9
			// 
			appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel9.Appearance = appearance10;
			this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel9.Location = new System.Drawing.Point(12, 20);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(28, 100);
			this.ultraLabel9.TabIndex = 95;
			this.ultraLabel9.Text = "功能使用描述";
			// 
			// UTEUseGuide
			// 
			this.UTEUseGuide.AcceptsReturn = true;
			appearance11.FontData.BoldAsString = "False";
			appearance11.FontData.ItalicAsString = "False";
			appearance11.FontData.Name = "宋体";
			appearance11.FontData.SizeInPoints = 9F;
			appearance11.FontData.StrikeoutAsString = "False";
			appearance11.FontData.UnderlineAsString = "False";
			this.UTEUseGuide.Appearance = appearance11;
			this.UTEUseGuide.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEUseGuide.Location = new System.Drawing.Point(48, 16);
			this.UTEUseGuide.Multiline = true;
			this.UTEUseGuide.Name = "UTEUseGuide";
			this.UTEUseGuide.Size = new System.Drawing.Size(292, 112);
			this.UTEUseGuide.TabIndex = 95;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.UGIdeaSource);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(712, 221);
			// 
			// UGIdeaSource
			// 
			this.UGIdeaSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			ultraGridColumn9.Header.Caption = "需求编号";
			ultraGridColumn9.Header.VisiblePosition = 0;
			ultraGridColumn10.Header.Caption = "所属公司";
			ultraGridColumn10.Header.VisiblePosition = 1;
			ultraGridColumn11.Header.Caption = "需求类型";
			ultraGridColumn11.Header.VisiblePosition = 2;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.Caption = "详细描述";
			ultraGridColumn12.Header.VisiblePosition = 3;
			ultraGridColumn13.Header.Caption = "联系人";
			ultraGridColumn13.Header.VisiblePosition = 4;
			ultraGridColumn14.Header.Caption = "电话";
			ultraGridColumn14.Header.VisiblePosition = 5;
			ultraGridColumn15.Header.VisiblePosition = 6;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 7;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.Header.VisiblePosition = 8;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.Header.VisiblePosition = 9;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Header.VisiblePosition = 10;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 11;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 12;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 13;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 14;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 15;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Header.VisiblePosition = 16;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.Header.VisiblePosition = 17;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.Header.VisiblePosition = 18;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn28.Header.VisiblePosition = 19;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Header.VisiblePosition = 20;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn30.Header.VisiblePosition = 21;
			ultraGridColumn30.Hidden = true;
			ultraGridColumn31.Header.Caption = "备注";
			ultraGridColumn31.Header.VisiblePosition = 22;
			ultraGridBand2.Columns.AddRange(new object[] {
																											 ultraGridColumn9,
																											 ultraGridColumn10,
																											 ultraGridColumn11,
																											 ultraGridColumn12,
																											 ultraGridColumn13,
																											 ultraGridColumn14,
																											 ultraGridColumn15,
																											 ultraGridColumn16,
																											 ultraGridColumn17,
																											 ultraGridColumn18,
																											 ultraGridColumn19,
																											 ultraGridColumn20,
																											 ultraGridColumn21,
																											 ultraGridColumn22,
																											 ultraGridColumn23,
																											 ultraGridColumn24,
																											 ultraGridColumn25,
																											 ultraGridColumn26,
																											 ultraGridColumn27,
																											 ultraGridColumn28,
																											 ultraGridColumn29,
																											 ultraGridColumn30,
																											 ultraGridColumn31});
			this.UGIdeaSource.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UGIdeaSource.Location = new System.Drawing.Point(10, 16);
			this.UGIdeaSource.Name = "UGIdeaSource";
			this.UGIdeaSource.Size = new System.Drawing.Size(692, 184);
			this.UGIdeaSource.TabIndex = 5;
			this.UGIdeaSource.Text = "相关需求列表";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.UGConsumption);
			this.ultraTabPageControl2.Controls.Add(this.UBSet);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(712, 221);
			// 
			// UGConsumption
			// 
			this.UGConsumption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			ultraGridColumn32.Header.Caption = "耗费编号";
			ultraGridColumn32.Header.VisiblePosition = 0;
			ultraGridColumn33.Header.Caption = "功能点号";
			ultraGridColumn33.Header.VisiblePosition = 1;
			ultraGridColumn34.Header.Caption = "详细描述";
			ultraGridColumn34.Header.VisiblePosition = 2;
			ultraGridColumn35.Header.Caption = "时间";
			ultraGridColumn35.Header.VisiblePosition = 3;
			ultraGridColumn36.Header.Caption = "耗费小时";
			ultraGridColumn36.Header.VisiblePosition = 4;
			ultraGridColumn37.Header.Caption = "负责人";
			ultraGridColumn37.Header.VisiblePosition = 5;
			ultraGridColumn38.Header.Caption = "备注";
			ultraGridColumn38.Header.VisiblePosition = 6;
			ultraGridColumn39.Header.VisiblePosition = 7;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn40.Header.VisiblePosition = 8;
			ultraGridColumn40.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
																											 ultraGridColumn32,
																											 ultraGridColumn33,
																											 ultraGridColumn34,
																											 ultraGridColumn35,
																											 ultraGridColumn36,
																											 ultraGridColumn37,
																											 ultraGridColumn38,
																											 ultraGridColumn39,
																											 ultraGridColumn40});
			this.UGConsumption.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.UGConsumption.Location = new System.Drawing.Point(10, 40);
			this.UGConsumption.Name = "UGConsumption";
			this.UGConsumption.Size = new System.Drawing.Size(692, 160);
			this.UGConsumption.TabIndex = 5;
			this.UGConsumption.Text = "功能点相关耗费列表";
			this.UGConsumption.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGConsumption_InitializeLayout);
			// 
			// UBSet
			// 
			this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
			appearance12.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBSet.Appearance = appearance12;
			this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBSet.Location = new System.Drawing.Point(580, 4);
			this.UBSet.Name = "UBSet";
			this.UBSet.Size = new System.Drawing.Size(96, 28);
			this.UBSet.TabIndex = 77;
			this.UBSet.Text = "新增耗费";
			this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UTEFunctionPointName);
			this.groupBox1.Controls.Add(this.UCModeule);
			this.groupBox1.Controls.Add(this.UCProduct);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.ultraLabel13);
			this.groupBox1.Controls.Add(this.ultraLabel18);
			this.groupBox1.Controls.Add(this.UTEWindows);
			this.groupBox1.Location = new System.Drawing.Point(12, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(372, 112);
			this.groupBox1.TabIndex = 74;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "概况";
			// 
			// UTEFunctionPointName
			// 
			this.UTEFunctionPointName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEFunctionPointName.Location = new System.Drawing.Point(72, 50);
			this.UTEFunctionPointName.Name = "UTEFunctionPointName";
			this.UTEFunctionPointName.Size = new System.Drawing.Size(288, 21);
			this.UTEFunctionPointName.TabIndex = 98;
			// 
			// UCModeule
			// 
			this.UCModeule.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCModeule.Cursor = System.Windows.Forms.Cursors.Default;
			ultraGridColumn41.Header.Enabled = false;
			ultraGridColumn41.Header.VisiblePosition = 0;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn42.Header.Enabled = false;
			ultraGridColumn42.Header.VisiblePosition = 1;
			ultraGridColumn42.Width = 112;
			ultraGridColumn43.Header.VisiblePosition = 2;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.Header.VisiblePosition = 3;
			ultraGridColumn44.Hidden = true;
			ultraGridBand4.ColHeadersVisible = false;
			ultraGridBand4.Columns.AddRange(new object[] {
																											 ultraGridColumn41,
																											 ultraGridColumn42,
																											 ultraGridColumn43,
																											 ultraGridColumn44});
			this.UCModeule.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.UCModeule.DisplayMember = "";
			this.UCModeule.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCModeule.Location = new System.Drawing.Point(248, 24);
			this.UCModeule.Name = "UCModeule";
			this.UCModeule.Size = new System.Drawing.Size(112, 21);
			this.UCModeule.TabIndex = 96;
			this.UCModeule.ValueMember = "";
			// 
			// UCProduct
			// 
			this.UCProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCProduct.Cursor = System.Windows.Forms.Cursors.Default;
			ultraGridColumn45.Header.VisiblePosition = 0;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.Header.Enabled = false;
			ultraGridColumn46.Header.VisiblePosition = 1;
			ultraGridColumn46.Width = 112;
			ultraGridColumn47.Header.VisiblePosition = 2;
			ultraGridColumn47.Hidden = true;
			ultraGridBand5.ColHeadersVisible = false;
			ultraGridBand5.Columns.AddRange(new object[] {
																											 ultraGridColumn45,
																											 ultraGridColumn46,
																											 ultraGridColumn47});
			this.UCProduct.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.UCProduct.DisplayMember = "";
			this.UCProduct.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCProduct.Location = new System.Drawing.Point(72, 24);
			this.UCProduct.Name = "UCProduct";
			this.UCProduct.Size = new System.Drawing.Size(112, 21);
			this.UCProduct.TabIndex = 95;
			this.UCProduct.ValueMember = "";
			this.UCProduct.ValueChanged += new System.EventHandler(this.UCProduct_ValueChanged);
			// 
			// ultraLabel2
			// 
			appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance13;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel2.Location = new System.Drawing.Point(4, 48);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel2.TabIndex = 91;
			this.ultraLabel2.Text = "功  能  名：";
			// 
			// ultraLabel1
			// 
			appearance14.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance14;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel1.Location = new System.Drawing.Point(188, 24);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel1.TabIndex = 89;
			this.ultraLabel1.Text = " 模      块：";
			// 
			// ultraLabel13
			// 
			appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel13.Appearance = appearance15;
			this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel13.Location = new System.Drawing.Point(8, 24);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(64, 21);
			this.ultraLabel13.TabIndex = 88;
			this.ultraLabel13.Text = "产       品：";
			// 
			// ultraLabel18
			// 
			appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel18.Appearance = appearance16;
			this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel18.Location = new System.Drawing.Point(4, 72);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(64, 21);
			this.ultraLabel18.TabIndex = 91;
			this.ultraLabel18.Text = "所属窗体：";
			// 
			// UTEWindows
			// 
			this.UTEWindows.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEWindows.Location = new System.Drawing.Point(72, 76);
			this.UTEWindows.Name = "UTEWindows";
			this.UTEWindows.Size = new System.Drawing.Size(288, 21);
			this.UTEWindows.TabIndex = 98;
			// 
			// UCPriority
			// 
			this.UCPriority.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCPriority.Cursor = System.Windows.Forms.Cursors.Default;
			ultraGridColumn48.Header.VisiblePosition = 0;
			ultraGridColumn48.Hidden = true;
			ultraGridColumn48.Width = 124;
			ultraGridColumn49.Header.VisiblePosition = 2;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn49.Width = 124;
			ultraGridColumn50.Header.VisiblePosition = 1;
			ultraGridColumn50.Width = 72;
			ultraGridColumn51.Header.VisiblePosition = 3;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn51.Width = 124;
			ultraGridColumn52.Header.VisiblePosition = 4;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn52.Width = 124;
			ultraGridBand6.ColHeadersVisible = false;
			ultraGridBand6.Columns.AddRange(new object[] {
																											 ultraGridColumn48,
																											 ultraGridColumn49,
																											 ultraGridColumn50,
																											 ultraGridColumn51,
																											 ultraGridColumn52});
			this.UCPriority.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.UCPriority.DisplayMember = "";
			this.UCPriority.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			valueListItem1.DataValue = 1;
			valueListItem1.DisplayText = "非常紧急";
			valueListItem2.DataValue = 2;
			valueListItem2.DisplayText = "紧急";
			valueListItem3.DataValue = 3;
			valueListItem3.DisplayText = "一般";
			valueListItem4.DataValue = 4;
			valueListItem4.DisplayText = "压后";
			valueList1.DropDownListMinWidth = 0;
			valueList1.ValueListItems.Add(valueListItem1);
			valueList1.ValueListItems.Add(valueListItem2);
			valueList1.ValueListItems.Add(valueListItem3);
			valueList1.ValueListItems.Add(valueListItem4);
			ultraGridLayout1.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
																													valueList1});
			this.UCPriority.Layouts.Add(ultraGridLayout1);
			this.UCPriority.Location = new System.Drawing.Point(252, 24);
			this.UCPriority.Name = "UCPriority";
			this.UCPriority.Size = new System.Drawing.Size(72, 21);
			this.UCPriority.TabIndex = 100;
			this.UCPriority.ValueMember = "";
			// 
			// ultraLabel7
			// 
			appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance17;
			this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel7.Location = new System.Drawing.Point(172, 24);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(76, 21);
			this.ultraLabel7.TabIndex = 99;
			this.ultraLabel7.Text = "优     先   级：";
			// 
			// UCPrincipal
			// 
			this.UCPrincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand7.ColHeadersVisible = false;
			ultraGridColumn53.Header.Caption = "帐号";
			ultraGridColumn53.Header.VisiblePosition = 0;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn53.Width = 72;
			ultraGridColumn54.Header.VisiblePosition = 1;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Header.VisiblePosition = 2;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Header.VisiblePosition = 3;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.Header.VisiblePosition = 4;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.Header.VisiblePosition = 5;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn59.Header.Caption = "姓名";
			ultraGridColumn59.Header.VisiblePosition = 6;
			ultraGridColumn59.Width = 72;
			ultraGridColumn60.Header.VisiblePosition = 7;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn61.Header.VisiblePosition = 8;
			ultraGridColumn61.Hidden = true;
			ultraGridColumn62.Header.VisiblePosition = 9;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn63.Header.VisiblePosition = 10;
			ultraGridColumn63.Hidden = true;
			ultraGridColumn64.Header.VisiblePosition = 11;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn65.Header.VisiblePosition = 12;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn66.Header.VisiblePosition = 13;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn67.Header.VisiblePosition = 14;
			ultraGridColumn67.Hidden = true;
			ultraGridColumn68.Header.VisiblePosition = 15;
			ultraGridColumn68.Hidden = true;
			ultraGridColumn69.Header.VisiblePosition = 16;
			ultraGridColumn69.Hidden = true;
			ultraGridColumn70.Header.VisiblePosition = 17;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn71.Header.VisiblePosition = 18;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn72.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn72.Header.VisiblePosition = 19;
			ultraGridColumn72.Hidden = true;
			ultraGridBand7.Columns.AddRange(new object[] {
																											 ultraGridColumn53,
																											 ultraGridColumn54,
																											 ultraGridColumn55,
																											 ultraGridColumn56,
																											 ultraGridColumn57,
																											 ultraGridColumn58,
																											 ultraGridColumn59,
																											 ultraGridColumn60,
																											 ultraGridColumn61,
																											 ultraGridColumn62,
																											 ultraGridColumn63,
																											 ultraGridColumn64,
																											 ultraGridColumn65,
																											 ultraGridColumn66,
																											 ultraGridColumn67,
																											 ultraGridColumn68,
																											 ultraGridColumn69,
																											 ultraGridColumn70,
																											 ultraGridColumn71,
																											 ultraGridColumn72});
			this.UCPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.UCPrincipal.DisplayMember = "";
			this.UCPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCPrincipal.Location = new System.Drawing.Point(92, 24);
			this.UCPrincipal.Name = "UCPrincipal";
			this.UCPrincipal.Size = new System.Drawing.Size(68, 21);
			this.UCPrincipal.TabIndex = 97;
			this.UCPrincipal.ValueMember = "OperatorID";
			// 
			// ultraLabel6
			// 
			appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance18;
			this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel6.Location = new System.Drawing.Point(8, 24);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel6.TabIndex = 93;
			this.ultraLabel6.Text = " 负    责   人：";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ultraLabel17);
			this.groupBox2.Controls.Add(this.ultraLabel15);
			this.groupBox2.Controls.Add(this.UNEAccuWorkload);
			this.groupBox2.Controls.Add(this.ultraLabel10);
			this.groupBox2.Controls.Add(this.UNEShowProgress);
			this.groupBox2.Controls.Add(this.UNEActualWorkload);
			this.groupBox2.Controls.Add(this.UCEIsPublic);
			this.groupBox2.Controls.Add(this.ultraLabel4);
			this.groupBox2.Controls.Add(this.UNEEstWorkload);
			this.groupBox2.Controls.Add(this.ultraLabel3);
			this.groupBox2.Controls.Add(this.ultraLabel11);
			this.groupBox2.Controls.Add(this.ultraLabel16);
			this.groupBox2.Controls.Add(this.UCPriority);
			this.groupBox2.Controls.Add(this.ultraLabel7);
			this.groupBox2.Controls.Add(this.UCPrincipal);
			this.groupBox2.Controls.Add(this.ultraLabel6);
			this.groupBox2.Location = new System.Drawing.Point(388, 48);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(332, 112);
			this.groupBox2.TabIndex = 75;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "耗费";
			// 
			// ultraLabel17
			// 
			appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel17.Appearance = appearance19;
			this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel17.Location = new System.Drawing.Point(292, 52);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(28, 21);
			this.ultraLabel17.TabIndex = 107;
			this.ultraLabel17.Text = "小时";
			// 
			// ultraLabel15
			// 
			appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel15.Appearance = appearance20;
			this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel15.Location = new System.Drawing.Point(296, 80);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(20, 21);
			this.ultraLabel15.TabIndex = 106;
			this.ultraLabel15.Text = "%";
			// 
			// UNEAccuWorkload
			// 
			this.UNEAccuWorkload.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UNEAccuWorkload.Location = new System.Drawing.Point(92, 80);
			this.UNEAccuWorkload.MaskInput = "nnnn";
			this.UNEAccuWorkload.Name = "UNEAccuWorkload";
			this.UNEAccuWorkload.Nullable = true;
			this.UNEAccuWorkload.ReadOnly = true;
			this.UNEAccuWorkload.Size = new System.Drawing.Size(40, 21);
			this.UNEAccuWorkload.TabIndex = 105;
			// 
			// ultraLabel10
			// 
			appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance21;
			this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel10.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel10.TabIndex = 104;
			this.ultraLabel10.Text = "累 计  进 度：";
			// 
			// UNEShowProgress
			// 
			this.UNEShowProgress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UNEShowProgress.Enabled = false;
			this.UNEShowProgress.Location = new System.Drawing.Point(252, 80);
			this.UNEShowProgress.MaskInput = "nnn";
			this.UNEShowProgress.Name = "UNEShowProgress";
			this.UNEShowProgress.Nullable = true;
			this.UNEShowProgress.Size = new System.Drawing.Size(40, 21);
			this.UNEShowProgress.TabIndex = 96;
			// 
			// UNEActualWorkload
			// 
			this.UNEActualWorkload.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UNEActualWorkload.Location = new System.Drawing.Point(252, 52);
			this.UNEActualWorkload.MaskInput = "nnnnn";
			this.UNEActualWorkload.Name = "UNEActualWorkload";
			this.UNEActualWorkload.Nullable = true;
			this.UNEActualWorkload.ReadOnly = true;
			this.UNEActualWorkload.Size = new System.Drawing.Size(40, 21);
			this.UNEActualWorkload.TabIndex = 102;
			this.UNEActualWorkload.Value = null;
			// 
			// UCEIsPublic
			// 
			this.UCEIsPublic.Location = new System.Drawing.Point(172, 80);
			this.UCEIsPublic.Name = "UCEIsPublic";
			this.UCEIsPublic.Size = new System.Drawing.Size(76, 16);
			this.UCEIsPublic.TabIndex = 97;
			this.UCEIsPublic.Text = "公开进度";
			this.UCEIsPublic.CheckedChanged += new System.EventHandler(this.UCEIsPublic_CheckedChanged);
			// 
			// ultraLabel4
			// 
			appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance22;
			this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel4.Location = new System.Drawing.Point(172, 52);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel4.TabIndex = 95;
			this.ultraLabel4.Text = "累计工作量：";
			// 
			// UNEEstWorkload
			// 
			this.UNEEstWorkload.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UNEEstWorkload.Location = new System.Drawing.Point(92, 52);
			this.UNEEstWorkload.MaskInput = "nnnnn";
			this.UNEEstWorkload.Name = "UNEEstWorkload";
			this.UNEEstWorkload.Nullable = true;
			this.UNEEstWorkload.Size = new System.Drawing.Size(40, 21);
			this.UNEEstWorkload.TabIndex = 94;
			this.UNEEstWorkload.Value = null;
			// 
			// ultraLabel3
			// 
			appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance23;
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel3.Location = new System.Drawing.Point(8, 52);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel3.TabIndex = 93;
			this.ultraLabel3.Text = "预计工作量：";
			// 
			// ultraLabel11
			// 
			appearance24.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel11.Appearance = appearance24;
			this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel11.Location = new System.Drawing.Point(136, 80);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(20, 21);
			this.ultraLabel11.TabIndex = 101;
			this.ultraLabel11.Text = "%";
			// 
			// ultraLabel16
			// 
			appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel16.Appearance = appearance25;
			this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel16.Location = new System.Drawing.Point(132, 52);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(28, 21);
			this.ultraLabel16.TabIndex = 101;
			this.ultraLabel16.Text = "小时";
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
			this.ultraTabControl1.Location = new System.Drawing.Point(8, 172);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(716, 244);
			this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.ultraTabControl1.TabIndex = 76;
			ultraTab1.TabPage = this.ultraTabPageControl4;
			ultraTab1.Text = "详细功能";
			ultraTab2.TabPage = this.ultraTabPageControl3;
			ultraTab2.Text = "确认情况";
			ultraTab3.TabPage = this.ultraTabPageControl1;
			ultraTab3.Text = "相关用户需求";
			ultraTab4.TabPage = this.ultraTabPageControl2;
			ultraTab4.Text = "相关耗费";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																																	 ultraTab1,
																																	 ultraTab2,
																																	 ultraTab3,
																																	 ultraTab4});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(712, 221);
			// 
			// frmFunctionPointMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(730, 419);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmFunctionPointMng";
			this.Text = "frmFunctionPointMng";
			this.Load += new System.EventHandler(this.frmFunctionPointMng_Load);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.ultraTabControl1, 0);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.ultraTabPageControl4.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCReleasePlanID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDEReleaseTime)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEFunctionPointDesc)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.GBApply.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UDTApplyTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
			this.GBApproval.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UDEApprovalTiem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEUseGuide)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGIdeaSource)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGConsumption)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEFunctionPointName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCModeule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEWindows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UNEAccuWorkload)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEShowProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEActualWorkload)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEEstWorkload)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
        #region public properties and functions
        #endregion

        #region protected properties and functions 基类的属性和方法，子类可以重定义
        #endregion

        #region private properties and functions   此类自己的属性和方法
        private void frmFunctionPointMng_Load(object sender, System.EventArgs e)
		{
            // InitControl must run first, because it creates the "FunctionPoint" and "Operator"
            // value lists that UGConsumption_InitializeLayout looks up when SetDefaultValue binds
            // the grid.
            InitControl();
            SetDefaultValue();
        }
        //初始化控件
        private void InitControl()
        {
            // Maps the consumption grid's ID columns to names, taken from the cached tables in
            // frmMain.memoryDB, so that rows show readable text.
            ValueListsCollection valueLists = this.UGConsumption.DisplayLayout.ValueLists;
            ValueList fp = valueLists.Add("FunctionPoint");
            foreach (DataRow fpRow in frmMain.memoryDB.Tables["FunctionPoint"].Rows)
            {
                fp.ValueListItems.Add(fpRow["FunctionPointID"].ToString(), fpRow["FunctionPointName"].ToString());
            }
            ValueList op = valueLists.Add("Operator");
            foreach (DataRow opRow in frmMain.memoryDB.Tables["Operator"].Rows)
            {
                op.ValueListItems.Add(opRow["OperatorID"].ToString(), opRow["OperatorName"].ToString());
            }
           
            HelperRD.BindUCOperator(this.UCPrincipal);
            WinMain.Helper.BindUCCode(this.UCPriority, "PriLevel");
            BindUCProduct(this.UCProduct);
            BindUCReleasePlan(this.UCReleasePlanID);

            // In "N" mode there is no stored record yet, so the confirmation, idea and consumption
            // tabs are hidden. The approval inputs are also disabled until the record exists.
            if ("N" == this.mode)
            {
                this.Text = "新增功能点";

                this.ultraTabControl1.Tabs[1].Visible = false;
                this.ultraTabControl1.Tabs[2].Visible = false;
                this.ultraTabControl1.Tabs[3].Visible = false;

                this.GBApply.Enabled       = false;
                this.GBApproval.Enabled    = false;
                this.UTEMemo.Enabled       = false;
            }
            if ("M" == this.mode)
            {
                this.Text = "修改功能点";
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// a'b becomes a''b, and a null value yields an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? "" : text.Replace("'", "''");
        }

        private void SetDefaultValue()
        {
            if ("N" == this.mode)
            {
                // Every later step reads or writes Rows[0], so this single new row is what
                // SetDataSetValue fills and SaveFunctionPoint inserts.
                this.dsFunctionPoint = new DormeVan.Common.Data.FunctionPointData();

                DataRow row = dsFunctionPoint.Tables["FunctionPoint"].NewRow();
                this.dsFunctionPoint.Tables["FunctionPoint"].Rows.Add(row);

                // Defaults the principal to the current operator.
                this.UCPrincipal.Value = WinMain.frmMain.operatorID;
                
            }
            if ("M" == this.mode)
            {
                // Both filters select child rows by this record's id, escaped because it is
                // embedded in a quoted literal.
                string sFilterSource = "WHERE FunctionPointID = '" + EscapeSql(this.id) + "'";
                string sFilterConsumption = "WHERE FunctionPointID = '" + EscapeSql(this.id) + "'";
                this.dsFunctionPoint = WSLayer.GetFunctionPointByFunctionPointID(this.id);
                this.dsIdeaFunction = WSLayer.GetIdeaFunctionByCondition(sFilterSource);
                this.dsConsumption = WSLayer.GetConsumptionByCondition(sFilterConsumption);
                
                // LoadIdeaSource builds an IN list from these rows and cannot handle an empty
                // table, so it runs only when at least one link exists.
                if (dsIdeaFunction.Tables["IdeaFunction"].Rows.Count !=0)
                    this.LoadIdeaSource();
                if (dsConsumption.Tables["Consumption"].Rows.Count !=0)
                    this.LoadConsumption();

                this.SetControlsValue();
                
            }
            this.UTEFunctionPointName.Focus();
        }

        /// <summary>
        /// 装载相关需求列表
        /// </summary>
        private void LoadIdeaSource()
        {
            String ideaSourceID;
            String idAll="";
            String idAll2;
            String sFilter;

            // Joins the linked IDs with commas. For example, rows 5 and 7 give "5,7,", then the
            // trailing comma is removed to give "WHERE IdeaSourceID in (5,7)".
            foreach (DataRow one in dsIdeaFunction.Tables["IdeaFunction"].Rows)
            {
                ideaSourceID = one["IdeaSourceID"].ToString();
                idAll = idAll + ideaSourceID + ",";
            }
            idAll2 = idAll.Remove(idAll.LastIndexOf(","),1);
            sFilter = "WHERE IdeaSourceID in (" + idAll2 + ")";
            
            dsIdeaSource = WSLayer.GetIdeaSourceByCondition(sFilter);
            this.UGIdeaSource.DataSource = dsIdeaSource.Tables["IdeaSource"].DefaultView;
            this.UGIdeaSource.DataBind();
			// Disabling every column makes the related-idea grid display-only.
			foreach (UltraGridBand band in this.UGIdeaSource.DisplayLayout.Bands) 
			{ 
				foreach (UltraGridColumn column in band.Columns) 
				{ 
					column.CellActivation = Activation.Disabled; 
				} 
			}
        }

        /// <summary>
        /// 装载相关耗费列表
        /// </summary>
        private void LoadConsumption()
        {
            // Binds the current dsConsumption, which UBSet_Click also relies on after a reload,
            // even when the table is empty.
            this.UGConsumption.DataSource = dsConsumption.Tables["Consumption"].DefaultView;
            this.UGConsumption.DataBind();
			// Disabling each column leaves the grid read-only. New consumptions are added only
			// through the UBSet dialog.
			foreach (UltraGridBand band in this.UGConsumption.DisplayLayout.Bands) 
			{ 
				foreach (UltraGridColumn column in band.Columns) 
				{ 
					column.CellActivation = Activation.Disabled; 
				} 
			}
        }

        /// <summary>
        /// 用来将界面上的值传回DataSet的表中
        /// </summary>
        private void SetDataSetValue()
        {
            
            // Assumes row 0 exists, which SetDefaultValue guarantees in both modes.
            DataRow FunctionPoint = this.dsFunctionPoint.Tables["FunctionPoint"].Rows[0];

            FunctionPoint["FunctionPointName"] = DormeVan.WinMain.Helper.GetControlValue(this.UTEFunctionPointName);
            FunctionPoint["ProductID"]         = DormeVan.WinMain.Helper.GetControlValue(this.UCProduct);
            FunctionPoint["ModuleID"]          = DormeVan.WinMain.Helper.GetControlValue(this.UCModeule);
            FunctionPoint["Principal"]         = DormeVan.WinMain.Helper.GetControlValue(this.UCPrincipal);
            FunctionPoint["FunctionPointDesc"] = DormeVan.WinMain.Helper.GetControlValue(this.UTEFunctionPointDesc);
            FunctionPoint["UseGuide"]          = DormeVan.WinMain.Helper.GetControlValue(this.UTEUseGuide);
            FunctionPoint["EstWorkload"]       = DormeVan.WinMain.Helper.GetControlValue(this.UNEEstWorkload);
            FunctionPoint["ShowProgress"]      = DormeVan.WinMain.Helper.GetControlValue(this.UNEShowProgress);
            FunctionPoint["ActualWorkload"]    = DormeVan.WinMain.Helper.GetControlValue(this.UNEActualWorkload);
            FunctionPoint["ReleasePlanID"]     = DormeVan.WinMain.Helper.GetControlValue(this.UCReleasePlanID);
            FunctionPoint["ApprovalTime"]      = DormeVan.WinMain.Helper.GetControlValue(this.UDEApprovalTiem);
            FunctionPoint["PriLevelID"]        = DormeVan.WinMain.Helper.GetControlValue(this.UCPriority);
            FunctionPoint["Windows"]           = DormeVan.WinMain.Helper.GetControlValue(this.UTEWindows);

            // Each flag follows its box: 1 when checked, 0 when not.
            if (this.UCEIsPublic.Checked)
            {
                FunctionPoint["IsPublic"] = 1;
            }
            else
                FunctionPoint["IsPublic"] = 0;
            // ApprovalID and Memo are written only while approval is checked, so unchecking it
            // leaves the earlier values in the row and clears only the flag.
            if (this.UCEIsApproval.Checked)
            {
                FunctionPoint["IsApproval"] = 1;
                FunctionPoint["ApprovalID"]   = WinMain.frmMain.operatorID;
                FunctionPoint["Memo"]         = DormeVan.WinMain.Helper.GetControlValue(this.UTEMemo);
                FunctionPoint["ApprovalTime"] = DormeVan.WinMain.Helper.GetControlValue(this.UDEApprovalTiem);
            }
            else
                FunctionPoint["IsApproval"] = 0;
            // ApplyID is stamped with the current operator each time the record is saved with
            // apply checked.
            if (this.UCEIsApply.Checked)
            {
                FunctionPoint["IsApply"] = 1;
                FunctionPoint["ApplyID"]   = WinMain.frmMain.operatorID;
                FunctionPoint["ApplyTime"] = DormeVan.WinMain.Helper.GetControlValue(this.UDTApplyTime);
            }
            else
                FunctionPoint["IsApply"] = 0;
        }

        /// <summary>
        /// Any failure is reported with the operator ID and then rethrown to the caller.
        /// </summary>
        private void SetControlsValue()
        {
            try
            {
                DataRow FunctionPoint = this.dsFunctionPoint.Tables["FunctionPoint"].Rows[0];

                this.UTEFunctionPointName.Text   = GHelper.GetDBString(FunctionPoint["FunctionPointName"]);
                // Setting the product fires UCProduct_ValueChanged, which reloads and clears the
                // module combo, so the module must be assigned after the product.
                this.UCProduct.Value             = GHelper.GetDBString(FunctionPoint["ProductID"]);
                this.UCModeule.Value             = GHelper.GetDBString(FunctionPoint["ModuleID"]);
                this.UCPrincipal.Value           = GHelper.GetDBString(FunctionPoint["Principal"]);
                this.UTEFunctionPointDesc.Text   = GHelper.GetDBString(FunctionPoint["FunctionPointDesc"]);
                this.UTEUseGuide.Text            = GHelper.GetDBString(FunctionPoint["UseGuide"]);
                this.UNEEstWorkload.Value        = GHelper.GetDBString(FunctionPoint["EstWorkload"]);
                this.UNEActualWorkload.Value     = GHelper.GetDBString(FunctionPoint["ActualWorkload"]);
                this.UNEShowProgress.Value       = GHelper.GetDBString(FunctionPoint["ShowProgress"]);
                this.UDEApprovalTiem.Value       = GHelper.GetDBString(FunctionPoint["ApprovalTime"]);
                // Setting the release plan fires UCReleasePlanID_ValueChanged, which fills the
                // read-only release date from the plan.
                this.UCReleasePlanID.Value       = GHelper.GetDBString(FunctionPoint["ReleasePlanID"]);
                this.UCPriority.Value            = GHelper.GetDBString(FunctionPoint["PriLevelID"]);
                this.UTEWindows.Text             = GHelper.GetDBString(FunctionPoint["Windows"]);

                this.functionValue               = GHelper.GetDBString(FunctionPoint["FunctionPointID"]);

                // Cumulative progress is actual divided by estimated workload, as a percentage,
                // and is computed only when the estimate is positive to avoid dividing by zero.
                // For example, 30 actual over 120 estimated gives 25.
                if (GHelper.GetDBDecimal(FunctionPoint["EstWorkload"]) > 0)
                    this.UNEAccuWorkload.Value       = (GHelper.GetDBDecimal(FunctionPoint["ActualWorkload"]) / (GHelper.GetDBDecimal(FunctionPoint["EstWorkload"]))) * 100;
                if (GHelper.GetDBBool(FunctionPoint["IsPublic"]))
                {
                    this.UCEIsPublic.Checked = true;
                }

                // Checking the box fires UCEIsApproval_CheckedChanged, which stamps the current
                // system time. The next line must then restore the stored time. Once approved, the
                // apply group is locked.
                if (GHelper.GetDBBool(FunctionPoint["IsApproval"]))
                {
                    this.UCEIsApproval.Checked       = true;
                    this.UDEApprovalTiem.Value       = GHelper.GetDBDateTime(FunctionPoint["ApprovalTime"]);
                    this.UTEMemo.Text                = GHelper.GetDBString(FunctionPoint["Memo"]);
                    this.GBApply.Enabled             = false;
                }

                // The same order applies to the apply time. Without an apply, approval and memo
                // stay disabled, because approval follows a completion request.
                if (GHelper.GetDBBool(FunctionPoint["IsApply"]))
                {
                    this.UCEIsApply.Checked          = true;
                    this.UDTApplyTime.Value          = GHelper.GetDBDateTime(FunctionPoint["ApplyTime"]);
                }
                else 
                {
                    this.GBApproval.Enabled  = false;
                    this.UTEMemo.Enabled     = false;
                }

                this.principal                   = this.UCPrincipal.Text;
            }
            catch (Exception e)
            {
                DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + WinMain.frmMain.operatorID + e.ToString() );
                throw (e);
            }
        }

        #region 控件绑定
        #region 绑定选择产品
        /// <summary>
        /// "WHERE 1=1" fetches every product. The combo is bound only when rows exist, sorted by
        /// ProductID.
        /// </summary>
        private void BindUCProduct(ComboBoxHz2Py uc)
        {
            string sFilter = "WHERE 1=1";
            this.dsProduct = WSLayer.GetProductByCondition(sFilter);
            if (this.dsProduct.Tables["Product"].Rows.Count != 0)
            {
                DataView dv = new DataView();
                dv.Table = this.dsProduct.Tables["Product"];
                dv.Sort = "ProductID";
                uc.Hz2HeadPyDataBind(dv, "ProductID", "ProductName");
            }
            
        }

        /// <summary>
        /// Refills the module combo with the modules of the chosen product. When the product has
        /// none, the combo is cleared but not rebound.
        /// </summary>
        private void UCProduct_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.UCProduct.Value != null)
            {
                this.UCModeule.ResetValueMember();
                // A single space rather than an empty string is used to clear the displayed module
                // text.
                this.UCModeule.Text = " ";
                string sProduct = Convert.ToString(this.UCProduct.Value);
                string sFilter = "WHERE ProductID = '" + EscapeSql(sProduct) + "'";
                this.dsModule = WSLayer.GetModuleByCondition(sFilter);
                if (this.dsModule.Tables["Module"].Rows.Count != 0)
                {
                    DataView dv = new DataView();
                    dv.Table = this.dsModule.Tables["Module"];
                    UCModeule.Hz2HeadPyDataBind(dv, "ModuleID", "ModuleName");
                }
            }
        }

        #endregion

        #region 绑定选择发布方案
        /// <summary>
        /// Loads every release plan, shows its Version, and keeps ReleasePlanID as the value.
        /// </summary>
        private void BindUCReleasePlan(ComboBoxHz2Py uc)
        {
            string sFilter = "WHERE 1=1";
            this.dsReleasePlan = WSLayer.GetReleasePlanByCondition(sFilter);
            if (this.dsReleasePlan.Tables["ReleasePlan"].Rows.Count != 0)
            {
                DataView dv = new DataView();
                dv.Table = this.dsReleasePlan.Tables["ReleasePlan"];
                dv.Sort = "ReleasePlanID";
                uc.Hz2HeadPyDataBind(dv, "ReleasePlanID", "Version");
            }
        }

        private void UCReleasePlanID_ValueChanged(object sender, System.EventArgs e)
        {
            // With no plan chosen, the release date is left as it is.
            if (this.UCReleasePlanID.Value == null)
                return;
            // A second query fetches just the chosen plan so that its estimated release time can
            // be shown.
            string sReleasePlanID = this.UCReleasePlanID.Value.ToString();
            string sFilter        = "WHERE ReleasePlanID = '" + EscapeSql(sReleasePlanID) + "'";
            this.dsRelease        = WSLayer.GetReleasePlanByCondition(sFilter);
            if (this.dsRelease.Tables["ReleasePlan"].Rows.Count != 0)
                this.UDEReleaseTime.Value = this.dsRelease.Tables["ReleasePlan"].Rows[0]["EstReleaseTime"].ToString();
        }
      
        #endregion

        private void UCEIsPublic_CheckedChanged(object sender, System.EventArgs e)
        {
            // The progress percentage can be edited only while progress is public.
            if (this.UCEIsPublic.Checked)
            {
                this.UNEShowProgress.Enabled = true;            
            }
            else
            {
                this.UNEShowProgress.Enabled = false;
            }
        }

        /// <summary>
        /// Checking stamps the current system time and allows it to be edited. Unchecking clears
        /// it, so SetDataSetValue then saves no ApplyTime change.
        /// </summary>
        private void UCEIsApply_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.UCEIsApply.Checked)
            {
                this.UDTApplyTime.Value = DormeVan.WinMain.Helper.GetSysTime();
                this.UDTApplyTime.ReadOnly = false;               
            }
            else
            {
                this.UDTApplyTime.Value = null;
                this.UDTApplyTime.ReadOnly = true;
            }
        }

        /// <summary>
        /// Behaves like the apply box, but for the approval time that SetDataSetValue copies into
        /// ApprovalTime.
        /// </summary>
        private void UCEIsApproval_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.UCEIsApproval.Checked)
            {
                this.UDEApprovalTiem.Value = DormeVan.WinMain.Helper.GetSysTime();
                this.UDEApprovalTiem.ReadOnly = false;               
            }
            else
            {
                this.UDEApprovalTiem.Value = null;
                this.UDEApprovalTiem.ReadOnly = true;
            }
        }

        #endregion

        private void UBSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Validation stops at the first empty required field, in this order: product,
                // module, principal, description.
                if (DormeVan.WinMain.Helper.IsEmpty(this.UCProduct, DormeVan.WinMain.Helper.GetResString("请选择产品!")))
                    return;
                if (DormeVan.WinMain.Helper.IsEmpty(this.UCModeule, DormeVan.WinMain.Helper.GetResString("请选择模块！")))
                    return;
                if (DormeVan.WinMain.Helper.IsEmpty(this.UCPrincipal, DormeVan.WinMain.Helper.GetResString("请选择负责人!")))
                    return;
                if(DormeVan.WinMain.Helper.IsEmpty(this.UTEFunctionPointDesc, DormeVan.WinMain.Helper.GetResString("请输入详细描述!")))
                    return;

                // Controls are copied into row 0 before the save, so the DataSet sent reflects the
                // screen.
                this.SetDataSetValue();
                if (WSLayer.SaveFunctionPoint(this.dsFunctionPoint) == true)
                {
                    if ("N" == this.mode)
                    {
                        // Choosing to continue clears only the description, usage guide and
                        // workloads, keeping the product, module and principal for the next entry.
                        if (System.Windows.Forms.DialogResult.Yes == DormeVan.WinMain.Helper.MsgConfirm("功能点创建成功，是否继续!"))
                        {
                            this.UTEFunctionPointDesc.Clear();
                            this.UTEUseGuide.Clear();
                            this.UNEActualWorkload.Value = "";
                            this.UNEEstWorkload.Value = "";
                            this.UTEFunctionPointDesc.Focus();
                        }
                        else
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        
                    }
                    if ("M" == this.mode)
                        DormeVan.WinMain.Helper.MsgInformation("修改成功!");
                }
            }
            catch (Exception ex)
            {
                // Any exception during save is shown to the user, and the form stays open.
                DormeVan.WinMain.Helper.MsgError("保存失败！" + ex.Message);
            }
        }

        /// <summary>
        /// The button sits on the consumption tab, which is hidden in "N" mode, so it is reached
        /// only for an existing record whose id can link the new consumption.
        /// </summary>
        private void UBSet_Click(object sender, System.EventArgs e)
        {
            DormeVan.WinRD.frmConsumptionMng dlg = new DormeVan.WinRD.frmConsumptionMng();
            // Mode "W" and functionID tell the consumption dialog which function point to attach
            // to.
            dlg.mode = "W";
            dlg.functionID = this.id;
            dlg.ShowDialog();
            dlg.Dispose();

            // Reloading through SetDefaultValue refetches the record and its consumptions, so the
            // grid and totals reflect what the dialog saved.
            this.SetDefaultValue();
            this.LoadConsumption();
            this.UTEFunctionPointName.Focus();
        }

        /// <summary>
        /// Attaches the value lists built in InitControl so that the function point and principal
        /// columns display names instead of IDs.
        /// </summary>
        private void UGConsumption_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["FunctionPointID"].ValueList = e.Layout.ValueLists["FunctionPoint"];
            e.Layout.Bands[0].Columns["Principal"].ValueList = e.Layout.ValueLists["Operator"];
        }
        #endregion

	}
}
