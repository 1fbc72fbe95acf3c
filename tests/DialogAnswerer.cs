using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WinRD.Tests
{
	/// <summary>
	/// Answers the modal dialogs (message boxes) the code under test opens, so nothing blocks:
	/// a WinForms timer finds the modal form and sets its DialogResult. Records each box's text.
	/// </summary>
	public sealed class DialogAnswerer : IDisposable
	{
		public readonly List<string> Texts = new List<string>();
		public DialogResult Answer;
		private readonly Timer timer = new Timer();

		public DialogAnswerer(DialogResult answer = DialogResult.Yes)
		{
			Answer = answer;
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach(Form f in new List<Form>(EnumerateOpenForms()))
				{
					if(!f.Modal || f.DialogResult != DialogResult.None) continue;
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					Texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
					f.DialogResult = Answer;
				}
			};
			timer.Start();
		}

		private static IEnumerable<Form> EnumerateOpenForms()
		{
			foreach(Form f in Application.OpenForms) yield return f;
		}

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
		}
	}
}
