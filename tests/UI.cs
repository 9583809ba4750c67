using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WatermarkInjector.Tests
{
	/// <summary>
	/// Drives MainForm as a user does: clicks its menu and answers, in order, each modal window
	/// (dialog or message box) that the click opens.
	/// </summary>
	static class UI
	{
		static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		static readonly HashSet<Form> answered = new HashSet<Form>();
		public static readonly List<string> Messages = new List<string>();

		public static void Answer(Action<Form> answer)
		{
			answers.Enqueue(answer);
		}

		public static void Click(Form form, params string[] path)
		{
			ToolStripItemCollection items = form.MainMenuStrip.Items;
			ToolStripMenuItem item = null;
			foreach (string text in path)
			{
				item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
				items = item.DropDownItems;
			}
			int unanswered = 0;
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					// A dialog component shows the same form each time it is opened.
					answered.RemoveWhere(f => !f.Visible);
					Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !answered.Contains(f));
					if (modal == null)
						return;
					answered.Add(modal);
					if (answers.Count > 0)
						answers.Dequeue()(modal);
					else
					{
						// Closed so that the run goes on, and the click fails below.
						unanswered++;
						modal.DialogResult = DialogResult.Cancel;
					}
				};
				timer.Start();
				item.PerformClick();
			}
			int unused = answers.Count;
			answers.Clear();
			Assert.Equal(0, unused);
			Assert.Equal(0, unanswered);
		}

		// Types the path into a file dialog's name box and presses its Open or Save button.
		public static void PickFile(Form dialog, string path)
		{
			ComboBox name = All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
			name.Text = path;
			((Button)dialog.AcceptButton).PerformClick();
		}

		// Files a message box's text under Messages and presses OK.
		public static void Message(Form box)
		{
			Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
			box.DialogResult = DialogResult.OK;
		}

		public static T Get<T>(Form form, string name = null) where T : Control
		{
			return All(form).OfType<T>().First(c => name == null || c.Name == name);
		}

		static IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in All(c))
					yield return d;
			}
		}

		public static MainForm Open(string path)
		{
			MainForm form = new MainForm();
			form.Show();
			Answer(d => PickFile(d, path));
			Click(form, "File", "Open Container");
			return form;
		}

		public static Bitmap Picture(Form form)
		{
			return (Bitmap)Get<PictureBox>(form).Image;
		}
	}
}
