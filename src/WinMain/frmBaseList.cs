/*
 * Gives list windows their common frame. On load, the subclass sets up its grid, then the combo is
 * bound to those SecuObj query schemes whose catalog ID equals the runtime class name. Search runs
 * the chosen scheme's condition through LoadUGList, with the operator placeholder filled in. When
 * no scheme is chosen, it passes the typed text to QueryByCondition instead. Export writes the
 * grid to a file, and a double-click on a row calls UBModify_Click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 列表窗口的基类: 查询方案、查询、导出、新增、修改、关闭与列表.
	/// 子类实现 InitUGList, LoadUGList, QueryByCondition, UBModify_Click, 并自己挂 UBNew/UBModify 的事件.
	/// </summary>
	public class frmBaseList : System.Windows.Forms.Form
	{
		/// <summary>
		/// 查询方案条件中的当前操作员占位符
		/// </summary>
		public const string c_OperatorPlaceholder = "{OperatorID}";

		protected Infragistics.Win.UltraWinGrid.UltraGrid UGList;
		protected Infragistics.Win.UltraWinGrid.UltraCombo UCQueryScheme;
		protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
		protected Infragistics.Win.Misc.UltraButton UBSearch;
		protected Infragistics.Win.Misc.UltraButton UBSet;
		protected Infragistics.Win.Misc.UltraButton UBExport;
		protected Infragistics.Win.Misc.UltraButton UBNew;
		protected Infragistics.Win.Misc.UltraButton UBModify;
		protected Infragistics.Win.Misc.UltraButton UBClose;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;

		public string id;
		/// <summary>
		/// Holds the last scheme condition sent to LoadUGList.
		/// </summary>
		protected string currentQueryString = string.Empty;
		protected string secuString = string.Empty;

		/// <summary>
		/// 本窗口的查询方案 (SecuObj 的行)
		/// </summary>
		private DataTable queryScheme;

		public frmBaseList()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.UGList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UCQueryScheme = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UBSearch = new Infragistics.Win.Misc.UltraButton();
			this.UBSet = new Infragistics.Win.Misc.UltraButton();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			this.UBNew = new Infragistics.Win.Misc.UltraButton();
			this.UBModify = new Infragistics.Win.Misc.UltraButton();
			this.UBClose = new Infragistics.Win.Misc.UltraButton();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(11, 19);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(60, 21);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "查询方案";
			// 
			// UCQueryScheme
			// 
			this.UCQueryScheme.Location = new System.Drawing.Point(75, 17);
			this.UCQueryScheme.Name = "UCQueryScheme";
			this.UCQueryScheme.Size = new System.Drawing.Size(160, 21);
			this.UCQueryScheme.TabIndex = 1;
			// 
			// UBSearch
			// 
			this.UBSearch.Location = new System.Drawing.Point(243, 15);
			this.UBSearch.Name = "UBSearch";
			this.UBSearch.Size = new System.Drawing.Size(80, 26);
			this.UBSearch.TabIndex = 2;
			this.UBSearch.Text = "查询";
			this.UBSearch.Click += new System.EventHandler(this.UBSearch_Click);
			// 
			// UBSet
			// 
			this.UBSet.Location = new System.Drawing.Point(330, 15);
			this.UBSet.Name = "UBSet";
			this.UBSet.Size = new System.Drawing.Size(80, 26);
			this.UBSet.TabIndex = 3;
			this.UBSet.Text = "设置";
			// 
			// UBExport
			// 
			this.UBExport.Location = new System.Drawing.Point(417, 15);
			this.UBExport.Name = "UBExport";
			this.UBExport.Size = new System.Drawing.Size(80, 26);
			this.UBExport.TabIndex = 4;
			this.UBExport.Text = "导出";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// UBNew
			// 
			this.UBNew.Location = new System.Drawing.Point(503, 15);
			this.UBNew.Name = "UBNew";
			this.UBNew.Size = new System.Drawing.Size(80, 26);
			this.UBNew.TabIndex = 5;
			this.UBNew.Text = "新增";
			// 
			// UBModify
			// 
			this.UBModify.Location = new System.Drawing.Point(590, 15);
			this.UBModify.Name = "UBModify";
			this.UBModify.Size = new System.Drawing.Size(80, 26);
			this.UBModify.TabIndex = 6;
			this.UBModify.Text = "修改";
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(676, 15);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(80, 26);
			this.UBClose.TabIndex = 7;
			this.UBClose.Text = "关闭";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// UGList
			// 
			this.UGList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.UGList.Location = new System.Drawing.Point(11, 48);
			this.UGList.Name = "UGList";
			this.UGList.Size = new System.Drawing.Size(773, 446);
			this.UGList.TabIndex = 8;
			this.UGList.Text = "列表";
			this.UGList.DoubleClick += new System.EventHandler(this.UGList_DoubleClick);
			// 
			// frmBaseList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 498);
			this.Controls.Add(this.UGList);
			this.Controls.Add(this.UCQueryScheme);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.UBSearch);
			this.Controls.Add(this.UBSet);
			this.Controls.Add(this.UBExport);
			this.Controls.Add(this.UBNew);
			this.Controls.Add(this.UBModify);
			this.Controls.Add(this.UBClose);
			this.Name = "frmBaseList";
			this.Text = "列表";
			this.Load += new System.EventHandler(this.frmBaseList_Load);
			((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region 子类实现
		protected virtual void InitUGList()
		{
		}

		/// <summary>
		/// 按查询方案的条件载入列表
		/// </summary>
		protected virtual void LoadUGList(string queryString)
		{
		}

		/// <summary>
		/// 按输入的查询因子载入列表
		/// </summary>
		protected virtual void QueryByCondition(string queryFactor)
		{
		}

		public virtual void UBModify_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// 查询方案条件的预处理: 填入当前操作员, 其它原样返回
		/// </summary>
		protected string QueryStringPreProcess(string queryString)
		{
			// Each single quote in the ID is doubled, so a'b becomes a''b, and a null ID becomes
			// empty.
			string operatorID = frmMain.operatorID == null ? string.Empty : frmMain.operatorID.Replace("'", "''");
			// For example, "WHERE Principal='{OperatorID}'" with ID u1 gives "WHERE
			// Principal='u1'"; every occurrence of the placeholder is replaced.
			return queryString.Replace(c_OperatorPlaceholder, operatorID);
		}

		private void frmBaseList_Load(object sender, System.EventArgs e)
		{
			InitUGList();
			// 本窗口的查询方案, 在代码中挑选
			DataTable secuObj = frmMain.secuObjData.Tables["SecuObj"];
			// Clone copies only the columns, so the loop imports just this form's QueryScheme
			// rows; GetType().Name is the subclass name, so each subclass sees only its own
			// schemes.
			queryScheme = secuObj.Clone();
			foreach(DataRow row in secuObj.Rows)
				if(Convert.ToString(row["SecuObjCatalogID"]) == this.GetType().Name
					&& Convert.ToString(row["SecuObjType"]) == "QueryScheme")
					queryScheme.ImportRow(row);
			UCQueryScheme.DataSource = queryScheme.DefaultView;
			UCQueryScheme.ValueMember = "SecuObjID";
			UCQueryScheme.DisplayMember = "SecuObjNameCN";
			UCQueryScheme.DataBind();
		}

		private void UBSearch_Click(object sender, System.EventArgs e)
		{
			// A chosen scheme has a non-empty value; otherwise the combo's text is treated as a
			// query factor.
			if(UCQueryScheme.Value != null && UCQueryScheme.Value.ToString() != "")
			{
				foreach(DataRow row in queryScheme.Rows)
					if(Convert.ToString(row["SecuObjID"]) == UCQueryScheme.Value.ToString())
						currentQueryString = QueryStringPreProcess(Common.GHelper.GetDBString(row["QueryString"]));
				// If no row matches the value, the previous currentQueryString is used again.
				LoadUGList(currentQueryString);
			}
			else
				QueryByCondition(UCQueryScheme.Text);
		}

		private void UBExport_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
			// The grid caption, as set by InitUltraGrid, becomes the default file name.
			saveFileDialog1.FileName = UGList.Text;
			if(DialogResult.OK == saveFileDialog1.ShowDialog(this))
			{
				new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter().Export(UGList, saveFileDialog1.FileName);
				Helper.MsgInformation("导出成功！");
			}
		}

		private void UGList_DoubleClick(object sender, System.EventArgs e)
		{
			// Only a double-click on a row opens it: one on a header or the empty space has no row.
			Infragistics.Win.UIElement element = this.UGList.DisplayLayout.UIElement.LastElementEntered;
			if (element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow)) != null)
				UBModify_Click(sender, e);
		}

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			// This closes only this window; as an MDI child, it leaves the main window open.
			this.Close();
		}
	}
}
