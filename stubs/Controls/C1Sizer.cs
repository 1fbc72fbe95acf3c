// Stand-in for C1.Win.C1Sizer.C1SizerLight as the forms in src/ use it. Written from how src/
// calls it, not from the vendor's code: it holds only the members the callers use.
// SetAutoResize(form, true) keeps the form's controls in proportion to its client area: the
// controls' bounds are taken as the form loads (the designer calls SetAutoResize before it adds
// the controls), and every resize of the form scales them by the client area's change. Docked
// controls are left to their docking; the inside of controls that lay out their own parts (grid,
// text box, combo box...) is not touched. ResizeFonts only keeps its value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
	public class C1SizerLight : Component, ISupportInitialize
	{
		private Form form;
		private Size baseClientSize;
		private List<KeyValuePair<Control, Rectangle>> baseBounds = new List<KeyValuePair<Control, Rectangle>>();

		public C1SizerLight(IContainer container)
		{
			container.Add(this);
		}

		public bool ResizeFonts { get; set; }

		public void SetAutoResize(Form form, bool autoResize)
		{
			if (this.form != null)
			{
				this.form.Load -= new EventHandler(this.Form_Load);
				this.form.Resize -= new EventHandler(this.Form_Resize);
				this.form = null;
			}
			this.baseBounds.Clear();
			if (!autoResize)
				return;
			this.form = form;
			form.Load += new EventHandler(this.Form_Load);
			form.Resize += new EventHandler(this.Form_Resize);
			if (form.IsHandleCreated)
				this.TakeBaseBounds();
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		private void Form_Load(object sender, EventArgs e)
		{
			this.TakeBaseBounds();
		}

		private void TakeBaseBounds()
		{
			this.baseBounds.Clear();
			this.baseClientSize = this.form.ClientSize;
			this.AddChildren(this.form);
		}

		/// <summary>Records the children, parents before their children.</summary>
		private void AddChildren(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				// docked controls and tab pages are placed by their parents
				if (child.Dock == DockStyle.None && !(child is TabPage))
					this.baseBounds.Add(new KeyValuePair<Control, Rectangle>(child, child.Bounds));
				Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl = child as Infragistics.Win.UltraWinTabControl.UltraTabControl;
				if (tabControl != null)
				{
					// every tab's page, hidden ones too
					foreach (Control page in tabControl.PageControls())
						this.AddChildren(page);
				}
				else if (IsContainer(child))
					this.AddChildren(child);
			}
		}

		/// <summary>Controls whose children are placed by the form's designer.</summary>
		private static bool IsContainer(Control control)
		{
			return control is GroupBox || control is Panel || control is TabControl || control is ContainerControl;
		}

		private void Form_Resize(object sender, EventArgs e)
		{
			if (this.baseBounds.Count == 0 || this.baseClientSize.Width == 0 || this.baseClientSize.Height == 0)
				return;
			if (this.form.WindowState == FormWindowState.Minimized)
				return;
			float sx = (float)this.form.ClientSize.Width / this.baseClientSize.Width;
			float sy = (float)this.form.ClientSize.Height / this.baseClientSize.Height;
			foreach (KeyValuePair<Control, Rectangle> entry in this.baseBounds)
			{
				Rectangle r = entry.Value;
				entry.Key.SetBounds(
					(int)Math.Round(r.X * sx),
					(int)Math.Round(r.Y * sy),
					(int)Math.Round(r.Width * sx),
					(int)Math.Round(r.Height * sy));
			}
		}
	}
}
