/*
 * Edits one customer suggestion record in a form. In mode "N" it starts an empty IdeaSource row
 * prefilled with the current operator's contact data. In mode "M" it loads the record, its
 * attachment and its linked function points into the controls. On Load, InitControl binds the
 * operator combos and sets the title and tab visibility, then SetDefaultValue fetches the data
 * sets through the web-service layer. The datasets and the attachment fields set by the file
 * picker are shared state that SetDataSetValue writes back when Save calls SaveIdeaSource.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using DormeVan.Common;
using DormeVan.Common.Data;

namespace DormeVan.WinRD
{
	/// <summary>
	/// frmIdea mng form
	/// </summary>
	public class frmIdeaMng : DormeVan.WinMain.frmBaseMng
	{

		#region windows form designer generated variables

		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECreateTel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECreateName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCOriginType;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContent;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIdeaSourceDesc;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIdeaSourceFile;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContactMail;
		public  Infragistics.Win.UltraWinEditors.UltraOptionSet UOSProcessType;
		public  UltraDateTimeEditor UDTEProcessTime;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEProcessDesc;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContactTel;
		/// <summary>
		/// Its item data values "good", "common" and "bad" are the exact strings SetDataSetValue
		/// compares to pick a satisfaction score, so any other value falls through to the bad
		/// score.
		/// </summary>
		public  Infragistics.Win.UltraWinEditors.UltraOptionSet UOSDOS;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEComfirmDesc;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsComfirm;
		public  UltraDateTimeEditor UDETCreatorTime;
		private UltraTextEditor UTEContactMsn;
		private UltraTextEditor UTEContactKdt;
		/// <summary>
		/// Item data values are written as IdeaSourceTypeID on save and matched back on load; the
		/// designer checks the first item, so a new record starts with it.
		/// </summary>
		public  Infragistics.Win.UltraWinEditors.UltraOptionSet UOSIdeaSourceType;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGFunction;
		protected Infragistics.Win.Misc.UltraButton UBDetail;
		private System.Windows.Forms.GroupBox GBProcess;
		/// <summary>
		/// Disabled in the designer; SetControlsValue enables it only for a loaded record marked
		/// process-finished, so satisfaction can be entered only after processing ends.
		/// </summary>
		private System.Windows.Forms.GroupBox GBComfirm;
		private LHHComLib.ComboBoxHz2Py UCCreatorName;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPCFunctionPoint;
		private UltraGrid UGReleasePlan;
		/// <summary>
		/// Tab keys do not match their pages: key "FunctionPoint" holds UTPCFunction with the
		/// function grid, and key "Function" holds the processing page. InitControl hides tabs by
		/// key.
		/// </summary>
		private UltraTabControl UTCFunction;
		private UltraTabPageControl UTPCFunction;
        private UltraCheckEditor UCEIsProcessFinish;
		private LHHComLib.ComboBoxHz2Py UCContact;
		private UltraTextEditor UTEProcessName;
		private System.Windows.Forms.OpenFileDialog openFD;
		private System.Data.DataSet dsIdeaSource;
		private System.Data.DataSet dsIdeaSourceFile;
		/// <summary>
		/// Holds the IdeaFunction links for this record; in modify mode their FunctionPointID
		/// values build the query that fills dsFunctionPoint, which is what UGFunction shows.
		/// </summary>
		System.Data.DataSet dsFunction = new FunctionPointData();
		System.Data.DataSet dsFunctionPoint = new FunctionPointData();
		System.Data.DataSet dsReleasePlan;
		System.Data.DataSet dsOperator = new OperatorData();
		/// <summary>
		/// Attachment bytes from Helper.ZipFileToByte, kept until save together with fullname;
		/// SetDataSetValue writes them only while fullname is non-empty, so a failed pick, which
		/// clears fullname, saves no file.
		/// </summary>
		private byte[] bytefile;
		string filename = string.Empty;
		string fullname = string.Empty;
		string currentQueryString = string.Empty;
		string secuString = string.Empty;
		/// <summary>
		/// Required designer variable
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Scores written to the DOS column for the three satisfaction choices, e.g. "common"
		/// stores 70.
		/// </summary>
		int Dosgood = 90;
		int Doscommon = 70;
		int Dosbad = 50;

		#endregion
		public frmIdeaMng()
		{
			//
			// Required for windows form Designer support
			//
			InitializeComponent();
		}

		#region dispose function

		/// <summary>
		/// Designer components are released only on an explicit Dispose, not from a finalizer,
		/// before the base form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 2);
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleID", 3);
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SystemID", 4);
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointDesc", 5);
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UseGuide", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShowProgress", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalTime", 8);
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrilevelID", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EstWorkload", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApproval", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActualWorkload", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasePlanID", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccuWorkload", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalID", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApply", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyTime", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointName", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Windows", 23);
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIdeaMng));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasePlanID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EstReleaseTime", 2);
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Version", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VersionDesc", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 7);
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Passwd", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CorrespondID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 16);
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Passwd", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CorrespondID", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 19);
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			this.UTPCFunctionPoint = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.GBComfirm = new System.Windows.Forms.GroupBox();
			this.UTEComfirmDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.UOSDOS = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UCEIsComfirm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.GBProcess = new System.Windows.Forms.GroupBox();
			this.UTEProcessName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UCEIsProcessFinish = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEProcessTime = new UltraDateTimeEditor();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.UOSProcessType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UTEProcessDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTPCFunction = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UGFunction = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UBDetail = new Infragistics.Win.Misc.UltraButton();
			this.UGReleasePlan = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UTEContactMail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEIdeaSourceDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECreateTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTECreateName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UCOriginType = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEContent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UTEIdeaSourceFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UOSIdeaSourceType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UTCFunction = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.UCCreatorName = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEContactTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.UCContact = new LHHComLib.ComboBoxHz2Py();
			this.UTEContactMsn = new UltraTextEditor();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEContactKdt = new UltraTextEditor();
			this.UDETCreatorTime = new UltraDateTimeEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.UTPCFunctionPoint.SuspendLayout();
			this.GBComfirm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEComfirmDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSDOS)).BeginInit();
			this.GBProcess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEProcessName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEProcessTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSProcessType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEProcessDesc)).BeginInit();
			this.UTPCFunction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGFunction)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGReleasePlan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContactMail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIdeaSourceDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECreateTel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECreateName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCOriginType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEIdeaSourceFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSIdeaSourceType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTCFunction)).BeginInit();
			this.UTCFunction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCCreatorName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContactTel)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContactMsn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContactKdt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDETCreatorTime)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Name = "UBSave";
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Name = "UBClose";
			// 
			// UTPCFunctionPoint
			// 
			this.UTPCFunctionPoint.Controls.Add(this.GBComfirm);
			this.UTPCFunctionPoint.Controls.Add(this.GBProcess);
			this.UTPCFunctionPoint.Location = new System.Drawing.Point(-10000, -10000);
			this.UTPCFunctionPoint.Name = "UTPCFunctionPoint";
			this.UTPCFunctionPoint.Size = new System.Drawing.Size(768, 269);
			// 
			// GBComfirm
			// 
			this.GBComfirm.Controls.Add(this.UTEComfirmDesc);
			this.GBComfirm.Controls.Add(this.ultraLabel19);
			this.GBComfirm.Controls.Add(this.UOSDOS);
			this.GBComfirm.Controls.Add(this.UCEIsComfirm);
			this.GBComfirm.Enabled = false;
			this.GBComfirm.Location = new System.Drawing.Point(420, 12);
			this.GBComfirm.Name = "GBComfirm";
			this.GBComfirm.Size = new System.Drawing.Size(336, 168);
			this.GBComfirm.TabIndex = 80;
			this.GBComfirm.TabStop = false;
			this.GBComfirm.Text = "满意度调查";
			// 
			// UTEComfirmDesc
			// 
			this.UTEComfirmDesc.AcceptsReturn = true;
			appearance9.FontData.BoldAsString = "False";
			appearance9.FontData.ItalicAsString = "False";
			appearance9.FontData.Name = "宋体";
			appearance9.FontData.SizeInPoints = 9F;
			appearance9.FontData.StrikeoutAsString = "False";
			appearance9.FontData.UnderlineAsString = "False";
			this.UTEComfirmDesc.Appearance = appearance9;
			this.UTEComfirmDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEComfirmDesc.Location = new System.Drawing.Point(60, 60);
			this.UTEComfirmDesc.Multiline = true;
			this.UTEComfirmDesc.Name = "UTEComfirmDesc";
			this.UTEComfirmDesc.Size = new System.Drawing.Size(260, 96);
			this.UTEComfirmDesc.TabIndex = 78;
			// 
			// ultraLabel19
			// 
			appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel19.Appearance = appearance7;
			this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel19.Location = new System.Drawing.Point(12, 60);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel19.TabIndex = 86;
			this.ultraLabel19.Text = "评价：";
			// 
			// UOSDOS
			// 
			appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.UOSDOS.Appearance = appearance10;
			this.UOSDOS.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSDOS.ItemAppearance = appearance11;
			valueListItem1.DataValue = "good";
			valueListItem1.DisplayText = "满意";
			valueListItem2.DataValue = "common";
			valueListItem2.DisplayText = "一般";
			valueListItem3.DataValue = "bad";
			valueListItem3.DisplayText = "不满意";
			this.UOSDOS.Items.Add(valueListItem1);
			this.UOSDOS.Items.Add(valueListItem2);
			this.UOSDOS.Items.Add(valueListItem3);
			this.UOSDOS.Location = new System.Drawing.Point(120, 24);
			this.UOSDOS.Name = "UOSDOS";
			this.UOSDOS.Size = new System.Drawing.Size(156, 14);
			this.UOSDOS.TabIndex = 78;
			// 
			// UCEIsComfirm
			// 
			this.UCEIsComfirm.Location = new System.Drawing.Point(20, 28);
			this.UCEIsComfirm.Name = "UCEIsComfirm";
			this.UCEIsComfirm.Size = new System.Drawing.Size(77, 16);
			this.UCEIsComfirm.TabIndex = 86;
			this.UCEIsComfirm.Text = "关闭需求";
			// 
			// GBProcess
			// 
			this.GBProcess.Controls.Add(this.UTEProcessName);
			this.GBProcess.Controls.Add(this.UCEIsProcessFinish);
			this.GBProcess.Controls.Add(this.ultraLabel16);
			this.GBProcess.Controls.Add(this.UDTEProcessTime);
			this.GBProcess.Controls.Add(this.ultraLabel15);
			this.GBProcess.Controls.Add(this.ultraLabel14);
			this.GBProcess.Controls.Add(this.ultraLabel12);
			this.GBProcess.Controls.Add(this.UOSProcessType);
			this.GBProcess.Controls.Add(this.UTEProcessDesc);
			this.GBProcess.Enabled = false;
			this.GBProcess.Location = new System.Drawing.Point(4, 12);
			this.GBProcess.Name = "GBProcess";
			this.GBProcess.Size = new System.Drawing.Size(412, 168);
			this.GBProcess.TabIndex = 79;
			this.GBProcess.TabStop = false;
			this.GBProcess.Text = "受理概况";
			// 
			// UTEProcessName
			// 
			this.UTEProcessName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEProcessName.Location = new System.Drawing.Point(84, 48);
			this.UTEProcessName.Name = "UTEProcessName";
			this.UTEProcessName.Size = new System.Drawing.Size(100, 21);
			this.UTEProcessName.TabIndex = 86;
			// 
			// UCEIsProcessFinish
			// 
			this.UCEIsProcessFinish.Font = new System.Drawing.Font("宋体", 9F);
			this.UCEIsProcessFinish.Location = new System.Drawing.Point(264, 25);
			this.UCEIsProcessFinish.Name = "UCEIsProcessFinish";
			this.UCEIsProcessFinish.Size = new System.Drawing.Size(77, 16);
			this.UCEIsProcessFinish.TabIndex = 85;
			this.UCEIsProcessFinish.Text = "处理结束";
			// 
			// ultraLabel16
			// 
			appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel16.Appearance = appearance8;
			this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel16.Location = new System.Drawing.Point(16, 80);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel16.TabIndex = 84;
			this.ultraLabel16.Text = "受理描述：";
			// 
			// UDTEProcessTime
			// 
			appearance13.FontData.Name = "Microsoft Sans Serif";
			this.UDTEProcessTime.Appearance = appearance13;
			this.UDTEProcessTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEProcessTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UDTEProcessTime.Location = new System.Drawing.Point(264, 47);
			this.UDTEProcessTime.Name = "UDTEProcessTime";
			this.UDTEProcessTime.ReadOnly = true;
			this.UDTEProcessTime.Size = new System.Drawing.Size(120, 23);
			this.UDTEProcessTime.TabIndex = 83;
			this.UDTEProcessTime.TabStop = false;
			this.UDTEProcessTime.Tag = "";
			this.UDTEProcessTime.Value = null;
			// 
			// ultraLabel15
			// 
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel15.Appearance = appearance6;
			this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel15.Location = new System.Drawing.Point(192, 48);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel15.TabIndex = 82;
			this.ultraLabel15.Text = "受理时间：";
			// 
			// ultraLabel14
			// 
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel14.Appearance = appearance5;
			this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel14.Location = new System.Drawing.Point(16, 48);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel14.TabIndex = 79;
			this.ultraLabel14.Text = "受  理  人：";
			// 
			// ultraLabel12
			// 
			appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel12.Appearance = appearance15;
			this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel12.Location = new System.Drawing.Point(16, 24);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel12.TabIndex = 78;
			this.ultraLabel12.Text = "处理情况：";
			// 
			// UOSProcessType
			// 
			appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.UOSProcessType.Appearance = appearance16;
			this.UOSProcessType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSProcessType.ItemAppearance = appearance17;
			valueListItem4.DataValue = "ToRD";
			valueListItem4.DisplayText = "转研发";
			valueListItem5.DataValue = "ToTS";
			valueListItem5.DisplayText = "转支持";
			this.UOSProcessType.Items.Add(valueListItem4);
			this.UOSProcessType.Items.Add(valueListItem5);
			this.UOSProcessType.Location = new System.Drawing.Point(84, 27);
			this.UOSProcessType.Name = "UOSProcessType";
			this.UOSProcessType.Size = new System.Drawing.Size(132, 14);
			this.UOSProcessType.TabIndex = 78;
			// 
			// UTEProcessDesc
			// 
			this.UTEProcessDesc.AcceptsReturn = true;
			appearance22.FontData.BoldAsString = "False";
			appearance22.FontData.ItalicAsString = "False";
			appearance22.FontData.Name = "宋体";
			appearance22.FontData.SizeInPoints = 9F;
			appearance22.FontData.StrikeoutAsString = "False";
			appearance22.FontData.UnderlineAsString = "False";
			this.UTEProcessDesc.Appearance = appearance22;
			this.UTEProcessDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEProcessDesc.Location = new System.Drawing.Point(84, 72);
			this.UTEProcessDesc.Multiline = true;
			this.UTEProcessDesc.Name = "UTEProcessDesc";
			this.UTEProcessDesc.Size = new System.Drawing.Size(312, 84);
			this.UTEProcessDesc.TabIndex = 78;
			// 
			// UTPCFunction
			// 
			this.UTPCFunction.Controls.Add(this.UGFunction);
			this.UTPCFunction.Location = new System.Drawing.Point(-10000, -10000);
			this.UTPCFunction.Name = "UTPCFunction";
			this.UTPCFunction.Size = new System.Drawing.Size(768, 269);
			// 
			// UGFunction
			// 
			this.UGFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))); 
			this.UGFunction.Cursor = System.Windows.Forms.Cursors.Hand;
			ultraGridColumn1.Header.Caption = "功能点";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.Width = 57;
			ultraGridColumn2.Header.Caption = "所属需求编号";
			ultraGridColumn2.Header.VisiblePosition = 3;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn2.Width = 190;
			appearance37.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn3.CellAppearance = appearance37;
			ultraGridColumn3.Header.Caption = "负责人";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn3.Width = 63;
			appearance38.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn4.CellAppearance = appearance38;
			ultraGridColumn4.Header.Caption = "所属模块";
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.Width = 65;
			appearance39.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn5.CellAppearance = appearance39;
			ultraGridColumn5.Format = "###,###,##0.00";
			ultraGridColumn5.Header.Caption = "所属于系统";
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.Width = 117;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance40.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn6.CellAppearance = appearance40;
			ultraGridColumn6.Header.Caption = "功能描述";
			ultraGridColumn6.Header.VisiblePosition = 6;
			ultraGridColumn6.Width = 102;
			ultraGridColumn7.Header.Caption = "使用指南";
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn8.Header.Caption = "工作进度";
			ultraGridColumn8.Header.VisiblePosition = 8;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance41.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn9.CellAppearance = appearance41;
			ultraGridColumn9.Header.Caption = "批准时间";
			ultraGridColumn9.Header.VisiblePosition = 9;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn9.Width = 60;
			ultraGridColumn10.Header.VisiblePosition = 10;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 12;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 13;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 14;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 15;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 16;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.Header.Caption = "备注";
			ultraGridColumn17.Header.VisiblePosition = 17;
			ultraGridColumn18.Header.VisiblePosition = 18;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Header.VisiblePosition = 19;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 20;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 21;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 22;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 23;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.Caption = "功能点";
			ultraGridColumn24.Header.VisiblePosition = 1;
			ultraGridColumn25.Header.Caption = "所属窗体";
			ultraGridColumn25.Header.VisiblePosition = 11;
			ultraGridColumn25.Hidden = true;
			ultraGridBand7.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6,
															 ultraGridColumn7,
															 ultraGridColumn8,
															 ultraGridColumn9,
															 ultraGridColumn10,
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
															 ultraGridColumn25});
			this.UGFunction.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.UGFunction.Location = new System.Drawing.Point(10, 12);
			this.UGFunction.Name = "UGFunction";
			this.UGFunction.Size = new System.Drawing.Size(748, 248);
			this.UGFunction.TabIndex = 4;
			this.UGFunction.Text = "客户需求研发列表";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.UBDetail);
			this.ultraTabPageControl3.Controls.Add(this.UGReleasePlan);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(2, 21);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(768, 269);
			// 
			// UBDetail
			// 
			this.UBDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)); 
			appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
			appearance18.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance18.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBDetail.Appearance = appearance18;
			this.UBDetail.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.UBDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBDetail.Location = new System.Drawing.Point(684, 8);
			this.UBDetail.Name = "UBDetail";
			this.UBDetail.Size = new System.Drawing.Size(70, 26);
			this.UBDetail.TabIndex = 17;
			this.UBDetail.Text = "详情";
			this.UBDetail.Click += new System.EventHandler(this.UBDetail_Click);
			// 
			// UGReleasePlan
			// 
			this.UGReleasePlan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))); 
			ultraGridColumn33.Header.Caption = "计划编号";
			ultraGridColumn33.Header.VisiblePosition = 0;
			ultraGridColumn33.Width = 72;
			ultraGridColumn34.Header.Caption = "版本号";
			ultraGridColumn34.Header.VisiblePosition = 2;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn34.Width = 190;
			appearance43.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn35.CellAppearance = appearance43;
			ultraGridColumn35.Header.Caption = "预计发布时间";
			ultraGridColumn35.Header.VisiblePosition = 1;
			ultraGridColumn35.Width = 101;
			ultraGridColumn36.Header.Caption = "版本号";
			ultraGridColumn36.Header.VisiblePosition = 3;
			ultraGridColumn37.Header.Caption = "版本描述";
			ultraGridColumn37.Header.VisiblePosition = 4;
			ultraGridColumn37.Width = 302;
			ultraGridColumn38.Header.Caption = "创建者";
			ultraGridColumn38.Header.VisiblePosition = 5;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn39.Header.Caption = "创建时间";
			ultraGridColumn39.Header.VisiblePosition = 6;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn40.Header.Caption = "备注";
			ultraGridColumn40.Header.VisiblePosition = 7;
			ultraGridColumn40.Width = 135;
			ultraGridBand8.Columns.AddRange(new object[] {
															 ultraGridColumn33,
															 ultraGridColumn34,
															 ultraGridColumn35,
															 ultraGridColumn36,
															 ultraGridColumn37,
															 ultraGridColumn38,
															 ultraGridColumn39,
															 ultraGridColumn40});
			this.UGReleasePlan.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.UGReleasePlan.Location = new System.Drawing.Point(8, 40);
			this.UGReleasePlan.Name = "UGReleasePlan";
			this.UGReleasePlan.Size = new System.Drawing.Size(748, 216);
			this.UGReleasePlan.TabIndex = 3;
			this.UGReleasePlan.Text = "产品功能发布计划列表";
			// 
			// UTEContactMail
			// 
			this.UTEContactMail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEContactMail.Location = new System.Drawing.Point(76, 86);
			this.UTEContactMail.Name = "UTEContactMail";
			this.UTEContactMail.Size = new System.Drawing.Size(132, 21);
			this.UTEContactMail.TabIndex = 75;
			// 
			// ultraLabel6
			// 
			appearance52.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance52;
			this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel6.Location = new System.Drawing.Point(8, 24);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel6.TabIndex = 73;
			this.ultraLabel6.Text = "需求联系：";
			// 
			// ultraLabel7
			// 
			appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance25;
			this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel7.Location = new System.Drawing.Point(8, 117);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel7.TabIndex = 72;
			this.ultraLabel7.Text = "创   建  人：";
			// 
			// ultraLabel9
			// 
			appearance66.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel9.Appearance = appearance66;
			this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel9.Location = new System.Drawing.Point(16, 24);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel9.TabIndex = 70;
			this.ultraLabel9.Text = "建议类型：";
			// 
			// UTEIdeaSourceDesc
			// 
			this.UTEIdeaSourceDesc.AcceptsReturn = true;
			appearance20.FontData.BoldAsString = "False";
			appearance20.FontData.ItalicAsString = "False";
			appearance20.FontData.Name = "宋体";
			appearance20.FontData.SizeInPoints = 9F;
			appearance20.FontData.StrikeoutAsString = "False";
			appearance20.FontData.UnderlineAsString = "False";
			this.UTEIdeaSourceDesc.Appearance = appearance20;
			this.UTEIdeaSourceDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEIdeaSourceDesc.Location = new System.Drawing.Point(84, 72);
			this.UTEIdeaSourceDesc.Multiline = true;
			this.UTEIdeaSourceDesc.Name = "UTEIdeaSourceDesc";
			this.UTEIdeaSourceDesc.Size = new System.Drawing.Size(248, 72);
			this.UTEIdeaSourceDesc.TabIndex = 7;
			// 
			// ultraLabel10
			// 
			appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance23;
			this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel10.Location = new System.Drawing.Point(16, 72);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel10.TabIndex = 71;
			this.ultraLabel10.Text = "内容描述：";
			// 
			// UTECreateTel
			// 
			this.UTECreateTel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTECreateTel.Location = new System.Drawing.Point(128, 360);
			this.UTECreateTel.Name = "UTECreateTel";
			this.UTECreateTel.Size = new System.Drawing.Size(125, 21);
			this.UTECreateTel.TabIndex = 75;
			// 
			// UTECreateName
			// 
			this.UTECreateName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTECreateName.Location = new System.Drawing.Point(128, 320);
			this.UTECreateName.Name = "UTECreateName";
			this.UTECreateName.Size = new System.Drawing.Size(125, 21);
			this.UTECreateName.TabIndex = 74;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel3.Location = new System.Drawing.Point(32, 360);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(104, 21);
			this.ultraLabel3.TabIndex = 73;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel2.Location = new System.Drawing.Point(24, 320);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(88, 21);
			this.ultraLabel2.TabIndex = 72;
			// 
			// UCOriginType
			// 
			this.UCOriginType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCOriginType.DisplayMember = "";
			this.UCOriginType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UCOriginType.Location = new System.Drawing.Point(125, 16);
			this.UCOriginType.Name = "UCOriginType";
			this.UCOriginType.Size = new System.Drawing.Size(125, 21);
			this.UCOriginType.TabIndex = 6;
			this.UCOriginType.ValueMember = "ID";
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel8.Location = new System.Drawing.Point(16, 16);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(109, 21);
			this.ultraLabel8.TabIndex = 70;
			// 
			// UTEContent
			// 
			this.UTEContent.AcceptsReturn = true;
			appearance12.FontData.BoldAsString = "False";
			appearance12.FontData.ItalicAsString = "False";
			appearance12.FontData.Name = "宋体";
			appearance12.FontData.SizeInPoints = 9F;
			appearance12.FontData.StrikeoutAsString = "False";
			appearance12.FontData.UnderlineAsString = "False";
			this.UTEContent.Appearance = appearance12;
			this.UTEContent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEContent.Location = new System.Drawing.Point(125, 48);
			this.UTEContent.Multiline = true;
			this.UTEContent.Name = "UTEContent";
			this.UTEContent.Size = new System.Drawing.Size(461, 254);
			this.UTEContent.TabIndex = 7;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel1.Location = new System.Drawing.Point(16, 48);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(109, 21);
			this.ultraLabel1.TabIndex = 71;
			// 
			// ultraTextEditor2
			// 
			this.ultraTextEditor2.AcceptsReturn = true;
			appearance82.FontData.BoldAsString = "False";
			appearance82.FontData.ItalicAsString = "False";
			appearance82.FontData.Name = "宋体";
			appearance82.FontData.SizeInPoints = 9F;
			appearance82.FontData.StrikeoutAsString = "False";
			appearance82.FontData.UnderlineAsString = "False";
			this.ultraTextEditor2.Appearance = appearance82;
			this.ultraTextEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.ultraTextEditor2.Location = new System.Drawing.Point(96, 88);
			this.ultraTextEditor2.Multiline = true;
			this.ultraTextEditor2.Name = "ultraTextEditor2";
			this.ultraTextEditor2.Size = new System.Drawing.Size(400, 200);
			this.ultraTextEditor2.TabIndex = 78;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel5.Location = new System.Drawing.Point(24, 96);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(64, 21);
			this.ultraLabel5.TabIndex = 77;
			// 
			// ultraButton1
			// 
			this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
			this.ultraButton1.Location = new System.Drawing.Point(312, 48);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(48, 24);
			this.ultraButton1.TabIndex = 76;
			// 
			// ultraTextEditor1
			// 
			this.ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.ultraTextEditor1.Location = new System.Drawing.Point(96, 48);
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			this.ultraTextEditor1.Size = new System.Drawing.Size(208, 21);
			this.ultraTextEditor1.TabIndex = 75;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel4.Location = new System.Drawing.Point(24, 48);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(64, 21);
			this.ultraLabel4.TabIndex = 71;
			// 
			// ultraTextEditor3
			// 
			this.ultraTextEditor3.AcceptsReturn = true;
			appearance103.FontData.BoldAsString = "False";
			appearance103.FontData.ItalicAsString = "False";
			appearance103.FontData.Name = "宋体";
			appearance103.FontData.SizeInPoints = 9F;
			appearance103.FontData.StrikeoutAsString = "False";
			appearance103.FontData.UnderlineAsString = "False";
			this.ultraTextEditor3.Appearance = appearance103;
			this.ultraTextEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.ultraTextEditor3.Location = new System.Drawing.Point(16, 16);
			this.ultraTextEditor3.Multiline = true;
			this.ultraTextEditor3.Name = "ultraTextEditor3";
			this.ultraTextEditor3.Size = new System.Drawing.Size(576, 280);
			this.ultraTextEditor3.TabIndex = 8;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UTEIdeaSourceDesc);
			this.groupBox2.Controls.Add(this.ultraLabel10);
			this.groupBox2.Controls.Add(this.ultraLabel9);
			this.groupBox2.Controls.Add(this.UTEIdeaSourceFile);
			this.groupBox2.Controls.Add(this.ultraLabel13);
			this.groupBox2.Controls.Add(this.UOSIdeaSourceType);
			this.groupBox2.Location = new System.Drawing.Point(8, 36);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(340, 152);
			this.groupBox2.TabIndex = 77;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "基本信息";
			// 
			// UTEIdeaSourceFile
			// 
			editorButton1.Text = " ...";
			this.UTEIdeaSourceFile.ButtonsRight.Add(editorButton1);
			this.UTEIdeaSourceFile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEIdeaSourceFile.Location = new System.Drawing.Point(84, 48);
			this.UTEIdeaSourceFile.Name = "UTEIdeaSourceFile";
			this.UTEIdeaSourceFile.Size = new System.Drawing.Size(248, 21);
			this.UTEIdeaSourceFile.TabIndex = 77;
			this.UTEIdeaSourceFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UTEIdeaSourceFile_EditorButtonClick);
			// 
			// ultraLabel13
			// 
			appearance70.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel13.Appearance = appearance70;
			this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel13.Location = new System.Drawing.Point(16, 48);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel13.TabIndex = 76;
			this.ultraLabel13.Text = "附        件：";
			// 
			// UOSIdeaSourceType
			// 
			appearance71.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.UOSIdeaSourceType.Appearance = appearance71;
			this.UOSIdeaSourceType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSIdeaSourceType.CheckedIndex = 0;
			this.UOSIdeaSourceType.ItemAppearance = appearance72;
			valueListItem8.DataValue = "Vindicate";
			valueListItem8.DisplayText = "维护请求";
			valueListItem9.DataValue = "ErrorRep";
			valueListItem9.DisplayText = "错误报告";
			valueListItem10.DataValue = "Function";
			valueListItem10.DisplayText = "功能建议";
			this.UOSIdeaSourceType.Items.Add(valueListItem8);
			this.UOSIdeaSourceType.Items.Add(valueListItem9);
			this.UOSIdeaSourceType.Items.Add(valueListItem10);
			this.UOSIdeaSourceType.Location = new System.Drawing.Point(88, 23);
			this.UOSIdeaSourceType.Name = "UOSIdeaSourceType";
			this.UOSIdeaSourceType.Size = new System.Drawing.Size(240, 14);
			this.UOSIdeaSourceType.TabIndex = 3;
			this.UOSIdeaSourceType.Text = "维护请求";
			// 
			// UTCFunction
			// 
			this.UTCFunction.Controls.Add(this.ultraTabSharedControlsPage1);
			this.UTCFunction.Controls.Add(this.UTPCFunctionPoint);
			this.UTCFunction.Controls.Add(this.UTPCFunction);
			this.UTCFunction.Controls.Add(this.ultraTabPageControl3);
			this.UTCFunction.Location = new System.Drawing.Point(12, 200);
			this.UTCFunction.Name = "UTCFunction";
			this.UTCFunction.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.UTCFunction.Size = new System.Drawing.Size(772, 292);
			this.UTCFunction.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
			this.UTCFunction.TabIndex = 78;
			ultraTab1.Key = "Function";
			ultraTab1.TabPage = this.UTPCFunctionPoint;
			ultraTab1.Text = "处理情况";
			ultraTab2.Key = "FunctionPoint";
			ultraTab2.TabPage = this.UTPCFunction;
			ultraTab2.Text = "相关研发进度";
			ultraTab3.Key = "ReleasePlan";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "发布计划";
			this.UTCFunction.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								  ultraTab1,
																								  ultraTab2,
																								  ultraTab3});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(768, 269);
			// 
			// UCCreatorName
			// 
			this.UCCreatorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand12.ColHeadersVisible = false;
			ultraGridColumn42.Header.Caption = "帐号";
			ultraGridColumn42.Header.VisiblePosition = 0;
			ultraGridColumn43.Header.VisiblePosition = 1;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.Header.VisiblePosition = 2;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn45.Header.VisiblePosition = 3;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.Header.VisiblePosition = 4;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn47.Header.VisiblePosition = 5;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.Header.Caption = "姓名";
			ultraGridColumn48.Header.VisiblePosition = 6;
			ultraGridColumn49.Header.VisiblePosition = 7;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn50.Header.VisiblePosition = 8;
			ultraGridColumn50.Hidden = true;
			ultraGridColumn51.Header.VisiblePosition = 9;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.Header.VisiblePosition = 10;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.Header.VisiblePosition = 11;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Header.VisiblePosition = 12;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Header.VisiblePosition = 13;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Header.VisiblePosition = 14;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.Header.VisiblePosition = 15;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.Header.VisiblePosition = 16;
			ultraGridColumn58.Hidden = true;
			ultraGridBand12.Columns.AddRange(new object[] {
															  ultraGridColumn42,
															  ultraGridColumn43,
															  ultraGridColumn44,
															  ultraGridColumn45,
															  ultraGridColumn46,
															  ultraGridColumn47,
															  ultraGridColumn48,
															  ultraGridColumn49,
															  ultraGridColumn50,
															  ultraGridColumn51,
															  ultraGridColumn52,
															  ultraGridColumn53,
															  ultraGridColumn54,
															  ultraGridColumn55,
															  ultraGridColumn56,
															  ultraGridColumn57,
															  ultraGridColumn58});
			this.UCCreatorName.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
			this.UCCreatorName.DisplayMember = "";
			this.UCCreatorName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UCCreatorName.Location = new System.Drawing.Point(76, 117);
			this.UCCreatorName.Name = "UCCreatorName";
			this.UCCreatorName.ReadOnly = true;
			this.UCCreatorName.Size = new System.Drawing.Size(132, 21);
			this.UCCreatorName.TabIndex = 76;
			this.UCCreatorName.ValueMember = "OperatorID";
			// 
			// ultraLabel17
			// 
			appearance27.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel17.Appearance = appearance27;
			this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel17.Location = new System.Drawing.Point(8, 86);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel17.TabIndex = 77;
			this.ultraLabel17.Text = "邮        箱：";
			// 
			// UTEContactTel
			// 
			this.UTEContactTel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEContactTel.Location = new System.Drawing.Point(76, 55);
			this.UTEContactTel.Name = "UTEContactTel";
			this.UTEContactTel.Size = new System.Drawing.Size(132, 21);
			this.UTEContactTel.TabIndex = 78;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.UCContact);
			this.groupBox4.Controls.Add(this.UTEContactMsn);
			this.groupBox4.Controls.Add(this.ultraLabel20);
			this.groupBox4.Controls.Add(this.UTEContactKdt);
			this.groupBox4.Controls.Add(this.UTEContactTel);
			this.groupBox4.Controls.Add(this.UTEContactMail);
			this.groupBox4.Controls.Add(this.UDETCreatorTime);
			this.groupBox4.Controls.Add(this.ultraLabel11);
			this.groupBox4.Controls.Add(this.UCCreatorName);
			this.groupBox4.Controls.Add(this.ultraLabel22);
			this.groupBox4.Controls.Add(this.ultraLabel18);
			this.groupBox4.Controls.Add(this.ultraLabel6);
			this.groupBox4.Controls.Add(this.ultraLabel17);
			this.groupBox4.Controls.Add(this.ultraLabel7);
			this.groupBox4.Location = new System.Drawing.Point(356, 36);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(432, 152);
			this.groupBox4.TabIndex = 79;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "联系信息";
			// 
			// UCContact
			// 
			this.UCContact.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand13.ColHeadersVisible = false;
			ultraGridColumn60.Header.Caption = "帐号";
			ultraGridColumn60.Header.VisiblePosition = 0;
			ultraGridColumn60.Width = 108;
			ultraGridColumn61.Header.VisiblePosition = 1;
			ultraGridColumn61.Hidden = true;
			ultraGridColumn62.Header.VisiblePosition = 2;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn63.Header.VisiblePosition = 3;
			ultraGridColumn63.Hidden = true;
			ultraGridColumn64.Header.VisiblePosition = 4;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn65.Header.VisiblePosition = 5;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn66.Header.Caption = "姓名";
			ultraGridColumn66.Header.VisiblePosition = 6;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn67.Header.VisiblePosition = 7;
			ultraGridColumn67.Hidden = true;
			ultraGridColumn68.Header.VisiblePosition = 8;
			ultraGridColumn68.Hidden = true;
			ultraGridColumn69.Header.VisiblePosition = 9;
			ultraGridColumn69.Hidden = true;
			ultraGridColumn70.Header.VisiblePosition = 10;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn71.Header.VisiblePosition = 11;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn72.Header.VisiblePosition = 12;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn73.Header.VisiblePosition = 13;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn74.Header.VisiblePosition = 14;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn75.Header.VisiblePosition = 15;
			ultraGridColumn75.Hidden = true;
			ultraGridColumn76.Header.VisiblePosition = 16;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn77.Header.VisiblePosition = 17;
			ultraGridColumn77.Hidden = true;
			ultraGridColumn78.Header.VisiblePosition = 18;
			ultraGridColumn78.Hidden = true;
			ultraGridColumn79.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ultraGridColumn79.Header.VisiblePosition = 19;
			ultraGridColumn79.Hidden = true;
			ultraGridBand13.Columns.AddRange(new object[] {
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
															  ultraGridColumn72,
															  ultraGridColumn73,
															  ultraGridColumn74,
															  ultraGridColumn75,
															  ultraGridColumn76,
															  ultraGridColumn77,
															  ultraGridColumn78,
															  ultraGridColumn79});
			this.UCContact.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
			this.UCContact.DisplayMember = "";
			this.UCContact.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UCContact.Location = new System.Drawing.Point(76, 24);
			this.UCContact.Name = "UCContact";
			this.UCContact.Size = new System.Drawing.Size(132, 21);
			this.UCContact.TabIndex = 105;
			this.UCContact.ValueMember = "OperatorID";
			this.UCContact.ValueChanged += new System.EventHandler(this.UCContact_ValueChanged);
			// 
			// UTEContactMsn
			// 
			this.UTEContactMsn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEContactMsn.Location = new System.Drawing.Point(292, 55);
			this.UTEContactMsn.Name = "UTEContactMsn";
			this.UTEContactMsn.Size = new System.Drawing.Size(132, 21);
			this.UTEContactMsn.TabIndex = 92;
			// 
			// ultraLabel20
			// 
			appearance29.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance29.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel20.Appearance = appearance29;
			this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel20.Location = new System.Drawing.Point(216, 55);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel20.TabIndex = 94;
			this.ultraLabel20.Text = "MSN：";
			// 
			// UTEContactKdt
			// 
			this.UTEContactKdt.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEContactKdt.Location = new System.Drawing.Point(292, 86);
			this.UTEContactKdt.Name = "UTEContactKdt";
			this.UTEContactKdt.Size = new System.Drawing.Size(132, 21);
			this.UTEContactKdt.TabIndex = 93;
			// 
			// UDETCreatorTime
			// 
			appearance28.FontData.Name = "Microsoft Sans Serif";
			this.UDETCreatorTime.Appearance = appearance28;
			this.UDETCreatorTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDETCreatorTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UDETCreatorTime.Location = new System.Drawing.Point(292, 115);
			this.UDETCreatorTime.Name = "UDETCreatorTime";
			this.UDETCreatorTime.ReadOnly = true;
			this.UDETCreatorTime.Size = new System.Drawing.Size(120, 23);
			this.UDETCreatorTime.TabIndex = 86;
			this.UDETCreatorTime.TabStop = false;
			this.UDETCreatorTime.Tag = "";
			this.UDETCreatorTime.Value = null;
			// 
			// ultraLabel11
			// 
			appearance33.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance33.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel11.Appearance = appearance33;
			this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel11.Location = new System.Drawing.Point(216, 117);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel11.TabIndex = 90;
			this.ultraLabel11.Text = " 创建时间：";
			// 
			// ultraLabel22
			// 
			appearance30.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance30.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel22.Appearance = appearance30;
			this.ultraLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel22.Location = new System.Drawing.Point(216, 86);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel22.TabIndex = 88;
			this.ultraLabel22.Text = "KDT：";
			// 
			// ultraLabel18
			// 
			appearance26.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel18.Appearance = appearance26;
			this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel18.Location = new System.Drawing.Point(8, 55);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel18.TabIndex = 87;
			this.ultraLabel18.Text = "联系电话：";
			// 
			// frmIdeaMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = null;
			this.ClientSize = new System.Drawing.Size(794, 500);
			this.Controls.Add(this.UTCFunction);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox4);
			this.Name = "frmIdeaMng";
			this.Text = "frmIdeaMng";
			this.Load += new System.EventHandler(this.frmIdeaMng_Load);
			this.Controls.SetChildIndex(this.groupBox4, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.UTCFunction, 0);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.UTPCFunctionPoint.ResumeLayout(false);
			this.GBComfirm.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEComfirmDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSDOS)).EndInit();
			this.GBProcess.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEProcessName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEProcessTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSProcessType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEProcessDesc)).EndInit();
			this.UTPCFunction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGFunction)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGReleasePlan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContactMail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIdeaSourceDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECreateTel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECreateName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCOriginType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEIdeaSourceFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSIdeaSourceType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTCFunction)).EndInit();
			this.UTCFunction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCCreatorName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContactTel)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCContact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContactMsn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContactKdt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDETCreatorTime)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region event handlers
		/// <summary>
		/// InitControl must run first, because it binds the operator lists before SetDefaultValue
		/// assigns operator IDs to the combos; both read mode, so it has to be set before the form
		/// loads.
		/// </summary>
		private void frmIdeaMng_Load(object sender, System.EventArgs e)
		{
			InitControl();
			SetDefaultValue();

		}

		#endregion

		#region private functions

		//初始化下拉卡
		private void InitControl()
		{
			HelperRD.BindUCOperator(UCContact);
			HelperRD.BindUCOperator(UCCreatorName);
			// Only "N" and "M" are handled; any other mode keeps the designer title and shows
			// every tab.
			if ("N" == mode)
			{
				this.Text = "新增建议";
				// A new record has no linked function points yet, so the research-progress grid
				// tab is hidden.
				UTCFunction.Tabs["FunctionPoint"].Visible = false;
			}
			if ("M" == mode)
			{
				this.Text = "修改建议";
				UTCFunction.Tabs["FunctionPoint"].Visible = true;
			}
		}

		//加载数据
		private void SetDefaultValue()
		{
			string conditionDetail = "WHERE IsPublic = 1";
			// Single quotes in id are doubled so the value stays inside the SQL literal, e.g. ab'c
			// becomes 'ab''c'.
			string conditionFunction = "WHERE IdeaSourceID = '" + (id == null ? null : id.Replace("'", "''")) + "'";
			if ("N" == mode)
			{
				// A new record still needs exactly one row, because SetDataSetValue writes to
				// Rows[0].
				dsIdeaSource = new IdeaSourceData();
				System.Data.DataRow row = dsIdeaSource.Tables["IdeaSource"].NewRow();
				dsIdeaSource.Tables["IdeaSource"].Rows.Add(row);
				UDETCreatorTime.Value = Helper.GetSysTime();
				UCContact.Value = frmMain.operatorID;
				UCCreatorName.Value = frmMain.operatorID;
				dsIdeaSourceFile = new IdeaSourceFileData();
				dsFunction = new FunctionPointData();
				dsReleasePlan = new ReleasePlanData();
				string operatorcondition = "WHERE OperatorID = '" + (frmMain.operatorID == null ? null : frmMain.operatorID.Replace("'", "''")) + "'";
				dsOperator = WebServicesLayer.GetOperatorByCondition(operatorcondition);
				// Assumes the current operator exists; an empty result makes Rows[0] throw.
				System.Data.DataRow operatorown = dsOperator.Tables["Operator"].Rows[0];
				UTEContactTel.Text = GHelper.GetDBString(operatorown["Phone"]);
				UTEContactMail.Text = GHelper.GetDBString(operatorown["EMail"]);
				UTEContactMsn.Text = GHelper.GetDBString(operatorown["Msn"]);
			}
			if ("M" == mode)
			{
				dsIdeaSource = WSLayer.GetIdeaSourceByIdeaSourceID(id);
				dsIdeaSourceFile = WSLayer.GetIdeaSourceFileByIdeaSourceID(id);
				dsReleasePlan = WSLayer.GetReleasePlanByCondition(conditionDetail);
				dsFunction = WSLayer.GetIdeaFunctionByCondition(conditionFunction);
				// SetControlsValue reads the attachment row, so dsIdeaSourceFile has to be loaded
				// before this call.
				SetControlsValue();
				// Skipped when there are no links, since LoadUGFunction needs at least one ID to
				// build its IN list.
				if (dsFunction.Tables["IdeaFunction"].Rows.Count != 0)
					LoadUGFunction();
			}
			// Runs in both modes, so the release plan grid is filled for a new record too; in
			// modify mode it replaces the set fetched above.
			dsReleasePlan = WSLayer.GetReleasePlanByCondition(conditionDetail);//得到发布计划
			LoadUGReleasePlan();
			UTEIdeaSourceDesc.Focus();
		}

		private void LoadUGFunction()
		{
			string functionPointID;
			string idList = "";
			string conditionFun="";
			string conditionFunPoint;
			foreach (System.Data.DataRow dr in dsFunction.Tables["IdeaFunction"].Rows)
			{
				functionPointID = dr["FunctionPointID"].ToString();
				// IDs 12 and 40 build "12,40," here.
				idList = idList + functionPointID + ",";
			}
			// Drops the trailing comma, giving "12,40" and so "WHERE FunctionPointID in (12,40)".
			conditionFun = idList.Remove(idList.LastIndexOf(","),1); 
			conditionFunPoint = "WHERE FunctionPointID in ("+conditionFun+")"; 
			dsFunctionPoint = WSLayer.GetFunctionPointByCondition(conditionFunPoint);
			UGFunction.DataSource = dsFunctionPoint.Tables["FunctionPoint"].DefaultView;
			UGFunction.DataBind();
			
			foreach(UltraGridBand band in UGFunction.DisplayLayout.Bands)
			{
				foreach(UltraGridColumn col in band.Columns)
				{
                    // ActivateOnly lets cells be selected but not edited, so the grid works as a
                    // read-only view.
                    col.CellActivation = Activation.ActivateOnly;
				}
			}	
		}

		/// <summary>
		/// Binds the release plans to UGReleasePlan and locks its columns the same way;
		/// UBDetail_Click reads ReleasePlanID from this grid's active row.
		/// </summary>
		private void LoadUGReleasePlan()
		{
			UGReleasePlan.DataSource = dsReleasePlan.Tables["ReleasePlan"].DefaultView;
			UGReleasePlan.DataBind();
			
			foreach(UltraGridBand band in UGReleasePlan.DisplayLayout.Bands)
			{
				foreach(UltraGridColumn col in band.Columns)
				{
                    col.CellActivation = Activation.ActivateOnly;
				}
			}
		}

		//设置数据集的值
		private void SetDataSetValue()
		{
			try
			{
                System.Data.DataRow fileRow;
                // First attachment: a file row is added only when a file was picked in this
                // session, shown by a non-empty fullname.
                if ((dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows.Count == 0) && (fullname != ""))
                {
                    fileRow = dsIdeaSourceFile.Tables["IdeaSourceFile"].NewRow();
                    dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows.Add(fileRow);
                    fileRow["FileContent"] = bytefile;
                    fileRow["FileName"] = Helper.GetControlValue(UTEIdeaSourceFile);
                }
                // Replacement: the existing row is overwritten only when the picked file's name
                // differs from the stored one, so picking a file with the same name keeps the old
                // content.
                if ((dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows.Count != 0) && (fullname != "") && (UTEIdeaSourceFile.Text != dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows[0]["FileName"].ToString()))
                {
                    fileRow = dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows[0];
                    fileRow["FileContent"] = bytefile;
                    fileRow["FileName"] = Helper.GetControlValue(UTEIdeaSourceFile);
                }
				System.Data.DataRow row = dsIdeaSource.Tables["IdeaSource"].Rows[0];
				row["IdeaSourceDesc"] = Helper.GetControlValue(UTEIdeaSourceDesc);
				row["Contact"] = Helper.GetControlValue(UCContact);
				row["ContactTel"] = Helper.GetControlValue(UTEContactTel);
				row["ContactMSN"] = Helper.GetControlValue(UTEContactMsn);
				row["ContactEMail"] = Helper.GetControlValue(UTEContactMail);
				row["ContactKDT"] = Helper.GetControlValue(UTEContactKdt);
				row["CreatorID"] = Helper.GetControlValue(UCCreatorName);
				row["CreatorName"] = UCCreatorName.Text;
				row["CreatorTime"] = Helper.GetControlValue(UDETCreatorTime);
				// Set from the checkbox value, then overwritten just below with 1 or 0.
				row["IsComfirm"] = Helper.GetControlValue(UCEIsComfirm);
				row["ComfirmDesc"] = Helper.GetControlValue(UTEComfirmDesc);
				row["CustomerCode"] = frmMain.ServiceCode;
				row["IdeaSourceTypeID"] = Helper.GetControlValue(UOSIdeaSourceType);
				// ComfirmTime is stamped on every save while the box is checked, so it moves to
				// the latest save.
				if (UCEIsComfirm.Checked == true)
				{
					row["IsComfirm"] = 1;
					row["ComfirmTime"] = Helper.GetSysTime();
				}
				else 
					row["IsComfirm"] = 0;

				// 没选满意度时, 满意度不变
				if (UCEIsProcessFinish.Checked == true && UOSDOS.Value != null)
				{
					// With processing finished and "common" chosen, DOS becomes 70; with
					// processing not finished, DOS keeps its stored value.
					if(UOSDOS.Value.ToString()=="good")
						row["DOS"] = Dosgood;
					else if(UOSDOS.Value.ToString()=="common")
                        row["DOS"] = Doscommon;
					else
                        row["DOS"] = Dosbad;
				}
			}
			catch (System.Exception ex)
			{
				// Reports with the operator ID and rethrows, so UBSave_Click shows its save-failed
				// message.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		//设置控件值
		private void SetControlsValue()
		{
			try
			{
				System.Data.DataRow row = dsIdeaSource.Tables["IdeaSource"].Rows[0];
				UOSIdeaSourceType.Value = GHelper.GetDBString(row["IdeaSourceTypeID"]);
				UOSProcessType.Value = GHelper.GetDBString(row["ProcessTypeID"]);
				
				UTEIdeaSourceDesc.Text = GHelper.GetDBString(row["IdeaSourceDesc"]);
				// Setting UCContact may raise ValueChanged and refill the contact fields from the
				// operator table; the stored contact values assigned next overwrite that lookup.
				UCContact.Value = GHelper.GetDBString(row["Contact"]);
				UTEContactTel.Text = GHelper.GetDBString(row["ContactTel"]);
				UTEContactMail.Text = GHelper.GetDBString(row["ContactEMail"]);
				UTEContactKdt.Text = GHelper.GetDBString(row["ContactKDT"]);
				UTEContactMsn.Text = GHelper.GetDBString(row["ContactMSN"]);
				UCCreatorName.Text = GHelper.GetDBString(row["CreatorName"]);
				UDETCreatorTime.Value = GHelper.GetDBDateTime(row["CreatorTime"]);
				UTEProcessName.Value = GHelper.GetDBString(row["ProcessName"]);
				UTEProcessDesc.Text = GHelper.GetDBString(row["ProcessDesc"]);
				UDTEProcessTime.Value = GHelper.GetDBString(row["ProcessTime"]);
                UTEComfirmDesc.Text = GHelper.GetDBString(row["ComfirmDesc"]);
                if (dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows.Count != 0)
                {
                    System.Data.DataRow filerow = dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows[0];
                    UTEIdeaSourceFile.Text = GHelper.GetDBString(filerow["FileName"]);
                }
				// Flags are only turned on; an unfinished record keeps the designer defaults,
				// unchecked and disabled.
				if (GHelper.GetDBBool(row["IsProcessFinish"])) //是否接受
                {
                    UCEIsProcessFinish.Checked = true;
                    GBComfirm.Enabled = true;
                }
				if (GHelper.GetDBBool(row["IsComfirm"]))
					UCEIsComfirm.Checked = true;
			}
			catch (System.Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
		#endregion

		private void UTEIdeaSourceFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// The dialog is created on first use and then reused.
			if (this.openFD == null)
				this.openFD = new System.Windows.Forms.OpenFileDialog();
            this.openFD.Filter = "文档类型(*.doc;*.xls;*.txt;*.pdf;*.tiff;*.eml)|*.doc;*.xls;*.txt;*.pdf;*.tiff;*.eml|所有文件(*.*)|*.*";
            this.openFD.RestoreDirectory = true;
			if (this.openFD.ShowDialog() == DialogResult.OK)
			{
				fullname = openFD.FileName;
				// Keeps the part after the last backslash, e.g. C:\docs\a.pdf gives a.pdf; with no
				// backslash LastIndexOf returns -1 and the whole name is kept.
				filename = fullname.Substring(fullname.LastIndexOf("\\") + 1);
				UTEIdeaSourceFile.Text = filename;
				try
				{
					bytefile = Helper.ZipFileToByte(fullname);
				}
				catch(System.Exception ex)
				{
					string DebugMessage = "this.UTEIdeaSourceFile_EditorButtonClick:filename=" + filename;
					SystemFrameworks.UserLog.Write(DebugMessage);
					// Clearing fullname stops SetDataSetValue from saving this pick; bytefile
					// keeps its earlier value.
					UTEIdeaSourceFile.Text = string.Empty;
					fullname = string.Empty;
					MessageBox.Show(this,"选择文件发生错误！可能原因：\n(1).文件已经被其他程序打开 \n (2).文件不存在" + ex.ToString(),"提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
                // The checks run in order and stop at the first that reports empty; that result
                // ends the save before the data set is touched.
                if ((Helper.IsEmpty(UTEIdeaSourceDesc, Helper.GetResString("请输入您的建议!"))) ||
                    (Helper.IsEmpty(UCContact, Helper.GetResString("请选择联系人！"))) ||
                    (Helper.IsEmpty(UTEContactTel, Helper.GetResString("请输入联系电话!"))))
                    return;

				SetDataSetValue();//设置DataSet的值
                // The record and its attachment set are saved in one call; a false result shows no
                // message.
                if (WSLayer.SaveIdeaSource(dsIdeaSource, dsIdeaSourceFile))
				{
                    if ("N" == mode)
                    {
                        // Yes keeps the form open with the description and attachment cleared; No
                        // sets DialogResult, which closes a form shown modally.
                        if (DialogResult.Yes == Helper.MsgConfirm("意见创建成功，是否继续!")) // 继续添加新纪录
                        {
                            UTEIdeaSourceFile.Clear();
                            UTEIdeaSourceDesc.Clear();
                        }
                        else// 不继续添加
                            DialogResult = DialogResult.Cancel;
                    }
                    if ("M" == mode)
                        Helper.MsgInformation("修改成功!");
				}
			}
			catch (System.Exception ex)
			{
				// Also catches the exceptions that SetDataSetValue rethrows.
				Helper.MsgError("保存失败！" + ex.Message);
			}
		}
		
		private void UBDetail_Click(object sender, System.EventArgs e)
		{
			try
			{
                // Group-by rows carry no ReleasePlanID cell, so only a data row opens the detail
                // form.
                if (UGReleasePlan.ActiveRow != null && !(UGReleasePlan.ActiveRow is UltraGridGroupByRow))
				{
					frmReleaseDeltail frmDetail = new frmReleaseDeltail();
					frmDetail.id = UGReleasePlan.ActiveRow.Cells["ReleasePlanID"].Value.ToString();
					frmDetail.ShowDialog();
					// A form shown with ShowDialog is not disposed when it closes, so it is
					// disposed here.
					frmDetail.Dispose();
				}
				else
				{
					MessageBox.Show(this, "请选择您要查看的发布计划！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(System.Exception ex)
			{
				// Errors are only logged; the user sees no message.
				string DebugMessage = "frmReleaseDeltail.UBDetail_Click:"+ex.ToString();
				SystemFrameworks.UserLog.Write(DebugMessage);
			}
		}

		private void UCContact_ValueChanged(object sender, System.EventArgs e)
		{
			if (UCContact.Value == null) // 清空或输入到一半时没有联系人
				return;
			string operatorid = UCContact.Value.ToString();
			// Quotes are doubled as in SetDefaultValue; an ID with no operator row makes Rows[0]
			// throw.
			string operatorCondition = "WHERE OperatorID = '" + operatorid.Replace("'", "''") + "'";
			dsOperator = WebServicesLayer.GetOperatorByCondition(operatorCondition);
			System.Data.DataRow operatorown = dsOperator.Tables["Operator"].Rows[0];
			// Replaces whatever was typed in phone, mail and MSN with the chosen operator's
			// values; the KDT field is left unchanged.
			UTEContactTel.Text = GHelper.GetDBString(operatorown["Phone"]);

			UTEContactMail.Text = GHelper.GetDBString(operatorown["EMail"]);
			UTEContactMsn.Text = GHelper.GetDBString(operatorown["Msn"]);
		}
    }
}
