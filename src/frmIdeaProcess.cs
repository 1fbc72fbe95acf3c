/*
 * Shows one customer suggestion record, lets the user record how it was handled, and saves it
 * back. On Load, InitControl fills the handler combo and SetDefaultValue locks the
 * customer-entered sections. SetDefaultValue then fetches the suggestion, its attached file and
 * its linked function rows through WSLayer, copies them into the controls with SetControlsValue,
 * and fills the function-point grid. Saving checks the handler and description, writes the edited
 * fields into the first IdeaSource row, and saves both data sets. The inherited mode value "F"
 * marks first processing and "S" marks later edits; a confirmed first save switches it to "S".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DormeVan.WinRD
{
	/// <summary>
	/// 客户建议
	/// </summary>
	public class frmIdeaProcess : DormeVan.WinMain.frmBaseMng
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIdeaSourceDesc;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIdeaSourceFile;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSIdeaSourceType;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContactMsn;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContactKdt;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContactTel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContactMail;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDETCreatorTime;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		protected Infragistics.Win.Misc.UltraButton UBSet;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsProcessFinish;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEComfirmDesc;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSDOS;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContact;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECreator;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEProcessDesc;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEProcessTime;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSIscomfirm;
		private System.Windows.Forms.GroupBox GBComfirm;
		private System.Windows.Forms.GroupBox GBIdeaSource;
		protected Infragistics.Win.UltraWinGrid.UltraGrid UGIdeaSourceSplit;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCIdeaSource;
		public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSProcessType;
		private LHHComLib.ComboBoxHz2Py UCProcessName;

		/// <summary>
		/// Copy of the inherited id taken at load; UBSet_Click hands it to the split dialog and
		/// writes it back to id before reloading.
		/// </summary>
		private string ideasourceid;

		/// <summary>
		/// 必需的设计器变量
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// These start as empty typed sets and are replaced by the WSLayer results each time
		/// SetDefaultValue runs.
		/// </summary>
		private System.Data.DataSet dsIdeaSource = new DormeVan.Common.Data.IdeaSourceData();
		private System.Data.DataSet dsIdeaSourceFile = new DormeVan.Common.Data.IdeaSourceFileData();
		private System.Data.DataSet dsFunction =new DormeVan.Common.Data.IdeaFunctionData();
		private System.Data.DataSet dsFunctionPoint =new DormeVan.Common.Data.FunctionPointData();
		/// <summary>
		/// A single dialog instance is kept for the form's lifetime, so its filter and settings are
		/// reused on every download.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog sfd=new SaveFileDialog();
		
		public frmIdeaProcess()
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Passwd", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CorrespondID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 19);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIdeaProcess));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointDesc", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UseGuide", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PriLevelID", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EstWorkload", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccuWorkload", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShowProgress", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActualWorkload", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyTime", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApproval", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalTime", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasePlanID", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApply", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointName", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Windows", 21);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.GBComfirm = new System.Windows.Forms.GroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UOSIscomfirm = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEComfirmDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.UOSDOS = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UCProcessName = new LHHComLib.ComboBoxHz2Py();
            this.UOSProcessType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UDTEProcessTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UCEIsProcessFinish = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UTEProcessDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            this.UGIdeaSourceSplit = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UTEIdeaSourceDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEIdeaSourceFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UOSIdeaSourceType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.GBIdeaSource = new System.Windows.Forms.GroupBox();
            this.UTECreator = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEContactMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEContactKdt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEContactTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEContactMail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UDETCreatorTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UTCIdeaSource = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2.SuspendLayout();
            this.GBComfirm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIscomfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEComfirmDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSDOS)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCProcessName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSProcessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEProcessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEProcessDesc)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGIdeaSourceSplit)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEIdeaSourceDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEIdeaSourceFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIdeaSourceType)).BeginInit();
            this.GBIdeaSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTECreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContactMsn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContactKdt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContactTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContactMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDETCreatorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCIdeaSource)).BeginInit();
            this.UTCIdeaSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(768, 9);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(80, 25);
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(864, 9);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(80, 25);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.GBComfirm);
            this.ultraTabPageControl2.Controls.Add(this.groupBox1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(932, 304);
            // 
            // GBComfirm
            // 
            this.GBComfirm.Controls.Add(this.ultraLabel4);
            this.GBComfirm.Controls.Add(this.UOSIscomfirm);
            this.GBComfirm.Controls.Add(this.ultraLabel3);
            this.GBComfirm.Controls.Add(this.UTEComfirmDesc);
            this.GBComfirm.Controls.Add(this.ultraLabel19);
            this.GBComfirm.Controls.Add(this.UOSDOS);
            this.GBComfirm.Location = new System.Drawing.Point(437, 22);
            this.GBComfirm.Name = "GBComfirm";
            this.GBComfirm.Size = new System.Drawing.Size(489, 215);
            this.GBComfirm.TabIndex = 81;
            this.GBComfirm.TabStop = false;
            this.GBComfirm.Text = "满意度调查";
            // 
            // ultraLabel4
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(32, 64);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(89, 22);
            this.ultraLabel4.TabIndex = 89;
            this.ultraLabel4.Text = "客户满意度：";
            // 
            // UOSIscomfirm
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.UOSIscomfirm.Appearance = appearance2;
            this.UOSIscomfirm.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.UOSIscomfirm.CheckedIndex = 1;
            this.UOSIscomfirm.ItemAppearance = appearance3;
            valueListItem1.DataValue = "End";
            valueListItem1.DisplayText = "已经关闭";
            valueListItem2.DataValue = "Keep";
            valueListItem2.DisplayText = "仍需处理";
            this.UOSIscomfirm.Items.Add(valueListItem1);
            this.UOSIscomfirm.Items.Add(valueListItem2);
            this.UOSIscomfirm.Location = new System.Drawing.Point(134, 29);
            this.UOSIscomfirm.Name = "UOSIscomfirm";
            this.UOSIscomfirm.Size = new System.Drawing.Size(168, 15);
            this.UOSIscomfirm.TabIndex = 88;
            this.UOSIscomfirm.Text = "仍需处理";
            // 
            // ultraLabel3
            // 
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(32, 24);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(89, 22);
            this.ultraLabel3.TabIndex = 87;
            this.ultraLabel3.Text = "需 求 状 态：";
            // 
            // UTEComfirmDesc
            // 
            this.UTEComfirmDesc.AcceptsReturn = true;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "宋体";
            appearance5.FontData.SizeInPoints = 9F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            this.UTEComfirmDesc.Appearance = appearance5;
            this.UTEComfirmDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEComfirmDesc.Location = new System.Drawing.Point(139, 103);
            this.UTEComfirmDesc.Multiline = true;
            this.UTEComfirmDesc.Name = "UTEComfirmDesc";
            this.UTEComfirmDesc.Size = new System.Drawing.Size(336, 104);
            this.UTEComfirmDesc.TabIndex = 78;
            // 
            // ultraLabel19
            // 
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel19.Appearance = appearance6;
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel19.Location = new System.Drawing.Point(36, 100);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel19.TabIndex = 86;
            this.ultraLabel19.Text = "客 户 评 价：";
            // 
            // UOSDOS
            // 
            appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.UOSDOS.Appearance = appearance7;
            this.UOSDOS.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.UOSDOS.CheckedIndex = 0;
            this.UOSDOS.ItemAppearance = appearance8;
            valueListItem3.DataValue = "good";
            valueListItem3.DisplayText = "满意";
            valueListItem4.DataValue = "common";
            valueListItem4.DisplayText = "一般";
            valueListItem5.DataValue = "bad";
            valueListItem5.DisplayText = "不满意";
            this.UOSDOS.Items.Add(valueListItem3);
            this.UOSDOS.Items.Add(valueListItem4);
            this.UOSDOS.Items.Add(valueListItem5);
            this.UOSDOS.Location = new System.Drawing.Point(134, 69);
            this.UOSDOS.Name = "UOSDOS";
            this.UOSDOS.Size = new System.Drawing.Size(188, 15);
            this.UOSDOS.TabIndex = 78;
            this.UOSDOS.Text = "满意";
            this.UOSDOS.ValueChanged += new System.EventHandler(this.UOSDOS_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UCProcessName);
            this.groupBox1.Controls.Add(this.UOSProcessType);
            this.groupBox1.Controls.Add(this.UDTEProcessTime);
            this.groupBox1.Controls.Add(this.ultraLabel15);
            this.groupBox1.Controls.Add(this.ultraLabel14);
            this.groupBox1.Controls.Add(this.UCEIsProcessFinish);
            this.groupBox1.Controls.Add(this.UTEProcessDesc);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(10, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 215);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "需求处理";
            // 
            // UCProcessName
            // 
            this.UCProcessName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.Caption = "帐号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 108;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "姓名";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.UCProcessName.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCProcessName.DisplayMember = "";
            this.UCProcessName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UCProcessName.Location = new System.Drawing.Point(96, 68);
            this.UCProcessName.Name = "UCProcessName";
            this.UCProcessName.Size = new System.Drawing.Size(108, 21);
            this.UCProcessName.TabIndex = 104;
            this.UCProcessName.ValueMember = "OperatorID";
            // 
            // UOSProcessType
            // 
            appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.UOSProcessType.Appearance = appearance9;
            this.UOSProcessType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.UOSProcessType.CheckedIndex = 1;
            this.UOSProcessType.ItemAppearance = appearance10;
            valueListItem6.DataValue = "ToRD";
            valueListItem6.DisplayText = "转研发";
            valueListItem7.DataValue = "ToTS";
            valueListItem7.DisplayText = "转支持";
            this.UOSProcessType.Items.Add(valueListItem6);
            this.UOSProcessType.Items.Add(valueListItem7);
            this.UOSProcessType.Location = new System.Drawing.Point(92, 34);
            this.UOSProcessType.Name = "UOSProcessType";
            this.UOSProcessType.Size = new System.Drawing.Size(120, 16);
            this.UOSProcessType.TabIndex = 103;
            this.UOSProcessType.Text = "转支持";
            // 
            // UDTEProcessTime
            // 
            appearance11.FontData.Name = "Microsoft Sans Serif";
            this.UDTEProcessTime.Appearance = appearance11;
            this.UDTEProcessTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEProcessTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UDTEProcessTime.Location = new System.Drawing.Point(288, 64);
            this.UDTEProcessTime.Name = "UDTEProcessTime";
            this.UDTEProcessTime.ReadOnly = true;
            this.UDTEProcessTime.Size = new System.Drawing.Size(120, 23);
            this.UDTEProcessTime.TabIndex = 102;
            this.UDTEProcessTime.TabStop = false;
            this.UDTEProcessTime.Tag = "";
            this.UDTEProcessTime.Value = null;
            // 
            // ultraLabel15
            // 
            appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel15.Appearance = appearance12;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel15.Location = new System.Drawing.Point(216, 64);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel15.TabIndex = 101;
            this.ultraLabel15.Text = "受理时间：";
            // 
            // ultraLabel14
            // 
            appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel14.Appearance = appearance13;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel14.Location = new System.Drawing.Point(24, 65);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel14.TabIndex = 99;
            this.ultraLabel14.Text = "受  理  人：";
            // 
            // UCEIsProcessFinish
            // 
            this.UCEIsProcessFinish.Location = new System.Drawing.Point(216, 34);
            this.UCEIsProcessFinish.Name = "UCEIsProcessFinish";
            this.UCEIsProcessFinish.Size = new System.Drawing.Size(93, 17);
            this.UCEIsProcessFinish.TabIndex = 98;
            this.UCEIsProcessFinish.Text = "处理结束";
            // 
            // UTEProcessDesc
            // 
            this.UTEProcessDesc.AcceptsReturn = true;
            appearance14.FontData.BoldAsString = "False";
            appearance14.FontData.ItalicAsString = "False";
            appearance14.FontData.Name = "宋体";
            appearance14.FontData.SizeInPoints = 9F;
            appearance14.FontData.StrikeoutAsString = "False";
            appearance14.FontData.UnderlineAsString = "False";
            this.UTEProcessDesc.Appearance = appearance14;
            this.UTEProcessDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEProcessDesc.Location = new System.Drawing.Point(92, 104);
            this.UTEProcessDesc.Multiline = true;
            this.UTEProcessDesc.Name = "UTEProcessDesc";
            this.UTEProcessDesc.Size = new System.Drawing.Size(320, 104);
            this.UTEProcessDesc.TabIndex = 96;
            // 
            // ultraLabel2
            // 
            appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance15;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(24, 103);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(82, 23);
            this.ultraLabel2.TabIndex = 97;
            this.ultraLabel2.Text = "处理描述：";
            // 
            // ultraLabel1
            // 
            appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(24, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 22);
            this.ultraLabel1.TabIndex = 78;
            this.ultraLabel1.Text = "处理方式：";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.UBSet);
            this.ultraTabPageControl1.Controls.Add(this.UGIdeaSourceSplit);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(932, 304);
            // 
            // UBSet
            // 
            this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            appearance17.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance17;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(772, 4);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(124, 28);
            this.UBSet.TabIndex = 15;
            this.UBSet.Text = "关联功能点设置";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // UGIdeaSourceSplit
            // 
            this.UGIdeaSourceSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ultraGridColumn21.Header.Caption = "功能点号";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Caption = "所属产品";
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "所属模块";
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "负责人";
            ultraGridColumn24.Header.VisiblePosition = 6;
            ultraGridColumn25.Header.Caption = "详细描述";
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn26.Header.Caption = "使用指南";
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "预计工作量";
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 9;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 11;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 12;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 13;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 14;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 15;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 16;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 17;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 18;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.Caption = "备注";
            ultraGridColumn39.Header.VisiblePosition = 19;
            ultraGridColumn40.Header.VisiblePosition = 20;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.Caption = "功能点名";
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridColumn42.Header.Caption = "所属窗体";
            ultraGridColumn42.Header.VisiblePosition = 21;
            ultraGridColumn42.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
            this.UGIdeaSourceSplit.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGIdeaSourceSplit.Font = new System.Drawing.Font("宋体", 9F);
            this.UGIdeaSourceSplit.Location = new System.Drawing.Point(0, 36);
            this.UGIdeaSourceSplit.Name = "UGIdeaSourceSplit";
            this.UGIdeaSourceSplit.Size = new System.Drawing.Size(932, 260);
            this.UGIdeaSourceSplit.TabIndex = 5;
            this.UGIdeaSourceSplit.Text = "相关功能点列表";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UTEIdeaSourceDesc);
            this.groupBox2.Controls.Add(this.ultraLabel10);
            this.groupBox2.Controls.Add(this.ultraLabel9);
            this.groupBox2.Controls.Add(this.UTEIdeaSourceFile);
            this.groupBox2.Controls.Add(this.ultraLabel13);
            this.groupBox2.Controls.Add(this.UOSIdeaSourceType);
            this.groupBox2.Location = new System.Drawing.Point(10, 39);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(408, 142);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "基本信息";
            // 
            // UTEIdeaSourceDesc
            // 
            this.UTEIdeaSourceDesc.AcceptsReturn = true;
            appearance18.FontData.BoldAsString = "False";
            appearance18.FontData.ItalicAsString = "False";
            appearance18.FontData.Name = "宋体";
            appearance18.FontData.SizeInPoints = 9F;
            appearance18.FontData.StrikeoutAsString = "False";
            appearance18.FontData.UnderlineAsString = "False";
            this.UTEIdeaSourceDesc.Appearance = appearance18;
            this.UTEIdeaSourceDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEIdeaSourceDesc.Location = new System.Drawing.Point(101, 78);
            this.UTEIdeaSourceDesc.Multiline = true;
            this.UTEIdeaSourceDesc.Name = "UTEIdeaSourceDesc";
            this.UTEIdeaSourceDesc.Size = new System.Drawing.Size(288, 58);
            this.UTEIdeaSourceDesc.TabIndex = 7;
            // 
            // ultraLabel10
            // 
            appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel10.Appearance = appearance19;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel10.Location = new System.Drawing.Point(19, 78);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel10.TabIndex = 71;
            this.ultraLabel10.Text = "内容描述：";
            // 
            // ultraLabel9
            // 
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance20;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel9.Location = new System.Drawing.Point(19, 26);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel9.TabIndex = 70;
            this.ultraLabel9.Text = "建议类型：";
            // 
            // UTEIdeaSourceFile
            // 
            editorButton1.Text = "下载";
            this.UTEIdeaSourceFile.ButtonsRight.Add(editorButton1);
            this.UTEIdeaSourceFile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEIdeaSourceFile.Location = new System.Drawing.Point(101, 52);
            this.UTEIdeaSourceFile.Name = "UTEIdeaSourceFile";
            this.UTEIdeaSourceFile.Size = new System.Drawing.Size(245, 21);
            this.UTEIdeaSourceFile.TabIndex = 77;
            this.UTEIdeaSourceFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UTEIdeaSourceFile_EditorButtonClick);
            // 
            // ultraLabel13
            // 
            appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel13.Appearance = appearance21;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel13.Location = new System.Drawing.Point(19, 52);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel13.TabIndex = 76;
            this.ultraLabel13.Text = "附        件：";
            // 
            // UOSIdeaSourceType
            // 
            appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.UOSIdeaSourceType.Appearance = appearance22;
            this.UOSIdeaSourceType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.UOSIdeaSourceType.CheckedIndex = 0;
            this.UOSIdeaSourceType.ItemAppearance = appearance23;
            valueListItem8.DataValue = "Vindicate";
            valueListItem8.DisplayText = "维护请求";
            valueListItem9.DataValue = "ErrorRep";
            valueListItem9.DisplayText = "错误报告";
            valueListItem10.DataValue = "Function";
            valueListItem10.DisplayText = "功能建议";
            this.UOSIdeaSourceType.Items.Add(valueListItem8);
            this.UOSIdeaSourceType.Items.Add(valueListItem9);
            this.UOSIdeaSourceType.Items.Add(valueListItem10);
            this.UOSIdeaSourceType.Location = new System.Drawing.Point(106, 26);
            this.UOSIdeaSourceType.Name = "UOSIdeaSourceType";
            this.UOSIdeaSourceType.Size = new System.Drawing.Size(242, 15);
            this.UOSIdeaSourceType.TabIndex = 3;
            this.UOSIdeaSourceType.Text = "维护请求";
            // 
            // GBIdeaSource
            // 
            this.GBIdeaSource.Controls.Add(this.UTECreator);
            this.GBIdeaSource.Controls.Add(this.UTEContact);
            this.GBIdeaSource.Controls.Add(this.UTEContactMsn);
            this.GBIdeaSource.Controls.Add(this.ultraLabel20);
            this.GBIdeaSource.Controls.Add(this.UTEContactKdt);
            this.GBIdeaSource.Controls.Add(this.UTEContactTel);
            this.GBIdeaSource.Controls.Add(this.UTEContactMail);
            this.GBIdeaSource.Controls.Add(this.UDETCreatorTime);
            this.GBIdeaSource.Controls.Add(this.ultraLabel11);
            this.GBIdeaSource.Controls.Add(this.ultraLabel22);
            this.GBIdeaSource.Controls.Add(this.ultraLabel18);
            this.GBIdeaSource.Controls.Add(this.ultraLabel6);
            this.GBIdeaSource.Controls.Add(this.ultraLabel17);
            this.GBIdeaSource.Controls.Add(this.ultraLabel7);
            this.GBIdeaSource.Location = new System.Drawing.Point(427, 39);
            this.GBIdeaSource.Name = "GBIdeaSource";
            this.GBIdeaSource.Size = new System.Drawing.Size(519, 142);
            this.GBIdeaSource.TabIndex = 81;
            this.GBIdeaSource.TabStop = false;
            this.GBIdeaSource.Text = "联系信息";
            // 
            // UTECreator
            // 
            this.UTECreator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTECreator.Location = new System.Drawing.Point(92, 103);
            this.UTECreator.Name = "UTECreator";
            this.UTECreator.Size = new System.Drawing.Size(159, 21);
            this.UTECreator.TabIndex = 96;
            // 
            // UTEContact
            // 
            this.UTEContact.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEContact.Location = new System.Drawing.Point(92, 28);
            this.UTEContact.Name = "UTEContact";
            this.UTEContact.Size = new System.Drawing.Size(159, 21);
            this.UTEContact.TabIndex = 95;
            // 
            // UTEContactMsn
            // 
            this.UTEContactMsn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEContactMsn.Location = new System.Drawing.Point(350, 52);
            this.UTEContactMsn.Name = "UTEContactMsn";
            this.UTEContactMsn.Size = new System.Drawing.Size(159, 21);
            this.UTEContactMsn.TabIndex = 92;
            // 
            // ultraLabel20
            // 
            appearance24.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance24.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel20.Appearance = appearance24;
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel20.Location = new System.Drawing.Point(259, 52);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel20.TabIndex = 94;
            this.ultraLabel20.Text = "MSN：";
            // 
            // UTEContactKdt
            // 
            this.UTEContactKdt.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEContactKdt.Location = new System.Drawing.Point(350, 78);
            this.UTEContactKdt.Name = "UTEContactKdt";
            this.UTEContactKdt.Size = new System.Drawing.Size(159, 21);
            this.UTEContactKdt.TabIndex = 93;
            // 
            // UTEContactTel
            // 
            this.UTEContactTel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEContactTel.Location = new System.Drawing.Point(92, 53);
            this.UTEContactTel.Name = "UTEContactTel";
            this.UTEContactTel.Size = new System.Drawing.Size(159, 21);
            this.UTEContactTel.TabIndex = 78;
            // 
            // UTEContactMail
            // 
            this.UTEContactMail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEContactMail.Location = new System.Drawing.Point(92, 78);
            this.UTEContactMail.Name = "UTEContactMail";
            this.UTEContactMail.Size = new System.Drawing.Size(159, 21);
            this.UTEContactMail.TabIndex = 75;
            // 
            // UDETCreatorTime
            // 
            appearance25.FontData.Name = "Microsoft Sans Serif";
            this.UDETCreatorTime.Appearance = appearance25;
            this.UDETCreatorTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDETCreatorTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UDETCreatorTime.Location = new System.Drawing.Point(350, 103);
            this.UDETCreatorTime.Name = "UDETCreatorTime";
            this.UDETCreatorTime.ReadOnly = true;
            this.UDETCreatorTime.Size = new System.Drawing.Size(144, 23);
            this.UDETCreatorTime.TabIndex = 86;
            this.UDETCreatorTime.TabStop = false;
            this.UDETCreatorTime.Tag = "";
            this.UDETCreatorTime.Value = null;
            // 
            // ultraLabel11
            // 
            appearance26.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance26.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance26;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel11.Location = new System.Drawing.Point(259, 103);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(82, 23);
            this.ultraLabel11.TabIndex = 90;
            this.ultraLabel11.Text = " 创建时间：";
            // 
            // ultraLabel22
            // 
            appearance27.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance27.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel22.Appearance = appearance27;
            this.ultraLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel22.Location = new System.Drawing.Point(259, 78);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel22.TabIndex = 88;
            this.ultraLabel22.Text = "KDT：";
            // 
            // ultraLabel18
            // 
            appearance28.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel18.Appearance = appearance28;
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel18.Location = new System.Drawing.Point(14, 52);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel18.TabIndex = 87;
            this.ultraLabel18.Text = "联系电话：";
            // 
            // ultraLabel6
            // 
            appearance29.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance29;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(14, 26);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel6.TabIndex = 73;
            this.ultraLabel6.Text = "需求联系：";
            // 
            // ultraLabel17
            // 
            appearance30.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel17.Appearance = appearance30;
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel17.Location = new System.Drawing.Point(14, 78);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel17.TabIndex = 77;
            this.ultraLabel17.Text = "邮        箱：";
            // 
            // ultraLabel7
            // 
            appearance31.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel7.Appearance = appearance31;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel7.Location = new System.Drawing.Point(14, 103);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(82, 23);
            this.ultraLabel7.TabIndex = 72;
            this.ultraLabel7.Text = "创   建  人：";
            // 
            // UTCIdeaSource
            // 
            this.UTCIdeaSource.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTCIdeaSource.Controls.Add(this.ultraTabPageControl1);
            this.UTCIdeaSource.Controls.Add(this.ultraTabPageControl2);
            this.UTCIdeaSource.Location = new System.Drawing.Point(10, 190);
            this.UTCIdeaSource.Name = "UTCIdeaSource";
            this.UTCIdeaSource.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTCIdeaSource.Size = new System.Drawing.Size(936, 327);
            this.UTCIdeaSource.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.UTCIdeaSource.TabIndex = 82;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "需求处理";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "需求拆分";
            this.UTCIdeaSource.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(932, 304);
            // 
            // frmIdeaProcess
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(950, 536);
            this.Controls.Add(this.UTCIdeaSource);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GBIdeaSource);
            this.Name = "frmIdeaProcess";
            this.Text = "客户需求处理";
            this.Load += new System.EventHandler(this.frmIdeaProcess_Load);
            this.Controls.SetChildIndex(this.GBIdeaSource, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.UTCIdeaSource, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.GBComfirm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSIscomfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEComfirmDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSDOS)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCProcessName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSProcessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEProcessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEProcessDesc)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGIdeaSourceSplit)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEIdeaSourceDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEIdeaSourceFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIdeaSourceType)).EndInit();
            this.GBIdeaSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTECreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContactMsn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContactKdt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContactTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContactMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDETCreatorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCIdeaSource)).EndInit();
            this.UTCIdeaSource.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
		#region 窗体加载
		private void frmIdeaProcess_Load(object sender, System.EventArgs e)
		{
			// SetDefaultValue reads this.id directly, so it does not depend on ideasourceid, which
			// is copied only afterwards.
			InitControl();
			SetDefaultValue();
			ideasourceid=id;
		}
		private void InitControl()
		{
			// The combo's ValueMember is OperatorID, so its Value is an operator id, not a display
			// name.
			HelperRD.BindUCOperator(UCProcessName);
		}
		#endregion
		

		#region 显示方法
		private void SetDefaultValue()
		{
			#region 第一次加载
			// The customer's description, type and contact details and the satisfaction box are
			// shown but not editable; only the processing fields can change.
			UOSIdeaSourceType.Enabled=false;
			UTEIdeaSourceDesc.Enabled=false;
			GBIdeaSource.Enabled=false;
			GBComfirm.Enabled=false;
		
			#endregion

			// Single quotes are doubled and a null id becomes empty, so id a'b yields WHERE
			// IdeaSourceID = 'a''b'.
			string strWhere="WHERE IdeaSourceID = '"+(this.id ?? "").Replace("'","''")+"'";
			if ("S"==this.mode){ 
				this.Text="需求处理";
			}
			// On first processing, the time defaults to server time and the handler to the
			// logged-in operator; in "S" mode SetControlsValue fills both from the stored row
			// instead.
			if("F"==this.mode){
				this.Text="需求处理";
				UDTEProcessTime.Value= WinMain.Helper.GetSysTime();
				UCProcessName.Value= WinMain.frmMain.operatorID;
			}
			// All three sets are fetched again on every call, so a reload after the split dialog
			// reflects its changes.
			dsIdeaSource=WSLayer.GetIdeaSourceByIdeaSourceID(this.id);
			dsIdeaSourceFile=WSLayer.GetIdeaSourceFileByIdeaSourceID(this.id);
			dsFunction=WSLayer.GetIdeaFunctionByCondition(strWhere);
			SetControlsValue();
			// The file name is only filled when a file row exists, so an empty name disables the
			// download button before the handler can read a missing row.
			if(UTEIdeaSourceFile.Text=="")
				UTEIdeaSourceFile.Enabled=false;
			// LoadUGIdeaSourceSplit needs at least one link row, because it trims a trailing comma
			// that would not exist otherwise.
			if(dsFunction.Tables["IdeaFunction"].Rows.Count!=0) //如果该建议关联到相关功能点
				LoadUGIdeaSourceSplit();
			UTEIdeaSourceDesc.Focus();
		}
		/// <summary>
		/// 绑定UGIdeaSourceSplit控件
		/// </summary>
		public void LoadUGIdeaSourceSplit()
		{
			string functionPointID="";
			string idList="";
			string inList="";
			string strWhere;
			// Builds a comma-joined id list, e.g. ids 3 and 7 give "3,7," and then "3,7" after the
			// last comma is removed.
			foreach (System.Data.DataRow dr in dsFunction.Tables["IdeaFunction"].Rows)
			{
				functionPointID=dr["FunctionPointID"].ToString();
				idList=idList+functionPointID+",";
			}	
			inList=idList.Remove(idList.LastIndexOf(","),1);
			// The ids go into the IN list unquoted, exactly as they appear in the rows.
			strWhere="WHERE FunctionPointID in ("+inList+")";
			dsFunctionPoint=WSLayer.GetFunctionPointByCondition(strWhere);				
			UGIdeaSourceSplit.DataSource=dsFunctionPoint.Tables["FunctionPoint"].DefaultView;
			UGIdeaSourceSplit.DataBind();
			// Every column in every band is set to NoEdit so the grid only displays the linked
			// points.
			foreach (Infragistics.Win.UltraWinGrid.UltraGridBand lBand in UGIdeaSourceSplit.DisplayLayout.Bands)
			{
				foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn lColumn in lBand.Columns)
				{
					lColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				}
			}

		}
		private void SetDataSetValue()
		{
			try
			{
				// Writes into the same first row that SetControlsValue read, so the save sends
				// back the loaded record with these fields changed.
				System.Data.DataRow drIdeaSource= dsIdeaSource.Tables["IdeaSource"].Rows[0]; 
				drIdeaSource["ProcessName"]=WinMain.Helper.GetControlValue(UCProcessName);
				drIdeaSource["ProcessDesc"]=WinMain.Helper.GetControlValue(UTEProcessDesc);
				// The stored time is always the server time at save, not the value shown in the
				// read-only time editor.
				drIdeaSource["ProcessTime"]=WinMain.Helper.GetSysTime();
				// This value is overwritten just below with 1 or 0 from Checked, so the row ends
				// up holding an integer flag.
				drIdeaSource["IsProcessFinish"]=WinMain.Helper.GetControlValue(UCEIsProcessFinish);
				drIdeaSource["ProcessTypeID"]=WinMain.Helper.GetControlValue(UOSProcessType);
				if (this.UCEIsProcessFinish.Checked )
				{
					drIdeaSource["IsProcessFinish"] = 1;
				}
				else
				{
					drIdeaSource["IsProcessFinish"] = 0;
				}
			}
			catch(System.Exception e)
			{
				// The operator id is prefixed to the report, and the exception is rethrown so
				// UBSave_Click's handler shows the failure.
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e ;
			}
		}
		//绑定控件值
		private void SetControlsValue()
		{
			try
			{
				System.Data.DataRow drIdeaSource= dsIdeaSource.Tables["IdeaSource"].Rows[0];	//需求信息
				//需求类型
				UOSIdeaSourceType.Value=DormeVan.Common.GHelper.GetDBString(drIdeaSource["IdeaSourceTypeID"]);
				//处理方式
				UOSProcessType.Value=DormeVan.Common.GHelper.GetDBString(drIdeaSource["ProcessTypeID"]);
				UTEIdeaSourceDesc.Text=DormeVan.Common.GHelper.GetDBString(drIdeaSource["IdeaSourceDesc"]);
				UTEContact.Value=DormeVan.Common.GHelper.GetDBString(drIdeaSource["Contact"]);
				UTEContactTel.Text=DormeVan.Common.GHelper.GetDBString(drIdeaSource["ContactTel"]);
				UTEContactMail.Text=DormeVan.Common.GHelper.GetDBString(drIdeaSource["ContactEMail"]);
				UTEContactKdt.Text=DormeVan.Common.GHelper.GetDBString(drIdeaSource["ContactKDT"]);
				UTEContactMsn.Text=DormeVan.Common.GHelper.GetDBString(drIdeaSource["ContactMSN"]);
				UTECreator.Value=DormeVan.Common.GHelper.GetDBString(drIdeaSource["CreatorName"]);
				UDETCreatorTime.Value=DormeVan.Common.GHelper.GetDBDateTime(drIdeaSource["CreatorTime"]);
				UTEProcessDesc.Text=DormeVan.Common.GHelper.GetDBString(drIdeaSource["ProcessDesc"]);
				// Only in "S" mode do the stored handler and time replace the defaults set in
				// SetDefaultValue.
				if(this.mode=="S")
				{
					UDTEProcessTime.Value=DormeVan.Common.GHelper.GetDBString(drIdeaSource["ProcessTime"]);
					UCProcessName.Value=DormeVan.Common.GHelper.GetDBString(drIdeaSource["ProcessName"]);
				}
				UTEComfirmDesc.Text=DormeVan.Common.GHelper.GetDBString(drIdeaSource["ComfirmDesc"]);
				UDETCreatorTime.Value=DormeVan.Common.GHelper.GetDBString(drIdeaSource["CreatorTime"]);
				// Only the first file row is used, both for the name shown here and for the
				// download.
				if(dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows.Count!=0)
				{
					System.Data.DataRow drIdeaSourceFile= dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows[0];	
					UTEIdeaSourceFile.Text=DormeVan.Common.GHelper.GetDBString(drIdeaSourceFile["FileName"]);
				}
				// A true flag selects item 0 ("End"); otherwise the option set keeps whatever
				// index it already has, which is 1 ("Keep") from the designer.
				if (WinMain.Helper.GetDBBool(drIdeaSource["IsComfirm"])) 
				{
					this.UOSIscomfirm.CheckedIndex=0;
				}
				// The box is only ever checked here, never cleared, so a false flag keeps its
				// current state.
				if (WinMain.Helper.GetDBBool(drIdeaSource["IsProcessFinish"])) 
				{
					this.UCEIsProcessFinish.Checked=true;
				}
			}
			catch(System.Exception e)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e ;
			}
		}
		#endregion
		private void UOSDOS_ValueChanged(object sender, System.EventArgs e)
		{
		
		}
		#region 按钮事件
		/// <summary>
		/// Checks the handler and description first, then writes the row and saves it. Any
		/// exception, including one thrown again from SetDataSetValue, ends here and is shown to
		/// the user.
		/// </summary>
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
			//检查界面
			if(WinMain.Helper.IsEmpty(UCProcessName,WinMain.Helper.GetResString("请选择处理人!"))
				||WinMain.Helper.IsEmpty(UTEProcessDesc,WinMain.Helper.GetResString("请输入你对这个需求的处理描述!")))
				return;

			// Field values must be copied into the row before the save call, or the old values
			// would be sent.
			SetDataSetValue();
			// Both sets are passed together; a false result shows no message and leaves the mode
			// unchanged.
			if(WSLayer.SaveIdeaSource(dsIdeaSource,dsIdeaSourceFile)==true)
			{
				// Only a Yes answer switches to "S"; any other answer keeps "F", so the next save
				// takes the first-processing path again.
				if("F"==this.mode){
					System.Windows.Forms.DialogResult confirm=WinMain.Helper.MsgConfirm("需求处理成功");
					if(confirm==System.Windows.Forms.DialogResult.Yes)
					{
						this.mode="S";  //下次保存为修改模式
						this.Text="需求处理";
					}
				}
					//修改
				else if("S"==this.mode)
				{
					// A resource key is passed rather than display text.
					WinMain.Helper.MsgInformation("Message.Save.OK");	
				}
				
			}
			}
			catch(System.Exception ex)
			{
				WinMain.Helper.MsgError("保存失败！"+ex.Message);
			}
		
		}

	


		/// <summary>
		/// Rows[0] assumes a file row exists; the button is disabled when no file name was loaded.
		/// </summary>
		private void UTEIdeaSourceFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			//下载文件

			System.Data.DataRow drIdeaSourceFile= dsIdeaSourceFile.Tables["IdeaSourceFile"].Rows[0];	
			//如果没有写这一行会出现“extension 没有”的错误
			sfd.Filter="文档类型(*.doc;*.xls;*.txt;*.pdf;*.tiff;*.eml)" +
				"|*.doc;*.xls;*.txt;*.pdf;*.tiff;*.eml|所有文件(*.*)|*.*";
			//如果没有写这条语句路径的最后一个文件夹将总是默认为上一次选择的文件夹
			sfd.RestoreDirectory =true ;
			
			//显示对话框
			if(sfd.ShowDialog() == DialogResult.OK ) //调用保存文件对话框，如果模式对话框的返回值为OK
			{
				string filePath=sfd.FileName;//文件路径
				// FileContent is cast directly to a byte array and passed with the chosen path to
				// UpZipByteToFile.
				byte[] fileContent=(byte[])drIdeaSourceFile["FileContent"];
				WinMain.Helper.UpZipByteToFile(fileContent,filePath);
				System.Windows.Forms.MessageBox.Show(this,"文件下载成功，可以到保存的目录中去查看！");
			}

		}

		#endregion

		private void UBSet_Click(object sender, System.EventArgs e)
		{
			try{
				// The dialog is modal, so the reload below runs only after the user closes it.
				frmIdeaSourceSplitList frm=new frmIdeaSourceSplitList();
				frm.id=ideasourceid;
				frm.ShowDialog();
				// id is restored from the copy taken at load, because SetDefaultValue queries by
				// this.id.
				this.id=ideasourceid;
				frm.Dispose();
				// SetDefaultValue rebinds the grid when links remain. If every link was removed in
				// the dialog, the points still shown are cleared.
				SetDefaultValue();
				if(dsFunction.Tables["IdeaFunction"].Rows.Count==0)
					dsFunctionPoint.Tables["FunctionPoint"].Clear();
			}
			catch(System.Exception ex)
			{
				// Failures here are only written to the user log; no message is shown.
				string log="frmIdeaSourcrSplit.UBSet_Click:"+ex.ToString();
				DormeVan.SystemFrameworks.UserLog.Write(log);
			
			}
		}

	}
}
