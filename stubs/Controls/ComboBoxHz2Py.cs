// Stand-in for LHHComLib.ComboBoxHz2Py, the drop-down the forms in src/ use to pick a product,
// module, operator, release plan and so on. Written from how src/ calls it, not from the
// vendor's code: it holds only the members the callers use.
// It is a ComboBox: Hz2HeadPyDataBind lists the given view's rows (display member shown, value
// member as Value); Value selects the row with that value (compared as text) and reads back the
// selected row's value, or null when the text matches no row; ValueChanged is raised when that
// value changes; typed text completes against the listed texts (WinForms' own suggest/append).
// The original also matched typed pinyin initials of the Chinese names; no package here turns
// Chinese into pinyin, so that part is left out. DisplayLayout, Layouts, CharacterCasing and
// DisplayStyle only keep their values. ReadOnly keeps the user from changing the value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace LHHComLib
{
	public class ComboBoxHz2Py : ComboBox, ISupportInitialize
	{
		private UltraGridLayout displayLayout = new UltraGridLayout();
		private List<UltraGridLayout> layouts = new List<UltraGridLayout>();
		private object lastValue;
		private bool quiet;

		public ComboBoxHz2Py()
		{
			BoundComboItems.Prepare(this);
		}

		/// <summary>Raised when Value changes, by the user or the code.</summary>
		public event EventHandler ValueChanged;

		public new string ValueMember { get; set; }
		public new string DisplayMember { get; set; }
		public bool ReadOnly { get; set; }
		public CharacterCasing CharacterCasing { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public UltraGridLayout DisplayLayout { get { return this.displayLayout; } }
		public List<UltraGridLayout> Layouts { get { return this.layouts; } }

		/// <summary>
		/// The selected row's value; null when nothing is selected or the text matches no row.
		/// Setting it selects the row whose value has the same text; null or an unknown value
		/// clears the selection and the text.
		/// </summary>
		public object Value
		{
			get { return BoundComboItems.GetValue(this); }
			set
			{
				this.quiet = true;
				try
				{
					BoundComboItems.SetValue(this, value);
				}
				finally
				{
					this.quiet = false;
				}
				this.CheckValue(false);
			}
		}

		/// <summary>The shown text; text set by the code is kept also when ReadOnly.</summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				this.quiet = true;
				try
				{
					// a text that the selected item does not show leaves no item selected
					BoundComboItem selected = this.SelectedItem as BoundComboItem;
					if (selected != null && selected.Text != value)
						this.SelectedIndex = -1;
					base.Text = value;
				}
				finally
				{
					this.quiet = false;
				}
				this.CheckValue(false);
			}
		}

		/// <summary>Lists the view's rows: displayMember is shown, valueMember is the Value.</summary>
		public void Hz2HeadPyDataBind(DataView view, string valueMember, string displayMember)
		{
			this.ValueMember = valueMember;
			this.DisplayMember = displayMember;
			object value = this.Value;
			this.quiet = true;
			try
			{
				BoundComboItems.Fill(this, view, valueMember, displayMember);
				BoundComboItems.SetValue(this, value);
			}
			finally
			{
				this.quiet = false;
			}
			this.CheckValue(false);
		}

		/// <summary>Forgets the value member and clears the selection.</summary>
		public void ResetValueMember()
		{
			this.ValueMember = string.Empty;
			this.Value = null;
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			this.CheckValue();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			this.CheckValue();
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (this.ReadOnly)
				e.Handled = true;
			base.OnKeyPress(e);
		}

		private void OnValueChanged(EventArgs e)
		{
			if (this.ValueChanged != null)
				this.ValueChanged(this, e);
		}

		/// <summary>Raises ValueChanged when the value differs from the last one seen.</summary>
		private void CheckValue(bool byUser = true)
		{
			if (this.quiet)
				return;
			object value = this.Value;
			if (BoundComboItems.SameValue(value, this.lastValue))
				return;
			if (this.ReadOnly && byUser)
			{
				// a user's change while read-only is undone
				this.quiet = true;
				try
				{
					BoundComboItems.SetValue(this, this.lastValue);
				}
				finally
				{
					this.quiet = false;
				}
				return;
			}
			this.lastValue = value;
			this.OnValueChanged(EventArgs.Empty);
		}
	}

	/// <summary>One listed row: its value and the text shown.</summary>
	internal class BoundComboItem
	{
		private object value;
		private string text;

		internal BoundComboItem(object value, string text)
		{
			this.value = value;
			this.text = text;
		}

		internal object Value { get { return this.value; } }
		internal string Text { get { return this.text; } }

		public override string ToString()
		{
			return this.text;
		}
	}

	/// <summary>The listing and value rules ComboBoxHz2Py and UltraCombo share.</summary>
	internal static class BoundComboItems
	{
		internal static void Prepare(ComboBox box)
		{
			box.DropDownStyle = ComboBoxStyle.DropDown;
			box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			box.AutoCompleteSource = AutoCompleteSource.ListItems;
		}

		internal static void Fill(ComboBox box, DataView view, string valueMember, string displayMember)
		{
			box.BeginUpdate();
			try
			{
				box.SelectedIndex = -1;
				box.Items.Clear();
				if (view == null)
					return;
				foreach (DataRowView row in view)
				{
					object value = string.IsNullOrEmpty(valueMember) ? row.Row : row[valueMember];
					if (value is DBNull)
						value = null;
					string text = string.IsNullOrEmpty(displayMember) ? Convert.ToString(value) : Convert.ToString(row[displayMember]);
					box.Items.Add(new BoundComboItem(value, text));
				}
			}
			finally
			{
				box.EndUpdate();
			}
		}

		/// <summary>The selected item's value if its text is shown, else the first item with the shown text.</summary>
		internal static object GetValue(ComboBox box)
		{
			string text = box.Text;
			BoundComboItem selected = box.SelectedItem as BoundComboItem;
			if (selected != null && selected.Text == text)
				return selected.Value;
			foreach (object item in box.Items)
			{
				BoundComboItem boundItem = item as BoundComboItem;
				if (boundItem != null && boundItem.Text == text)
					return boundItem.Value;
			}
			return null;
		}

		internal static void SetValue(ComboBox box, object value)
		{
			int index = -1;
			if (value != null && !(value is DBNull))
			{
				string text = Convert.ToString(value);
				for (int i = 0; i < box.Items.Count; i++)
				{
					BoundComboItem item = box.Items[i] as BoundComboItem;
					if (item != null && item.Value != null && Convert.ToString(item.Value) == text)
					{
						index = i;
						break;
					}
				}
			}
			if (index >= 0)
			{
				if (box.SelectedIndex == index && box.Text != ((BoundComboItem)box.Items[index]).Text)
					box.SelectedIndex = -1;
				box.SelectedIndex = index;
			}
			else
			{
				box.SelectedIndex = -1;
				box.Text = string.Empty;
			}
		}

		internal static bool SameValue(object a, object b)
		{
			if (a == null || b == null)
				return a == null && b == null;
			return a.Equals(b) || Convert.ToString(a) == Convert.ToString(b);
		}
	}
}
