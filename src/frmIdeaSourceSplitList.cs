/*
 * Lists, adds and removes the function points linked to one requirement, whose key is the
 * inherited id, and saves them through WSLayer. On load, InitControl fills the picker and the
 * "FunctionPoint" value list from frmMain.memoryDB, then LoadUGIdeaFunction fetches every
 * IdeaFunction row and keeps those whose IdeaSourceID equals id. Add and Delete change only the
 * local dataset dsIdeaFunction, which the grid shows. Save sends that dataset and reloads it when
 * the save succeeds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.Common.Data;

namespace DormeVan.WinRD
{
	/// <summary>
	/// 需求关联的功能点 (表 IdeaFunction): 列出、添加、删除、保存. id 为需求编号.
	/// </summary>
	public class frmIdeaSourceSplitList : DormeVan.WinMain.frmBaseMng
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private LHHComLib.ComboBoxHz2Py UCFunctionPoint;
		private Infragistics.Win.Misc.UltraButton UBAdd;
		private Infragistics.Win.Misc.UltraButton UBDelete;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGIdeaFunction;

		/// <summary>
		/// 本需求的关联, 从全部关联中按需求编号挑出
		/// </summary>
		private System.Data.DataSet dsIdeaFunction = new IdeaFunctionData();

		/// <summary>
		/// 必需的设计器变量
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmIdeaSourceSplitList()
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IdeaFunction", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaFunctionID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdeaSourceID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunctionPointID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UCFunctionPoint = new LHHComLib.ComboBoxHz2Py();
			this.UBAdd = new Infragistics.Win.Misc.UltraButton();
			this.UBDelete = new Infragistics.Win.Misc.UltraButton();
			this.UGIdeaFunction = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.UCFunctionPoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGIdeaFunction)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(392, 10);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(70, 26);
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(466, 10);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(70, 26);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(10, 15);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(52, 21);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "功能点：";
			// 
			// UCFunctionPoint
			// 
			this.UCFunctionPoint.Location = new System.Drawing.Point(66, 12);
			this.UCFunctionPoint.Name = "UCFunctionPoint";
			this.UCFunctionPoint.Size = new System.Drawing.Size(170, 21);
			this.UCFunctionPoint.TabIndex = 1;
			// 
			// UBAdd
			// 
			this.UBAdd.Location = new System.Drawing.Point(244, 10);
			this.UBAdd.Name = "UBAdd";
			this.UBAdd.Size = new System.Drawing.Size(70, 26);
			this.UBAdd.TabIndex = 2;
			this.UBAdd.Text = "添加";
			this.UBAdd.Click += new System.EventHandler(this.UBAdd_Click);
			// 
			// UBDelete
			// 
			this.UBDelete.Location = new System.Drawing.Point(318, 10);
			this.UBDelete.Name = "UBDelete";
			this.UBDelete.Size = new System.Drawing.Size(70, 26);
			this.UBDelete.TabIndex = 3;
			this.UBDelete.Text = "删除";
			this.UBDelete.Click += new System.EventHandler(this.UBDelete_Click);
			// 
			// UGIdeaFunction
			// 
			this.UGIdeaFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.Caption = "功能点";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 260;
			ultraGridColumn4.Header.Caption = "备注";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 200;
			ultraGridBand1.Columns.AddRange(new object[] {
				ultraGridColumn1,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4});
			this.UGIdeaFunction.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGIdeaFunction.Location = new System.Drawing.Point(10, 44);
			this.UGIdeaFunction.Name = "UGIdeaFunction";
			this.UGIdeaFunction.Size = new System.Drawing.Size(520, 276);
			this.UGIdeaFunction.TabIndex = 4;
			this.UGIdeaFunction.Text = "关联的功能点";
			this.UGIdeaFunction.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGIdeaFunction_InitializeLayout);
			// 
			// frmIdeaSourceSplitList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(540, 330);
			this.Controls.Add(this.UGIdeaFunction);
			this.Controls.Add(this.UBDelete);
			this.Controls.Add(this.UBAdd);
			this.Controls.Add(this.UCFunctionPoint);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "frmIdeaSourceSplitList";
			this.Text = "关联功能点设置";
			this.Load += new System.EventHandler(this.frmIdeaSourceSplitList_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			((System.ComponentModel.ISupportInitialize)(this.UCFunctionPoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGIdeaFunction)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region 窗体加载
		private void frmIdeaSourceSplitList_Load(object sender, System.EventArgs e)
		{
			// InitControl must run first, because binding the grid raises InitializeLayout, which
			// looks up the "FunctionPoint" value list by key.
			InitControl();
			LoadUGIdeaFunction();
		}

		private void InitControl()
		{
			HelperRD.BindUCFunctionPoint(UCFunctionPoint);
			// 表格中显示功能点名称
			Infragistics.Win.ValueList list = UGIdeaFunction.DisplayLayout.ValueLists.Add("FunctionPoint");
			foreach(System.Data.DataRow dr in frmMain.memoryDB.Tables["FunctionPoint"].Rows)
				list.ValueListItems.Add(dr["FunctionPointID"].ToString(), dr["FunctionPointName"].ToString());
		}
		#endregion

		#region 显示方法
		/// <summary>
		/// 取全部关联, 在代码中挑出本需求的
		/// </summary>
		private void LoadUGIdeaFunction()
		{
			System.Data.DataSet dsAll = WSLayer.GetIdeaFunctionByCondition("WHERE 1=1");
			// A new dataset each time drops the rows and unsaved edits of any earlier load.
			dsIdeaFunction = new IdeaFunctionData();
			// The match is done as text, so a stored IdeaSourceID of 12 matches an id of "12".
			foreach(System.Data.DataRow dr in dsAll.Tables["IdeaFunction"].Rows)
				if(Convert.ToString(dr["IdeaSourceID"]) == this.id)
					dsIdeaFunction.Tables["IdeaFunction"].ImportRow(dr);
			UGIdeaFunction.DataSource = dsIdeaFunction.Tables["IdeaFunction"].DefaultView;
			UGIdeaFunction.DataBind();
		}

		private void UGIdeaFunction_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The value list makes the grid show each function point's name for its stored ID, and
			// NoEdit on every column leaves the buttons as the only way to change the list.
			e.Layout.Bands[0].Columns["FunctionPointID"].ValueList = e.Layout.ValueLists["FunctionPoint"];
			foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn col in e.Layout.Bands[0].Columns)
				col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
		}
		#endregion

		#region 按钮事件
		private void UBAdd_Click(object sender, System.EventArgs e)
		{
			if(Helper.IsEmpty(UCFunctionPoint, Helper.GetResString("请选择功能点!")))
				return;
			// Nothing checks for a function point that is already listed, so adding it again gives
			// a second row.
			System.Data.DataRow dr = dsIdeaFunction.Tables["IdeaFunction"].NewRow();
			dr["IdeaSourceID"] = this.id;
			dr["FunctionPointID"] = UCFunctionPoint.Value;
			dsIdeaFunction.Tables["IdeaFunction"].Rows.Add(dr);
			UGIdeaFunction.DataBind();
		}

		private void UBDelete_Click(object sender, System.EventArgs e)
		{
			if(UGIdeaFunction.ActiveRow == null)
			{
				Helper.MsgInformation("请选择要删除的功能点！");
				return;
			}
			// Find looks the row up by the table's primary key. Delete marks a loaded row for
			// deletion on save, and the default view then hides it.
			dsIdeaFunction.Tables["IdeaFunction"].Rows.Find(UGIdeaFunction.ActiveRow.Cells["IdeaFunctionID"].Value).Delete();
			UGIdeaFunction.DataBind();
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			// When the save fails, the local edits stay in place.
			if(WSLayer.SaveIdeaFunction(dsIdeaFunction))
			{
				Helper.MsgInformation("Message.Save.OK");
				// 重新载入, 新增的关联取得服务端的编号
				LoadUGIdeaFunction();
			}
		}
		#endregion
	}
}
