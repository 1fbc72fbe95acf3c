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
		private System.Windows.Forms.ToolStripMenuItem miMyIdea;
		private System.Windows.Forms.ToolStripMenuItem miIdeaList;
		private System.Windows.Forms.ToolStripMenuItem miIdeaProcess;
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
				this.miIdeaProcess});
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
			if(id == null || id == "")
				return;
			DataSet ds = DormeVan.WinRD.WSLayer.GetIdeaSourceByIdeaSourceID(id);
			if(ds == null)
				return;
			if(ds.Tables["IdeaSource"].Rows.Count == 0)
			{
				Helper.MsgWarning("没有编号为 " + id + " 的需求！");
				return;
			}
			DormeVan.WinRD.frmIdeaProcess frm = new DormeVan.WinRD.frmIdeaProcess();
			frm.id = id;
			frm.mode = Common.GHelper.GetDBString(ds.Tables["IdeaSource"].Rows[0]["ProcessName"]) != "" ? "S" : "F";
			frm.ShowDialog(this);
			frm.Dispose();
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
				label.SetBounds(12, 16, 70, 20);
				label.Text = caption;
				box.SetBounds(86, 13, 150, 21);
				box.Name = "UTENumber";
				ok.SetBounds(76, 48, 75, 25);
				ok.Text = "确定";
				ok.DialogResult = DialogResult.OK;
				cancel.SetBounds(161, 48, 75, 25);
				cancel.Text = "取消";
				cancel.DialogResult = DialogResult.Cancel;
				prompt.Text = title;
				prompt.ClientSize = new System.Drawing.Size(250, 84);
				prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
				prompt.StartPosition = FormStartPosition.CenterParent;
				prompt.MinimizeBox = false;
				prompt.MaximizeBox = false;
				prompt.ShowInTaskbar = false;
				prompt.Controls.AddRange(new Control[] { label, box, ok, cancel });
				prompt.AcceptButton = ok;
				prompt.CancelButton = cancel;
				return prompt.ShowDialog(this) == DialogResult.OK ? box.Text.Trim() : null;
			}
		}

		private void miExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
