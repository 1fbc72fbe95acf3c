using System;
using System.Data;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 主窗口: MDI 容器, 菜单打开研发模块的各窗口.
	/// 静态成员是登录后的会话资料与缓存表.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		#region 会话与缓存
		/// <summary>
		/// App.config 中服务地址的键
		/// </summary>
		public const string c_ServiceUriKey = "WebServiceUri";

		public static string operatorID;
		public static string ServiceCode;
		public static string guid;

		/// <summary>
		/// 缓存的代码表与查找表
		/// </summary>
		public static DataSet memoryDB;

		/// <summary>
		/// 权限对象与查询方案 (表 SecuObj)
		/// </summary>
		public static DataSet secuObjData;

		/// <summary>
		/// 经 WebServicesLayer 载入缓存
		/// </summary>
		public static void LoadCache()
		{
			memoryDB = WebServicesLayer.GetMemoryDB();
			secuObjData = WebServicesLayer.GetSecuObjByCondition("WHERE 1=1");
		}
		#endregion

		private System.Windows.Forms.MenuStrip menuMain;
		private System.Windows.Forms.ToolStripMenuItem miRD;
		private System.Windows.Forms.ToolStripMenuItem miModuleList;
		private System.Windows.Forms.ToolStripMenuItem miFunctionPointList;
		private System.Windows.Forms.ToolStripMenuItem miConsumptionList;
		private System.Windows.Forms.ToolStripMenuItem miReleasePlan;
		private System.Windows.Forms.ToolStripMenuItem miWindow;
		private System.Windows.Forms.ToolStripMenuItem miExit;

		public frmMain()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.menuMain = new System.Windows.Forms.MenuStrip();
			this.miRD = new System.Windows.Forms.ToolStripMenuItem();
			this.miModuleList = new System.Windows.Forms.ToolStripMenuItem();
			this.miFunctionPointList = new System.Windows.Forms.ToolStripMenuItem();
			this.miConsumptionList = new System.Windows.Forms.ToolStripMenuItem();
			this.miReleasePlan = new System.Windows.Forms.ToolStripMenuItem();
			this.miWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.miExit = new System.Windows.Forms.ToolStripMenuItem();
			this.menuMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuMain
			// 
			this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miRD,
				this.miWindow,
				this.miExit});
			this.menuMain.MdiWindowListItem = this.miWindow;
			this.menuMain.Name = "menuMain";
			// 
			// miRD
			// 
			this.miRD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miModuleList,
				this.miFunctionPointList,
				this.miConsumptionList,
				this.miReleasePlan});
			this.miRD.Name = "miRD";
			this.miRD.Text = "研发管理";
			// 
			// miModuleList
			// 
			this.miModuleList.Name = "miModuleList";
			this.miModuleList.Text = "模块管理";
			this.miModuleList.Click += new System.EventHandler(this.miModuleList_Click);
			// 
			// miFunctionPointList
			// 
			this.miFunctionPointList.Name = "miFunctionPointList";
			this.miFunctionPointList.Text = "功能点管理";
			this.miFunctionPointList.Click += new System.EventHandler(this.miFunctionPointList_Click);
			// 
			// miConsumptionList
			// 
			this.miConsumptionList.Name = "miConsumptionList";
			this.miConsumptionList.Text = "耗费管理";
			this.miConsumptionList.Click += new System.EventHandler(this.miConsumptionList_Click);
			// 
			// miReleasePlan
			// 
			this.miReleasePlan.Name = "miReleasePlan";
			this.miReleasePlan.Text = "发布计划";
			this.miReleasePlan.Click += new System.EventHandler(this.miReleasePlan_Click);
			// 
			// miWindow
			// 
			this.miWindow.Name = "miWindow";
			this.miWindow.Text = "窗口";
			// 
			// miExit
			// 
			this.miExit.Name = "miExit";
			this.miExit.Text = "退出";
			this.miExit.Click += new System.EventHandler(this.miExit_Click);
			// 
			// frmMain
			// 
			this.ClientSize = new System.Drawing.Size(1024, 700);
			this.Controls.Add(this.menuMain);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuMain;
			this.Name = "frmMain";
			this.Text = "研发管理";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.menuMain.ResumeLayout(false);
			this.menuMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region 菜单
		/// <summary>
		/// 在 MDI 中打开一个窗口
		/// </summary>
		private void ShowChild(Form child)
		{
			child.MdiParent = this;
			child.Show();
		}

		private void miModuleList_Click(object sender, EventArgs e)
		{
			ShowChild(new DormeVan.WinRD.frmModuleList());
		}

		private void miFunctionPointList_Click(object sender, EventArgs e)
		{
			ShowChild(new DormeVan.WinRD.frmFunctionPointList());
		}

		private void miConsumptionList_Click(object sender, EventArgs e)
		{
			ShowChild(new DormeVan.WinRD.frmConsumptionList());
		}

		/// <summary>
		/// 发布计划: 先输入编号, 空的新增 (模式 N), 有编号的修改 (模式 M)
		/// </summary>
		private void miReleasePlan_Click(object sender, EventArgs e)
		{
			string releasePlanID = PromptReleasePlanID();
			if(releasePlanID == null)
				return;
			DormeVan.WinRD.frmReleasePlanMng frm = new DormeVan.WinRD.frmReleasePlanMng();
			if(releasePlanID == "")
				frm.mode = "N";
			else
			{
				DataSet ds = DormeVan.WinRD.WSLayer.GetReleasePlanByReleasePlanID(releasePlanID);
				if(ds == null || ds.Tables["ReleasePlan"].Rows.Count == 0)
				{
					Helper.MsgWarning("没有编号为 " + releasePlanID + " 的发布计划！");
					frm.Dispose();
					return;
				}
				frm.mode = "M";
				frm.id = releasePlanID;
			}
			frm.ShowDialog(this);
			frm.Dispose();
		}

		/// <summary>
		/// 输入发布计划编号的小窗口, 取消时返回 null
		/// </summary>
		private string PromptReleasePlanID()
		{
			using(Form prompt = new Form())
			{
				Label lbReleasePlanID = new Label();
				TextBox tbReleasePlanID = new TextBox();
				Button btOK = new Button();
				Button btCancel = new Button();
				lbReleasePlanID.Location = new System.Drawing.Point(12, 15);
				lbReleasePlanID.Size = new System.Drawing.Size(250, 18);
				lbReleasePlanID.Text = "发布计划编号 (不填则新增)：";
				tbReleasePlanID.Location = new System.Drawing.Point(12, 38);
				tbReleasePlanID.Name = "tbReleasePlanID";
				tbReleasePlanID.Size = new System.Drawing.Size(250, 21);
				btOK.DialogResult = DialogResult.OK;
				btOK.Location = new System.Drawing.Point(100, 70);
				btOK.Size = new System.Drawing.Size(75, 25);
				btOK.Text = "确定";
				btCancel.DialogResult = DialogResult.Cancel;
				btCancel.Location = new System.Drawing.Point(187, 70);
				btCancel.Size = new System.Drawing.Size(75, 25);
				btCancel.Text = "取消";
				prompt.AcceptButton = btOK;
				prompt.CancelButton = btCancel;
				prompt.ClientSize = new System.Drawing.Size(274, 106);
				prompt.Controls.AddRange(new Control[] { lbReleasePlanID, tbReleasePlanID, btOK, btCancel });
				prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
				prompt.MaximizeBox = false;
				prompt.MinimizeBox = false;
				prompt.ShowInTaskbar = false;
				prompt.StartPosition = FormStartPosition.CenterParent;
				prompt.Text = "发布计划";
				return prompt.ShowDialog(this) == DialogResult.OK ? tbReleasePlanID.Text.Trim() : null;
			}
		}

		private void miExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
