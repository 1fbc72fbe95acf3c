// Stand-in for Infragistics.Win.UltraWinTabControl (UltraTabControl, its tabs and tab pages) as
// the forms in src/ use it. Written from how src/ calls it, not from the vendor's code: it holds
// only the members the callers use.
// UltraTabControl is a Control hosting a WinForms TabControl: each UltraTab's page control is
// moved into a TabPage of the tab's text and fills it (from EndInit on, when the designer has
// given the page its size); tabs are found by key or index; a tab made invisible
// loses its page from the strip (and gets it back, in its place, when made visible again);
// SelectedTab and SelectedTabChanged follow the strip. The shared controls page is kept hidden.
// Style only keeps its value (every style shows the tab strip).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle
	{
		Flat,
		Office2003,
		VisualStudio2003,
		VisualStudio2005,
		Wizard
	}

	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	public class SelectedTabChangedEventArgs : EventArgs
	{
		private UltraTab tab;

		internal SelectedTabChangedEventArgs(UltraTab tab)
		{
			this.tab = tab;
		}

		/// <summary>The tab now selected (null when none is).</summary>
		public UltraTab Tab { get { return this.tab; } }
	}

	public class UltraTabPageControl : Panel
	{
	}

	public class UltraTabSharedControlsPage : Panel
	{
	}

	public class UltraTab
	{
		private UltraTabControl owner;
		private TabPage page = new TabPage();
		private UltraTabPageControl tabPage;
		private bool visible = true;

		public string Key { get; set; }

		public string Text
		{
			get { return this.page.Text; }
			set { this.page.Text = value; }
		}

		/// <summary>The page control shown when this tab is selected.</summary>
		public UltraTabPageControl TabPage
		{
			get { return this.tabPage; }
			set
			{
				this.tabPage = value;
				if (value != null)
				{
					this.page.Controls.Add(value);
					if (this.owner != null)
						this.owner.FillPage(value);
				}
			}
		}

		/// <summary>A hidden tab and its page are not shown.</summary>
		public bool Visible
		{
			get { return this.visible; }
			set
			{
				this.visible = value;
				if (this.owner != null)
					this.owner.ShowTabs();
			}
		}

		internal UltraTabControl Owner
		{
			get { return this.owner; }
			set { this.owner = value; }
		}

		internal TabPage Page { get { return this.page; } }
	}

	public class UltraTabsCollection
	{
		private UltraTabControl owner;
		private List<UltraTab> tabs = new List<UltraTab>();

		internal UltraTabsCollection(UltraTabControl owner)
		{
			this.owner = owner;
		}

		public UltraTab this[int index] { get { return this.tabs[index]; } }

		/// <summary>The tab with this key (case ignored); throws when there is none.</summary>
		public UltraTab this[string key]
		{
			get
			{
				foreach (UltraTab tab in this.tabs)
					if (string.Equals(tab.Key, key, StringComparison.OrdinalIgnoreCase))
						return tab;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}

		public void AddRange(UltraTab[] newTabs)
		{
			foreach (UltraTab tab in newTabs)
			{
				tab.Owner = this.owner;
				this.tabs.Add(tab);
				if (tab.TabPage != null)
					this.owner.FillPage(tab.TabPage);
			}
			this.owner.ShowTabs();
		}

		internal List<UltraTab> List { get { return this.tabs; } }
	}

	public class UltraTabControl : Control, ISupportInitialize
	{
		private TabControl strip = new TabControl();
		private UltraTabsCollection tabs;
		private UltraTabSharedControlsPage sharedControlsPage;
		private UltraTab lastSelected;
		private bool quiet;
		private bool initializing;

		public UltraTabControl()
		{
			this.tabs = new UltraTabsCollection(this);
			this.strip.Dock = DockStyle.Fill;
			this.strip.SelectedIndexChanged += new EventHandler(this.Strip_SelectedIndexChanged);
			this.Controls.Add(this.strip);
		}

		public event SelectedTabChangedEventHandler SelectedTabChanged;

		public UltraTabsCollection Tabs { get { return this.tabs; } }
		public UltraTabControlStyle Style { get; set; }

		public UltraTabSharedControlsPage SharedControlsPage
		{
			get { return this.sharedControlsPage; }
			set
			{
				this.sharedControlsPage = value;
				if (value != null)
					value.Visible = false;
			}
		}

		/// <summary>The tab shown; null when no tab is visible. Setting it shows that tab.</summary>
		public UltraTab SelectedTab
		{
			get
			{
				foreach (UltraTab tab in this.tabs.List)
					if (tab.Visible && tab.Page == this.strip.SelectedTab)
						return tab;
				return null;
			}
			set
			{
				if (value != null && value.Visible)
					this.strip.SelectedTab = value.Page;
			}
		}

		void ISupportInitialize.BeginInit()
		{
			this.initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			this.initializing = false;
			foreach (UltraTab tab in this.tabs.List)
				if (tab.TabPage != null)
					this.FillPage(tab.TabPage);
		}

		/// <summary>
		/// Makes a page control fill its tab page. While the designer is still setting up (between
		/// BeginInit and EndInit) the page keeps the size the designer gives it, so that its anchored
		/// controls keep their distances to its edges when it then takes the tab page's size.
		/// </summary>
		internal void FillPage(UltraTabPageControl pageControl)
		{
			if (!this.initializing)
				pageControl.Dock = DockStyle.Fill;
		}

		/// <summary>The tabs' page controls, hidden tabs' too (for C1SizerLight).</summary>
		internal List<Control> PageControls()
		{
			List<Control> pages = new List<Control>();
			foreach (UltraTab tab in this.tabs.List)
				if (tab.TabPage != null)
					pages.Add(tab.TabPage);
			return pages;
		}

		/// <summary>Puts the visible tabs' pages on the strip, in order, keeping the selection if it is still shown.</summary>
		internal void ShowTabs()
		{
			UltraTab selected = this.SelectedTab;
			this.quiet = true;
			try
			{
				this.strip.TabPages.Clear();
				foreach (UltraTab tab in this.tabs.List)
					if (tab.Visible)
						this.strip.TabPages.Add(tab.Page);
				if (selected != null && selected.Visible)
					this.strip.SelectedTab = selected.Page;
			}
			finally
			{
				this.quiet = false;
			}
			this.CheckSelected();
		}

		private void OnSelectedTabChanged(SelectedTabChangedEventArgs e)
		{
			if (this.SelectedTabChanged != null)
				this.SelectedTabChanged(this, e);
		}

		private void Strip_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.quiet)
				this.CheckSelected();
		}

		private void CheckSelected()
		{
			UltraTab selected = this.SelectedTab;
			if (selected == this.lastSelected)
				return;
			this.lastSelected = selected;
			this.OnSelectedTabChanged(new SelectedTabChangedEventArgs(selected));
		}
	}
}
