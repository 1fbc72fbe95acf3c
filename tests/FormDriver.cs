using System;
using System.Reflection;
using System.Windows.Forms;

namespace WinRD.Tests
{
	/// <summary>
	/// Reaches a form's private controls as the user sees them.
	/// </summary>
	public static class FormDriver
	{
		public static T Get<T>(this Form form, string name)
		{
			for(Type t = form.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if(field != null) return (T)field.GetValue(form);
			}
			throw new ArgumentException(name);
		}

		public static void Press(this Form form, string button)
		{
			form.Get<Button>(button).PerformClick();
		}
	}
}
