// Stand-in for Infragistics.Win.UltraWinGrid (UltraGrid, its layout, bands, columns and rows,
// UltraCombo) as the forms in src/ use it. Written from how src/ calls it, not from the vendor's
// code: it holds only the members the callers use.
// UltraGrid is a Control hosting a DataGridView. DataSource/DataBind bind a DataView (a DataTable
// or DataSet binds its first table's default view); the designer's band is the layout: its
// columns are matched to the data's by key (case ignored) and give caption, hidden, order, width,
// format, null text, read-only (CellActivation) and value list (the item's text is shown for the
// stored value). Data columns the band does not list are added to it hidden (shown when the band
// lists no columns). InitializeLayout is raised after each bind; column settings changed later
// apply at once. After a bind no row is active until the user clicks one or ActiveRow is set.
// The UI elements answer Form1's double-click from a hit test of the last mouse position.
// Not done: grouping (the group-by box), summaries, fixed headers, initial sort indicators;
// appearances and the Override settings are plain values.
// UltraCombo is a ComboBox listing the bound view's rows (DisplayMember shown, ValueMember as
// Value); its layout is a plain value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation
	{
		AllowEdit,
		ActivateOnly,
		NoEdit,
		Disabled
	}

	public enum AllowColMoving
	{
		WithinBand,
		WithinGroup
	}

	public enum AllowColSizing
	{
		Free,
		Synchronized,
		WithinBand
	}

	public enum CellClickAction
	{
		RowSelect
	}

	public enum ColumnStyle
	{
		Button,
		DropDownValidate
	}

	public enum FixedHeaderIndicator
	{
		Button
	}

	public enum HeaderClickAction
	{
		SortMulti,
		SortSingle
	}

	public enum ScrollStyle
	{
		Immediate
	}

	public enum SortIndicator
	{
		Ascending
	}

	public enum ViewStyleBand
	{
		ExcelXP,
		Horizontal,
		OutlookGroupBy
	}

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

	public class InitializeLayoutEventArgs : EventArgs
	{
		private UltraGridLayout layout;

		internal InitializeLayoutEventArgs(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		public UltraGridLayout Layout { get { return this.layout; } }
	}

	#region UltraGrid

	public class UltraGrid : Control, ISupportInitialize
	{
		private DataGridView grid;
		private Label caption;
		private UltraGridLayout layout;
		private RowsCollection rows;
		private object dataSource;
		private DataView view;
		private DataRow activeRow;
		private Dictionary<DataRow, UltraGridRow> rowObjects = new Dictionary<DataRow, UltraGridRow>();
		private bool binding;
		private bool selecting;
		private bool mouseSeen;
		private Point lastMouse;
		private DataGridViewColumn laidOutColumn;

		public UltraGrid()
		{
			this.grid = new DataGridView();
			this.grid.Dock = DockStyle.Fill;
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grid.MultiSelect = false;
			this.grid.RowHeadersWidth = 24;
			this.grid.BackgroundColor = SystemColors.Window;
			this.grid.CellFormatting += new DataGridViewCellFormattingEventHandler(this.Grid_CellFormatting);
			this.grid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
			this.grid.DataError += new DataGridViewDataErrorEventHandler(this.Grid_DataError);
			this.grid.CellMouseDown += new DataGridViewCellMouseEventHandler(this.Grid_CellMouseDown);
			this.grid.CurrentCellChanged += new EventHandler(this.Grid_CurrentCellChanged);
			this.grid.MouseMove += new MouseEventHandler(this.Grid_Mouse);
			this.grid.MouseDown += new MouseEventHandler(this.Grid_Mouse);
			this.grid.DoubleClick += new EventHandler(this.Grid_DoubleClick);

			this.caption = new Label();
			this.caption.Dock = DockStyle.Top;
			this.caption.Height = 20;
			this.caption.TextAlign = ContentAlignment.MiddleCenter;
			this.caption.BackColor = SystemColors.ControlDark;
			this.caption.ForeColor = SystemColors.ControlLightLight;
			this.caption.Visible = false;

			this.Controls.Add(this.grid);
			this.Controls.Add(this.caption);

			this.layout = new UltraGridLayout(this);
			this.rows = new RowsCollection(this);
		}

		/// <summary>Raised after each bind, with the layout whose bands and columns it may change.</summary>
		public event InitializeLayoutEventHandler InitializeLayout;

		public UltraGridLayout DisplayLayout { get { return this.layout; } }

		/// <summary>Setting it binds at once, as DataBind does.</summary>
		public object DataSource
		{
			get { return this.dataSource; }
			set
			{
				this.dataSource = value;
				this.DataBind();
			}
		}

		/// <summary>The shown rows, in the order shown.</summary>
		public RowsCollection Rows { get { return this.rows; } }

		/// <summary>
		/// The row the user clicked or the code set; null after a bind, when the grid is empty or
		/// when the row is gone. Setting it selects that row in the grid.
		/// </summary>
		public UltraGridRow ActiveRow
		{
			get
			{
				if (this.activeRow == null || this.IndexOf(this.activeRow) < 0)
					return null;
				return this.RowFor(this.activeRow);
			}
			set
			{
				this.activeRow = value == null ? null : value.DataRow;
				this.ShowActiveRow();
			}
		}

		public void DataBind()
		{
			this.binding = true;
			try
			{
				this.view = ToView(this.dataSource);
				this.activeRow = null;
				this.rowObjects.Clear();
				this.grid.DataSource = null;
				this.grid.DataSource = this.view;
				this.AddDataColumnsToBand();
				if (this.InitializeLayout != null)
					this.InitializeLayout(this, new InitializeLayoutEventArgs(this.layout));
				this.ApplyLayout();
				this.ShowActiveRow();
			}
			finally
			{
				this.binding = false;
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			this.caption.Text = this.Text;
			this.caption.Visible = !string.IsNullOrEmpty(this.Text);
		}

		#region used by the layout, rows, UI elements and the Excel exporter

		internal DataGridView Grid { get { return this.grid; } }

		internal DataView View { get { return this.view; } }

		internal int RowCount { get { return this.view == null ? 0 : this.view.Count; } }

		internal UltraGridRow RowAt(int index)
		{
			return this.RowFor(this.view[index].Row);
		}

		internal int IndexOf(DataRow row)
		{
			if (this.view == null || row.RowState == DataRowState.Detached || row.RowState == DataRowState.Deleted)
				return -1;
			for (int i = 0; i < this.view.Count; i++)
				if (this.view[i].Row == row)
					return i;
			return -1;
		}

		/// <summary>The mouse position last seen over the data area, in the data area's coordinates.</summary>
		internal Point MousePoint
		{
			get { return this.mouseSeen ? this.lastMouse : this.grid.PointToClient(Control.MousePosition); }
		}

		/// <summary>The band column shown in a column of the data area, or null.</summary>
		internal UltraGridColumn ColumnOf(DataGridViewColumn gridColumn)
		{
			if (this.layout.Bands.Count == 0)
				return null;
			return this.layout.Bands[0].Columns.Find(gridColumn.DataPropertyName);
		}

		/// <summary>The columns shown, left to right.</summary>
		internal List<UltraGridColumn> ShownColumns()
		{
			List<UltraGridColumn> shown = new List<UltraGridColumn>();
			List<DataGridViewColumn> gridColumns = new List<DataGridViewColumn>();
			foreach (DataGridViewColumn gridColumn in this.grid.Columns)
				if (gridColumn.Visible && this.ColumnOf(gridColumn) != null)
					gridColumns.Add(gridColumn);
			gridColumns.Sort(delegate(DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
			foreach (DataGridViewColumn gridColumn in gridColumns)
				shown.Add(this.ColumnOf(gridColumn));
			if (this.grid.Columns.Count == 0 && this.view != null && this.layout.Bands.Count > 0)
			{
				// the data area has not made its columns yet (no binding context): the band's order
				foreach (UltraGridColumn column in this.SortedColumns())
					if (!column.Hidden && this.view.Table.Columns.Contains(column.Key))
						shown.Add(column);
			}
			return shown;
		}

		internal string HeaderText(UltraGridColumn column)
		{
			return string.IsNullOrEmpty(column.Header.Caption) ? column.Key : column.Header.Caption;
		}

		/// <summary>The text shown for a value: value list name, formatted value or null text.</summary>
		internal string CellText(UltraGridColumn column, object value)
		{
			if (value == null || value is DBNull)
			{
				if (!string.IsNullOrEmpty(column.NullText))
					return column.NullText;
				return this.layout.Override.NullText == null ? string.Empty : this.layout.Override.NullText;
			}
			ValueList valueList = column.ValueList as ValueList;
			if (valueList != null)
			{
				string text = valueList.GetText(value);
				if (text != null)
					return text;
			}
			if (!string.IsNullOrEmpty(column.Format) && value is IFormattable)
				return ((IFormattable)value).ToString(column.Format, CultureInfo.CurrentCulture);
			return Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		/// <summary>Shows one column's settings in the data area (called when a setting changes).</summary>
		internal void ApplyColumn(UltraGridColumn column)
		{
			foreach (DataGridViewColumn gridColumn in this.grid.Columns)
			{
				if (!string.Equals(gridColumn.DataPropertyName, column.Key, StringComparison.OrdinalIgnoreCase))
					continue;
				gridColumn.HeaderText = this.HeaderText(column);
				gridColumn.Visible = !column.Hidden;
				gridColumn.ReadOnly = column.CellActivation != Activation.AllowEdit;
				if (column.Width > 0)
					gridColumn.Width = column.Width;
			}
			this.grid.Invalidate();
		}

		/// <summary>Orders the data area's columns by the band's VisiblePosition.</summary>
		internal void ApplyOrder()
		{
			if (this.layout.Bands.Count == 0)
				return;
			int displayIndex = 0;
			foreach (UltraGridColumn column in this.SortedColumns())
			{
				foreach (DataGridViewColumn gridColumn in this.grid.Columns)
				{
					if (string.Equals(gridColumn.DataPropertyName, column.Key, StringComparison.OrdinalIgnoreCase))
					{
						gridColumn.DisplayIndex = displayIndex;
						displayIndex++;
					}
				}
			}
		}

		#endregion

		/// <summary>The first band's columns by VisiblePosition (ties keep the band's order).</summary>
		private List<UltraGridColumn> SortedColumns()
		{
			List<UltraGridColumn> ordered = new List<UltraGridColumn>();
			foreach (UltraGridColumn column in this.layout.Bands[0].Columns)
				ordered.Add(column);
			List<UltraGridColumn> sorted = new List<UltraGridColumn>();
			while (ordered.Count > 0)
			{
				UltraGridColumn first = ordered[0];
				foreach (UltraGridColumn column in ordered)
					if (column.Header.VisiblePosition < first.Header.VisiblePosition)
						first = column;
				ordered.Remove(first);
				sorted.Add(first);
			}
			return sorted;
		}

		private static DataView ToView(object source)
		{
			if (source == null)
				return null;
			if (source is DataView)
				return (DataView)source;
			if (source is DataTable)
				return ((DataTable)source).DefaultView;
			if (source is DataSet)
				return ((DataSet)source).Tables.Count == 0 ? null : ((DataSet)source).Tables[0].DefaultView;
			throw new NotSupportedException("UltraGrid binds a DataView, DataTable or DataSet.");
		}

		private UltraGridRow RowFor(DataRow row)
		{
			UltraGridRow gridRow;
			if (!this.rowObjects.TryGetValue(row, out gridRow))
			{
				gridRow = new UltraGridRow(this, row);
				this.rowObjects[row] = gridRow;
			}
			return gridRow;
		}

		/// <summary>Puts the data's columns the band lacks into it: hidden when the band lists columns.</summary>
		private void AddDataColumnsToBand()
		{
			if (this.view == null)
				return;
			if (this.layout.Bands.Count == 0)
				this.layout.Bands.Add(new UltraGridBand(this.view.Table.TableName, -1));
			UltraGridBand band = this.layout.Bands[0];
			bool designed = false;
			int lastPosition = -1;
			foreach (UltraGridColumn column in band.Columns)
			{
				if (!column.AddedFromData)
					designed = true;
				lastPosition = Math.Max(lastPosition, column.Header.VisiblePosition);
			}
			foreach (DataColumn dataColumn in this.view.Table.Columns)
			{
				if (band.Columns.Find(dataColumn.ColumnName) != null)
					continue;
				UltraGridColumn column = new UltraGridColumn(dataColumn.ColumnName);
				column.AddedFromData = true;
				column.Hidden = designed;
				lastPosition++;
				column.Header.VisiblePosition = lastPosition;
				band.Columns.Add(column);
			}
		}

		private void ApplyLayout()
		{
			if (this.layout.Bands.Count == 0 || this.grid.Columns.Count == 0)
				return;
			foreach (UltraGridColumn column in this.layout.Bands[0].Columns)
				this.ApplyColumn(column);
			this.ApplyOrder();
			this.laidOutColumn = this.grid.Columns[0];
		}

		private void ShowActiveRow()
		{
			this.selecting = true;
			try
			{
				this.grid.ClearSelection();
				int index = this.activeRow == null ? -1 : this.IndexOf(this.activeRow);
				if (index < 0 || index >= this.grid.Rows.Count)
				{
					this.MoveCurrentCell(null);
					return;
				}
				foreach (DataGridViewColumn gridColumn in this.grid.Columns)
				{
					if (gridColumn.Visible)
					{
						this.MoveCurrentCell(this.grid.Rows[index].Cells[gridColumn.Index]);
						break;
					}
				}
				this.grid.Rows[index].Selected = true;
			}
			finally
			{
				this.selecting = false;
			}
		}

		private void MoveCurrentCell(DataGridViewCell cell)
		{
			try
			{
				this.grid.CurrentCell = cell;
			}
			catch (InvalidOperationException)
			{
				// the data area cannot move its current cell now (not shown yet)
			}
		}

		private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.DesiredType != typeof(string))
				return;
			UltraGridColumn column = this.ColumnOf(this.grid.Columns[e.ColumnIndex]);
			if (column == null)
				return;
			e.Value = this.CellText(column, e.Value);
			e.FormattingApplied = true;
		}

		private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// the data area makes its columns anew when it gets a (new) binding context, which can be
			// after DataBind; a sort only reorders the rows
			if (e.ListChangedType != ListChangedType.Reset || this.binding)
				return;
			if (this.grid.Columns.Count > 0 && this.grid.Columns[0] != this.laidOutColumn)
				this.ApplyLayout();
			this.ShowActiveRow();
		}

		private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
		}

		private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex >= 0 && e.RowIndex < this.RowCount)
				this.activeRow = this.view[e.RowIndex].Row;
		}

		private void Grid_CurrentCellChanged(object sender, EventArgs e)
		{
			// keyboard moves while the grid has the focus make that row the active one
			if (this.binding || this.selecting || this.grid.CurrentCell == null || !this.grid.ContainsFocus)
				return;
			int index = this.grid.CurrentCell.RowIndex;
			if (index >= 0 && index < this.RowCount)
				this.activeRow = this.view[index].Row;
		}

		private void Grid_Mouse(object sender, MouseEventArgs e)
		{
			this.mouseSeen = true;
			this.lastMouse = e.Location;
		}

		private void Grid_DoubleClick(object sender, EventArgs e)
		{
			this.OnDoubleClick(e);
		}
	}

	#endregion

	#region layout, bands and columns

	public class UltraGridLayout
	{
		private UltraGrid grid;
		private BandsCollection bands;
		private GroupByBox groupByBox = new GroupByBox();
		private UltraGridOverride overrideSettings = new UltraGridOverride();
		private ValueListsCollection valueLists = new ValueListsCollection();
		private UIElement uiElement;

		public UltraGridLayout()
		{
			this.bands = new BandsCollection(this);
			this.uiElement = new GridUIElement(null);
		}

		internal UltraGridLayout(UltraGrid grid)
		{
			this.grid = grid;
			this.bands = new BandsCollection(this);
			this.uiElement = new GridUIElement(grid);
		}

		public BandsCollection Bands { get { return this.bands; } }

		/// <summary>Where the designer puts its bands: the same collection as Bands.</summary>
		public BandsCollection BandsSerializer { get { return this.bands; } }

		public GroupByBox GroupByBox { get { return this.groupByBox; } }
		public UltraGridOverride Override { get { return this.overrideSettings; } }
		public ValueListsCollection ValueLists { get { return this.valueLists; } }

		/// <summary>The grid's surface, for hit tests (see UIElement.LastElementEntered).</summary>
		public UIElement UIElement { get { return this.uiElement; } }

		public ScrollStyle ScrollStyle { get; set; }
		public bool UseFixedHeaders { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }

		internal UltraGrid Grid { get { return this.grid; } }
	}

	public class GroupByBox
	{
		public string Prompt { get; set; }
	}

	/// <summary>Settings for the whole grid; NullText is shown for empty cells, the rest are plain values.</summary>
	public class UltraGridOverride
	{
		private Appearance fixedCellAppearance = new Appearance();
		private Appearance fixedHeaderAppearance = new Appearance();
		private Appearance rowAlternateAppearance = new Appearance();
		private Appearance summaryValueAppearance = new Appearance();

		public AllowColMoving AllowColMoving { get; set; }
		public AllowColSizing AllowColSizing { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean AllowGroupBy { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public Color FixedCellSeparatorColor { get; set; }
		public string GroupByRowDescriptionMask { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public string NullText { get; set; }
		public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }

		public Appearance FixedCellAppearance
		{
			get { return this.fixedCellAppearance; }
			set { this.fixedCellAppearance = value; }
		}

		public Appearance FixedHeaderAppearance
		{
			get { return this.fixedHeaderAppearance; }
			set { this.fixedHeaderAppearance = value; }
		}

		public Appearance RowAlternateAppearance
		{
			get { return this.rowAlternateAppearance; }
			set { this.rowAlternateAppearance = value; }
		}

		public Appearance SummaryValueAppearance
		{
			get { return this.summaryValueAppearance; }
			set { this.summaryValueAppearance = value; }
		}
	}

	public class BandsCollection : IEnumerable
	{
		private UltraGridLayout layout;
		private List<UltraGridBand> bands = new List<UltraGridBand>();

		internal BandsCollection(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		internal int Count { get { return this.bands.Count; } }

		public UltraGridBand this[int index] { get { return this.bands[index]; } }

		public void Add(UltraGridBand band)
		{
			band.Layout = this.layout;
			this.bands.Add(band);
		}

		public IEnumerator GetEnumerator()
		{
			return this.bands.GetEnumerator();
		}
	}

	public class UltraGridBand
	{
		private string key;
		private ColumnsCollection columns;

		public UltraGridBand(string key, int parentIndex)
		{
			this.key = key;
			this.columns = new ColumnsCollection(this);
		}

		internal string Key { get { return this.key; } }
		public ColumnsCollection Columns { get { return this.columns; } }
		public string AddButtonCaption { get; set; }
		public string AddButtonToolTipText { get; set; }
		public bool ColHeadersVisible { get; set; }
		public string SummaryFooterCaption { get; set; }

		internal UltraGridLayout Layout { get; set; }
	}

	public class ColumnsCollection : IEnumerable
	{
		private UltraGridBand band;
		private List<UltraGridColumn> columns = new List<UltraGridColumn>();

		internal ColumnsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		internal int Count { get { return this.columns.Count; } }

		/// <summary>The column with this key (case ignored); throws when there is none.</summary>
		public UltraGridColumn this[string key]
		{
			get
			{
				UltraGridColumn column = this.Find(key);
				if (column == null)
					throw new ArgumentException("Key not found: " + key, "key");
				return column;
			}
		}

		public void AddRange(object[] newColumns)
		{
			foreach (object column in newColumns)
				this.Add((UltraGridColumn)column);
		}

		public IEnumerator GetEnumerator()
		{
			return this.columns.GetEnumerator();
		}

		internal void Add(UltraGridColumn column)
		{
			column.Band = this.band;
			this.columns.Add(column);
		}

		internal UltraGridColumn Find(string key)
		{
			foreach (UltraGridColumn column in this.columns)
				if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
					return column;
			return null;
		}
	}

	public class UltraGridColumn
	{
		private string key;
		private ColumnHeader header;
		private bool hidden;
		private int width;
		private Activation cellActivation;
		private string format;
		private string nullText;
		private IValueList valueList;
		private Appearance cellAppearance = new Appearance();
		private Appearance cellButtonAppearance = new Appearance();

		public UltraGridColumn(string key)
		{
			this.key = key;
			this.header = new ColumnHeader(this);
		}

		public UltraGridColumn(string key, int index)
			: this(key)
		{
		}

		public UltraGridColumn(string key, int index, object data, int sortIndex, SortIndicator sortIndicator, bool flag)
			: this(key)
		{
		}

		internal string Key { get { return this.key; } }
		public ColumnHeader Header { get { return this.header; } }
		public string MaskInput { get; set; }
		public ColumnStyle Style { get; set; }

		public bool Hidden
		{
			get { return this.hidden; }
			set { this.hidden = value; this.Changed(); }
		}

		public int Width
		{
			get { return this.width; }
			set { this.width = value; this.Changed(); }
		}

		public Activation CellActivation
		{
			get { return this.cellActivation; }
			set { this.cellActivation = value; this.Changed(); }
		}

		public string Format
		{
			get { return this.format; }
			set { this.format = value; this.Changed(); }
		}

		public string NullText
		{
			get { return this.nullText; }
			set { this.nullText = value; this.Changed(); }
		}

		/// <summary>A ValueList here makes the cells show the item's text for the stored value.</summary>
		public IValueList ValueList
		{
			get { return this.valueList; }
			set { this.valueList = value; this.Changed(); }
		}

		public Appearance CellAppearance
		{
			get { return this.cellAppearance; }
			set { this.cellAppearance = value; }
		}

		public Appearance CellButtonAppearance
		{
			get { return this.cellButtonAppearance; }
			set { this.cellButtonAppearance = value; }
		}

		internal UltraGridBand Band { get; set; }

		/// <summary>Added by a bind for a data column the designer's band did not list.</summary>
		internal bool AddedFromData { get; set; }

		internal UltraGrid Grid
		{
			get { return this.Band == null || this.Band.Layout == null ? null : this.Band.Layout.Grid; }
		}

		internal void Changed()
		{
			UltraGrid grid = this.Grid;
			if (grid != null)
				grid.ApplyColumn(this);
		}
	}

	public class ColumnHeader
	{
		private UltraGridColumn column;
		private string caption;
		private int visiblePosition;

		internal ColumnHeader(UltraGridColumn column)
		{
			this.column = column;
			this.Enabled = true;
		}

		public bool Enabled { get; set; }
		public FixedHeaderIndicator FixedHeaderIndicator { get; set; }

		public string Caption
		{
			get { return this.caption; }
			set { this.caption = value; this.column.Changed(); }
		}

		public int VisiblePosition
		{
			get { return this.visiblePosition; }
			set
			{
				this.visiblePosition = value;
				UltraGrid grid = this.column.Grid;
				if (grid != null)
					grid.ApplyOrder();
			}
		}
	}

	#endregion

	#region rows and cells

	public class RowsCollection
	{
		private UltraGrid grid;

		internal RowsCollection(UltraGrid grid)
		{
			this.grid = grid;
		}

		public int Count { get { return this.grid.RowCount; } }

		public UltraGridRow this[int index] { get { return this.grid.RowAt(index); } }
	}

	/// <summary>A shown row: one row of the bound data.</summary>
	public class UltraGridRow
	{
		private UltraGrid grid;
		private DataRow row;
		private CellsCollection cells;

		internal UltraGridRow(UltraGrid grid, DataRow row)
		{
			this.grid = grid;
			this.row = row;
			this.cells = new CellsCollection(row);
		}

		public CellsCollection Cells { get { return this.cells; } }

		/// <summary>The row's position among the shown rows; -1 when it is no longer shown.</summary>
		public int Index { get { return this.grid.IndexOf(this.row); } }

		internal DataRow DataRow { get { return this.row; } }
	}

	/// <summary>A group-by row; this stand-in does not group, so none is ever made.</summary>
	public class UltraGridGroupByRow : UltraGridRow
	{
		internal UltraGridGroupByRow(UltraGrid grid, DataRow row)
			: base(grid, row)
		{
		}
	}

	public class CellsCollection
	{
		private DataRow row;

		internal CellsCollection(DataRow row)
		{
			this.row = row;
		}

		/// <summary>The cell of the column with this key (case ignored); throws when there is none.</summary>
		public UltraGridCell this[string key]
		{
			get
			{
				if (!this.row.Table.Columns.Contains(key))
					throw new ArgumentException("Key not found: " + key, "key");
				return new UltraGridCell(this.row, key);
			}
		}
	}

	public class UltraGridCell
	{
		private DataRow row;
		private string key;

		internal UltraGridCell(DataRow row, string key)
		{
			this.row = row;
			this.key = key;
		}

		/// <summary>The stored value (not the shown text).</summary>
		public object Value { get { return this.row[this.key]; } }
	}

	#endregion

	#region UI elements

	/// <summary>The element of one row; its context is the UltraGridRow.</summary>
	public class RowUIElement : UIElement
	{
		internal RowUIElement(UIElement parent, UltraGridRow row)
			: base(parent, row)
		{
		}
	}

	/// <summary>The grid's whole surface: hit tests the data area.</summary>
	internal class GridUIElement : UIElement
	{
		private UltraGrid grid;

		internal GridUIElement(UltraGrid grid)
			: base(null, grid)
		{
			this.grid = grid;
		}

		/// <summary>A cell element (inside its row element), a row element, or this one.</summary>
		internal override UIElement ElementAtMouse()
		{
			if (this.grid == null)
				return this;
			Point point = this.grid.MousePoint;
			DataGridView.HitTestInfo hit = this.grid.Grid.HitTest(point.X, point.Y);
			bool overRow = hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader;
			if (!overRow || hit.RowIndex < 0 || hit.RowIndex >= this.grid.RowCount)
				return this;
			RowUIElement rowElement = new RowUIElement(this, this.grid.RowAt(hit.RowIndex));
			if (hit.Type == DataGridViewHitTestType.Cell)
				return new UIElement(rowElement, null);
			return rowElement;
		}

		/// <summary>A column border in the headers or a row border in the row selectors.</summary>
		internal override UIElement AdjustableAt(Point point)
		{
			if (this.grid == null)
				return null;
			DataGridView dataArea = this.grid.Grid;
			int x = point.X - dataArea.Left;
			int y = point.Y - dataArea.Top;
			DataGridView.HitTestInfo hit = dataArea.HitTest(x, y);
			if (hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex >= 0)
			{
				Rectangle r = dataArea.GetColumnDisplayRectangle(hit.ColumnIndex, false);
				if (x - r.Left <= 3 || r.Right - x <= 3)
					return new UIElement(this, dataArea.Columns[hit.ColumnIndex]);
			}
			if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0)
			{
				Rectangle r = dataArea.GetRowDisplayRectangle(hit.RowIndex, false);
				if (y - r.Top <= 2 || r.Bottom - y <= 2)
					return new UIElement(this, dataArea.Rows[hit.RowIndex]);
			}
			return null;
		}
	}

	#endregion

	#region UltraCombo

	/// <summary>
	/// A drop-down of the bound view's rows: DisplayMember is shown, ValueMember is the Value.
	/// </summary>
	public class UltraCombo : ComboBox, ISupportInitialize
	{
		private object dataSource;
		private UltraGridLayout displayLayout = new UltraGridLayout();

		public UltraCombo()
		{
			LHHComLib.BoundComboItems.Prepare(this);
		}

		/// <summary>A DataView, DataTable or DataSet; shown after DataBind.</summary>
		public new object DataSource
		{
			get { return this.dataSource; }
			set { this.dataSource = value; }
		}

		public new string ValueMember { get; set; }
		public new string DisplayMember { get; set; }
		public CharacterCasing CharacterCasing { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public UltraGridLayout DisplayLayout { get { return this.displayLayout; } }

		/// <summary>The selected row's ValueMember value; null when the text matches no row.</summary>
		public object Value
		{
			get { return LHHComLib.BoundComboItems.GetValue(this); }
			set { LHHComLib.BoundComboItems.SetValue(this, value); }
		}

		public void DataBind()
		{
			DataView view = null;
			if (this.dataSource is DataView)
				view = (DataView)this.dataSource;
			else if (this.dataSource is DataTable)
				view = ((DataTable)this.dataSource).DefaultView;
			else if (this.dataSource is DataSet && ((DataSet)this.dataSource).Tables.Count > 0)
				view = ((DataSet)this.dataSource).Tables[0].DefaultView;
			object value = this.Value;
			LHHComLib.BoundComboItems.Fill(this, view, this.ValueMember, this.DisplayMember);
			LHHComLib.BoundComboItems.SetValue(this, value);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	#endregion
}
