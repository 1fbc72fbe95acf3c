/*
 * Runs a dialog that creates or edits one module record, chosen by the inherited mode value "N" or
 * "M". On load it binds the product combo and sets the title, then either builds a ModuleData
 * holding one blank Module row or fetches the record by id and copies it into the editors. Saving
 * copies the editors back into row 0 of that same dataset and sends it to WSLayer.SaveModule.
 * Choosing a product queries that product's existing modules and lists their names in the
 * collapsible panel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.Common.Data;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinRD
{
	/// <summary>
	/// 模块(客户端)
	/// </summary>
	public class frmModuleMng : DormeVan.WinMain.frmBaseMng
	{
		#region windows Form Designer generated code
		#region 变量名
        private System.Windows.Forms.GroupBox GBConsumption;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEModuleName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
        public LHHComLib.ComboBoxHz2Py UCProductName;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ListBox LBModuleName;
        /// <summary>
        /// Holds the record being edited; every read and write goes through
        /// Tables["Module"].Rows[0], so at least one row must exist before either copy method runs.
        /// </summary>
        private System.Data.DataSet dsModule = null;
        /// <summary>
        /// Replaced on every product change and used only to fill LBModuleName.
        /// </summary>
        private System.Data.DataSet dsProductModules = null;

        #endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public frmModuleMng() 
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmModuleMng));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.GBConsumption = new System.Windows.Forms.GroupBox();
            this.UTEModuleName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UCProductName = new LHHComLib.ComboBoxHz2Py();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.LBModuleName = new System.Windows.Forms.ListBox();
            this.GBConsumption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEModuleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = ((System.Drawing.Point)(resources.GetObject("UBSave.Location")));
            this.UBSave.Name = "UBSave";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = ((System.Drawing.Point)(resources.GetObject("UBClose.Location")));
            this.UBClose.Name = "UBClose";
            // 
            // GBConsumption
            // 
            this.GBConsumption.AccessibleDescription = resources.GetString("GBConsumption.AccessibleDescription");
            this.GBConsumption.AccessibleName = resources.GetString("GBConsumption.AccessibleName");
            this.GBConsumption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("GBConsumption.Anchor")));
            this.GBConsumption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GBConsumption.BackgroundImage")));
            this.GBConsumption.Controls.Add(this.UCProductName);
            this.GBConsumption.Controls.Add(this.UTEModuleName);
            this.GBConsumption.Controls.Add(this.ultraLabel6);
            this.GBConsumption.Controls.Add(this.ultraLabel5);
            this.GBConsumption.Controls.Add(this.ultraLabel3);
            this.GBConsumption.Controls.Add(this.ultraExpandableGroupBox1);
            this.GBConsumption.Controls.Add(this.UTEMemo);
            this.GBConsumption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("GBConsumption.Dock")));
            this.GBConsumption.Enabled = ((bool)(resources.GetObject("GBConsumption.Enabled")));
            this.GBConsumption.Font = ((System.Drawing.Font)(resources.GetObject("GBConsumption.Font")));
            this.GBConsumption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("GBConsumption.ImeMode")));
            this.GBConsumption.Location = ((System.Drawing.Point)(resources.GetObject("GBConsumption.Location")));
            this.GBConsumption.Name = "GBConsumption";
            this.GBConsumption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("GBConsumption.RightToLeft")));
            this.GBConsumption.Size = ((System.Drawing.Size)(resources.GetObject("GBConsumption.Size")));
            this.GBConsumption.TabIndex = ((int)(resources.GetObject("GBConsumption.TabIndex")));
            this.GBConsumption.TabStop = false;
            this.GBConsumption.Text = resources.GetString("GBConsumption.Text");
            this.GBConsumption.Visible = ((bool)(resources.GetObject("GBConsumption.Visible")));
            // 
            // UTEModuleName
            // 
            this.UTEModuleName.AccessibleDescription = resources.GetString("UTEModuleName.AccessibleDescription");
            this.UTEModuleName.AccessibleName = resources.GetString("UTEModuleName.AccessibleName");
            this.UTEModuleName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEModuleName.Anchor")));
            this.UTEModuleName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEModuleName.BackgroundImage")));
            this.UTEModuleName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            this.UTEModuleName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UTEModuleName.Dock")));
            this.UTEModuleName.Enabled = ((bool)(resources.GetObject("UTEModuleName.Enabled")));
            this.UTEModuleName.Font = ((System.Drawing.Font)(resources.GetObject("UTEModuleName.Font")));
            this.UTEModuleName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UTEModuleName.ImeMode")));
            this.UTEModuleName.Location = ((System.Drawing.Point)(resources.GetObject("UTEModuleName.Location")));
            this.UTEModuleName.Name = "UTEModuleName";
            this.UTEModuleName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UTEModuleName.RightToLeft")));
            this.UTEModuleName.Size = ((System.Drawing.Size)(resources.GetObject("UTEModuleName.Size")));
            this.UTEModuleName.TabIndex = ((int)(resources.GetObject("UTEModuleName.TabIndex")));
            this.UTEModuleName.Text = resources.GetString("UTEModuleName.Text");
            this.UTEModuleName.Visible = ((bool)(resources.GetObject("UTEModuleName.Visible")));
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AccessibleDescription = resources.GetString("ultraLabel6.AccessibleDescription");
            this.ultraLabel6.AccessibleName = resources.GetString("ultraLabel6.AccessibleName");
            this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel6.Anchor")));
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.AutoSize = ((bool)(resources.GetObject("ultraLabel6.AutoSize")));
            this.ultraLabel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel6.BackgroundImage")));
            this.ultraLabel6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel6.Dock")));
            this.ultraLabel6.Enabled = ((bool)(resources.GetObject("ultraLabel6.Enabled")));
            this.ultraLabel6.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel6.Font")));
            this.ultraLabel6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel6.ImeMode")));
            this.ultraLabel6.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel6.Location")));
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel6.RightToLeft")));
            this.ultraLabel6.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel6.Size")));
            this.ultraLabel6.TabIndex = ((int)(resources.GetObject("ultraLabel6.TabIndex")));
            this.ultraLabel6.Text = resources.GetString("ultraLabel6.Text");
            this.ultraLabel6.Visible = ((bool)(resources.GetObject("ultraLabel6.Visible")));
            // 
            // UTEMemo
            // 
            this.UTEMemo.AcceptsReturn = true;
            this.UTEMemo.AccessibleDescription = resources.GetString("UTEMemo.AccessibleDescription");
            this.UTEMemo.AccessibleName = resources.GetString("UTEMemo.AccessibleName");
            this.UTEMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEMemo.Anchor")));
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance2.FontData.Name = resources.GetString("resource.Name");
            appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            this.UTEMemo.Appearance = appearance2;
            this.UTEMemo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEMemo.BackgroundImage")));
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            this.UTEMemo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UTEMemo.Dock")));
            this.UTEMemo.Enabled = ((bool)(resources.GetObject("UTEMemo.Enabled")));
            this.UTEMemo.Font = ((System.Drawing.Font)(resources.GetObject("UTEMemo.Font")));
            this.UTEMemo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UTEMemo.ImeMode")));
            this.UTEMemo.Location = ((System.Drawing.Point)(resources.GetObject("UTEMemo.Location")));
            this.UTEMemo.Multiline = true;
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UTEMemo.RightToLeft")));
            this.UTEMemo.Size = ((System.Drawing.Size)(resources.GetObject("UTEMemo.Size")));
            this.UTEMemo.TabIndex = ((int)(resources.GetObject("UTEMemo.TabIndex")));
            this.UTEMemo.Text = resources.GetString("UTEMemo.Text");
            this.UTEMemo.Visible = ((bool)(resources.GetObject("UTEMemo.Visible")));
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AccessibleDescription = resources.GetString("ultraLabel5.AccessibleDescription");
            this.ultraLabel5.AccessibleName = resources.GetString("ultraLabel5.AccessibleName");
            this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel5.Anchor")));
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.AutoSize = ((bool)(resources.GetObject("ultraLabel5.AutoSize")));
            this.ultraLabel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel5.BackgroundImage")));
            this.ultraLabel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel5.Dock")));
            this.ultraLabel5.Enabled = ((bool)(resources.GetObject("ultraLabel5.Enabled")));
            this.ultraLabel5.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel5.Font")));
            this.ultraLabel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel5.ImeMode")));
            this.ultraLabel5.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel5.Location")));
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel5.RightToLeft")));
            this.ultraLabel5.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel5.Size")));
            this.ultraLabel5.TabIndex = ((int)(resources.GetObject("ultraLabel5.TabIndex")));
            this.ultraLabel5.Text = resources.GetString("ultraLabel5.Text");
            this.ultraLabel5.Visible = ((bool)(resources.GetObject("ultraLabel5.Visible")));
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AccessibleDescription = resources.GetString("ultraLabel3.AccessibleDescription");
            this.ultraLabel3.AccessibleName = resources.GetString("ultraLabel3.AccessibleName");
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel3.Anchor")));
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.AutoSize = ((bool)(resources.GetObject("ultraLabel3.AutoSize")));
            this.ultraLabel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel3.BackgroundImage")));
            this.ultraLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel3.Dock")));
            this.ultraLabel3.Enabled = ((bool)(resources.GetObject("ultraLabel3.Enabled")));
            this.ultraLabel3.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel3.Font")));
            this.ultraLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel3.ImeMode")));
            this.ultraLabel3.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel3.Location")));
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel3.RightToLeft")));
            this.ultraLabel3.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel3.Size")));
            this.ultraLabel3.TabIndex = ((int)(resources.GetObject("ultraLabel3.TabIndex")));
            this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
            this.ultraLabel3.Visible = ((bool)(resources.GetObject("ultraLabel3.Visible")));
            // 
            // UCProductName
            // 
            this.UCProductName.AccessibleDescription = resources.GetString("UCProductName.AccessibleDescription");
            this.UCProductName.AccessibleName = resources.GetString("UCProductName.AccessibleName");
            this.UCProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UCProductName.Anchor")));
            this.UCProductName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UCProductName.BackgroundImage")));
            this.UCProductName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridBand1.AddButtonCaption = resources.GetString("ultraGridBand1.AddButtonCaption");
            ultraGridBand1.AddButtonToolTipText = resources.GetString("ultraGridBand1.AddButtonToolTipText");
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Format = resources.GetString("ultraGridColumn1.Format");
            ultraGridColumn1.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.MaskInput = resources.GetString("ultraGridColumn1.MaskInput");
            ultraGridColumn1.NullText = resources.GetString("ultraGridColumn1.NullText");
            ultraGridColumn2.Format = resources.GetString("ultraGridColumn2.Format");
            ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaskInput = resources.GetString("ultraGridColumn2.MaskInput");
            ultraGridColumn2.NullText = resources.GetString("ultraGridColumn2.NullText");
            ultraGridColumn2.Width = 144;
            ultraGridColumn3.Format = resources.GetString("ultraGridColumn3.Format");
            ultraGridColumn3.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.MaskInput = resources.GetString("ultraGridColumn3.MaskInput");
            ultraGridColumn3.NullText = resources.GetString("ultraGridColumn3.NullText");
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.SummaryFooterCaption = resources.GetString("ultraGridBand1.SummaryFooterCaption");
            this.UCProductName.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCProductName.DisplayMember = "";
            this.UCProductName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            this.UCProductName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UCProductName.Dock")));
            this.UCProductName.Enabled = ((bool)(resources.GetObject("UCProductName.Enabled")));
            this.UCProductName.Font = ((System.Drawing.Font)(resources.GetObject("UCProductName.Font")));
            this.UCProductName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UCProductName.ImeMode")));
            this.UCProductName.Location = ((System.Drawing.Point)(resources.GetObject("UCProductName.Location")));
            this.UCProductName.Name = "UCProductName";
            this.UCProductName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UCProductName.RightToLeft")));
            this.UCProductName.Size = ((System.Drawing.Size)(resources.GetObject("UCProductName.Size")));
            this.UCProductName.TabIndex = ((int)(resources.GetObject("UCProductName.TabIndex")));
            this.UCProductName.Text = resources.GetString("UCProductName.Text");
            this.UCProductName.ValueMember = "";
            this.UCProductName.Visible = ((bool)(resources.GetObject("UCProductName.Visible")));
            this.UCProductName.ValueChanged += new System.EventHandler(this.UCProductName_ValueChanged);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.AccessibleDescription = resources.GetString("ultraExpandableGroupBox1.AccessibleDescription");
            this.ultraExpandableGroupBox1.AccessibleName = resources.GetString("ultraExpandableGroupBox1.AccessibleName");
            this.ultraExpandableGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBox1.Anchor")));
            this.ultraExpandableGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraExpandableGroupBox1.BackgroundImage")));
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBox1.Dock")));
            this.ultraExpandableGroupBox1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Enabled")));
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(176, 160);
            this.ultraExpandableGroupBox1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBox1.Font")));
            this.ultraExpandableGroupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBox1.ImeMode")));
            this.ultraExpandableGroupBox1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBox1.Location")));
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBox1.RightToLeft")));
            this.ultraExpandableGroupBox1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBox1.Size")));
            this.ultraExpandableGroupBox1.SupportThemes = false;
            this.ultraExpandableGroupBox1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBox1.TabIndex")));
            this.ultraExpandableGroupBox1.Text = resources.GetString("ultraExpandableGroupBox1.Text");
            this.ultraExpandableGroupBox1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Visible")));
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AccessibleDescription = resources.GetString("ultraExpandableGroupBoxPanel1.AccessibleDescription");
            this.ultraExpandableGroupBoxPanel1.AccessibleName = resources.GetString("ultraExpandableGroupBoxPanel1.AccessibleName");
            this.ultraExpandableGroupBoxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBoxPanel1.Anchor")));
            this.ultraExpandableGroupBoxPanel1.AutoScroll = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScroll")));
            this.ultraExpandableGroupBoxPanel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMargin")));
            this.ultraExpandableGroupBoxPanel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMinSize")));
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.LBModuleName);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBoxPanel1.Dock")));
            this.ultraExpandableGroupBoxPanel1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Enabled")));
            this.ultraExpandableGroupBoxPanel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBoxPanel1.Font")));
            this.ultraExpandableGroupBoxPanel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBoxPanel1.ImeMode")));
            this.ultraExpandableGroupBoxPanel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBoxPanel1.Location")));
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBoxPanel1.RightToLeft")));
            this.ultraExpandableGroupBoxPanel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.Size")));
            this.ultraExpandableGroupBoxPanel1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBoxPanel1.TabIndex")));
            this.ultraExpandableGroupBoxPanel1.Text = resources.GetString("ultraExpandableGroupBoxPanel1.Text");
            this.ultraExpandableGroupBoxPanel1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Visible")));
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AccessibleDescription = resources.GetString("ultraLabel1.AccessibleDescription");
            this.ultraLabel1.AccessibleName = resources.GetString("ultraLabel1.AccessibleName");
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.AutoSize = ((bool)(resources.GetObject("ultraLabel1.AutoSize")));
            this.ultraLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel1.BackgroundImage")));
            this.ultraLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel1.Dock")));
            this.ultraLabel1.Enabled = ((bool)(resources.GetObject("ultraLabel1.Enabled")));
            this.ultraLabel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel1.Font")));
            this.ultraLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel1.ImeMode")));
            this.ultraLabel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel1.Location")));
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel1.RightToLeft")));
            this.ultraLabel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel1.Size")));
            this.ultraLabel1.TabIndex = ((int)(resources.GetObject("ultraLabel1.TabIndex")));
            this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
            this.ultraLabel1.Visible = ((bool)(resources.GetObject("ultraLabel1.Visible")));
            // 
            // LBModuleName
            // 
            this.LBModuleName.AccessibleDescription = resources.GetString("LBModuleName.AccessibleDescription");
            this.LBModuleName.AccessibleName = resources.GetString("LBModuleName.AccessibleName");
            this.LBModuleName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LBModuleName.Anchor")));
            this.LBModuleName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LBModuleName.BackgroundImage")));
            this.LBModuleName.ColumnWidth = ((int)(resources.GetObject("LBModuleName.ColumnWidth")));
            this.LBModuleName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LBModuleName.Dock")));
            this.LBModuleName.Enabled = ((bool)(resources.GetObject("LBModuleName.Enabled")));
            this.LBModuleName.Font = ((System.Drawing.Font)(resources.GetObject("LBModuleName.Font")));
            this.LBModuleName.HorizontalExtent = ((int)(resources.GetObject("LBModuleName.HorizontalExtent")));
            this.LBModuleName.HorizontalScrollbar = ((bool)(resources.GetObject("LBModuleName.HorizontalScrollbar")));
            this.LBModuleName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LBModuleName.ImeMode")));
            this.LBModuleName.IntegralHeight = ((bool)(resources.GetObject("LBModuleName.IntegralHeight")));
            this.LBModuleName.ItemHeight = ((int)(resources.GetObject("LBModuleName.ItemHeight")));
            this.LBModuleName.Location = ((System.Drawing.Point)(resources.GetObject("LBModuleName.Location")));
            this.LBModuleName.Name = "LBModuleName";
            this.LBModuleName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LBModuleName.RightToLeft")));
            this.LBModuleName.ScrollAlwaysVisible = ((bool)(resources.GetObject("LBModuleName.ScrollAlwaysVisible")));
            this.LBModuleName.Size = ((System.Drawing.Size)(resources.GetObject("LBModuleName.Size")));
            this.LBModuleName.TabIndex = ((int)(resources.GetObject("LBModuleName.TabIndex")));
            this.LBModuleName.Visible = ((bool)(resources.GetObject("LBModuleName.Visible")));
            // 
            // frmModuleMng
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.GBConsumption);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frmModuleMng";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frmModuleMng_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.GBConsumption, 0);
            this.GBConsumption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEModuleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
		#endregion

        private void frmModuleMng_Load(object sender, System.EventArgs e)
		{			
			// Binding comes first, so in mode "M" the product value is assigned after the combo's
			// list exists.
			InitControl();
			SetDefaultValue();			
		}		

		//初始化控件
		private void InitControl()
		{
			//绑定系统列表
            HelperRD.BindUCProduct(UCProductName);

			// Any other mode value leaves the title unchanged, and SetDefaultValue then leaves
			// dsModule null.
			if(this.mode=="N")
				this.Text="新增模块";
            if (this.mode == "M")
				this.Text="修改模块";
		}

		//设置默认值
		private void SetDefaultValue()
		{
			if(this.mode=="N")
			{
                dsModule = new ModuleData();
                // The blank row gives SetDataSetValue a Rows[0] to write into on save.
                dsModule.Tables["Module"].Rows.Add(dsModule.Tables["Module"].NewRow());
			}
			if(this.mode=="M")
			{
                // An empty result makes Rows[0] throw inside SetControlsValue, which reports and
                // rethrows.
                dsModule = WSLayer.GetModuleByModuleID(id);
				SetControlsValue();
			}

		}

		//DataSet对应控件
		private void SetDataSetValue()
		{
			try
			{
                System.Data.DataRow dr = dsModule.Tables["Module"].Rows[0];

                dr["ModuleName"] = Helper.GetControlValue(UTEModuleName);
                dr["ProductID"] = Helper.GetControlValue(this.UCProductName);
                dr["Memo"] = Helper.GetControlValue(UTEMemo);
			}
			catch(Exception ex)
			{
                // The operator id is prefixed to the report, and rethrowing stops UBSave_Click
                // before SaveModule is called.
                WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());

				throw ex;
			}
		}

		//控件值对应DataSet
		private void SetControlsValue()
		{
			try
			{
				System.Data.DataRow dr=dsModule.Tables["Module"].Rows[0];

                UTEModuleName.Text = DormeVan.Common.GHelper.GetDBString(dr["ModuleName"]);
                UCProductName.Value = (DormeVan.Common.GHelper.GetDBString(dr["ProductID"]));
                UTEMemo.Text = DormeVan.Common.GHelper.GetDBString(dr["Memo"]);
			}
			catch(Exception ex)
			{
                WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());

				throw ex;
			}
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			//模块名和系统不能为空！
            if (Helper.IsEmpty(UTEModuleName, Helper.GetResString("请输入模块名!")) || Helper.IsEmpty(UCProductName, Helper.GetResString("请选择系统！")))
				return;

			SetDataSetValue();

            if (WSLayer.SaveModule(dsModule))
			{
				if(this.mode=="N")
				{
                    // On Yes only the name and memo are cleared, so the chosen product carries
                    // over to the next entry.
                    if (DialogResult.Yes == Helper.MsgConfirm("模块创建成功，是否继续!"))
					{
                        UTEModuleName.Clear();
						UTEMemo.Clear();
					}
					else
						this.DialogResult=DialogResult.Cancel;
				}
				if(this.mode=="M")
                    Helper.MsgInformation("修改成功!");
			}
		}

        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void UCProductName_ValueChanged(object sender, EventArgs e)
        {
            string productID = Convert.ToString(UCProductName.Value);

            // Single quotes are doubled so the id stays inside one SQL string literal, e.g. O'K
            // becomes WHERE ProductID = 'O''K'.
            string strCondition = "WHERE ProductID = '" + productID.Replace("'", "''") + "'";
            dsProductModules = WSLayer.GetModuleByCondition(strCondition);

            // Clearing first means the list shows only the newly chosen product's modules.
            LBModuleName.Items.Clear();
            for (int i = 0; i < dsProductModules.Tables["Module"].Rows.Count; i++)
            {

                LBModuleName.Items.Add(dsProductModules.Tables["Module"].Rows[i]["ModuleName"].ToString());
            }
        }
	}
}
