/*
 * Shows function-point records in a grid, on top of frmBaseList. InitUGList fills three value
 * lists from frmMain.memoryDB, and the grid's InitializeLayout handler attaches them to the
 * ModuleID, PriLevelID and Principal columns so those cells show names rather than IDs. LoadUGList
 * and QueryByCondition each fetch a new DataSet from WSLayer and bind the view of its
 * FunctionPoint table. The New and Modify buttons open frmFunctionPointMng modally and read back
 * its id, then Fefresh reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DormeVan.SystemFrameworks;
using DormeVan.WinMain;

namespace DormeVan.WinRD
{
	/// <summary>
	/// frmFunctionPointList 的摘要说明。
	/// </summary>
	public class frmFunctionPointList : frmBaseList
	{
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the most recently fetched data; each load or query replaces it with the DataSet
        /// that WSLayer returns.
        /// </summary>
        private DataSet dsFunction = new DormeVan.Common.Data.FunctionPointData();

		public frmFunctionPointList()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointID", 0);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleID", 1);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointDesc", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UseGuide", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PriLevelID", 4);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EstWorkload", 5);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccuWorkload", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShowProgress", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActualWorkload", 8);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApproval", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalTime", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReleasePlanID", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 13, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyTime", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID", 16);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApprovalID", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsApply", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 19);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointName", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Windows", 21);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjCatalogID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameCN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameBIG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroupOfToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortCut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DllName", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleName", 1);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // UGList
            // 
            appearance23.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn1.CellAppearance = appearance23;
            appearance24.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn1.CellButtonAppearance = appearance24;
            ultraGridColumn1.Header.Caption = "编号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            appearance25.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn2.CellAppearance = appearance25;
            appearance26.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn2.CellButtonAppearance = appearance26;
            ultraGridColumn2.Header.Caption = "所属模块";
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn3.Header.Caption = "详细描述";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "使用指南";
            ultraGridColumn4.Header.VisiblePosition = 3;
            appearance27.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn5.CellAppearance = appearance27;
            appearance28.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn5.CellButtonAppearance = appearance28;
            ultraGridColumn5.Header.Caption = "优先级";
            ultraGridColumn5.Header.VisiblePosition = 6;
            appearance29.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn6.CellAppearance = appearance29;
            appearance30.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn6.CellButtonAppearance = appearance30;
            ultraGridColumn6.Header.Caption = "预计工作量";
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Hidden = true;
            appearance31.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn9.CellAppearance = appearance31;
            appearance32.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn9.CellButtonAppearance = appearance32;
            ultraGridColumn9.Header.Caption = "实际工作量";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "发布时间";
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "备注";
            ultraGridColumn13.Header.VisiblePosition = 15;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn16.Hidden = true;
            appearance33.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn17.CellAppearance = appearance33;
            appearance34.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn17.CellButtonAppearance = appearance34;
            ultraGridColumn17.Header.Caption = "所属系统";
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 20;
            ultraGridColumn19.Hidden = true;
            appearance35.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn20.CellAppearance = appearance35;
            appearance36.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn20.CellButtonAppearance = appearance36;
            ultraGridColumn20.Header.Caption = "负责人";
            ultraGridColumn20.Header.VisiblePosition = 7;
            ultraGridColumn22.Header.Caption = "功能点";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn23.Header.VisiblePosition = 21;
            ultraGridColumn23.Hidden = true;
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
            ultraGridColumn22,
            ultraGridColumn23});
            this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGList.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.UGList.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.UGList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGList.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.UGList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance37.BackColor = System.Drawing.Color.LightYellow;
            appearance37.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedCellAppearance = appearance37;
            this.UGList.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance38.BackColor = System.Drawing.Color.LightYellow;
            appearance38.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedHeaderAppearance = appearance38;
            this.UGList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance39.BackColor = System.Drawing.Color.LightCyan;
            this.UGList.DisplayLayout.Override.RowAlternateAppearance = appearance39;
            this.UGList.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGList.DisplayLayout.Override.SummaryValueAppearance = appearance40;
            this.UGList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGList.DisplayLayout.UseFixedHeaders = true;
            this.UGList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGList.Name = "UGList";
            this.UGList.Size = new System.Drawing.Size(742, 329);
            this.UGList.Text = "功能点详细列表";
            this.UGList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
            // 
            // UBSearch
            // 
            this.UBSearch.Name = "UBSearch";
            // 
            // UBSet
            // 
            this.UBSet.Location = new System.Drawing.Point(330, 15);
            this.UBSet.Name = "UBSet";
            // 
            // UBExport
            // 
            this.UBExport.Location = new System.Drawing.Point(417, 15);
            this.UBExport.Name = "UBExport";
            // 
            // UBNew
            // 
            this.UBNew.Location = new System.Drawing.Point(503, 15);
            this.UBNew.Name = "UBNew";
            this.UBNew.Click += new System.EventHandler(this.UBNew_Click);
            // 
            // UBModify
            // 
            this.UBModify.Location = new System.Drawing.Point(590, 15);
            this.UBModify.Name = "UBModify";
            this.UBModify.Click += new System.EventHandler(this.UBModify_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(676, 15);
            this.UBClose.Name = "UBClose";
            // 
            // UCQueryScheme
            // 
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 2;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 3;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 4;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.Caption = "方案名称";
            ultraGridColumn46.Header.VisiblePosition = 5;
            ultraGridColumn47.Header.Caption = "方案名称";
            ultraGridColumn47.Header.VisiblePosition = 6;
            ultraGridColumn48.Header.Caption = "方案名称";
            ultraGridColumn48.Header.VisiblePosition = 7;
            ultraGridColumn49.Header.Caption = "方案描述";
            ultraGridColumn49.Header.VisiblePosition = 8;
            ultraGridColumn49.Width = 250;
            ultraGridColumn50.Header.VisiblePosition = 9;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 10;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 11;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 12;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 13;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 14;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 15;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 16;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 17;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 18;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 19;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 20;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 21;
            ultraGridColumn62.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn41,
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
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCQueryScheme.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCQueryScheme.Name = "UCQueryScheme";
            this.UCQueryScheme.Text = "Text";
            // 
            // frmFunctionPointList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(756, 381);
            this.Name = "frmFunctionPointList";
            this.Text = "功能管理";
            this.Load += new System.EventHandler(this.frmFunctionPointList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// The keys looked up here, "Module", "PriLevel" and "Operator", must match the names that
        /// InitUGList gives the value lists.
        /// </summary>
        private void UGList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            //设定功能点列表中列的属性
            e.Layout.Bands[0].Columns["ModuleID"].ValueList = e.Layout.ValueLists["Module"];
            e.Layout.Bands[0].Columns["PriLevelID"].ValueList = e.Layout.ValueLists["PriLevel"];
            e.Layout.Bands[0].Columns["Principal"].ValueList = e.Layout.ValueLists["Operator"];
        }

        protected override void InitUGList()
        {
            this.UGList.Text = "功能点详细列表";
            Infragistics.Win.ValueListsCollection vl = this.UGList.DisplayLayout.ValueLists;
            Infragistics.Win.ValueList vlModule = vl.Add("Module");
            // Each item maps the ID as a string to its display name, so a cell whose ModuleID is 3
            // matches the item "3" and shows that module's ModuleName.
            foreach(DataRow dr in frmMain.memoryDB.Tables["Module"].Rows)
                vlModule.ValueListItems.Add(dr["ModuleID"].ToString(),dr["ModuleName"].ToString());
            Infragistics.Win.ValueList vlPriLevel = vl.Add("PriLevel");
            foreach(DataRow dr in frmMain.memoryDB.Tables["PriLevel"].Rows)
                vlPriLevel.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());
            Infragistics.Win.ValueList vlOprator = vl.Add("Operator");
            foreach(DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
                vlOprator.ValueListItems.Add(dr["OperatorID"].ToString(),dr["OperatorName"].ToString());
        }

        /// <summary>
        /// 加载功能点详细列表
        /// </summary>
        protected override void LoadUGList(string queryString)
        {
            this.UGList.Text = "功能点详细列表";
            // The returned DataSet must contain a table named "FunctionPoint", because binding
            // reads that table's DefaultView.
            dsFunction=WSLayer.GetFunctionPointByCondition(queryString);
            this.UGList.DataSource = dsFunction.Tables["FunctionPoint"].DefaultView;
            this.UGList.DataBind();
        }

        private void frmFunctionPointList_Load(object sender, System.EventArgs e)
        {
        }

        private void UBNew_Click(object sender, System.EventArgs e)
        {
            frmFunctionPointMng frmFunctionPointMng1 = new frmFunctionPointMng();
            // Mode "N" opens an empty entry; its id is read only after ShowDialog returns, so the
            // reload uses whatever id the dialog holds when it closes.
            frmFunctionPointMng1.mode="N";
            frmFunctionPointMng1.ShowDialog();
            this.id=frmFunctionPointMng1.id;
            frmFunctionPointMng1.Dispose();
            Fefresh(this.id);

        }

        public override void UBModify_Click(object sender, System.EventArgs e)
        {
            try 
            {
                // With the OutlookGroupBy view style, the active row can be a group header that
                // has no FunctionPointID cell, so only a data row is sent on for editing.
                if(this.UGList.ActiveRow!=null&&!(this.UGList.ActiveRow is UltraGridGroupByRow))
                {
                    frmFunctionPointMng frmFunctionPointMng1 = new frmFunctionPointMng();
                    frmFunctionPointMng1.mode="M";
                    // Mode "M" with the selected row's key makes the dialog work on that existing
                    // record.
                    frmFunctionPointMng1.id=this.UGList.ActiveRow.Cells["FunctionPointID"].Value.ToString();
                    frmFunctionPointMng1.ShowDialog();
                    this.id=frmFunctionPointMng1.id;
                    frmFunctionPointMng1.Dispose();
                    Fefresh(this.id);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(this,"请选择要修改的功能点！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
            }
            catch(Exception ex)
            {
                // Errors are logged and shown to the user.
                string msg="frmFunctionPointList.UBModeify_Click:"+ex.ToString();
                // The log gets ex.ToString(), which includes the stack trace, while the user is
                // shown only the short Message.
                DormeVan.SystemFrameworks.UserLog.Write(msg);
                Helper.MsgError(ex.Message);
            }
        }

        private void Fefresh(string id)
        {
            // If a saved scheme is selected, the last query string is run again; otherwise the
            // text typed into the combo is run as an ad-hoc condition.
            if(this.UCQueryScheme.Value!=null && this.UCQueryScheme.Value.ToString()!="")
                LoadUGList(currentQueryString);
            else
                QueryByCondition(this.UCQueryScheme.Text);
        }

        protected override void QueryByCondition(string queryFactor)
        {
            // Passes secuString along with the query factor, unlike LoadUGList, which sends only
            // the query string.
            dsFunction = WSLayer.QueryFunctionPoint(queryFactor, secuString);
            this.UGList.DataSource = dsFunction.Tables["FunctionPoint"].DefaultView;
            this.UGList.DataBind();
        }
	}
}
