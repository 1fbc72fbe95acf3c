/*
 * Serves as the base for edit dialogs: callers set mode and id before showing one, and subclasses
 * add their own fields and save logic.
 */
using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 维护窗口的基类: mode ("N" 新增, "M" 修改, ...), id, 保存与关闭按钮.
	/// 子类挂 UBSave 的事件.
	/// </summary>
	public class frmBaseMng : System.Windows.Forms.Form
	{
		public string mode;
		public string id;

		protected Infragistics.Win.Misc.UltraButton UBSave;
		protected Infragistics.Win.Misc.UltraButton UBClose;

		public frmBaseMng()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.UBSave = new Infragistics.Win.Misc.UltraButton();
			this.UBClose = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UBSave.Location = new System.Drawing.Point(520, 8);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(80, 26);
			this.UBSave.TabIndex = 100;
			this.UBSave.Text = "保存";
			// 
			// UBClose
			// 
			this.UBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.UBClose.Location = new System.Drawing.Point(610, 8);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(80, 26);
			this.UBClose.TabIndex = 101;
			this.UBClose.Text = "关闭";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// frmBaseMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(700, 436);
			this.Controls.Add(this.UBSave);
			this.Controls.Add(this.UBClose);
			this.Name = "frmBaseMng";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			// UBClose also carries a DialogResult of Cancel, so a modal caller sees Cancel.
			this.Close();
		}
	}
}
