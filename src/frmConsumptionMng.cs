/*
 * A dialog that creates or edits one consumption record and keeps the chosen function point's
 * ActualWorkload in step with it. The record holds a date, a responsible operator, a function
 * point, hours and a description. On load, InitControl fills the operator and function point
 * pickers and sets the title from base.mode. SetDefaultValue then either starts a one-row
 * ConsumptionData (modes N and W) or fetches the record by the base form's id (mode M). Saving
 * validates four required inputs, copies the controls into row 0 and saves the consumption; only
 * after that succeeds does SaveFunctionAcutualWorkload adjust the workload, using the old hours
 * and point kept in fields.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using DormeVan.WinMain;
using System.Windows.Forms;
using LHHComLib;
using System.Data;
using DormeVan.Common;
using DormeVan.Common.Data;


namespace DormeVan.WinRD
{
    public class frmConsumptionMng : DormeVan.WinMain.frmBaseMng
    {
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        private GroupBox GBConsumption;
        private UltraTextEditor UTEConsumptionDesc;
        public ComboBoxHz2Py UCFunctionPoint;
        private UltraNumericEditor UNEHour;
        public UltraDateTimeEditor UDTStatDate;
        public ComboBoxHz2Py UCPrincipal;
        /// <summary>
        /// Function point to preselect in mode W. SetDefaultValue reads it during Load, so the
        /// caller must set it before the form is shown.
        /// </summary>
        public string functionID;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The record being edited. Every method uses only its first Consumption row, so that row
        /// must exist before SetDataSetValue or SetControlsValue run.
        /// </summary>
        private DataSet dsConsumption = new ConsumptionData();
        private DataSet dsFunction = new FunctionPointData();
        private DataSet dsFunctionPoint = new FunctionPointData();
        /// <summary>
        /// Hours and function point as last loaded or saved. SaveFunctionAcutualWorkload subtracts
        /// these so that each save counts only the change.
        /// </summary>
        private decimal oldconsumptionhours = new System.Decimal(0);
        private string oldfunctionpointid = string.Empty;

        public frmConsumptionMng()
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
            // Contained components are released only on an explicit Dispose, not from a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApply", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyTime", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApproval", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalTime", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasePlanID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointName", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Windows", 21);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.GBConsumption = new System.Windows.Forms.GroupBox();
            this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEConsumptionDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UCFunctionPoint = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UNEHour = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UDTStatDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.GBConsumption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEConsumptionDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFunctionPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTStatDate)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(280, 12);
            this.UBSave.Name = "UBSave";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(360, 12);
            this.UBClose.Name = "UBClose";
            // 
            // GBConsumption
            // 
            this.GBConsumption.Controls.Add(this.UCPrincipal);
            this.GBConsumption.Controls.Add(this.ultraLabel6);
            this.GBConsumption.Controls.Add(this.UTEConsumptionDesc);
            this.GBConsumption.Controls.Add(this.ultraLabel5);
            this.GBConsumption.Controls.Add(this.ultraLabel4);
            this.GBConsumption.Controls.Add(this.UCFunctionPoint);
            this.GBConsumption.Controls.Add(this.ultraLabel3);
            this.GBConsumption.Controls.Add(this.UNEHour);
            this.GBConsumption.Controls.Add(this.ultraLabel2);
            this.GBConsumption.Controls.Add(this.ultraLabel1);
            this.GBConsumption.Controls.Add(this.UDTStatDate);
            this.GBConsumption.Location = new System.Drawing.Point(8, 40);
            this.GBConsumption.Name = "GBConsumption";
            this.GBConsumption.Size = new System.Drawing.Size(420, 208);
            this.GBConsumption.TabIndex = 0;
            this.GBConsumption.TabStop = false;
            this.GBConsumption.Text = "耗费详情";
            // 
            // UCPrincipal
            // 
            this.UCPrincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.Caption = "帐号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 88;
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
            ultraGridColumn7.Width = 100;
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
            this.UCPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCPrincipal.DisplayMember = "";
            this.UCPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCPrincipal.Location = new System.Drawing.Point(304, 24);
            this.UCPrincipal.Name = "UCPrincipal";
            this.UCPrincipal.TabIndex = 115;
            this.UCPrincipal.ValueMember = "OperatorID";
            // 
            // ultraLabel6
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(240, 24);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel6.TabIndex = 114;
            this.ultraLabel6.Text = "负责人：";
            // 
            // UTEConsumptionDesc
            // 
            this.UTEConsumptionDesc.AcceptsReturn = true;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "宋体";
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            this.UTEConsumptionDesc.Appearance = appearance2;
            this.UTEConsumptionDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEConsumptionDesc.Location = new System.Drawing.Point(72, 88);
            this.UTEConsumptionDesc.Multiline = true;
            this.UTEConsumptionDesc.Name = "UTEConsumptionDesc";
            this.UTEConsumptionDesc.Size = new System.Drawing.Size(332, 112);
            this.UTEConsumptionDesc.TabIndex = 113;
            // 
            // ultraLabel5
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 88);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel5.TabIndex = 112;
            this.ultraLabel5.Text = "描    述：";
            // 
            // ultraLabel4
            // 
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(376, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(28, 21);
            this.ultraLabel4.TabIndex = 111;
            this.ultraLabel4.Text = "小时";
            // 
            // UCFunctionPoint
            // 
            this.UCFunctionPoint.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn21.Header.Caption = "编号";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 88;
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.Caption = "描述";
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn27.Hidden = true;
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
            ultraGridColumn39.Header.VisiblePosition = 19;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 20;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.Caption = "功能点";
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn41.Width = 120;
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
            this.UCFunctionPoint.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCFunctionPoint.DisplayMember = "";
            this.UCFunctionPoint.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCFunctionPoint.Location = new System.Drawing.Point(72, 56);
            this.UCFunctionPoint.Name = "UCFunctionPoint";
            this.UCFunctionPoint.Size = new System.Drawing.Size(120, 21);
            this.UCFunctionPoint.TabIndex = 110;
            this.UCFunctionPoint.ValueMember = "";
            // 
            // ultraLabel3
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel3.TabIndex = 109;
            this.ultraLabel3.Text = "功能点：";
            // 
            // UNEHour
            // 
            this.UNEHour.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEHour.Location = new System.Drawing.Point(304, 56);
            this.UNEHour.MaskInput = "nnnn";
            this.UNEHour.Name = "UNEHour";
            this.UNEHour.Nullable = true;
            this.UNEHour.Size = new System.Drawing.Size(64, 21);
            this.UNEHour.TabIndex = 108;
            // 
            // ultraLabel2
            // 
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(240, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel2.TabIndex = 107;
            this.ultraLabel2.Text = "耗    费：";
            // 
            // ultraLabel1
            // 
            appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel1.TabIndex = 106;
            this.ultraLabel1.Text = "日    期：";
            // 
            // UDTStatDate
            // 
            appearance8.FontData.Name = "Microsoft Sans Serif";
            this.UDTStatDate.Appearance = appearance8;
            this.UDTStatDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTStatDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTStatDate.Location = new System.Drawing.Point(72, 23);
            this.UDTStatDate.Name = "UDTStatDate";
            this.UDTStatDate.Size = new System.Drawing.Size(120, 23);
            this.UDTStatDate.TabIndex = 105;
            this.UDTStatDate.TabStop = false;
            this.UDTStatDate.Tag = "";
            this.UDTStatDate.Value = null;
            // 
            // frmConsumptionMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(438, 255);
            this.Controls.Add(this.GBConsumption);
            this.Name = "frmConsumptionMng";
            this.Text = "frmConsumptionMng";
            this.Load += new System.EventHandler(this.frmConsumptionMng_Load);
            this.Controls.SetChildIndex(this.GBConsumption, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.GBConsumption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEConsumptionDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCFunctionPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTStatDate)).EndInit();
            this.ResumeLayout(false);

        }

        private void frmConsumptionMng_Load(object sender, System.EventArgs e)
        {
            // InitControl runs first so the pickers have their data sources before SetDefaultValue
            // assigns values to them.
            InitControl();
            SetDefaultValue();
        }

        private void InitControl()
        {
            HelperRD.BindUCOperator(UCPrincipal);

            // 1=1 matches every row, so all function points are loaded into the picker.
            string ls_where = "WHERE 1=1";
            dsFunction = WSLayer.GetFunctionPointByCondition(ls_where);
            
            // With no rows the picker is left unbound and offers nothing to choose.
            if (dsFunction.Tables["FunctionPoint"].Rows.Count != 0)
            {
                DataView dv = new DataView();
                dv.Table = dsFunction.Tables["FunctionPoint"];
                UCFunctionPoint.Hz2HeadPyDataBind(dv, "FunctionPointID", "FunctionPointName");
            }

            // N and W share the "new" title; any other mode keeps the designer text.
            if ("N" == base.mode || "W" == base.mode)
                this.Text = "新增耗费";
            if ("M" == base.mode)
                this.Text = "修改耗费";
        }

        private void SetDefaultValue()
        {

            // Mode W differs from N only in presetting the function point from functionID.
            if ("W" == base.mode)
            {
                dsConsumption = new ConsumptionData();

                DataRow drConsumption = dsConsumption.Tables["Consumption"].NewRow();

                dsConsumption.Tables["Consumption"].Rows.Add(drConsumption);
               
                UCFunctionPoint.Value = functionID;
                UCPrincipal.Value = WinMain.frmMain.operatorID;
                UDTStatDate.Value = WinMain.Helper.GetSysTime();
            }
            if ("N" == base.mode)
            {
                dsConsumption = new ConsumptionData();

                DataRow drConsumption = dsConsumption.Tables["Consumption"].NewRow();

                dsConsumption.Tables["Consumption"].Rows.Add(drConsumption);

                UCPrincipal.Value = WinMain.frmMain.operatorID;
                UDTStatDate.Value = WinMain.Helper.GetSysTime();
            }
            if ("M" == base.mode)
            {
                // Uses the base form's id; SetControlsValue then reads row 0, so the lookup is
                // expected to return the record.
                dsConsumption = WSLayer.GetConsumptionByConsumptionID(id);
                SetControlsValue();
            }
            UTEConsumptionDesc.Focus();
        }

        private void SetDataSetValue()
        {
            DataRow drConsumption = dsConsumption.Tables["Consumption"].Rows[0];

            // Helper.GetControlValue reads each editor into its column. In mode M, CreateID and
            // CreateTime keep the values that were loaded.
            drConsumption["StatDate"] = Helper.GetControlValue(UDTStatDate);
            drConsumption["Principal"] = Helper.GetControlValue(UCPrincipal);
            drConsumption["FunctionPointID"] = Helper.GetControlValue(UCFunctionPoint);
            drConsumption["ConsumptionHours"] = Helper.GetControlValue(UNEHour);
            drConsumption["ConsumptionDesc"] = Helper.GetControlValue(UTEConsumptionDesc);

            // New entries (modes N and W) stamp the creator and the creation time.
            if (base.mode == "N" || base.mode == "W")
            {
                drConsumption["CreateID"] = WinMain.frmMain.operatorID;
                drConsumption["CreateTime"] = WinMain.Helper.GetSysTime();
            }

        }

        private void SetControlsValue()
        {
            DataRow drConsumption = dsConsumption.Tables["Consumption"].Rows[0];
            
        
            UDTStatDate.Value = GHelper.GetDBDateTime(drConsumption["StatDate"]);
            UCPrincipal.Value = GHelper.GetDBString(drConsumption["Principal"]);
            UCFunctionPoint.Value = GHelper.GetDBString(drConsumption["FunctionPointID"]);
            UNEHour.Value = GHelper.GetDBDecimal(drConsumption["ConsumptionHours"]);
            UTEConsumptionDesc.Text = GHelper.GetDBString(drConsumption["ConsumptionDesc"]);
            // Stores the hours and the function point as loaded so a later save in edit mode can
            // apply the difference. In other modes they stay 0 and empty.
            oldconsumptionhours = GHelper.GetDBDecimal(drConsumption["ConsumptionHours"]);
            oldfunctionpointid = GHelper.GetDBString(drConsumption["FunctionPointID"]);
        }

        private void SaveFunctionAcutualWorkload()
        {
            
           
            decimal newactualworkload = new System.Decimal(0);

            // The point is read from the row just saved, not from the picker, so it matches what
            // SaveConsumption stored.
            string functionpointid = dsConsumption.Tables["Consumption"].Rows[0]["FunctionPointID"].ToString();
            // Single quotes in the ID are doubled so the value stays inside the SQL string
            // literal.
            string ls_where = "WHERE FunctionPointID = '" + functionpointid.Replace("'", "''") + "'";
            dsFunctionPoint = WSLayer.GetFunctionPointByCondition(ls_where);
            // Expects the lookup to find the point; this row gets the adjustment and is saved at
            // the end.
            DataRow drFunctionPoint = dsFunctionPoint.Tables["FunctionPoint"].Rows[0];
           
            if (base.mode == "W" || base.mode == "N")
            {
                // A new entry, from the function point (W) or the consumption list (N), adds its
                // full hours to the function point.
                newactualworkload = GHelper.GetDBDecimal(drFunctionPoint["ActualWorkload"]) + GHelper.GetDBDecimal(dsConsumption.Tables[0].Rows[0]["ConsumptionHours"]);
                drFunctionPoint["ActualWorkload"] = newactualworkload;
                
            }

            if (base.mode == "M")
            {
                // An entry moved to another function point takes its old hours off the old one,
                // and the new one gets the full hours.
                if (functionpointid != oldfunctionpointid)
                {
                    DataSet dsOldFunctionPoint = WSLayer.GetFunctionPointByFunctionPointID(oldfunctionpointid);
                    DataRow drOldFunctionPoint = dsOldFunctionPoint.Tables["FunctionPoint"].Rows[0];
                    // Example: 3 hours loaded on point A, then moved to B with 5 hours. A loses 3,
                    // oldconsumptionhours becomes 0, so the step below gives B the full 5.
                    drOldFunctionPoint["ActualWorkload"] = GHelper.GetDBDecimal(drOldFunctionPoint["ActualWorkload"]) - oldconsumptionhours;
                    WSLayer.SaveFunctionPoint(dsOldFunctionPoint);
                    oldconsumptionhours = 0;
                }
                // Example on the same point: loaded 3, now 5, so a workload of 10 becomes 10 + 5 -
                // 3 = 12.
                newactualworkload = GHelper.GetDBDecimal(drFunctionPoint["ActualWorkload"]) + GHelper.GetDBDecimal(dsConsumption.Tables[0].Rows[0]["ConsumptionHours"])-oldconsumptionhours;
                drFunctionPoint["ActualWorkload"] = newactualworkload;
                // The hours and point just saved are what the next save in this dialog changes.
                oldconsumptionhours = GHelper.GetDBDecimal(dsConsumption.Tables[0].Rows[0]["ConsumptionHours"]);
                oldfunctionpointid = functionpointid;
            }
            // Saves the current point after whichever adjustment above applied.
            WSLayer.SaveFunctionPoint(dsFunctionPoint);
        }
        private void UBSave_Click(object sender, System.EventArgs e)
        {
            // Each input is passed with its own message. The || chain stops at the first one
            // Helper.IsEmpty reports as empty, and then nothing is saved.
            if (
                Helper.IsEmpty(UCFunctionPoint, Helper.GetResString("请选择功能点!")) ||
                Helper.IsEmpty(UNEHour, Helper.GetResString("请输入耗费的时间！")) ||
                Helper.IsEmpty(UCPrincipal, Helper.GetResString("请选择负责人!")) ||
                Helper.IsEmpty(UTEConsumptionDesc, Helper.GetResString("请输入详细描述!"))
                )
                return;
            SetDataSetValue();
            // The workload is only changed after the consumption save reports success.
            if (WSLayer.SaveConsumption(dsConsumption))
            {
                SaveFunctionAcutualWorkload();
                if ("N" == base.mode || "W" == base.mode)
                {
                    // Continuing clears the point, hours and description but keeps the date and
                    // responsible operator, and the dialog stays open for the next entry.
                    if (DialogResult.Yes == Helper.MsgConfirm("新的耗费创建成功，是否继续!"))
                    {
                        UCFunctionPoint.Text = "";
                        UNEHour.Value = "";
                        UTEConsumptionDesc.Clear();
                        UTEConsumptionDesc.Focus();
                        return;
                    }
                    // Declining closes the dialog with Cancel.
                    this.DialogResult = DialogResult.Cancel;
                }
                if ("M" == base.mode)
                    Helper.MsgInformation("修改成功!");
            }
            else
                Helper.MsgError("保存失败！");
        }
    }
}
