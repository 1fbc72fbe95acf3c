// Stand-in for Infragistics.Win.Misc (UltraLabel, UltraButton, UltraExpandableGroupBox and its
// panel) as the forms in src/ use it. Written from how src/ calls it, not from the vendor's
// code: it holds only the members the callers use.
// Each is the WinForms control it resembles; appearances and button styles only keep their
// values. UltraExpandableGroupBox folds to its caption when Expanded is false (a click on the
// caption folds or unfolds it) and takes ExpandedSize when unfolded.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
	public class UltraLabel : Label
	{
		private Appearance appearance = new Appearance();

		public Appearance Appearance
		{
			get { return this.appearance; }
			set { this.appearance = value; }
		}
	}

	public class UltraButton : Button
	{
		private Appearance appearance = new Appearance();

		public Appearance Appearance
		{
			get { return this.appearance; }
			set { this.appearance = value; }
		}

		public UIElementButtonStyle ButtonStyle { get; set; }
	}

	public class UltraExpandableGroupBoxPanel : Panel
	{
	}

	public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
	{
		private bool expanded = true;
		private Size expandedSize;

		public bool SupportThemes { get; set; }

		/// <summary>The size taken when unfolded.</summary>
		public Size ExpandedSize
		{
			get { return this.expandedSize; }
			set
			{
				this.expandedSize = value;
				if (this.expanded)
					this.Size = value;
			}
		}

		/// <summary>False folds the box to its caption.</summary>
		public bool Expanded
		{
			get { return this.expanded; }
			set
			{
				if (this.expanded == value)
					return;
				if (!value)
					this.expandedSize = this.Size;
				this.expanded = value;
				if (value)
					this.Size = this.expandedSize;
				else
					this.Height = this.CaptionHeight;
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Y < this.CaptionHeight)
				this.Expanded = !this.Expanded;
		}

		private int CaptionHeight
		{
			get { return this.Font.Height + 6; }
		}
	}
}
