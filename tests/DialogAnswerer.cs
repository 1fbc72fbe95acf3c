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
	/// A file dialog (Mono's) is turned to FileName's folder, gets FileName typed in and its Open/Save
	/// button clicked once (still open, with nothing over it, 5 s later: cancelled and noted in Texts); any other
	/// modal form is handed once to OnForm, which drives and closes it.
	/// </summary>
	public sealed class DialogAnswerer : IDisposable
	{
		public readonly List<string> Texts = new List<string>();
		public DialogResult Answer;
		public string FileName;
		public Action<Form> OnForm;
		/// <summary>What a driven form threw; Dispose throws it again.</summary>
		public Exception Failure;
		private readonly HashSet<Form> handed = new HashSet<Form>();
		private readonly Dictionary<Form, DateTime> clicked = new Dictionary<Form, DateTime>();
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
					FileDialog fileDialog = Field(f, "owner") as FileDialog;
					if(fileDialog != null)
					{
						if(clicked.ContainsKey(f))
						{
							if(DateTime.Now - clicked[f] > TimeSpan.FromSeconds(5) && Application.OpenForms[Application.OpenForms.Count - 1] == f)
							{
								Texts.Add("file dialog refused " + FileName);
								f.DialogResult = DialogResult.Cancel;
							}
							continue;
						}
						clicked[f] = DateTime.Now;
						// Mono's dialog opens in the folder it remembers (~/.mono/mwf_config), which may be gone
						object view = Field(fileDialog, "mwfFileView");
						view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, System.IO.Path.GetDirectoryName(FileName) });
						((ComboBox)Field(fileDialog, "fileNameComboBox")).Text = FileName;
						Button openSave = (Button)Field(fileDialog, "openSaveButton");
						f.BeginInvoke(new Action(openSave.PerformClick));
						continue;
					}
					string text = (string)Field(f, "msgbox_text");
					if(text == null && OnForm != null)
					{
						if(handed.Add(f)) OnForm(f);
						continue;
					}
					Texts.Add(text ?? f.Text);
					f.DialogResult = Answer;
				}
			};
			timer.Start();
		}

		private static object Field(object o, string name)
		{
			for(Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
				if(field != null) return field.GetValue(o);
			}
			return null;
		}

		private static IEnumerable<Form> EnumerateOpenForms()
		{
			foreach(Form f in Application.OpenForms) yield return f;
		}

		/// <summary>
		/// Hands each modal form the code opens to act once it is up (after this tick, so its own
		/// message boxes are answered too), then closes it unless it closed itself; what act throws
		/// is kept in Failure, so a broken form cannot hang the run.
		/// </summary>
		public void Drive(Action<Form> act)
		{
			OnForm = form => form.BeginInvoke(new Action(() =>
			{
				try
				{
					act(form);
				}
				catch(Exception ex)
				{
					Failure = Failure ?? ex;
				}
				finally
				{
					if(form.DialogResult == DialogResult.None) form.Close();
				}
			}));
		}

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
			if(Failure != null) throw new Exception("a driven form failed", Failure);
		}
	}
}
