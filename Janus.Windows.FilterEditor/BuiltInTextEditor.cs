using System;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.FilterEditor
{
	/// <summary>
	/// Dialog that lists every built-in text with its default and current caption. After OK,
	/// WriteTexts writes the edited captions into the list; Cancel leaves the list as it was.
	/// </summary>
	internal class BuiltInTextEditor : Form
	{
		#region Private Fields
		private BuiltInTextList textList;
		private DataGridView gridTexts;
		private Button buttonOK;
		private Button buttonCancel;
		#endregion

		#region Constructor
		internal BuiltInTextEditor(BuiltInTextList textList)
		{
			this.textList = textList;
			InitializeComponent();

			// One row per BuiltInText, in enum order: name, default, current text.
			foreach (BuiltInText id in Enum.GetValues(typeof(BuiltInText)))
			{
				int row = gridTexts.Rows.Add(id.ToString(), textList.GetDefaultValue(id), textList[id]);
				gridTexts.Rows[row].Tag = id;
			}
		}

		private void InitializeComponent()
		{
			gridTexts = new DataGridView();
			gridTexts.AllowUserToAddRows = false;
			gridTexts.AllowUserToDeleteRows = false;
			gridTexts.RowHeadersVisible = false;
			gridTexts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			gridTexts.Columns.Add("Id", "Texto");
			gridTexts.Columns.Add("Default", "Predeterminado");
			gridTexts.Columns.Add("Text", "Actual");
			gridTexts.Columns[0].ReadOnly = true;
			gridTexts.Columns[1].ReadOnly = true;
			gridTexts.SetBounds(8, 8, 584, 380);
			gridTexts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			buttonOK = new Button();
			buttonOK.Text = "Aceptar";
			buttonOK.SetBounds(436, 396, 75, 24);
			buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonOK.Click += new EventHandler(buttonOK_Click);

			buttonCancel = new Button();
			buttonCancel.Text = "Cancelar";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.SetBounds(517, 396, 75, 24);
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			Text = "Textos del editor de filtros";
			ClientSize = new Size(600, 428);
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			Controls.Add(gridTexts);
			Controls.Add(buttonOK);
			Controls.Add(buttonCancel);
		}
		#endregion

		#region Event Handlers
		private void buttonOK_Click(object sender, EventArgs e)
		{
			gridTexts.EndEdit();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Writes the edited texts, called by the one who showed the dialog once it has closed with
		/// OK (while it is open, mono disables the other forms, and a disabled editor with a
		/// condition refuses texts); a refusal thus reaches that caller.
		/// </summary>
		internal void WriteTexts()
		{
			foreach (DataGridViewRow row in gridTexts.Rows)
			{
				BuiltInText id = (BuiltInText)row.Tag;
				string text = row.Cells[2].Value as string;
				if (text == null)
					text = "";
				if (text == textList[id])
					continue;
				// A text set back to its default drops the override; the editor still has to
				// show it again.
				if (text == textList.GetDefaultValue(id))
				{
					textList.Reset(id);
					textList.FilterEditor.UpdateTextBox(id);
				}
				else
					textList[id] = text;
			}
		}
		#endregion
	}
}
