/*
 * Checks how Frmmain's tag and device grids behave for a user, working on the DataGridView
 * controls inside the GridEX grids, which Rows finds by name. Start opens the main form and keeps
 * it for Dispose, and Devices fills the device and block tables with two RTUs and their blocks.
 * The helpers drive the grids as input would. Pick edits a drop-down cell and commits it down to
 * the DataRow, Delete sends the Delete key through the grid's own key handling, and ShowPage
 * selects the tab pages around a control. Shown lets pending events run first, then lists the
 * visible rows without the new-row line, so assertions see what a user would see.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.GridEX;
using melmeVio;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The tag and device grids of Frmmain as InitDataTables and the designer set them up, and the
	/// tag grid's filter editor.
	/// </summary>
	public class GridFormTests : IDisposable
	{
		/// <summary>
		/// Set by Start so Dispose can close the form; a test that never starts one leaves it null.
		/// </summary>
		Form form;

		public void Dispose()
		{
			if (form != null)
				form.Dispose();
		}

		/// <summary>
		/// Searches all nested controls of the grid: rootGrid holds the top-level rows and
		/// childGrid1 the child table's rows. Indexing throws if no control has that name.
		/// </summary>
		internal static DataGridView Rows(GridEX grid, string name = "rootGrid")
		{
			return (DataGridView)grid.Controls.Find(name, true)[0];
		}

		static List<DataGridViewRow> Shown(DataGridView rows)
		{
			// Pending messages run first so layout, filter and binding changes made just before
			// are applied.
			Application.DoEvents();
			return rows.Rows.Cast<DataGridViewRow>().Where(r => r != NewLine(rows) && r.Visible).ToList();
		}

		/// <summary>The new-row line: the last row, a pending new record.</summary>
		static DataGridViewRow NewLine(DataGridView rows)
		{
			// An empty grid has no new-row line; otherwise only the last row can be it, and only
			// while its DataRowView is a new, uncommitted record.
			DataGridViewRow last = rows.Rows.Count == 0 ? null : rows.Rows[rows.Rows.Count - 1];
			return last != null && ((DataRowView)last.DataBoundItem).IsNew ? last : null;
		}

		/// <summary>Brings up the tab pages that hold the control, as a user opens them.</summary>
		static void ShowPage(Control control)
		{
			// Walks up to the form and selects each enclosing page in its TabControl, so nested
			// tabs all end up showing the control.
			for (Control c = control; c.Parent != null; c = c.Parent)
				if (c is TabPage)
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
			Application.DoEvents();
		}

		/// <summary>Picks a drop-down item by its text in a cell, as a user does.</summary>
		static void Pick(DataGridView rows, DataGridViewRow row, string column, string text)
		{
			// BeginEdit(true) opens the cell's editor, a ComboBox for a combo box column;
			// FindStringExact gives -1 when the text is missing, which clears the choice.
			rows.CurrentCell = row.Cells[column];
			rows.BeginEdit(true);
			ComboBox combo = (ComboBox)rows.EditingControl;
			combo.SelectedIndex = combo.FindStringExact(text);
			// Ending the grid edit commits the cell to the row view; ending the BindingSource edit
			// then writes it into the DataRow, where the tests read it.
			rows.EndEdit();
			((BindingSource)rows.DataSource).EndEdit();
		}

		/// <summary>Presses Delete on the selected rows, answering the form's question.</summary>
		static List<string> Delete(DataGridView rows, DataGridViewRow row, DialogResult answer)
		{
			// The row must be current and selected, since the Delete key acts on the selected
			// rows.
			rows.CurrentCell = row.Cells[0];
			row.Selected = true;
			// ProcessDataGridViewKey is the grid's non-public key handler, so calling it with
			// Delete takes the same path as a key press. FormTestHelper.Answer supplies the answer
			// to the form's question.
			MethodInfo key = typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic);
			return FormTestHelper.Answer(() => key.Invoke(rows, new object[] { new KeyEventArgs(Keys.Delete) }), answer);
		}

		Frmmain Start()
		{
			Frmmain main = FormTestHelper.Start();
			form = main;
			return main;
		}

		DataTable Devices(Frmmain main)
		{
			DataTable devices = FormTestHelper.Get<DataTable>(main, "DeviceTable");
			DataTable blocks = FormTestHelper.Get<DataTable>(main, "BlockTable");
			// A device row holds 21 values: RTU1 is TCP with DefualtCommand DO, and RTU2 is serial
			// on COM1 with SBO.
			devices.Rows.Add("RTU1", "1", "10", "TCP", "10.0.0.1", "20000", "", "", "", true, "", "", "", "", "", "", "DO", false, "", "Disable", true);
			devices.Rows.Add("RTU2", "1", "11", "RS232", "", "", "COM1", "9600", "", false, "", "", "", "", "", "", "SBO", false, "", "DLL", true);
			// RTU1 gets two blocks and RTU2 one, so the child rows show which device is current.
			blocks.Rows.Add("RTU1", "MAIN.a", "", "BOOL", 1, 0, 1, "DI", 0, 0);
			blocks.Rows.Add("RTU1", "MAIN.b", "", "INT", 1, 2, 2, "AI", 1, 1);
			blocks.Rows.Add("RTU2", "MAIN.c", "", "BOOL", 1, 4, 1, "DO", 2, 2);
			return devices;
		}

		[Fact]
		public void TagGrid_ShowsValueListsAsDropDowns_AndStoresThePickedCodesInTheColumnsType()
		{
			Frmmain main = Start();
			DataTable tags = FormTestHelper.Get<DataTable>(main, "TagTable");
			// DNPType "DI" and DNPClass 0 are stored codes; the grid must show them as their list
			// texts.
			tags.Rows.Add(true, "MAIN.x", "", "INT", 16448, 0, 2, "DI", 0, 3);
			DataGridView rows = Rows(FormTestHelper.Get<GridEX>(main, "gridEXTags"));

			Assert.IsAssignableFrom<DataGridViewCheckBoxColumn>(rows.Columns["Active"]);
			Assert.IsAssignableFrom<DataGridViewComboBoxColumn>(rows.Columns["DNPType"]);
			Assert.IsAssignableFrom<DataGridViewComboBoxColumn>(rows.Columns["DNPClass"]);
			Assert.IsAssignableFrom<DataGridViewTextBoxColumn>(rows.Columns["TagName"]);
			DataGridViewRow row = Shown(rows).Single();
			Assert.Equal("DI(G1,G2)", row.Cells["DNPType"].FormattedValue);
			Assert.Equal("0-Class0-Static", row.Cells["DNPClass"].FormattedValue);

			// Picking by list text must store the code: a string for DNPType and an int for
			// DNPClass.
			Pick(rows, row, "DNPType", "AI(G30,G32)");
			Pick(rows, row, "DNPClass", "1-Class1-Event");

			Assert.Equal("AI", tags.Rows[0]["DNPType"]);
			Assert.Equal(1, tags.Rows[0]["DNPClass"]);
		}

		[Fact]
		public void DeviceGrid_ShowsTheCurrentDevicesBlocksUnderIt_HidesTheHiddenColumns_AndListsValues()
		{
			Frmmain main = Start();
			Devices(main);
			GridEX grid = FormTestHelper.Get<GridEX>(main, "gridEX1Device");
			DataGridView devices = Rows(grid), blocks = Rows(grid, "childGrid1");

			Assert.Equal(new[] { "RTU1", "RTU2" }, Shown(devices).Select(r => r.Cells["RTUName"].Value));
			// The first device is current after load, so its two blocks show; making an RTU2 cell
			// current switches the child rows to its one block.
			Assert.Equal(new[] { "MAIN.a", "MAIN.b" }, Shown(blocks).Select(r => r.Cells["TagName"].Value));
			devices.CurrentCell = devices.Rows[1].Cells["RTUID"];
			Assert.Equal(new[] { "MAIN.c" }, Shown(blocks).Select(r => r.Cells["TagName"].Value));
			// The logging columns and the block's RTUName column stay hidden, and both grids keep
			// a new-row line.
			Assert.False(devices.Columns["EnableLogging"].Visible || devices.Columns["LoggingPath"].Visible);
			Assert.False(blocks.Columns["RTUName"].Visible);
			Assert.True(NewLine(devices) != null && NewLine(blocks) != null);
			// SBO shows as its list text; the first child row is now MAIN.c, whose DO shows as
			// DO(G10,G11).
			Assert.Equal("Select Before Operate", devices.Rows[1].Cells["DefualtCommand"].FormattedValue);
			Assert.Equal("DO(G10,G11)", blocks.Rows[0].Cells["DNPType"].FormattedValue);
			Assert.IsAssignableFrom<DataGridViewComboBoxColumn>(devices.Columns["DiagMode"]);
			Assert.IsAssignableFrom<DataGridViewComboBoxColumn>(devices.Columns["PhysicalLayer"]);

			// The new-row line takes a device field by field and adds it when left; left empty after
			// moving between its cells, it adds none.
			DataTable table = FormTestHelper.Get<DataTable>(main, "DeviceTable");
			// The first pass types RTU3 and 7 into the new-row line, and the second types nothing
			// into both cells. Each pass then leaves the line by moving to the first row.
			foreach (string[] typed in new[] { new[] { "RTU3", "7" }, new[] { "", "" } })
			{
				DataGridViewRow line = NewLine(devices);
				for (int i = 0; i < typed.Length; i++)
				{
					devices.CurrentCell = line.Cells[i == 0 ? "RTUName" : "MasterID"];
					devices.BeginEdit(true);
					// Sets the editor's text and lets events run so the value reaches the cell
					// before the next cell becomes current.
					devices.EditingControl.Text = typed[i];
					Application.DoEvents();
				}
				devices.CurrentCell = devices.Rows[0].Cells["RTUName"];
				Application.DoEvents();
			}
			// Only the first pass added a row, so the table ends with three rows, and a fresh
			// new-row line remains.
			Assert.Equal(new[] { "RTU1", "RTU2", "RTU3" }, table.Rows.Cast<DataRow>().Select(r => r["RTUName"]));
			Assert.Equal("7", table.Rows[2]["MasterID"]);
			Assert.Equal(new[] { "RTU1", "RTU2", "RTU3" }, Shown(devices).Select(r => r.Cells["RTUName"].Value));
			Assert.NotNull(NewLine(devices));
		}

		[Fact]
		public void DeletingADevice_AsksFirst_NoKeepsItAndItsBlocks_YesRemovesBoth()
		{
			Frmmain main = Start();
			DataTable devices = Devices(main);
			DataTable blocks = FormTestHelper.Get<DataTable>(main, "BlockTable");
			DataGridView rows = Rows(FormTestHelper.Get<GridEX>(main, "gridEX1Device"));

			// The question text, with its two spaces, must come back as shown; No must leave both
			// devices and all three blocks.
			Assert.Equal(new[] { "Are you sure to  delete ?" }, Delete(rows, rows.Rows[0], DialogResult.No));
			Assert.Equal(2, devices.Rows.Count);
			Assert.Equal(3, blocks.Rows.Count);

			// Yes removes RTU1 together with its two blocks, leaving RTU2 and its one block.
			Delete(rows, rows.Rows[0], DialogResult.Yes);
			Assert.Equal("RTU2", devices.Rows.Cast<DataRow>().Single()["RTUName"]);
			Assert.Equal("RTU2", blocks.Rows.Cast<DataRow>().Single()["RTUName"]);
		}

		[Fact]
		public void CardViewAndListView_ShowTheDevicesAsCardsOrRows()
		{
			Frmmain main = Start();
			Devices(main);
			GridEX grid = FormTestHelper.Get<GridEX>(main, "gridEX1Device");
			Control cards = grid.Controls.Find("cardPanel", true)[0];
			// Brings up the grid's tab page, as a user would, before switching views.
			ShowPage(grid);

			// toolStripMenuItem3 switches to card view: the card panel replaces the rows, with one
			// card per device.
			FormTestHelper.Click(main, "toolStripMenuItem3");
			Assert.Equal(Janus.Windows.GridEX.View.CardView, grid.View);
			Assert.True(cards.Visible && !Rows(grid).Visible);
			Assert.Equal(2, cards.Controls.Count);
			// On a card each value follows its "Name:" caption, so IndexOf plus one reads the
			// value; a hidden column such as LoggingPath gets no caption.
			List<string> card = cards.Controls[1].Controls.Cast<Control>().Select(c => c.Text).ToList();
			Assert.Equal("RTU2", card[card.IndexOf("RTUName:") + 1]);
			Assert.Equal("Select Before Operate", card[card.IndexOf("DefualtCommand:") + 1]);
			Assert.DoesNotContain("LoggingPath:", card);

			// toolStripMenuItem2 switches back to the table, with both devices shown as rows.
			FormTestHelper.Click(main, "toolStripMenuItem2");
			Assert.Equal(Janus.Windows.GridEX.View.TableView, grid.View);
			Assert.True(Rows(grid).Visible && !cards.Visible);
			Assert.Equal(2, Shown(Rows(grid)).Count);
		}

		[Fact]
		public void TagFilter_AConditionOnDNPTypeKeepsItsRows_DeletingItShowsAllAgain()
		{
			Frmmain main = Start();
			DataTable tags = FormTestHelper.Get<DataTable>(main, "TagTable");
			// Two AI tags and one DI tag, so a filter on AI must keep the first and third.
			tags.Rows.Add(true, "MAIN.a", "", "INT", 1, 0, 2, "AI", 0, 1);
			tags.Rows.Add(true, "MAIN.b", "", "BOOL", 1, 2, 1, "DI", 0, 2);
			tags.Rows.Add(true, "MAIN.c", "", "INT", 1, 4, 2, "AI", 0, 3);
			GridEX grid = FormTestHelper.Get<GridEX>(main, "gridEXTags");
			Janus.Windows.FilterEditor.FilterEditor editor = FormTestHelper.Get<Janus.Windows.FilterEditor.FilterEditor>(main, "filterEditor1");
			ShowPage(editor);
			// Lets events run before reading, because the filter is applied to the shown rows
			// through them.
			Func<string[]> shown = () => { Application.DoEvents(); return Shown(Rows(grid)).Select(r => (string)r.Cells["TagName"].Value).ToArray(); };

			// A right-click on the empty editor, "Agregar una condición", then DNPType igual a AI.
			typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
			editor.ContextMenu.Items[0].PerformClick();
			// rootContainer is the editor's condition row; its field button opens MenuTableFields,
			// which lists the tag columns.
			object row = FormTestHelper.Get<object>(editor, "rootContainer");
			FormTestHelper.Get<Button>(row, "buttonField").PerformClick();
			editor.MenuTableFields.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "DNPType").PerformClick();
			// Choosing DNPType sets the operator to igual a and makes the first value editor a
			// ComboBox of the column's list texts.
			Assert.Equal("igual a", FormTestHelper.Get<ComboBox>(row, "comboOperator").Text);
			ComboBox value = (ComboBox)FormTestHelper.Get<Control[]>(row, "valueEditors")[0];
			value.SelectedIndex = value.FindStringExact("AI(G30,G32)");
			Assert.Equal(new[] { "MAIN.a", "MAIN.c" }, shown());

			// The row's delete button removes the condition, so FilterCondition becomes null and
			// all three tags show again.
			FormTestHelper.Get<Janus.Windows.EditControls.UIButton>(row, "buttonDelete").PerformClick();
			Assert.Null(editor.FilterCondition);
			Assert.Equal(new[] { "MAIN.a", "MAIN.b", "MAIN.c" }, shown());
		}
	}
}
