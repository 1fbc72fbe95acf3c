using System;
using System.Reflection;
using System.Windows.Forms;

namespace WinRD.Tests
{
	/// <summary>
	/// Reaches a form's private controls and presses its buttons, as the user does.
	/// </summary>
	public static class FormDriver
	{
		public static T Get<T>(this object o, string name)
		{
			for(Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if(field != null) return (T)field.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		public static void Press(this object form, string button)
		{
			form.Get<Button>(button).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Sets the form's mode and id (where it has them) and shows it.</summary>
		public static T Open<T>(this T form, string mode, string id) where T : Form
		{
			FieldInfo m = typeof(T).GetField("mode"), i = typeof(T).GetField("id");
			if(m != null) m.SetValue(form, mode);
			if(i != null) i.SetValue(form, id);
			form.Show();
			Application.DoEvents();
			return form;
		}
	}
}
