using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using melmeVio;

namespace Tests
{
	/// <summary>
	/// Drives Frmmain as a user would: shows it, reads its private fields, clicks its menu items,
	/// and answers the modal dialogs (MessageBox, file dialogs) an action opens.
	/// </summary>
	public static class FormTestHelper
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>Creates Frmmain as Program does and shows it, so Load runs.</summary>
		public static Frmmain Start()
		{
			Frmmain form = new Frmmain();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>Reads a private field of the form (or any object) by name.</summary>
		public static T Get<T>(object target, string field)
		{
			return (T)Field(target.GetType(), field).GetValue(target);
		}

		/// <summary>Writes a private field of the form (or any object) by name.</summary>
		public static void Set(object target, string field, object value)
		{
			Field(target.GetType(), field).SetValue(target, value);
		}

		/// <summary>Clicks the form's ToolStripMenuItem held in the named field.</summary>
		public static void Click(Form form, string menuItem)
		{
			Get<ToolStripMenuItem>(form, menuItem).PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// Clicks a menu item while answering the modal dialogs it opens, in order: a DialogResult
		/// answers a MessageBox, a file name (or null to cancel) answers a file dialog. A dialog with
		/// no answer left is closed with its first button or cancelled. Returns the MessageBox texts.
		/// </summary>
		public static List<string> Click(Form form, string menuItem, params object[] answers)
		{
			return Answer(() => Click(form, menuItem), answers);
		}

		/// <summary>Runs action while answering the modal dialogs it opens (see Click).</summary>
		public static List<string> Answer(Action action, params object[] answers)
		{
			List<string> texts = new List<string>();
			Queue<object> queue = new Queue<object>(answers);
			// A dialog is answered from the tick after the one that first sees it, and again on
			// every later tick while it stays open; a file dialog's form is shown again on reuse.
			Dictionary<Form, object> seen = new Dictionary<Form, object>();
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
					{
						if (!open.Visible || !open.Modal)
						{
							seen.Remove(open);
							continue;
						}
						FieldInfo text = open.GetType().GetField("msgbox_text", Any);
						object answer;
						if (!seen.TryGetValue(open, out answer))
						{
							seen[open] = queue.Count > 0 ? queue.Dequeue() : null;
							if (text != null)
								texts.Add((string)text.GetValue(open));
						}
						else if (text != null)
							CloseMessageBox(open, answer as DialogResult?);
						else
							AnswerFileDialog(open, answer as string);
					}
				};
				timer.Start();
				action();
				Application.DoEvents();
			}
			return texts;
		}

		internal static void CloseMessageBox(Form box, DialogResult? answer)
		{
			// Mono's message box buttons carry their answer in their text, not in DialogResult.
			foreach (Button button in (Button[])box.GetType().GetField("buttons", Any).GetValue(box))
			{
				if (button != null && (answer == null || button.Text == answer.ToString()))
				{
					button.PerformClick();
					return;
				}
			}
		}

		static void AnswerFileDialog(Form dialogForm, string fileName)
		{
			FileDialog dialog = (FileDialog)Field(dialogForm.GetType(), "owner").GetValue(dialogForm);
			if (fileName == null)
			{
				typeof(FileDialog).GetMethod("OnClickCancelButton", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
				return;
			}
			Get<ComboBox>(dialog, "fileNameComboBox").Text = fileName;
			typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
		}

		static FieldInfo Field(Type type, string name)
		{
			for (; type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
				if (field != null)
					return field;
			}
			throw new MissingFieldException(name);
		}
	}
}
