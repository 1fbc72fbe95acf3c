/*
 * Shows idea-source records in a grid loaded from web-service calls, and opens an editor dialog
 * for new or selected rows. InitializeComponent builds the grid columns and the query-scheme combo
 * from resources. InitUGList fills an "Operator" value list from the in-memory operator table, and
 * UGList_InitializeLayout binds that list to the ProcessName column. After the editor closes,
 * Fefresh reloads the grid.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.SystemFrameworks;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Resources;
using DormeVan.WinMain;

#endregion Using Directives

namespace DormeVan.WinRD
{
	public class frmIdeaList : frmBaseList
	{
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Replaced on every load or query, so bindings must be reset to the new instance each
		/// time.
		/// </summary>
		private System.Data.DataSet dsIdeaSource = new IdeaSourceData();

		public frmIdeaList()
		{
			InitializeComponent();			
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIdeaList));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceID", 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatorTime", 1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceDesc", 3, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatorName", 4);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contact", 5);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactTel", 6);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMobile", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMSN", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactKDT", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactEMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessTypeID", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsProcessFinish", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessName", 13);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessTime", 14);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessDesc", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsComfirm", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOS", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfirmTime", 18);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComfirmDesc", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerCode", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatorID", 22);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjCatalogID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameCN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameBIG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroupOfToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortCut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DllName", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleName", 1);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraGridBand1
            // 
            ultraGridBand1.AddButtonCaption = resources.GetString("ultraGridBand1.AddButtonCaption");
            ultraGridBand1.AddButtonToolTipText = resources.GetString("ultraGridBand1.AddButtonToolTipText");
            appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn10.CellAppearance = appearance5;
            ultraGridColumn10.Format = resources.GetString("ultraGridColumn1.Format");
            ultraGridColumn10.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.MaskInput = resources.GetString("ultraGridColumn1.MaskInput");
            ultraGridColumn10.NullText = resources.GetString("ultraGridColumn1.NullText");
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn11.CellAppearance = appearance6;
            ultraGridColumn11.Format = resources.GetString("ultraGridColumn2.Format");
            ultraGridColumn11.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.MaskInput = resources.GetString("ultraGridColumn2.MaskInput");
            ultraGridColumn11.NullText = resources.GetString("ultraGridColumn2.NullText");
            ultraGridColumn12.Format = resources.GetString("ultraGridColumn3.Format");
            ultraGridColumn12.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.MaskInput = resources.GetString("ultraGridColumn3.MaskInput");
            ultraGridColumn12.NullText = resources.GetString("ultraGridColumn3.NullText");
            ultraGridColumn13.Format = resources.GetString("ultraGridColumn4.Format");
            ultraGridColumn13.Header.Caption = resources.GetString("resource.Caption3");
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.MaskInput = resources.GetString("ultraGridColumn4.MaskInput");
            ultraGridColumn13.NullText = resources.GetString("ultraGridColumn4.NullText");
            appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn14.CellAppearance = appearance7;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn14.CellButtonAppearance = appearance8;
            ultraGridColumn14.Format = resources.GetString("ultraGridColumn5.Format");
            ultraGridColumn14.Header.Caption = resources.GetString("resource.Caption4");
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.MaskInput = resources.GetString("ultraGridColumn5.MaskInput");
            ultraGridColumn14.NullText = resources.GetString("ultraGridColumn5.NullText");
            appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn15.CellAppearance = appearance9;
            ultraGridColumn15.Format = resources.GetString("ultraGridColumn6.Format");
            ultraGridColumn15.Header.Caption = resources.GetString("resource.Caption5");
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.MaskInput = resources.GetString("ultraGridColumn6.MaskInput");
            ultraGridColumn15.NullText = resources.GetString("ultraGridColumn6.NullText");
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn16.CellAppearance = appearance10;
            ultraGridColumn16.Format = resources.GetString("ultraGridColumn7.Format");
            ultraGridColumn16.Header.Caption = resources.GetString("resource.Caption6");
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.MaskInput = resources.GetString("ultraGridColumn7.MaskInput");
            ultraGridColumn16.NullText = resources.GetString("ultraGridColumn7.NullText");
            ultraGridColumn17.Format = resources.GetString("ultraGridColumn8.Format");
            ultraGridColumn17.Header.Caption = resources.GetString("resource.Caption7");
            ultraGridColumn17.Header.VisiblePosition = 7;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.MaskInput = resources.GetString("ultraGridColumn8.MaskInput");
            ultraGridColumn17.NullText = resources.GetString("ultraGridColumn8.NullText");
            ultraGridColumn18.Format = resources.GetString("ultraGridColumn9.Format");
            ultraGridColumn18.Header.Caption = resources.GetString("resource.Caption8");
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.MaskInput = resources.GetString("ultraGridColumn9.MaskInput");
            ultraGridColumn18.NullText = resources.GetString("ultraGridColumn9.NullText");
            ultraGridColumn19.Format = resources.GetString("ultraGridColumn10.Format");
            ultraGridColumn19.Header.Caption = resources.GetString("resource.Caption9");
            ultraGridColumn19.Header.VisiblePosition = 9;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.MaskInput = resources.GetString("ultraGridColumn10.MaskInput");
            ultraGridColumn19.NullText = resources.GetString("ultraGridColumn10.NullText");
            ultraGridColumn20.Format = resources.GetString("ultraGridColumn11.Format");
            ultraGridColumn20.Header.Caption = resources.GetString("resource.Caption10");
            ultraGridColumn20.Header.VisiblePosition = 10;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.MaskInput = resources.GetString("ultraGridColumn11.MaskInput");
            ultraGridColumn20.NullText = resources.GetString("ultraGridColumn11.NullText");
            ultraGridColumn21.Format = resources.GetString("ultraGridColumn12.Format");
            ultraGridColumn21.Header.Caption = resources.GetString("resource.Caption11");
            ultraGridColumn21.Header.VisiblePosition = 11;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.MaskInput = resources.GetString("ultraGridColumn12.MaskInput");
            ultraGridColumn21.NullText = resources.GetString("ultraGridColumn12.NullText");
            ultraGridColumn22.Format = resources.GetString("ultraGridColumn13.Format");
            ultraGridColumn22.Header.Caption = resources.GetString("resource.Caption12");
            ultraGridColumn22.Header.VisiblePosition = 12;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.MaskInput = resources.GetString("ultraGridColumn13.MaskInput");
            ultraGridColumn22.NullText = resources.GetString("ultraGridColumn13.NullText");
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn23.CellAppearance = appearance11;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn23.CellButtonAppearance = appearance12;
            ultraGridColumn23.Format = resources.GetString("ultraGridColumn14.Format");
            ultraGridColumn23.Header.Caption = resources.GetString("resource.Caption13");
            ultraGridColumn23.Header.VisiblePosition = 13;
            ultraGridColumn23.MaskInput = resources.GetString("ultraGridColumn14.MaskInput");
            ultraGridColumn23.NullText = resources.GetString("ultraGridColumn14.NullText");
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn24.CellAppearance = appearance13;
            ultraGridColumn24.Format = resources.GetString("ultraGridColumn15.Format");
            ultraGridColumn24.Header.Caption = resources.GetString("resource.Caption14");
            ultraGridColumn24.Header.VisiblePosition = 14;
            ultraGridColumn24.MaskInput = resources.GetString("ultraGridColumn15.MaskInput");
            ultraGridColumn24.NullText = resources.GetString("ultraGridColumn15.NullText");
            ultraGridColumn25.Format = resources.GetString("ultraGridColumn16.Format");
            ultraGridColumn25.Header.Caption = resources.GetString("resource.Caption15");
            ultraGridColumn25.Header.VisiblePosition = 15;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.MaskInput = resources.GetString("ultraGridColumn16.MaskInput");
            ultraGridColumn25.NullText = resources.GetString("ultraGridColumn16.NullText");
            ultraGridColumn26.Format = resources.GetString("ultraGridColumn17.Format");
            ultraGridColumn26.Header.Caption = resources.GetString("resource.Caption16");
            ultraGridColumn26.Header.VisiblePosition = 16;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.MaskInput = resources.GetString("ultraGridColumn17.MaskInput");
            ultraGridColumn26.NullText = resources.GetString("ultraGridColumn17.NullText");
            ultraGridColumn27.Format = resources.GetString("ultraGridColumn18.Format");
            ultraGridColumn27.Header.Caption = resources.GetString("resource.Caption17");
            ultraGridColumn27.Header.VisiblePosition = 17;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.MaskInput = resources.GetString("ultraGridColumn18.MaskInput");
            ultraGridColumn27.NullText = resources.GetString("ultraGridColumn18.NullText");
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn28.CellAppearance = appearance14;
            ultraGridColumn28.Format = resources.GetString("ultraGridColumn19.Format");
            ultraGridColumn28.Header.Caption = resources.GetString("resource.Caption18");
            ultraGridColumn28.Header.VisiblePosition = 18;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.MaskInput = resources.GetString("ultraGridColumn19.MaskInput");
            ultraGridColumn28.NullText = resources.GetString("ultraGridColumn19.NullText");
            ultraGridColumn29.Format = resources.GetString("ultraGridColumn20.Format");
            ultraGridColumn29.Header.Caption = resources.GetString("resource.Caption19");
            ultraGridColumn29.Header.VisiblePosition = 19;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.MaskInput = resources.GetString("ultraGridColumn20.MaskInput");
            ultraGridColumn29.NullText = resources.GetString("ultraGridColumn20.NullText");
            ultraGridColumn30.Format = resources.GetString("ultraGridColumn21.Format");
            ultraGridColumn30.Header.Caption = resources.GetString("resource.Caption20");
            ultraGridColumn30.Header.VisiblePosition = 20;
            ultraGridColumn30.MaskInput = resources.GetString("ultraGridColumn21.MaskInput");
            ultraGridColumn30.NullText = resources.GetString("ultraGridColumn21.NullText");
            ultraGridColumn30.Width = 50;
            ultraGridColumn31.Format = resources.GetString("ultraGridColumn22.Format");
            ultraGridColumn31.Header.Caption = resources.GetString("resource.Caption21");
            ultraGridColumn31.Header.VisiblePosition = 21;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.MaskInput = resources.GetString("ultraGridColumn22.MaskInput");
            ultraGridColumn31.NullText = resources.GetString("ultraGridColumn22.NullText");
            ultraGridColumn32.Format = resources.GetString("ultraGridColumn23.Format");
            ultraGridColumn32.Header.Caption = resources.GetString("resource.Caption22");
            ultraGridColumn32.Header.VisiblePosition = 22;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.MaskInput = resources.GetString("ultraGridColumn23.MaskInput");
            ultraGridColumn32.NullText = resources.GetString("ultraGridColumn23.NullText");
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridBand1.SummaryFooterCaption = resources.GetString("ultraGridBand1.SummaryFooterCaption");
            this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGList.DisplayLayout.GroupByBox.Prompt = resources.GetString("UGList.DisplayLayout.GroupByBox.Prompt");
            this.UGList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.UGList.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGList.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.UGList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance15.BackColor = System.Drawing.Color.LightYellow;
            appearance15.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedCellAppearance = appearance15;
            this.UGList.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance16.BackColor = System.Drawing.Color.LightYellow;
            appearance16.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedHeaderAppearance = appearance16;
            this.UGList.DisplayLayout.Override.GroupByRowDescriptionMask = resources.GetString("resource.GroupByRowDescriptionMask");
            this.UGList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.UGList.DisplayLayout.Override.NullText = resources.GetString("resource.NullText");
            appearance17.BackColor = System.Drawing.Color.LightCyan;
            this.UGList.DisplayLayout.Override.RowAlternateAppearance = appearance17;
            this.UGList.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGList.DisplayLayout.Override.SummaryValueAppearance = appearance18;
            this.UGList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGList.DisplayLayout.UseFixedHeaders = true;
            this.UGList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.UGList.Name = "UGList";
            this.UGList.Size = ((System.Drawing.Size)(resources.GetObject("UGList.Size")));
            this.UGList.Text = resources.GetString("UGList.Text");
            this.UGList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
            // 
            // UBSearch
            // 
            this.UBSearch.Name = "UBSearch";
            // 
            // UBSet
            // 
            this.UBSet.Name = "UBSet";
            this.UBSet.Visible = ((bool)(resources.GetObject("UBSet.Visible")));
            // 
            // UBExport
            // 
            this.UBExport.Name = "UBExport";
            // 
            // UBNew
            // 
            this.UBNew.Name = "UBNew";
            this.UBNew.Click += new System.EventHandler(this.UBNew_Click);
            // 
            // UBModify
            // 
            this.UBModify.Name = "UBModify";
            this.UBModify.Click += new System.EventHandler(this.UBModify_Click);
            // 
            // UBClose
            // 
            this.UBClose.Name = "UBClose";
            // 
            // ultraGridBand2
            // 
            ultraGridBand2.AddButtonCaption = resources.GetString("ultraGridBand2.AddButtonCaption");
            ultraGridBand2.AddButtonToolTipText = resources.GetString("ultraGridBand2.AddButtonToolTipText");
            ultraGridColumn33.Format = resources.GetString("ultraGridColumn24.Format");
            ultraGridColumn33.Header.Caption = resources.GetString("resource.Caption23");
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.MaskInput = resources.GetString("ultraGridColumn24.MaskInput");
            ultraGridColumn33.NullText = resources.GetString("ultraGridColumn24.NullText");
            ultraGridColumn34.Format = resources.GetString("ultraGridColumn25.Format");
            ultraGridColumn34.Header.Caption = resources.GetString("resource.Caption24");
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.MaskInput = resources.GetString("ultraGridColumn25.MaskInput");
            ultraGridColumn34.NullText = resources.GetString("ultraGridColumn25.NullText");
            ultraGridColumn35.Format = resources.GetString("ultraGridColumn26.Format");
            ultraGridColumn35.Header.Caption = resources.GetString("resource.Caption25");
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.MaskInput = resources.GetString("ultraGridColumn26.MaskInput");
            ultraGridColumn35.NullText = resources.GetString("ultraGridColumn26.NullText");
            ultraGridColumn36.Format = resources.GetString("ultraGridColumn27.Format");
            ultraGridColumn36.Header.Caption = resources.GetString("resource.Caption26");
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.MaskInput = resources.GetString("ultraGridColumn27.MaskInput");
            ultraGridColumn36.NullText = resources.GetString("ultraGridColumn27.NullText");
            ultraGridColumn37.Format = resources.GetString("ultraGridColumn28.Format");
            ultraGridColumn37.Header.Caption = resources.GetString("resource.Caption27");
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.MaskInput = resources.GetString("ultraGridColumn28.MaskInput");
            ultraGridColumn37.NullText = resources.GetString("ultraGridColumn28.NullText");
            ultraGridColumn38.Format = resources.GetString("ultraGridColumn29.Format");
            ultraGridColumn38.Header.Caption = resources.GetString("resource.Caption28");
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn38.MaskInput = resources.GetString("ultraGridColumn29.MaskInput");
            ultraGridColumn38.NullText = resources.GetString("ultraGridColumn29.NullText");
            ultraGridColumn39.Format = resources.GetString("ultraGridColumn30.Format");
            ultraGridColumn39.Header.Caption = resources.GetString("resource.Caption29");
            ultraGridColumn39.Header.VisiblePosition = 6;
            ultraGridColumn39.MaskInput = resources.GetString("ultraGridColumn30.MaskInput");
            ultraGridColumn39.NullText = resources.GetString("ultraGridColumn30.NullText");
            ultraGridColumn40.Format = resources.GetString("ultraGridColumn31.Format");
            ultraGridColumn40.Header.Caption = resources.GetString("resource.Caption30");
            ultraGridColumn40.Header.VisiblePosition = 7;
            ultraGridColumn40.MaskInput = resources.GetString("ultraGridColumn31.MaskInput");
            ultraGridColumn40.NullText = resources.GetString("ultraGridColumn31.NullText");
            ultraGridColumn41.Format = resources.GetString("ultraGridColumn32.Format");
            ultraGridColumn41.Header.Caption = resources.GetString("resource.Caption31");
            ultraGridColumn41.Header.VisiblePosition = 8;
            ultraGridColumn41.MaskInput = resources.GetString("ultraGridColumn32.MaskInput");
            ultraGridColumn41.NullText = resources.GetString("ultraGridColumn32.NullText");
            ultraGridColumn41.Width = 250;
            ultraGridColumn42.Format = resources.GetString("ultraGridColumn33.Format");
            ultraGridColumn42.Header.Caption = resources.GetString("resource.Caption32");
            ultraGridColumn42.Header.VisiblePosition = 9;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.MaskInput = resources.GetString("ultraGridColumn33.MaskInput");
            ultraGridColumn42.NullText = resources.GetString("ultraGridColumn33.NullText");
            ultraGridColumn43.Format = resources.GetString("ultraGridColumn34.Format");
            ultraGridColumn43.Header.Caption = resources.GetString("resource.Caption33");
            ultraGridColumn43.Header.VisiblePosition = 10;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.MaskInput = resources.GetString("ultraGridColumn34.MaskInput");
            ultraGridColumn43.NullText = resources.GetString("ultraGridColumn34.NullText");
            ultraGridColumn44.Format = resources.GetString("ultraGridColumn35.Format");
            ultraGridColumn44.Header.Caption = resources.GetString("resource.Caption34");
            ultraGridColumn44.Header.VisiblePosition = 11;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.MaskInput = resources.GetString("ultraGridColumn35.MaskInput");
            ultraGridColumn44.NullText = resources.GetString("ultraGridColumn35.NullText");
            ultraGridColumn45.Format = resources.GetString("ultraGridColumn36.Format");
            ultraGridColumn45.Header.Caption = resources.GetString("resource.Caption35");
            ultraGridColumn45.Header.VisiblePosition = 12;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.MaskInput = resources.GetString("ultraGridColumn36.MaskInput");
            ultraGridColumn45.NullText = resources.GetString("ultraGridColumn36.NullText");
            ultraGridColumn46.Format = resources.GetString("ultraGridColumn37.Format");
            ultraGridColumn46.Header.Caption = resources.GetString("resource.Caption36");
            ultraGridColumn46.Header.VisiblePosition = 13;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.MaskInput = resources.GetString("ultraGridColumn37.MaskInput");
            ultraGridColumn46.NullText = resources.GetString("ultraGridColumn37.NullText");
            ultraGridColumn47.Format = resources.GetString("ultraGridColumn38.Format");
            ultraGridColumn47.Header.Caption = resources.GetString("resource.Caption37");
            ultraGridColumn47.Header.VisiblePosition = 14;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.MaskInput = resources.GetString("ultraGridColumn38.MaskInput");
            ultraGridColumn47.NullText = resources.GetString("ultraGridColumn38.NullText");
            ultraGridColumn48.Format = resources.GetString("ultraGridColumn39.Format");
            ultraGridColumn48.Header.Caption = resources.GetString("resource.Caption38");
            ultraGridColumn48.Header.VisiblePosition = 15;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn48.MaskInput = resources.GetString("ultraGridColumn39.MaskInput");
            ultraGridColumn48.NullText = resources.GetString("ultraGridColumn39.NullText");
            ultraGridColumn49.Format = resources.GetString("ultraGridColumn40.Format");
            ultraGridColumn49.Header.Caption = resources.GetString("resource.Caption39");
            ultraGridColumn49.Header.VisiblePosition = 16;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.MaskInput = resources.GetString("ultraGridColumn40.MaskInput");
            ultraGridColumn49.NullText = resources.GetString("ultraGridColumn40.NullText");
            ultraGridColumn50.Format = resources.GetString("ultraGridColumn41.Format");
            ultraGridColumn50.Header.Caption = resources.GetString("resource.Caption40");
            ultraGridColumn50.Header.VisiblePosition = 17;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn50.MaskInput = resources.GetString("ultraGridColumn41.MaskInput");
            ultraGridColumn50.NullText = resources.GetString("ultraGridColumn41.NullText");
            ultraGridColumn51.Format = resources.GetString("ultraGridColumn42.Format");
            ultraGridColumn51.Header.Caption = resources.GetString("resource.Caption41");
            ultraGridColumn51.Header.VisiblePosition = 18;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn51.MaskInput = resources.GetString("ultraGridColumn42.MaskInput");
            ultraGridColumn51.NullText = resources.GetString("ultraGridColumn42.NullText");
            ultraGridColumn52.Format = resources.GetString("ultraGridColumn43.Format");
            ultraGridColumn52.Header.Caption = resources.GetString("resource.Caption42");
            ultraGridColumn52.Header.VisiblePosition = 19;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn52.MaskInput = resources.GetString("ultraGridColumn43.MaskInput");
            ultraGridColumn52.NullText = resources.GetString("ultraGridColumn43.NullText");
            ultraGridColumn53.Format = resources.GetString("ultraGridColumn44.Format");
            ultraGridColumn53.Header.Caption = resources.GetString("resource.Caption43");
            ultraGridColumn53.Header.VisiblePosition = 20;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn53.MaskInput = resources.GetString("ultraGridColumn44.MaskInput");
            ultraGridColumn53.NullText = resources.GetString("ultraGridColumn44.NullText");
            ultraGridColumn54.Format = resources.GetString("ultraGridColumn45.Format");
            ultraGridColumn54.Header.Caption = resources.GetString("resource.Caption44");
            ultraGridColumn54.Header.VisiblePosition = 21;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn54.MaskInput = resources.GetString("ultraGridColumn45.MaskInput");
            ultraGridColumn54.NullText = resources.GetString("ultraGridColumn45.NullText");
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54});
            ultraGridBand2.SummaryFooterCaption = resources.GetString("ultraGridBand2.SummaryFooterCaption");
            this.UCQueryScheme.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCQueryScheme.Name = "UCQueryScheme";
            this.UCQueryScheme.Text = resources.GetString("UCQueryScheme.Text");
            // 
            // frmIdeaList
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frmIdeaList";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void InitUGList()
		{
			this.UGList.Text = "客户需求信息列表";
			ValueListsCollection valueLists = this.UGList.DisplayLayout.ValueLists;
			ValueList operatorList = valueLists.Add("Operator");

			foreach(DataRow drOperator in frmMain.memoryDB.Tables["Operator"].Rows)
				operatorList.ValueListItems.Add(drOperator["OperatorID"].ToString(), drOperator["OperatorName"].ToString());
		}

		protected override void LoadUGList(string queryString)
		{
			this.dsIdeaSource=WSLayer.GetIdeaSourceByCondition(queryString);
			this.UGList.DataSource=dsIdeaSource.Tables["IdeaSource"].DefaultView;
			this.UGList.DataBind();
		}

		protected override void QueryByCondition(string queryFactor)
		{
			this.dsIdeaSource=WSLayer.QueryIdeaSource(queryFactor,secuString);
			this.UGList.DataSource=dsIdeaSource.Tables["IdeaSource"].DefaultView;
			this.UGList.DataBind();
		}
		/// <summary>
		/// The id argument is ignored. If a query scheme is selected, currentQueryString is rerun;
		/// otherwise the combo's typed text is treated as a query factor.
		/// </summary>
		private void Fefresh(string id)
		{
			if(UCQueryScheme.Value!=null&&UCQueryScheme.Value.ToString()!="")
				LoadUGList(this.currentQueryString);
			else
				QueryByCondition(UCQueryScheme.Text);
		}
		
		private void UGList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Displays operator names rather than raw IDs in ProcessName cells.
			e.Layout.Bands[0].Columns["ProcessName"].ValueList = e.Layout.ValueLists["Operator"];
		}

		private void UBNew_Click(object sender, System.EventArgs e)
		{
			frmIdeaMng frm=new frmIdeaMng();
			frm.mode="N";
			frm.ShowDialog();
			// The id is read back before Dispose, since the dialog may set it on save.
			id=frm.id;
			frm.Dispose();
			Fefresh(id);
		}

		public override void UBModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Group-by rows are headers rather than records, so only real data rows can be
				// edited.
				if(this.UGList.ActiveRow!=null&&!(this.UGList.ActiveRow is UltraGridGroupByRow))
				{
					frmIdeaMng frm=new frmIdeaMng();
					frm.mode="M";
					frm.id=this.UGList.ActiveRow.Cells["IdeaSourceID"].Value.ToString();
					frm.ShowDialog();
					id=frm.id;
					frm.Dispose();
					Fefresh(id);
				}	
				else
					MessageBox.Show(this,"请选择要修改的建议！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			catch(Exception lEx)
			{
				string log="frmIdeaList.BTNModeify_Click:" + lEx.ToString();
				UserLog.Write(log);
				Helper.MsgError(lEx.Message);
			}
		}
	}
}
