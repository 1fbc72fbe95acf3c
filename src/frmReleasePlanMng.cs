/*
 * A form for creating or editing a release plan, switched by the inherited mode field ("N"
 * creates, "M" modifies). On load, InitControl sets the title, then SetDefaultValue either adds
 * one blank row to a fresh ReleasePlan dataset or fetches the plan by id, along with its function
 * points, through WSLayer and shows them. On save, the version and date are checked,
 * SetDataSetValue copies the controls into the first ReleasePlan row, and the whole dataset goes
 * to WSLayer.SaveReleasePlan. Load and save share dsReleasePlan and both use its row 0, so that
 * row must exist before either runs.
 */
#region using Namespace



using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using DormeVan.WinMain;

#endregion

namespace DormeVan.WinRD
{
	/// <summary>
	/// 发布计划新增/修改窗体。
	/// </summary>
	public class frmReleasePlanMng : DormeVan.WinMain.frmBaseMng
	{
		#region private member

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
        //===========
        private System.Data.DataSet dsReleasePlan = new DormeVan.Common.Data.ReleasePlanData();
        /// <summary>
        /// Starts as an empty typed dataset. Only "M" mode replaces it, and the grid binds to it
        /// only when the fetched table has rows.
        /// </summary>
        private System.Data.DataSet dsFunctionPoint = new DormeVan.Common.Data.FunctionPointData();	
		#endregion
        private System.Windows.Forms.GroupBox GBReleasePlan;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsPublic;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEVersionDesc;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEstReleaseTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEReleasePlanID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEVersion;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCFunction;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UTPCFunction;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGFunction;

        /// <summary>
        /// 构造器
        /// </summary>
        public frmReleasePlanMng()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
        protected override void Dispose(bool disposing)
		{
			// When disposing is true, the designer components are released here; base.Dispose runs
			// in both cases.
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 2);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleID", 3);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SystemID", 4);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointDesc", 5);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UseGuide", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShowProgress", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalTime", 8);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PriLevelID", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EstWorkload", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApproval", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActualWorkload", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasePlanID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccuWorkload", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApply", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyTime", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointName", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Windows", 23);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UTPCFunction = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGFunction = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GBReleasePlan = new System.Windows.Forms.GroupBox();
            this.UTEVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCEIsPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UTEReleasePlanID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEVersionDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UDTEstReleaseTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UTCFunction = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UTPCFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGFunction)).BeginInit();
            this.GBReleasePlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEReleasePlanID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEVersionDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEstReleaseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCFunction)).BeginInit();
            this.UTCFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(492, 12);
            this.UBSave.Name = "UBSave";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(572, 12);
            this.UBClose.Name = "UBClose";
            // 
            // UTPCFunction
            // 
            this.UTPCFunction.Controls.Add(this.UGFunction);
            this.UTPCFunction.Location = new System.Drawing.Point(2, 21);
            this.UTPCFunction.Name = "UTPCFunction";
            this.UTPCFunction.Size = new System.Drawing.Size(636, 193);
            // 
            // UGFunction
            // 
            this.UGFunction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.UGFunction.Cursor = System.Windows.Forms.Cursors.Hand;
            ultraGridColumn85.Header.Caption = "功能点";
            ultraGridColumn85.Header.VisiblePosition = 0;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn85.Width = 57;
            ultraGridColumn86.Header.Caption = "所属需求编号";
            ultraGridColumn86.Header.VisiblePosition = 3;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn86.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn86.Width = 190;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn87.CellAppearance = appearance18;
            ultraGridColumn87.Header.Caption = "负责人";
            ultraGridColumn87.Header.VisiblePosition = 2;
            ultraGridColumn87.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn87.Width = 63;
            appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn88.CellAppearance = appearance19;
            ultraGridColumn88.Header.Caption = "所属模块";
            ultraGridColumn88.Header.VisiblePosition = 4;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn88.Width = 65;
            appearance20.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn89.CellAppearance = appearance20;
            ultraGridColumn89.Format = "###,###,##0.00";
            ultraGridColumn89.Header.Caption = "所属于系统";
            ultraGridColumn89.Header.VisiblePosition = 5;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn89.Width = 117;
            ultraGridColumn90.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn90.CellAppearance = appearance21;
            ultraGridColumn90.Header.Caption = "功能描述";
            ultraGridColumn90.Header.VisiblePosition = 6;
            ultraGridColumn90.Width = 102;
            ultraGridColumn91.Header.Caption = "使用指南";
            ultraGridColumn91.Header.VisiblePosition = 7;
            ultraGridColumn92.Header.Caption = "工作进度";
            ultraGridColumn92.Header.VisiblePosition = 8;
            ultraGridColumn93.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance22.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn93.CellAppearance = appearance22;
            ultraGridColumn93.Header.Caption = "批准时间";
            ultraGridColumn93.Header.VisiblePosition = 9;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn93.Width = 60;
            ultraGridColumn94.Header.VisiblePosition = 10;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 11;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 12;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 13;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 14;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 15;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.Caption = "备注";
            ultraGridColumn100.Header.VisiblePosition = 16;
            ultraGridColumn101.Header.VisiblePosition = 17;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 18;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 19;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 20;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 21;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 22;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.Caption = "功能点名";
            ultraGridColumn107.Header.VisiblePosition = 1;
            ultraGridColumn108.Header.VisiblePosition = 23;
            ultraGridColumn108.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108});
            this.UGFunction.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UGFunction.Location = new System.Drawing.Point(10, 12);
            this.UGFunction.Name = "UGFunction";
            this.UGFunction.Size = new System.Drawing.Size(618, 172);
            this.UGFunction.TabIndex = 4;
            this.UGFunction.Text = "发布计划相关功能列表";
            // 
            // GBReleasePlan
            // 
            this.GBReleasePlan.Controls.Add(this.UTEVersion);
            this.GBReleasePlan.Controls.Add(this.UCEIsPublic);
            this.GBReleasePlan.Controls.Add(this.UTEReleasePlanID);
            this.GBReleasePlan.Controls.Add(this.ultraLabel6);
            this.GBReleasePlan.Controls.Add(this.UTEVersionDesc);
            this.GBReleasePlan.Controls.Add(this.ultraLabel5);
            this.GBReleasePlan.Controls.Add(this.ultraLabel3);
            this.GBReleasePlan.Controls.Add(this.ultraLabel1);
            this.GBReleasePlan.Controls.Add(this.UDTEstReleaseTime);
            this.GBReleasePlan.Location = new System.Drawing.Point(12, 44);
            this.GBReleasePlan.Name = "GBReleasePlan";
            this.GBReleasePlan.Size = new System.Drawing.Size(636, 168);
            this.GBReleasePlan.TabIndex = 74;
            this.GBReleasePlan.TabStop = false;
            this.GBReleasePlan.Text = "发布计划详情";
            // 
            // UTEVersion
            // 
            this.UTEVersion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEVersion.Location = new System.Drawing.Point(80, 46);
            this.UTEVersion.Name = "UTEVersion";
            this.UTEVersion.Size = new System.Drawing.Size(96, 21);
            this.UTEVersion.TabIndex = 118;
            // 
            // UCEIsPublic
            // 
            this.UCEIsPublic.Location = new System.Drawing.Point(320, 20);
            this.UCEIsPublic.Name = "UCEIsPublic";
            this.UCEIsPublic.Size = new System.Drawing.Size(76, 16);
            this.UCEIsPublic.TabIndex = 117;
            this.UCEIsPublic.Text = "公开计划";
            // 
            // UTEReleasePlanID
            // 
            this.UTEReleasePlanID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEReleasePlanID.Location = new System.Drawing.Point(80, 20);
            this.UTEReleasePlanID.Name = "UTEReleasePlanID";
            this.UTEReleasePlanID.ReadOnly = true;
            this.UTEReleasePlanID.Size = new System.Drawing.Size(96, 21);
            this.UTEReleasePlanID.TabIndex = 116;
            // 
            // ultraLabel6
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(320, 43);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel6.TabIndex = 114;
            this.ultraLabel6.Text = "发布时间：";
            // 
            // UTEVersionDesc
            // 
            this.UTEVersionDesc.AcceptsReturn = true;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "宋体";
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            this.UTEVersionDesc.Appearance = appearance4;
            this.UTEVersionDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEVersionDesc.Location = new System.Drawing.Point(80, 71);
            this.UTEVersionDesc.Multiline = true;
            this.UTEVersionDesc.Name = "UTEVersionDesc";
            this.UTEVersionDesc.Size = new System.Drawing.Size(544, 88);
            this.UTEVersionDesc.TabIndex = 113;
            // 
            // ultraLabel5
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 72);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel5.TabIndex = 112;
            this.ultraLabel5.Text = "版本描述：";
            // 
            // ultraLabel3
            // 
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 44);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel3.TabIndex = 109;
            this.ultraLabel3.Text = " 版 本 号：";
            // 
            // ultraLabel1
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(52, 21);
            this.ultraLabel1.TabIndex = 106;
            this.ultraLabel1.Text = "编    号：";
            // 
            // UDTEstReleaseTime
            // 
            appearance1.FontData.Name = "Microsoft Sans Serif";
            this.UDTEstReleaseTime.Appearance = appearance1;
            this.UDTEstReleaseTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEstReleaseTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEstReleaseTime.Location = new System.Drawing.Point(392, 40);
            this.UDTEstReleaseTime.Name = "UDTEstReleaseTime";
            this.UDTEstReleaseTime.Size = new System.Drawing.Size(120, 23);
            this.UDTEstReleaseTime.TabIndex = 105;
            this.UDTEstReleaseTime.TabStop = false;
            this.UDTEstReleaseTime.Tag = "";
            this.UDTEstReleaseTime.Value = null;
            // 
            // UTCFunction
            // 
            this.UTCFunction.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTCFunction.Controls.Add(this.UTPCFunction);
            this.UTCFunction.Location = new System.Drawing.Point(12, 220);
            this.UTCFunction.Name = "UTCFunction";
            this.UTCFunction.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTCFunction.Size = new System.Drawing.Size(640, 216);
            this.UTCFunction.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2003;
            this.UTCFunction.TabIndex = 79;
            ultraTab5.Key = "FunctionPoint";
            ultraTab5.TabPage = this.UTPCFunction;
            ultraTab5.Text = "相关功能";
            this.UTCFunction.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(636, 193);
            // 
            // frmReleasePlanMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(666, 443);
            this.Controls.Add(this.UTCFunction);
            this.Controls.Add(this.GBReleasePlan);
            this.Name = "frmReleasePlanMng";
            this.Text = "frmReleasePlanMng";
            this.Load += new System.EventHandler(this.frmReleasePlanMng_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.GBReleasePlan, 0);
            this.Controls.SetChildIndex(this.UTCFunction, 0);
            this.UTPCFunction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGFunction)).EndInit();
            this.GBReleasePlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEReleasePlanID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEVersionDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEstReleaseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCFunction)).EndInit();
            this.UTCFunction.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region private function

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmReleasePlanMng_Load(object sender, System.EventArgs e)
        {
            InitControl();
            SetDefaultValue();
        }

        /// <summary>
        /// 根据操作状态设置窗体
        /// </summary>
        private void InitControl()
        {
            // Any mode other than "N" or "M" leaves the designer title unchanged.
            if ("N" == this.mode)
            {
                this.Text = "新增发布计划";
                // The blank new row has no ReleasePlanID to show, so the ID editor is disabled.
                this.UTEReleasePlanID.Enabled = false;
            }
            if ("M" == this.mode)
            {
                this.Text = "修改发布计划";
            }
        }

        /// <summary>
        /// 设置窗体默认值
        /// </summary>
        private void SetDefaultValue()
        {
            if ("N" == this.mode)
            {
                //若是新增操作，则创建一个发布计划，并设置默认值
                this.dsReleasePlan = new DormeVan.Common.Data.ReleasePlanData();
                // The new row is index 0 of a freshly built dataset, which is the row
                // SetDataSetValue later writes into.
                System.Data.DataRow drReleasePlan = this.dsReleasePlan.Tables["ReleasePlan"].NewRow();
                this.dsReleasePlan.Tables["ReleasePlan"].Rows.Add(drReleasePlan);
                // A new plan's release time defaults to Helper.GetSysTime().
                this.UDTEstReleaseTime.Value = Helper.GetSysTime();
            }
            if ("M" == this.mode)//若是修改，则根据传进来的编号查找发布计划及相关功能信息
            {
                // Single quotes in id are doubled and the value is wrapped in quotes; for id a'b
                // this gives WHERE ReleasePlanID = 'a''b'. A null id concatenates as "", giving
                // ''.
                string functionPointCondition = "WHERE ReleasePlanID = '" + ("" + id).Replace("'", "''") + "'";
                // SetControlsValue reads Rows[0], so this call is expected to return at least one
                // ReleasePlan row.
                this.dsReleasePlan = WSLayer.GetReleasePlanByReleasePlanID(id);
                this.dsFunctionPoint = WSLayer.GetFunctionPointByCondition(functionPointCondition);
                
                //根据查找到的发布计划数据集来初始化界面
                SetControlsValue();                
                // With zero function points the grid is never bound and keeps its designer-only
                // layout.
                if (this.dsFunctionPoint.Tables["FunctionPoint"].Rows.Count != 0)
                {
                    LoadFunction();//显示功能列表
                }
            }

            this.UTEVersionDesc.Focus();//默认焦点在UTEVersionDesc控件上

            return;
        }

        /// <summary>
        /// 加载功能列表
        /// </summary>
        private void LoadFunction()
        {
            // Binding the DefaultView rather than the table means any sort or filter set on the
            // view shows in the grid.
            UGFunction.DataSource = this.dsFunctionPoint.Tables["FunctionPoint"].DefaultView;
            UGFunction.DataBind();
        }

        /// <summary>
        /// 将界面内容赋值到数据集dsReleasePlan
        /// </summary>
        private void SetDataSetValue()
        {
            // Row 0 is the blank row in "N" mode and the fetched row in "M" mode; every field
            // written below goes into that one row.
            DataRow drReleasePlan = this.dsReleasePlan.Tables["ReleasePlan"].Rows[0];

            drReleasePlan["EstReleaseTime"] = Helper.GetControlValue(this.UDTEstReleaseTime);
            drReleasePlan["Version"] = Helper.GetControlValue(this.UTEVersion);
            drReleasePlan["VersionDesc"] = Helper.GetControlValue(this.UTEVersionDesc);
            // IsPublic is stored as 1 or 0, the form GetDBBool reads back in SetControlsValue.
            if (this.UCEIsPublic.Checked)
            {
                drReleasePlan["IsPublic"] = 1;
            }
            else
            {
                drReleasePlan["IsPublic"] = 0;
            }

            //如果模式Mode为N，则添加创建人和创建时间
            if (mode == "N")
            {
                // Creator and creation time are set only for new plans; in "M" mode the fetched
                // values are left as they are.
                drReleasePlan["CreateID"] = DormeVan.WinMain.frmMain.operatorID;
                drReleasePlan["CreateTime"] = Helper.GetSysTime();
            }
            return;
        }

        /// <summary>
        /// 将数据库中获得的发布计划内容在窗体上的对应控件中体现
        /// </summary>
        private void SetControlsValue()
        {
            DataRow drReleasePlan = this.dsReleasePlan.Tables["ReleasePlan"].Rows[0];
            this.UTEReleasePlanID.Text = DormeVan.Common.GHelper.GetDBString(drReleasePlan["ReleasePlanID"]);
            this.UDTEstReleaseTime.Value = DormeVan.Common.GHelper.GetDBDateTime(drReleasePlan["EstReleaseTime"]);
            this.UTEVersion.Text = DormeVan.Common.GHelper.GetDBString(drReleasePlan["Version"]);
            this.UTEVersionDesc.Text = DormeVan.Common.GHelper.GetDBString(drReleasePlan["VersionDesc"]);
            // This only ever sets Checked to true, so a non-public plan relies on the editor's
            // unchecked designer default.
            if (DormeVan.Common.GHelper.GetDBBool(drReleasePlan["IsPublic"]) == true)
            {
                this.UCEIsPublic.Checked = true;
            }
            return;
        }

        #endregion private function

        #region Event handle function

        /// <summary>
        /// 保存事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UBSave_Click(object sender, System.EventArgs e)
        {

            //检查
            if (Helper.IsEmpty(this.UTEVersion, Helper.GetResString("请输入版本号!")))
            {
                // If Helper.IsEmpty reports the version as empty, the save stops before any
                // control value is copied into the dataset.
                return;
            }
            if (Helper.IsEmpty(this.UDTEstReleaseTime, Helper.GetResString("请选择发布时间！")))
            {
                return;
            }
            

            //获取界面数据并赋值到数据集dsReleasePlan
            this.SetDataSetValue();

            // The rest runs only when SaveReleasePlan returns true; on false nothing further
            // happens and the form stays as it is.
            if (WSLayer.SaveReleasePlan(this.dsReleasePlan))
            {
                if (this.mode == "N")
                {
                    if (Helper.MsgConfirm("新的发布计划创建成功，是否继续!") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Answering Yes keeps the form open and clears only the version and
                        // description, so the date and public flag carry over to the next entry.
                        this.UTEVersion.Clear();
                        this.UTEVersionDesc.Clear();
                        this.UTEVersion.Focus();
                        return;
                    }
                    else
                    {
                        // Setting DialogResult closes the form when it is shown modally.
                        DialogResult = DialogResult.Cancel;
                    }
                }
                if (mode == "M")
                {
                    // In "M" mode the form stays open after the success message.
                    Helper.MsgInformation("修改成功!");
                }

            }

        }

        #endregion Event handle function
    }
}
