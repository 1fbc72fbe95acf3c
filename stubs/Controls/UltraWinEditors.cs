// Stand-in for Infragistics.Win.UltraWinEditors (text, date, number and check editors, option
// sets, editor buttons) as the forms in src/ use it. Written from how src/ calls it, not from
// the vendor's code: it holds only the members the callers use.
// Each editor is built on the WinForms control it resembles: UltraTextEditor a TextBox (its
// ButtonsRight are small buttons at its right edge raising EditorButtonClick with the button),
// UltraDateTimeEditor a DateTimePicker whose Value may be null (shown blank), UltraNumericEditor
// a TextBox holding a decimal or nothing (shown as its MaskInput says), UltraCheckEditor a
// CheckBox, UltraOptionSet a row or column of radio buttons. Appearances, display styles and
// borders only keep their values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
	#region editor buttons

	public class EditorButton
	{
		public string Key { get; set; }
		public string Text { get; set; }
	}

	public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

	public class EditorButtonEventArgs : EventArgs
	{
		private EditorButton button;

		internal EditorButtonEventArgs(EditorButton button)
		{
			this.button = button;
		}

		public EditorButton Button { get { return this.button; } }
	}

	/// <summary>The buttons at an editor's right edge; each shows as a small button.</summary>
	public class EditorButtonsCollection
	{
		private UltraTextEditor editor;

		internal EditorButtonsCollection(UltraTextEditor editor)
		{
			this.editor = editor;
		}

		public void Add(EditorButton button)
		{
			this.editor.AddButton(button);
		}
	}

	#endregion

	#region UltraTextEditor

	/// <summary>
	/// A text box, with its ButtonsRight as small buttons at its right edge (a Control holding a
	/// TextBox and the buttons, since a TextBox does not show child controls under Mono).
	/// </summary>
	public class UltraTextEditor : Control, ISupportInitialize
	{
		private TextBox box = new TextBox();
		private Appearance appearance = new Appearance();
		private EditorButtonsCollection buttonsRight;

		public UltraTextEditor()
		{
			this.buttonsRight = new EditorButtonsCollection(this);
			this.box.Dock = DockStyle.Fill;
			this.box.TextChanged += new EventHandler(this.Box_TextChanged);
			this.Controls.Add(this.box);
			this.SetStyle(ControlStyles.Selectable, false);
		}

		public event EditorButtonEventHandler EditorButtonClick;

		public Appearance Appearance
		{
			get { return this.appearance; }
			set { this.appearance = value; }
		}

		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public EditorButtonsCollection ButtonsRight { get { return this.buttonsRight; } }

		public override string Text
		{
			get { return this.box.Text; }
			set { this.box.Text = value; }
		}

		/// <summary>The text; setting it shows the value as text (null as empty).</summary>
		public object Value
		{
			get { return this.Text; }
			set { this.Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value); }
		}

		public bool ReadOnly
		{
			get { return this.box.ReadOnly; }
			set { this.box.ReadOnly = value; }
		}

		public bool Multiline
		{
			get { return this.box.Multiline; }
			set { this.box.Multiline = value; }
		}

		public bool AcceptsReturn
		{
			get { return this.box.AcceptsReturn; }
			set { this.box.AcceptsReturn = value; }
		}

		public void Clear()
		{
			this.box.Clear();
		}

		public new bool Focus()
		{
			return this.box.Focus();
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			this.box.Focus();
		}

		internal void AddButton(EditorButton editorButton)
		{
			Button button = new Button();
			button.Text = string.IsNullOrEmpty(editorButton.Text) ? "..." : editorButton.Text;
			button.Padding = Padding.Empty;
			// a smaller font keeps the text drawn on a button as low as a text box (Mono drops it)
			button.Font = new Font(this.Font.FontFamily, Math.Min(this.Font.SizeInPoints, 8F));
			button.Width = Math.Max(22, TextRenderer.MeasureText(button.Text, this.Font).Width + 8);
			button.Dock = DockStyle.Right;
			button.TabStop = false;
			button.Click += delegate(object sender, EventArgs e)
			{
				if (this.EditorButtonClick != null)
					this.EditorButtonClick(this, new EditorButtonEventArgs(editorButton));
			};
			this.Controls.Add(button);
			// the text box fills what the buttons leave
			this.box.BringToFront();
		}

		private void Box_TextChanged(object sender, EventArgs e)
		{
			this.OnTextChanged(e);
		}
	}

	#endregion

	#region UltraDateTimeEditor

	/// <summary>
	/// A date picker whose Value is a DateTime or null (shown blank); Value also takes a date as
	/// text. Picking a date while it is blank fills it in.
	/// </summary>
	public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
	{
		private const string DateFormat = "yyyy-MM-dd";
		private Appearance appearance = new Appearance();
		private bool isNull;
		private bool quiet;
		private System.DateTime shownDate;

		public UltraDateTimeEditor()
		{
			this.Format = DateTimePickerFormat.Custom;
			this.shownDate = base.Value;
			this.ShowNull();
		}

		public Appearance Appearance
		{
			get { return this.appearance; }
			set { this.appearance = value; }
		}

		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

		/// <summary>When true the user cannot change the date; the code still can.</summary>
		public bool ReadOnly { get; set; }

		/// <summary>Sets the date (the designer's way of giving a first value).</summary>
		public System.DateTime DateTime
		{
			get { return base.Value; }
			set { this.Value = value; }
		}

		/// <summary>
		/// The date, or null when empty. Takes a DateTime, a date as text, or null, DBNull or
		/// blank text for empty; a date outside the picker's range or text that is no date gives
		/// empty.
		/// </summary>
		public new object Value
		{
			get { return this.isNull ? null : (object)base.Value; }
			set
			{
				System.DateTime date;
				if (value is System.DateTime)
					this.ShowDate((System.DateTime)value);
				else if (value == null || value is DBNull)
					this.ShowNull();
				else if (System.DateTime.TryParse(Convert.ToString(value), CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
					|| System.DateTime.TryParse(Convert.ToString(value), CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
					this.ShowDate(date);
				else
					this.ShowNull();
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnValueChanged(EventArgs eventargs)
		{
			if (!this.quiet)
			{
				if (this.ReadOnly)
				{
					this.quiet = true;
					base.Value = this.shownDate;
					this.quiet = false;
					return;
				}
				this.shownDate = base.Value;
				this.isNull = false;
				this.CustomFormat = DateFormat;
			}
			base.OnValueChanged(eventargs);
		}

		protected override void OnCloseUp(EventArgs eventargs)
		{
			// picking the date that was already under the blank fills it in too
			if (this.isNull && !this.ReadOnly)
			{
				this.isNull = false;
				this.CustomFormat = DateFormat;
			}
			base.OnCloseUp(eventargs);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (this.ReadOnly && e.KeyCode != Keys.Tab)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
			base.OnKeyDown(e);
		}

		private void ShowDate(System.DateTime date)
		{
			if (date < this.MinDate || date > this.MaxDate)
			{
				this.ShowNull();
				return;
			}
			this.quiet = true;
			try
			{
				base.Value = date;
			}
			finally
			{
				this.quiet = false;
			}
			this.shownDate = date;
			this.isNull = false;
			this.CustomFormat = DateFormat;
		}

		private void ShowNull()
		{
			this.isNull = true;
			this.CustomFormat = " ";
		}
	}

	#endregion

	#region UltraNumericEditor

	/// <summary>
	/// A text box holding a number: Value is a decimal, or null when empty. A value set by the
	/// code is shown as MaskInput says (the n's after a '.' are the decimals; none, a whole
	/// number) and read back unrounded while its text is unchanged.
	/// </summary>
	public class UltraNumericEditor : TextBox, ISupportInitialize
	{
		private decimal? number;

		public UltraNumericEditor()
		{
			this.TextAlign = HorizontalAlignment.Right;
		}

		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public string MaskInput { get; set; }
		public bool Nullable { get; set; }

		/// <summary>
		/// The number as a decimal, or null when empty. Takes a number, a number as text, or
		/// null, DBNull or "" for empty.
		/// </summary>
		public object Value
		{
			get
			{
				if (this.number.HasValue && this.Text == this.Shown(this.number.Value))
					return this.number.Value;
				decimal typed;
				if (decimal.TryParse(this.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out typed))
					return typed;
				return null;
			}
			set
			{
				this.number = null;
				if (value == null || value is DBNull || Convert.ToString(value).Trim() == string.Empty)
					this.Text = string.Empty;
				else
				{
					this.number = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
					this.Text = this.Shown(this.number.Value);
				}
			}
		}

		/// <summary>The number as MaskInput shows it; as it is without a mask.</summary>
		private string Shown(decimal value)
		{
			if (string.IsNullOrEmpty(this.MaskInput))
				return value.ToString(CultureInfo.CurrentCulture);
			int point = this.MaskInput.IndexOf('.');
			int decimals = point < 0 ? 0 : this.MaskInput.Substring(point + 1).Split('n').Length - 1;
			return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.CurrentCulture);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// only digits, the decimal separator and the sign can be typed
			string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && separator.IndexOf(e.KeyChar) < 0)
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}

	#endregion

	#region UltraCheckEditor

	public class UltraCheckEditor : CheckBox
	{
	}

	#endregion

	#region UltraOptionSet

	/// <summary>
	/// Radio buttons for its Items: Value is the checked item's DataValue, CheckedIndex its
	/// position (-1 for none; an index set before the items exist applies once they do).
	/// </summary>
	public class UltraOptionSet : Control, ISupportInitialize
	{
		private ValueListItemsCollection items = new ValueListItemsCollection();
		private Appearance appearance = new Appearance();
		private Appearance itemAppearance = new Appearance();
		private int checkedIndex = -1;
		private object lastValue;
		private bool building;

		public UltraOptionSet()
		{
			this.items.Changed += new EventHandler(this.Items_Changed);
		}

		/// <summary>Raised when Value changes, by the user or the code.</summary>
		public event EventHandler ValueChanged;

		public ValueListItemsCollection Items { get { return this.items; } }
		public UIElementBorderStyle BorderStyle { get; set; }
		public int ItemSpacingVertical { get; set; }

		public Appearance Appearance
		{
			get { return this.appearance; }
			set { this.appearance = value; }
		}

		public Appearance ItemAppearance
		{
			get { return this.itemAppearance; }
			set { this.itemAppearance = value; }
		}

		public int CheckedIndex
		{
			get { return this.checkedIndex < this.items.Count ? this.checkedIndex : -1; }
			set
			{
				this.checkedIndex = value < 0 ? -1 : value;
				this.ShowChecked();
				this.CheckValue();
			}
		}

		/// <summary>The checked item's DataValue, or null; setting it checks the item with that value (compared as text).</summary>
		public object Value
		{
			get
			{
				int index = this.CheckedIndex;
				return index < 0 ? null : this.items[index].DataValue;
			}
			set { this.CheckedIndex = this.items.IndexOfValue(value); }
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			this.LayoutButtons();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			this.LayoutButtons();
		}

		private void OnValueChanged(EventArgs e)
		{
			if (this.ValueChanged != null)
				this.ValueChanged(this, e);
		}

		private void Items_Changed(object sender, EventArgs e)
		{
			this.building = true;
			try
			{
				while (this.Controls.Count > 0)
					this.Controls[0].Dispose();
				for (int i = 0; i < this.items.Count; i++)
				{
					RadioButton button = new RadioButton();
					button.Text = this.items[i].DisplayText;
					button.Tag = i;
					button.CheckedChanged += new EventHandler(this.Button_CheckedChanged);
					this.Controls.Add(button);
				}
			}
			finally
			{
				this.building = false;
			}
			this.LayoutButtons();
			this.ShowChecked();
			this.CheckValue();
		}

		/// <summary>One column of buttons when the height allows it, else one row.</summary>
		private void LayoutButtons()
		{
			int count = this.Controls.Count;
			if (count == 0)
				return;
			bool column = this.Height >= count * this.Font.Height;
			for (int i = 0; i < count; i++)
			{
				Control button = this.Controls[i];
				if (column)
				{
					int height = this.Height / count;
					button.SetBounds(0, i * height, this.Width, height);
				}
				else
				{
					int width = this.Width / count;
					button.SetBounds(i * width, 0, width, this.Height);
				}
			}
		}

		private void ShowChecked()
		{
			this.building = true;
			try
			{
				foreach (RadioButton button in this.Controls)
					button.Checked = (int)button.Tag == this.CheckedIndex;
			}
			finally
			{
				this.building = false;
			}
		}

		private void Button_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton button = (RadioButton)sender;
			if (this.building || !button.Checked)
				return;
			this.checkedIndex = (int)button.Tag;
			this.CheckValue();
		}

		private void CheckValue()
		{
			object value = this.Value;
			if (value == null ? this.lastValue == null : value.Equals(this.lastValue))
				return;
			this.lastValue = value;
			this.OnValueChanged(EventArgs.Empty);
		}
	}

	#endregion
}
