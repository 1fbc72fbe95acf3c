// Stand-in for the Infragistics.Win namespace (Appearance, FontData, the shared enums, value
// lists and UI elements) that the forms in src/ use. Written from how src/ calls it, not from
// the vendor's code: it holds only the members the callers use.
// Looks (appearances, alignments, styles, borders) are plain properties that keep their value;
// value lists do real work: a grid column with a ValueList shows an item's DisplayText for the
// stored DataValue (see UltraWinGrid.cs).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
	public enum Alpha
	{
		Opaque,
		Transparent
	}

	public enum HAlign
	{
		Left,
		Center,
		Right
	}

	public enum VAlign
	{
		Middle
	}

	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}

	public enum EmbeddableElementDisplayStyle
	{
		Flat,
		Office2000,
		Office2003,
		StandardAlternate
	}

	public enum UIElementButtonStyle
	{
		FlatBorderless,
		Office2003ToolbarButton,
		WindowsVistaButton
	}

	public enum UIElementBorderStyle
	{
		None,
		Etched
	}

	/// <summary>
	/// Font settings of an appearance; plain values.
	/// </summary>
	public class FontData
	{
		public string Name { get; set; }
		public float SizeInPoints { get; set; }
		public string BoldAsString { get; set; }
		public string ItalicAsString { get; set; }
		public string StrikeoutAsString { get; set; }
		public string UnderlineAsString { get; set; }
	}

	/// <summary>
	/// Colours, image and alignment of an element; plain values.
	/// </summary>
	public class Appearance
	{
		private FontData fontData = new FontData();

		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public FontData FontData { get { return this.fontData; } }
		public object Image { get; set; }
		public Alpha ImageAlpha { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public HAlign TextHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
	}

	/// <summary>
	/// One entry of a value list or option set: the stored value and the text shown for it.
	/// </summary>
	public class ValueListItem
	{
		public ValueListItem()
		{
		}

		internal ValueListItem(object dataValue, string displayText)
		{
			this.DataValue = dataValue;
			this.DisplayText = displayText;
		}

		public object DataValue { get; set; }
		public string DisplayText { get; set; }
	}

	/// <summary>
	/// The items of a value list or an option set.
	/// </summary>
	public class ValueListItemsCollection
	{
		private List<ValueListItem> items = new List<ValueListItem>();

		/// <summary>Raised after items are added (the option set redraws its buttons).</summary>
		internal event EventHandler Changed;

		internal int Count { get { return this.items.Count; } }

		internal ValueListItem this[int index] { get { return this.items[index]; } }

		public ValueListItem Add(object dataValue, string displayText)
		{
			ValueListItem item = new ValueListItem(dataValue, displayText);
			this.Add(item);
			return item;
		}

		public ValueListItem Add(ValueListItem item)
		{
			this.items.Add(item);
			this.OnChanged();
			return item;
		}

		public void AddRange(ValueListItem[] newItems)
		{
			this.items.AddRange(newItems);
			this.OnChanged();
		}

		/// <summary>
		/// The index of the item whose DataValue matches the value, compared as text (a string
		/// "3" finds the item whose value is the number 3); -1 when none matches.
		/// </summary>
		internal int IndexOfValue(object value)
		{
			if (value == null || value is DBNull)
				return -1;
			string text = Convert.ToString(value);
			for (int i = 0; i < this.items.Count; i++)
			{
				object dataValue = this.items[i].DataValue;
				if (dataValue != null && Convert.ToString(dataValue) == text)
					return i;
			}
			return -1;
		}

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// What a grid column's ValueList accepts.
	/// </summary>
	public interface IValueList
	{
	}

	/// <summary>
	/// A named list of value/text pairs; a grid column that uses it shows the text for the value.
	/// </summary>
	public class ValueList : IValueList
	{
		private ValueListItemsCollection valueListItems = new ValueListItemsCollection();

		internal ValueList()
		{
		}

		public ValueList(int contextID)
		{
		}

		internal string Key { get; set; }
		public int DropDownListMinWidth { get; set; }
		public ValueListItemsCollection ValueListItems { get { return this.valueListItems; } }

		/// <summary>
		/// The text shown for a stored value: the matching item's DisplayText, else null.
		/// </summary>
		internal string GetText(object value)
		{
			int index = this.valueListItems.IndexOfValue(value);
			return index < 0 ? null : this.valueListItems[index].DisplayText;
		}
	}

	/// <summary>
	/// A layout's value lists, found by key.
	/// </summary>
	public class ValueListsCollection
	{
		private List<ValueList> lists = new List<ValueList>();

		public ValueList Add(string key)
		{
			ValueList list = new ValueList();
			list.Key = key;
			this.lists.Add(list);
			return list;
		}

		public void AddRange(ValueList[] valueLists)
		{
			this.lists.AddRange(valueLists);
		}

		/// <summary>The list with this key (case ignored), or null when there is none.</summary>
		public ValueList this[string key]
		{
			get
			{
				foreach (ValueList list in this.lists)
					if (string.Equals(list.Key, key, StringComparison.OrdinalIgnoreCase))
						return list;
				return null;
			}
		}
	}

	/// <summary>
	/// An element of a control's surface (the grid, a row, a cell). Elements form a tree: each
	/// knows its parent and what it shows (its context, e.g. the row).
	/// </summary>
	public class UIElement
	{
		private UIElement parent;
		private object context;

		internal UIElement(UIElement parent, object context)
		{
			this.parent = parent;
			this.context = context;
		}

		/// <summary>
		/// The element the mouse last entered, found from the control's last known mouse position.
		/// </summary>
		public UIElement LastElementEntered
		{
			get
			{
				UIElement root = this.Root;
				return root == this ? this.ElementAtMouse() : root.LastElementEntered;
			}
		}

		/// <summary>The nearest ancestor (not this element) of the given type, or null.</summary>
		public UIElement GetAncestor(Type type)
		{
			for (UIElement e = this.parent; e != null; e = e.parent)
				if (type.IsInstanceOfType(e))
					return e;
			return null;
		}

		/// <summary>The context of this element or of an ancestor that is of the given type.</summary>
		public object GetContext(Type type)
		{
			for (UIElement e = this; e != null; e = e.parent)
				if (e.context != null && type.IsInstanceOfType(e.context))
					return e.context;
			return null;
		}

		/// <summary>
		/// An element that resizes something (a column or row border) at the point, given in the
		/// control's client coordinates; null when the point is on no such border.
		/// </summary>
		public UIElement AdjustableElementFromPoint(Point point)
		{
			UIElement root = this.Root;
			return root == this ? this.AdjustableAt(point) : root.AdjustableElementFromPoint(point);
		}

		private UIElement Root
		{
			get
			{
				UIElement e = this;
				while (e.parent != null)
					e = e.parent;
				return e;
			}
		}

		/// <summary>Hit test of the control's last mouse position (the root element answers).</summary>
		internal virtual UIElement ElementAtMouse()
		{
			return this;
		}

		/// <summary>Hit test of a resizing border (the root element answers).</summary>
		internal virtual UIElement AdjustableAt(Point point)
		{
			return null;
		}
	}
}
