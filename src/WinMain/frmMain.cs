/*
 * Hosts the client as an MDI container and keeps the session in static fields that Program.Start
 * fills and other classes read. These hold the operator ID used by list queries, the guid sent in
 * every service call, and the cached memoryDB and secuObjData. List windows open as MDI children.
 * The idea-process and release-plan items first prompt for a record number, then look it up
 * through WSLayer and open a modal edit form whose mode depends on the record.
 */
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
			// Either set is null if its call failed, since Call returns null after reporting the
			// error.
			memoryDB = WebServicesLayer.GetMemoryDB();
			// WHERE 1=1 is an always-true condition, so the client adds no filter here; list
			// windows pick out their own schemes later.
			secuObjData = WebServicesLayer.GetSecuObjByCondition("WHERE 1=1");
		}
		#endregion

		private System.Windows.Forms.MenuStrip menuMain;
		private System.Windows.Forms.ToolStripMenuItem miRD;
		private System.Windows.Forms.ToolStripMenuItem miModuleList;
		private System.Windows.Forms.ToolStripMenuItem miMyIdea;
		private System.Windows.Forms.ToolStripMenuItem miIdeaList;
		private System.Windows.Forms.ToolStripMenuItem miIdeaProcess;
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
			this.miMyIdea = new System.Windows.Forms.ToolStripMenuItem();
			this.miIdeaList = new System.Windows.Forms.ToolStripMenuItem();
			this.miIdeaProcess = new System.Windows.Forms.ToolStripMenuItem();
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
				this.miMyIdea,
				this.miIdeaList,
				this.miIdeaProcess,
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
			// miMyIdea
			// 
			this.miMyIdea.Name = "miMyIdea";
			this.miMyIdea.Text = "我的需求";
			this.miMyIdea.Click += new System.EventHandler(this.miMyIdea_Click);
			// 
			// miIdeaList
			// 
			this.miIdeaList.Name = "miIdeaList";
			this.miIdeaList.Text = "需求管理";
			this.miIdeaList.Click += new System.EventHandler(this.miIdeaList_Click);
			// 
			// miIdeaProcess
			// 
			this.miIdeaProcess.Name = "miIdeaProcess";
			this.miIdeaProcess.Text = "需求处理";
			this.miIdeaProcess.Click += new System.EventHandler(this.miIdeaProcess_Click);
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
			// MdiParent must be set before Show so the child opens inside this window; each click
			// makes a new instance.
			child.MdiParent = this;
			child.Show();
		}

		private void miModuleList_Click(object sender, EventArgs e)
		{
			ShowChild(new DormeVan.WinRD.frmModuleList());
		}

		private void miMyIdea_Click(object sender, EventArgs e)
		{
			ShowChild(new DormeVan.WinRD.Form1());
		}

		private void miIdeaList_Click(object sender, EventArgs e)
		{
			ShowChild(new DormeVan.WinRD.frmIdeaList());
		}

		/// <summary>
		/// 输入需求编号后打开需求处理: 已有处理人为 "S", 否则为 "F"
		/// </summary>
		private void miIdeaProcess_Click(object sender, EventArgs e)
		{
			string id = PromptNumber("需求处理", "需求编号：");
			// null means the prompt was cancelled and an empty string means nothing was typed; in
			// either case the form is not opened.
			if(id == null || id == "")
				return;
			DataRow row = FindRecord(DormeVan.WinRD.WSLayer.GetIdeaSourceByIdeaSourceID(id), "IdeaSource", "没有编号为 " + id + " 的需求！");
			if(row == null)
				return;
			DormeVan.WinRD.frmIdeaProcess frm = new DormeVan.WinRD.frmIdeaProcess();
			frm.id = id;
			// For example, a ProcessName of "x" gives "S", while an empty or DBNull ProcessName
			// gives "F".
			frm.mode = Common.GHelper.GetDBString(row["ProcessName"]) != "" ? "S" : "F";
			frm.ShowDialog(this);
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			frm.Dispose();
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
			string id = PromptNumber("发布计划", "发布计划编号 (不填则新增)：");
			// Here only a cancel returns, because an empty number means a new plan.
			if(id == null)
				return;
			// The lookup runs only for a non-empty number, so a new plan needs no service call.
			if(id != "" && FindRecord(DormeVan.WinRD.WSLayer.GetReleasePlanByReleasePlanID(id), "ReleasePlan", "没有编号为 " + id + " 的发布计划！") == null)
				return;
			DormeVan.WinRD.frmReleasePlanMng frm = new DormeVan.WinRD.frmReleasePlanMng();
			frm.mode = id == "" ? "N" : "M";
			frm.id = id;
			frm.ShowDialog(this);
			frm.Dispose();
		}

		/// <summary>
		/// 按编号取到的记录; 没有时提示, 给 null
		/// </summary>
		private DataRow FindRecord(DataSet ds, string table, string message)
		{
			// A null set means the call failed and was already reported, so no second message is
			// shown.
			if(ds == null)
				return null;
			if(ds.Tables[table].Rows.Count == 0)
			{
				Helper.MsgWarning(message);
				return null;
			}
			return ds.Tables[table].Rows[0];
		}

		/// <summary>
		/// 输入记录编号的小窗口; 取消给 null
		/// </summary>
		private string PromptNumber(string title, string caption)
		{
			using(Form prompt = new Form())
			{
				Label label = new Label();
				TextBox box = new TextBox();
				Button ok = new Button();
				Button cancel = new Button();
				label.SetBounds(12, 12, 226, 18);
				label.Text = caption;
				box.SetBounds(12, 34, 226, 21);
				box.Name = "UTENumber";
				ok.SetBounds(76, 66, 75, 25);
				ok.Text = "确定";
				ok.DialogResult = DialogResult.OK;
				cancel.SetBounds(161, 66, 75, 25);
				cancel.Text = "取消";
				cancel.DialogResult = DialogResult.Cancel;
				prompt.Text = title;
				prompt.ClientSize = new System.Drawing.Size(250, 102);
				prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
				prompt.StartPosition = FormStartPosition.CenterParent;
				prompt.MinimizeBox = false;
				prompt.MaximizeBox = false;
				prompt.ShowInTaskbar = false;
				prompt.Controls.AddRange(new Control[] { label, box, ok, cancel });
				prompt.AcceptButton = ok;
				prompt.CancelButton = cancel;
				// Enter presses OK and Esc presses Cancel through AcceptButton and CancelButton.
				// The text is read before the using block disposes the box, and spaces are
				// trimmed, so " 12 " gives "12".
				return prompt.ShowDialog(this) == DialogResult.OK ? box.Text.Trim() : null;
			}
		}

		private void miExit_Click(object sender, EventArgs e)
		{
			// Closing the main form ends Application.Run in Program.Main.
			this.Close();
		}
		#endregion
	}
}
