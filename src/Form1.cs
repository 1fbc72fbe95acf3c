/*
 * Shows idea/requirement records in a read-only grid and lets the user filter, view, add and
 * export them. Each load builds a SQL WHERE string, passes it to WSLayer.GetIdeaSourceByCondition,
 * stores the returned DataSet in dsIdeaSource and rebinds the grid through LoadUGIdeaSource.
 * Form1_Load must call InitControl before SetDefaultValue: InitControl sets operatorID and
 * serviceCode and creates the "ProcessFlag" value list, which the grid's InitializeLayout handler
 * looks up by key when data is first bound. Viewing and adding both open frmIdeaMng as a modal
 * dialog, in mode "M" or "N".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using DormeVan.WinMain;
using DormeVan.Common;
using DormeVan.Common.Data;
using C1.Win.C1Sizer;

namespace DormeVan.WinRD
{
	/// <summary>
	/// Form1 的摘要说明。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCFunction;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPCFunction;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGFunction;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox richTextBox2;
        protected Infragistics.Win.Misc.UltraButton ultraButton4;
        private System.Windows.Forms.GroupBox groupBox3;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSIdeaSourceType;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet2;
        private System.Windows.Forms.RichTextBox richTextBox3;

		private System.ComponentModel.IContainer components;     
        public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSIdeaSource;
		/// <summary>
		/// Replaced on each load or query; LoadUGIdeaSource reads its "IdeaSource" table.
		/// </summary>
		private System.Data.DataSet dsIdeaSource;
		/// <summary>
		/// Copied from frmMain in InitControl and used as the CreatorID value in every query built
		/// here.
		/// </summary>
		private string operatorID;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private UltraGrid UGIdeaSource;
        private C1SizerLight c1SizerLight1;
        protected Infragistics.Win.Misc.UltraButton UBNew;
        protected Infragistics.Win.Misc.UltraButton UBModify;
        protected Infragistics.Win.Misc.UltraButton UBExport;
        protected Infragistics.Win.Misc.UltraButton UBQuery;
        protected Infragistics.Win.Misc.UltraButton UBClose;
        /// <summary>
        /// Copied from frmMain in InitControl and used as the CustomerCode value in the query
        /// filters.
        /// </summary>
        private string serviceCode;

		public Form1()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if	(components	!= null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerCode", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceDesc", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contact", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactTel", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMobile", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMSN", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactKDT", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactEMail", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessTypeID", 10);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsProcessFinish", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessName", 12);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessTime", 13);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessDesc", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsComfirm", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOS", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfirmTime", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfirmDesc", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatorID", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatorName", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatorTime", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 22);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 2);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleID", 3);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SystemID", 4);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointDesc", 5);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UseGuide", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShowProgress", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalTime", 8);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrilevelID", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EstWorkload", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApproval", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActualWorkload", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasePlanID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccuWorkload", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApply", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyTime", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointName", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Windows", 23);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.UTCFunction = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UTPCFunction = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraOptionSet2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.UGFunction = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGIdeaSource = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UBNew = new Infragistics.Win.Misc.UltraButton();
            this.UBModify = new Infragistics.Win.Misc.UltraButton();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UOSIdeaSource = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UOSIdeaSourceType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.UBClose = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGIdeaSource)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIdeaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIdeaSourceType)).BeginInit();
            this.UTPCFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCFunction)).BeginInit();
            this.UTCFunction.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.SuspendLayout();
            // 
            // UTCFunction
            // 
            this.UTCFunction.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTCFunction.Controls.Add(this.UTPCFunction);
            this.UTCFunction.Controls.Add(this.ultraTabPageControl3);
            this.UTCFunction.Location = new System.Drawing.Point(6, 147);
            this.UTCFunction.Name = "UTCFunction";
            this.UTCFunction.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTCFunction.Size = new System.Drawing.Size(782, 339);
            this.UTCFunction.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            this.UTCFunction.TabIndex = 79;
            ultraTab1.Key = "ReleasePlan";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "意见建议";
            ultraTab2.Key = "FunctionPoint";
            ultraTab2.TabPage = this.UTPCFunction;
            ultraTab2.Text = "发布计划";
            this.UTCFunction.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.UTCFunction.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.UTCFunction_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(778, 316);
            // 
            // UTPCFunction
            // 
            this.UTPCFunction.Controls.Add(this.ultraOptionSet2);
            this.UTPCFunction.Controls.Add(this.ultraButton4);
            this.UTPCFunction.Controls.Add(this.UGFunction);
            this.UTPCFunction.Location = new System.Drawing.Point(-10000, -10000);
            this.UTPCFunction.Name = "UTPCFunction";
            this.UTPCFunction.Size = new System.Drawing.Size(748, 270);
            // 
            // ultraOptionSet2
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraOptionSet2.Appearance = appearance5;
            this.ultraOptionSet2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSet2.ItemAppearance = appearance20;
            valueListItem1.DataValue = "Vindicate";
            valueListItem1.DisplayText = "当前版本新增功能";
            valueListItem2.DataValue = "ErrorRep";
            valueListItem2.DisplayText = "下一版本新增功能";
            this.ultraOptionSet2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSet2.ItemSpacingVertical = 2;
            this.ultraOptionSet2.Location = new System.Drawing.Point(12, 16);
            this.ultraOptionSet2.Name = "ultraOptionSet2";
            this.ultraOptionSet2.Size = new System.Drawing.Size(248, 16);
            this.ultraOptionSet2.TabIndex = 111;
            // 
            // ultraButton4
            // 
            this.ultraButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
            appearance19.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraButton4.Appearance = appearance19;
            this.ultraButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ultraButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraButton4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraButton4.Location = new System.Drawing.Point(660, 12);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(70, 26);
            this.ultraButton4.TabIndex = 110;
            this.ultraButton4.Text = "关闭";
            this.ultraButton4.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UGFunction
            // 
            this.UGFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UGFunction.Cursor = System.Windows.Forms.Cursors.Hand;
            ultraGridColumn24.Header.Caption = "功能点";
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 57;
            ultraGridColumn25.Header.Caption = "所属需求编号";
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn25.Width = 190;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn26.CellAppearance = appearance11;
            ultraGridColumn26.Header.Caption = "负责人";
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn26.Width = 63;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn27.CellAppearance = appearance13;
            ultraGridColumn27.Header.Caption = "所属模块";
            ultraGridColumn27.Header.VisiblePosition = 4;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 65;
            appearance14.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn28.CellAppearance = appearance14;
            ultraGridColumn28.Format = "###,###,##0.00";
            ultraGridColumn28.Header.Caption = "所属于系统";
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.Width = 117;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn29.CellAppearance = appearance24;
            ultraGridColumn29.Header.Caption = "功能描述";
            ultraGridColumn29.Header.VisiblePosition = 6;
            ultraGridColumn29.Width = 102;
            ultraGridColumn30.Header.Caption = "使用指南";
            ultraGridColumn30.Header.VisiblePosition = 7;
            ultraGridColumn31.Header.Caption = "工作进度";
            ultraGridColumn31.Header.VisiblePosition = 8;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance25.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn32.CellAppearance = appearance25;
            ultraGridColumn32.Header.Caption = "批准时间";
            ultraGridColumn32.Header.VisiblePosition = 9;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.Width = 60;
            ultraGridColumn33.Header.VisiblePosition = 10;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 12;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 13;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 14;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 15;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 16;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.Caption = "备注";
            ultraGridColumn39.Header.VisiblePosition = 17;
            ultraGridColumn40.Header.VisiblePosition = 18;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 19;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 20;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 21;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 22;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 23;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.Caption = "功能点";
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridColumn47.Header.Caption = "所属窗体";
            ultraGridColumn47.Header.VisiblePosition = 11;
            ultraGridColumn47.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47});
            this.UGFunction.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGFunction.Location = new System.Drawing.Point(10, 48);
            this.UGFunction.Name = "UGFunction";
            this.UGFunction.Size = new System.Drawing.Size(728, 213);
            this.UGFunction.TabIndex = 4;
            this.UGFunction.Text = "客户需求研发列表";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.UGIdeaSource);
            this.ultraTabPageControl3.Controls.Add(this.groupBox5);
            this.ultraTabPageControl3.Controls.Add(this.groupBox4);
            this.ultraTabPageControl3.Controls.Add(this.groupBox3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(778, 316);
            // 
            // UGIdeaSource
            // 
            this.UGIdeaSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn1.CellAppearance = appearance15;
            ultraGridColumn1.Header.Caption = "需求编号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 72;
            ultraGridColumn2.Header.Caption = "所属公司";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "需求类型";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "需求描述";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 141;
            ultraGridColumn5.Header.Caption = "联系人";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn11.CellAppearance = appearance6;
            ultraGridColumn11.Header.Caption = "处理类型";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 83;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn13.CellAppearance = appearance7;
            ultraGridColumn13.Header.Caption = "处理人";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 75;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn14.CellAppearance = appearance8;
            ultraGridColumn14.Header.Caption = "处理时间";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 86;
            ultraGridColumn15.Header.Caption = "处理描述";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 131;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "备注";
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Width = 80;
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
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.UGIdeaSource.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGIdeaSource.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGIdeaSource.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.UGIdeaSource.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGIdeaSource.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGIdeaSource.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance1.BackColor = System.Drawing.Color.LightYellow;
            appearance1.ForeColor = System.Drawing.Color.Blue;
            this.UGIdeaSource.DisplayLayout.Override.FixedCellAppearance = appearance1;
            this.UGIdeaSource.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance2.BackColor = System.Drawing.Color.LightYellow;
            appearance2.ForeColor = System.Drawing.Color.Blue;
            this.UGIdeaSource.DisplayLayout.Override.FixedHeaderAppearance = appearance2;
            this.UGIdeaSource.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance3.BackColor = System.Drawing.Color.LightCyan;
            this.UGIdeaSource.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            this.UGIdeaSource.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGIdeaSource.DisplayLayout.Override.SummaryValueAppearance = appearance4;
            this.UGIdeaSource.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGIdeaSource.DisplayLayout.UseFixedHeaders = true;
            this.UGIdeaSource.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGIdeaSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGIdeaSource.Location = new System.Drawing.Point(7, 100);
            this.UGIdeaSource.Name = "UGIdeaSource";
            this.UGIdeaSource.Size = new System.Drawing.Size(763, 208);
            this.UGIdeaSource.TabIndex = 21;
            this.UGIdeaSource.Text = "帐单列表";
            this.UGIdeaSource.DoubleClick += new System.EventHandler(this.UGIdeaSource_DoubleClick);
            this.UGIdeaSource.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGIdeaSource_InitializeLayout);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.richTextBox3);
            this.groupBox5.Location = new System.Drawing.Point(8, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(324, 80);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            // 
            // richTextBox3
            // 
            this.richTextBox3.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Location = new System.Drawing.Point(8, 20);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(304, 52);
            this.richTextBox3.TabIndex = 1;
            this.richTextBox3.Text = "richTextBox3";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UBNew);
            this.groupBox4.Controls.Add(this.UBModify);
            this.groupBox4.Controls.Add(this.UBExport);
            this.groupBox4.Controls.Add(this.UBQuery);
            this.groupBox4.Location = new System.Drawing.Point(560, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(208, 80);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "操作区";
            // 
            // UBNew
            // 
            this.UBNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            appearance9.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBNew.Appearance = appearance9;
            this.UBNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBNew.Location = new System.Drawing.Point(116, 48);
            this.UBNew.Name = "UBNew";
            this.UBNew.Size = new System.Drawing.Size(70, 26);
            this.UBNew.TabIndex = 20;
            this.UBNew.Text = "新增";
            this.UBNew.Click += new System.EventHandler(this.UBNew_Click);
            // 
            // UBModify
            // 
            this.UBModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance12.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBModify.Appearance = appearance12;
            this.UBModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBModify.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBModify.Location = new System.Drawing.Point(28, 48);
            this.UBModify.Name = "UBModify";
            this.UBModify.Size = new System.Drawing.Size(70, 26);
            this.UBModify.TabIndex = 19;
            this.UBModify.Text = "查看";
            this.UBModify.Click += new System.EventHandler(this.UBModify_Click);
            // 
            // UBExport
            // 
            this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance16.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance16;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExport.Location = new System.Drawing.Point(116, 16);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(70, 26);
            this.UBExport.TabIndex = 18;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // UBQuery
            // 
            this.UBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.Image = ((object)(resources.GetObject("appearance12.Image")));
            appearance10.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance10;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBQuery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBQuery.Location = new System.Drawing.Point(28, 16);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(70, 26);
            this.UBQuery.TabIndex = 17;
            this.UBQuery.Text = "查询";
            this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UOSIdeaSource);
            this.groupBox3.Controls.Add(this.UOSIdeaSourceType);
            this.groupBox3.Location = new System.Drawing.Point(340, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(208, 80);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "查询区";
            // 
            // UOSIdeaSource
            // 
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.UOSIdeaSource.Appearance = appearance17;
            this.UOSIdeaSource.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSIdeaSource.CheckedIndex = 1;
            this.UOSIdeaSource.ItemAppearance = appearance18;
            valueListItem6.DataValue = "AllIdeasource";
            valueListItem6.DisplayText = "所有需求";
            valueListItem7.DataValue = "OwnIdeasource";
            valueListItem7.DisplayText = "自己的需求";
            valueListItem8.DataValue = "ComIdeasource";
            valueListItem8.DisplayText = "公司的需求";
            this.UOSIdeaSource.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.UOSIdeaSource.ItemSpacingVertical = 2;
            this.UOSIdeaSource.Location = new System.Drawing.Point(16, 20);
            this.UOSIdeaSource.Name = "UOSIdeaSource";
            this.UOSIdeaSource.Size = new System.Drawing.Size(84, 52);
            this.UOSIdeaSource.TabIndex = 5;
            this.UOSIdeaSource.Text = "自己的需求";
            // 
            // UOSIdeaSourceType
            // 
            appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.UOSIdeaSourceType.Appearance = appearance21;
            this.UOSIdeaSourceType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UOSIdeaSourceType.CheckedIndex = 1;
            this.UOSIdeaSourceType.ItemAppearance = appearance22;
            valueListItem9.DataValue = "All";
            valueListItem9.DisplayText = "所有需求";
            valueListItem10.DataValue = "NoComfirm";
            valueListItem10.DisplayText = "未关闭需求";
            valueListItem11.DataValue = "IsComfirm";
            valueListItem11.DisplayText = "已关闭需求";
            this.UOSIdeaSourceType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11});
            this.UOSIdeaSourceType.ItemSpacingVertical = 2;
            this.UOSIdeaSourceType.Location = new System.Drawing.Point(108, 20);
            this.UOSIdeaSourceType.Name = "UOSIdeaSourceType";
            this.UOSIdeaSourceType.Size = new System.Drawing.Size(84, 52);
            this.UOSIdeaSourceType.TabIndex = 4;
            this.UOSIdeaSourceType.Text = "未关闭需求";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Location = new System.Drawing.Point(402, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 104);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "客户经理资料";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(16, 16);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(356, 68);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "richTextBox1";
            // 
            // UBClose
            // 
            this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.Image = ((object)(resources.GetObject("appearance25.Image")));
            appearance23.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBClose.Appearance = appearance23;
            this.UBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBClose.Location = new System.Drawing.Point(714, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(70, 26);
            this.UBClose.TabIndex = 81;
            this.UBClose.Text = "关闭";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.richTextBox2);
            this.groupBox2.Location = new System.Drawing.Point(8, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(384, 104);
            this.groupBox2.TabIndex = 82;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "iCargo公告";
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Location = new System.Drawing.Point(9, 17);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(360, 70);
            this.richTextBox2.TabIndex = 1;
            this.richTextBox2.Text = "richTextBox2";
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            this.c1SizerLight1.SetAutoResize(this, true);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(794, 500);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.UBClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.UTCFunction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(820, 525);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "意见采集";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGIdeaSource)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UOSIdeaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UOSIdeaSourceType)).EndInit();
            this.UTPCFunction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCFunction)).EndInit();
            this.UTCFunction.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 窗口加载时触发
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form1_Load(object sender, System.EventArgs e)
		{			
            //初始化界面信息
            InitControl();
            //设置默认值
		 	SetDefaultValue();
		}

		/// <summary>
		/// Wired to the tab control but empty, so switching tabs loads nothing.
		/// </summary>
		private void UTCFunction_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
		}

		/// <summary>
		/// 初始化窗口控件
		/// </summary>
		private void InitControl()
		{
            // Read once per load, so later changes on frmMain are not seen until the form is
            // reopened.
            operatorID = frmMain.operatorID;
            serviceCode = frmMain.ServiceCode;
            DormeVan.WinMain.Helper.InitUltraGrid(UGIdeaSource, "需求列表");

            Infragistics.Win.ValueListsCollection valueLists = UGIdeaSource.DisplayLayout.ValueLists;
            Infragistics.Win.ValueList processFlagList;
            // The key "ProcessFlag" must match the lookup in UGIdeaSource_InitializeLayout.
            processFlagList = valueLists.Add("ProcessFlag");
            foreach (System.Data.DataRow dr in frmMain.memoryDB.Tables["ProcessFlag"].Rows)
            {
                // ID becomes the stored value and DefCN the shown text, so a ProcessTypeID cell
                // displays the DefCN text of its matching row.
                processFlagList.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
            }  
		}          

		/// <summary>
		/// 设置页面默认值
		/// </summary>
		private void SetDefaultValue()
		{
            //初始化
            string condition = "WHERE 1=1 AND CreatorID = '" + EscapeSqlValue(operatorID) + "' AND IsComfirm = 0";
            // The first load filters only by creator and open state; unlike Query with its default
            // options, it adds no CustomerCode filter.
            dsIdeaSource = WSLayer.GetIdeaSourceByCondition(condition);
            LoadUGIdeaSource();
		}

        /// <summary>
        /// 转义条件中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // A null value becomes an empty string, so a null operatorID yields CreatorID = ''.
            if (value == null)
                return string.Empty;
            // Doubling single quotes keeps the value inside its quoted literal, e.g. O'Neil
            // becomes O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
		/// 加载UGIdeaSource控件的数据
		/// </summary>	
		private void LoadUGIdeaSource()
		{
            // Binding the DefaultView triggers InitializeLayout, which needs the value list from
            // InitControl.
            UGIdeaSource.DataSource = dsIdeaSource.Tables["IdeaSource"].DefaultView;
            UGIdeaSource.DataBind();
			// Runs after DataBind so that every bound column exists; it makes all cells read-only.
			foreach(Infragistics.Win.UltraWinGrid.UltraGridBand ugb in UGIdeaSource.DisplayLayout.Bands)
			{
				foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in ugb.Columns)
				{
					ugc.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				}
			}
        }

        private void UGIdeaSource_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Uses the element the mouse last entered rather than the event args, which carry
                // no position.
                Infragistics.Win.UIElement aUIElement = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement;
                Infragistics.Win.UIElement theUIElement = aUIElement.LastElementEntered;
                Infragistics.Win.UltraWinGrid.RowUIElement theRowElement;
                theRowElement = theUIElement as Infragistics.Win.UltraWinGrid.RowUIElement;
                
                // A click on a cell lands on a child element, so the enclosing row element is
                // looked up as an ancestor.
                if (theRowElement == null)
                {
                    theRowElement = (Infragistics.Win.UltraWinGrid.RowUIElement)theUIElement.GetAncestor(typeof(Infragistics.Win.UltraWinGrid.RowUIElement));
                }
                // Double-clicks on headers or empty grid space have no row and do nothing.
                if (theRowElement == null)
                {
                    return;
                }
                else
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow theRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)theRowElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
                    if (theRow == null)
                    {
                        return;
                    }
                    else
                    {
                        System.Drawing.Point aPoint = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).PointToClient(Control.MousePosition);
                        // A non-null result means the pointer is on a sizing edge, so a
                        // double-click there resizes rather than opens the record.
                        if (theUIElement.AdjustableElementFromPoint(aPoint) != null)
                        {
                            return;
                        }
                    }
                    // Null arguments are fine because UBModify_Click reads only ActiveRow.
                    UBModify_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                // The error is reported with the operator ID and then thrown on to the caller.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        #region CustomInf UG自定义事件

        /// <summary>
        /// 查询UBQuery
        /// </summary>
        private void UBQuery_Click(object sender, System.EventArgs e)
        {
            string strWhere = string.Empty;
            string strTmpWhere = string.Empty;
            string strTmpWhere2 = string.Empty;
            
            // Convert.ToString turns a null option value into an empty string, so an unmatched
            // value falls to the company-only filter.
            string ideaSourceScope = Convert.ToString(UOSIdeaSource.Value);
            if (ideaSourceScope == "AllIdeasource")
                strTmpWhere = "1=1";
            else if (ideaSourceScope == "OwnIdeasource")
                strTmpWhere = " CreatorID = '" + EscapeSqlValue(operatorID) + "' AND CustomerCode = '" + EscapeSqlValue(serviceCode) + "'";
            else
                strTmpWhere = " CustomerCode = '" + EscapeSqlValue(serviceCode) + "'";

            // Any value other than "All" or "NoComfirm" selects closed records.
            string confirmState = Convert.ToString(UOSIdeaSourceType.Value);
            if (confirmState == "All")
                strTmpWhere2 = "1=1";
            else if (confirmState == "NoComfirm")
                strTmpWhere2 = " IsComfirm = 0";
            else
                strTmpWhere2 = " IsComfirm = 1";

            // Example: "OwnIdeasource" and "NoComfirm" with operator u1 and service S9 give WHERE
            // ( CreatorID = 'u1' AND CustomerCode = 'S9') AND ( IsComfirm = 0).
            strWhere = string.Format("WHERE ({0}) AND ({1})", strTmpWhere, strTmpWhere2);

            //"需求列表"更细
            dsIdeaSource = WSLayer.GetIdeaSourceByCondition(strWhere);
            LoadUGIdeaSource();
        }


        #endregion		

        private void UBModify_Click(object sender, System.EventArgs e)        
        {
            try
            {
                // Group-by rows have no IdeaSourceID cell, so they are treated like no selection.
                if (UGIdeaSource.ActiveRow != null && !(UGIdeaSource.ActiveRow is Infragistics.Win.UltraWinGrid.UltraGridGroupByRow))
                {
                    frmIdeaMng frm = new frmIdeaMng();
                    frm.mode = "M";
                    // The record is identified only by the IdeaSourceID of the active row.
                    frm.id = UGIdeaSource.ActiveRow.Cells["IdeaSourceID"].Value.ToString();
                    // The list is not reloaded after the dialog closes; changes appear only after
                    // another query.
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                    MessageBox.Show(this, "请选择要修改的建议！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Errors here are logged and shown, not rethrown.
                string strLog = "frmIdeaList.BTNModeify_Click:" + ex.ToString();
                DormeVan.SystemFrameworks.UserLog.Write(strLog);
                DormeVan.WinMain.Helper.MsgError(ex.Message);
            }
        }

        private void UBNew_Click(object sender, System.EventArgs e)
        {
            // Mode "N" opens the dialog without an id.
            frmIdeaMng frm = new frmIdeaMng();
            frm.mode = "N";
            frm.ShowDialog();
            frm.Dispose();
        }

        private void UBExport_Click(object sender, System.EventArgs e)
        {
            saveFileDialog1.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
            // The suggested file name comes from the grid's caption text.
            saveFileDialog1.FileName = UGIdeaSource.Text;
            if (DialogResult.OK == saveFileDialog1.ShowDialog(this))
            {
                try
                {
                    ultraGridExcelExporter1.Export(UGIdeaSource, saveFileDialog1.FileName);
                    DormeVan.WinMain.Helper.MsgInformation("导出成功！");
                }
                catch (Exception ex)
                {
                    // The failure is logged and its cause shown, with the hint on grouping.
                    DormeVan.SystemFrameworks.UserLog.Write("Form1.UBExport_Click:" + ex.ToString());
                    // The hint about grouping is added to every export failure, whatever its
                    // cause.
                    DormeVan.WinMain.Helper.MsgInformation("导出失败！" + ex.Message + "\n分组之后暂时不支持导出，请取消分组！");
                }
            }
        }

        /// <summary>
        /// Both the form's close button and the one on the release-plan tab use this handler.
        /// </summary>
        private void UBClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void UGIdeaSource_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Throws if InitControl has not added "ProcessFlag" before the first bind; only band 0
            // gets the list.
            e.Layout.Bands[0].Columns["ProcessTypeID"].ValueList = e.Layout.ValueLists["ProcessFlag"];
        }
    }
}
