/*
 * Tests drive a real filter editor on a shown form. The constructor binds a grid to an Orders
 * DataSet whose related Items table becomes a child table, and gives one column a caption, one a
 * filter display name and one NoFilter. Helpers reach the editor's private rows, combos and
 * buttons by reflection, and click menu items by their Spanish texts. After each action they pump
 * Application.DoEvents so layout, rebuilds and automatic filtering finish before asserting.
 * ShownIds reads the Ids of the visible rows in the grid's inner rootGrid, and NewCondition is the
 * usual start: right-click, add a condition, then pick field, operator and optional value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.FilterEditor;
using Janus.Windows.FilterEditor.Design;
using Janus.Windows.GridEX;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The filter editor's work through its condition rows, with a GridEX bound to a
	/// DataSet (Orders and their Items) as the SourceControl, on a shown Form.
	/// </summary>
	public class FilterEditorJobTests : IDisposable
	{
		/// <summary>Lets a test right-click the editor's own surface.</summary>
		class RightClickEditor : FilterEditor
		{
			/// <summary>
			/// Calls the protected OnMouseUp with the right button at (5,5), the same path a real
			/// right-click on the editor's surface takes to show its context menu.
			/// </summary>
			public void RightClick()
			{
				OnMouseUp(new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
			}
		}

		/// <summary>
		/// Grid and editor become children of the form, so disposing the form in Dispose disposes
		/// them too.
		/// </summary>
		readonly Form form = new Form();
		readonly GridEX grid = new GridEX();
		readonly RightClickEditor editor = new RightClickEditor();

		public FilterEditorJobTests()
		{
			DataSet data = new DataSet();
			DataTable orders = data.Tables.Add("Orders");
			orders.Columns.Add("Id", typeof(int));
			orders.Columns.Add("Customer", typeof(string));
			orders.Columns.Add("Amount", typeof(decimal));
			orders.Columns.Add("Discount", typeof(decimal));
			orders.Columns.Add("Date", typeof(DateTime));
			orders.Columns.Add("Paid", typeof(bool));
			orders.Columns.Add("Status", typeof(int));
			// Amounts 10, 25, 40, 55 and Discounts 1, 30, 5, 60 drive the expected Ids below;
			// order 4 has a null Customer.
			orders.Rows.Add(1, "Ana", 10m, 1m, new DateTime(2024, 1, 1), true, 1);
			orders.Rows.Add(2, "Bea", 25m, 30m, new DateTime(2024, 2, 1), false, 2);
			orders.Rows.Add(3, "Carl", 40m, 5m, new DateTime(2024, 3, 1), true, 1);
			orders.Rows.Add(4, null, 55m, 60m, new DateTime(2024, 4, 1), false, 3);
			DataTable items = data.Tables.Add("Items");
			items.Columns.Add("OrderId", typeof(int));
			items.Columns.Add("Product", typeof(string));
			// Orders 1 and 3 have a Pen, order 2 a Cup and order 4 no items.
			items.Rows.Add(1, "Pen");
			items.Rows.Add(1, "Ink");
			items.Rows.Add(3, "Pen");
			items.Rows.Add(2, "Cup");
			data.Relations.Add("OrderItems", orders.Columns["Id"], items.Columns["OrderId"]);

			grid.DataSource = data;
			grid.DataMember = "Orders";
			grid.RootTable.Columns["Customer"].Caption = "Cliente";
			grid.RootTable.Columns["Amount"].FilterEditorDisplayName = "Importe";
			// Caption, FilterEditorDisplayName and NoFilter decide which names the field menu
			// shows and which column it leaves out.
			grid.RootTable.Columns["Status"].FilterEditType = FilterEditType.NoFilter;
			grid.Dock = DockStyle.Fill;
			editor.Dock = DockStyle.Top;
			editor.Height = 250;
			editor.SourceControl = grid;
			form.Size = new Size(1000, 700);
			form.Controls.Add(grid);
			form.Controls.Add(editor);
			// Showing the form and pumping messages creates handles and layout before any test
			// clicks.
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		#region Helpers
		/// <summary>
		/// Walks from the runtime type up the base chain with DeclaredOnly, because reflection on a
		/// derived type does not return a base type's private fields; e.g. rootContainer is found
		/// on FilterEditor, not on RightClickEditor. Throws MissingFieldException when no level
		/// declares the name.
		/// </summary>
		static T Get<T>(object target, string name)
		{
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (field != null)
					return (T)field.GetValue(target);
			}
			throw new MissingFieldException(name);
		}

		/// <summary>
		/// Read anew on each use, since Reload and deleting the root replace the container.
		/// </summary>
		FilterConditionContainer Root
		{
			get { return Get<FilterConditionContainer>(editor, "rootContainer"); }
		}

		static List<FilterConditionContainer> Children(FilterConditionContainer container)
		{
			return Get<List<FilterConditionContainer>>(container, "childContainers");
		}

		static Control[] ValueEditors(FilterConditionContainer container)
		{
			return Get<Control[]>(container, "valueEditors");
		}

		static List<string> Texts(ToolStripItemCollection items)
		{
			return items.OfType<ToolStripMenuItem>().Select(i => i.Text).ToList();
		}

		static List<string> Texts(ComboBox combo)
		{
			return combo.Items.Cast<object>().Select(i => i.ToString()).ToList();
		}

		/// <summary>Clicks the menu item reached by the texts, sub-menus first.</summary>
		static void Pick(ToolStrip menu, params string[] path)
		{
			// Each text must name an item at its level, else First throws; only the last item is
			// clicked, and an empty path leaves item null.
			ToolStripItemCollection items = menu.Items;
			ToolStripMenuItem item = null;
			foreach (string text in path)
			{
				item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
				items = item.DropDownItems;
			}
			item.PerformClick();
			Application.DoEvents();
		}

		/// <summary>Clicks a row's field link and picks the field from the editor's field menu.</summary>
		void PickField(FilterConditionContainer row, params string[] path)
		{
			Get<Button>(row, "buttonField").PerformClick();
			Pick(editor.MenuTableFields, path);
		}

		static void Select(ComboBox combo, string text)
		{
			// An unknown text gives IndexOf -1, which clears the selection instead of failing.
			combo.SelectedIndex = Texts(combo).IndexOf(text);
			Application.DoEvents();
		}

		static void Type(Control editor, string text)
		{
			editor.Text = text;
			Application.DoEvents();
		}

		/// <summary>Makes the root condition through the right-click menu: the field, operator and value given.</summary>
		FilterConditionContainer NewCondition(string field, string op, string value)
		{
			// A null value leaves the value editor as the field and operator set it.
			editor.RightClick();
			Pick(editor.ContextMenu, "Agregar una condición");
			PickField(Root, field);
			Select(Get<ComboBox>(Root, "comboOperator"), op);
			if (value != null)
				Type(ValueEditors(Root)[0], value);
			return Root;
		}

		/// <summary>The Ids of the rows the grid shows.</summary>
		List<int> ShownIds()
		{
			Application.DoEvents();
			DataGridView rows = (DataGridView)grid.Controls.Find("rootGrid", true)[0];
			// The new-row line and hidden rows are skipped; the Id comes from the bound
			// DataRowView.
			return rows.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Visible)
				.Select(r => (int)((DataRowView)r.DataBoundItem)["Id"]).ToList();
		}
		#endregion

		#region The field menu
		[Fact]
		public void FieldMenu_ListsFilterableFieldsByName_SortedOrNot_WithChildTablesAsSubmenus()
		{
			Get<Button>(NewCondition("Id", "igual a", null), "buttonField").PerformClick();
			ToolStrip menu = editor.MenuTableFields;
			// Sorted by text; FilterEditorDisplayName, else the caption; Status (NoFilter) left out.
			Assert.Equal(new[] { "Cliente", "Date", "Discount", "Id", "Importe", "Paid", "Items" }, Texts(menu.Items));
			Assert.Equal(new[] { "OrderId", "Product" }, Texts(((ToolStripMenuItem)menu.Items[menu.Items.Count - 1]).DropDownItems));

			editor.SortFieldList = false;
			editor.ShowChildTables = false;
			menu = editor.MenuTableFields;
			Get<Button>(Root, "buttonField").PerformClick();
			// Unsorted, the fields keep column order, and with ShowChildTables off there is no
			// Items entry.
			Assert.Equal(new[] { "Id", "Cliente", "Importe", "Discount", "Date", "Paid" }, Texts(menu.Items));
			editor.MenuTableFields.Close();
		}

		/// <summary>A table whose two fields are bound to one data member.</summary>
		class OneMemberTable : IJanusTable
		{
			class Field : IJanusField
			{
				public string Key { get; set; }
				public string DataMember { get { return "Name"; } }
				public string DisplayName { get { return Key; } }
				public string FilterEditorDisplayName { get { return ""; } }
				public FilterEditType FilterEditType { get { return FilterEditType.Default; } }
				public FilterEditType DefaultFilterEditType { get { return FilterEditType.TextBox; } }
				public Type DataType { get { return typeof(string); } }
				public bool HasValueList { get { return false; } }
				public IJanusValueItemCollection ValueList { get { return null; } }
				public IJanusTable Table { get; set; }
				public Image GetDisplayImage() { return null; }
			}

			public string Key { get { return "People"; } }
			public string DataMember { get { return "People"; } }
			public string TableCaption { get { return "People"; } }
			public IJanusTable ParentTable { get { return null; } }
			public IEnumerable<IJanusField> Fields { get { return new[] { new Field { Key = "Name", Table = this }, new Field { Key = "NameShown", Table = this } }; } }
			public IList<IJanusTable> ChildTables { get { return new List<IJanusTable>(); } }
			public JanusConditionBase FilterCondition { get; set; }
			public IJanusCondition CreateCondition() { return new JanusConditionBase(); }
			public event EventHandler ColumnsChanged { add { } remove { } }
			public event EventHandler FilterConditionChanged { add { } remove { } }
		}

		[Fact]
		public void FieldMenu_FieldsOfOneDataMember_GetKeysOfTheirOwn()
		{
			using (FilterEditor own = new FilterEditor())
			{
				own.Table = new OneMemberTable();
				Assert.Equal(new[] { "Name", "Name1" }, own.MenuTableFields.Commands.Cast<Janus.Windows.UI.CommandBars.UICommand>().Select(c => c.Key));
			}
		}
		#endregion

		#region Condition rows
		[Fact]
		public void RightClick_OffersAddCondition_AndARowPicksFieldOperatorAndValue()
		{
			editor.DefaultConditionOperator = ConditionOperator.GreaterThan;
			Assert.Equal("(Ninguna condición)", Get<Label>(Root, "labelEmpty").Text);
			editor.RightClick();
			Assert.Equal(new[] { "Agregar una condición" }, Texts(editor.ContextMenu.Items));
			Pick(editor.ContextMenu, "Agregar una condición");
			Assert.Equal(ConditionOperator.GreaterThan, editor.FilterCondition.ConditionOperator);
			Assert.Equal("Elija un campo", Get<Button>(Root, "buttonField").Text);

			PickField(Root, "Importe");
			ComboBox operators = Get<ComboBox>(Root, "comboOperator");
			Assert.Equal(new[] { "igual a", "diferente de", "mayor a", "menor a", "mayor igual a", "menor igual a",
				"entre", "no está entre", "es nulo", "no es nulo" }, Texts(operators));
			Assert.Equal("mayor a", operators.Text);
			Assert.Equal(editor.EditControlWidth, ValueEditors(Root)[0].Width);
			// "12,5x" does not parse as a decimal, so Value1 stays null until "30" gives 30m.
			Type(ValueEditors(Root)[0], "12,5x");
			Assert.Null(editor.FilterCondition.Value1);
			Type(ValueEditors(Root)[0], "30");
			Assert.Equal(30m, editor.FilterCondition.Value1);

			// "entre" takes two values and so two editors; "es nulo" takes none and clears Value1.
			Select(operators, "entre");
			Assert.Equal(2, ValueEditors(Root).Length);
			Type(ValueEditors(Root)[1], "50");
			Assert.Equal(new object[] { 30m, 50m }, new[] { editor.FilterCondition.Value1, editor.FilterCondition.Value2 });
			Select(operators, "es nulo");
			Assert.Empty(ValueEditors(Root));
			Assert.Null(editor.FilterCondition.Value1);

			// A text field offers the text operators; In/NotIn only when AvailableConditionOperators names them.
			PickField(Root, "Cliente");
			Assert.Contains("comience con", Texts(Get<ComboBox>(Root, "comboOperator")));
			Assert.DoesNotContain("incluido en", Texts(Get<ComboBox>(Root, "comboOperator")));
			Select(Get<ComboBox>(Root, "comboOperator"), "igual a");
			// Naming Equal and AnyOf leaves only their two texts in the operator list.
			editor.AvailableConditionOperators = AvailableConditionOperators.Equal | AvailableConditionOperators.AnyOf;
			Assert.Equal(new[] { "igual a", "incluido en" }, Texts(Get<ComboBox>(Root, "comboOperator")));
		}

		[Fact]
		public void ValueEditors_SuitTheFieldType()
		{
			NewCondition("Paid", "igual a", null);
			ComboBox paid = (ComboBox)ValueEditors(Root)[0];
			Assert.Equal(new[] { "Verdadero", "Falso" }, Texts(paid));
			Select(paid, "Falso");
			Assert.Equal(false, editor.FilterCondition.Value1);

			PickField(Root, "Date");
			FilterDateEditor date = (FilterDateEditor)ValueEditors(Root)[0];
			Assert.StartsWith("Hoy:", date.TodayLink.Text);
			Assert.False(date.Calendar.ShowToday);
			// Written with ToShortDateString, so the text follows the current culture's date
			// format.
			Type(date.Controls.OfType<TextBox>().Single(), new DateTime(2024, 2, 1).ToShortDateString());
			Assert.Equal(new DateTime(2024, 2, 1), editor.FilterCondition.Value1);
		}

		[Fact]
		public void Rows_AddChildrenJoinedByTheAllowedLogicalOperators_AndDeleteThem()
		{
			// The new child's default shows as "AND NOT", stored as LogicalOperator.And with
			// Negation true.
			editor.AvailableLogicalOperators = AvailableLogicalOperators.Or | AvailableLogicalOperators.AndNot;
			FilterConditionContainer root = NewCondition("Cliente", "igual a", "Ana");
			UIButton add = Get<UIButton>(root, "buttonAdd");
			Assert.Equal("Clic para agregar una condición", add.ToolTipText);
			add.PerformClick();
			FilterConditionContainer child = Children(root).Single();
			// The child row is laid out below the root row and indented.
			Assert.True(child.Top >= editor.RowHeight && child.Left > 0);
			IJanusCondition condition = editor.FilterCondition.Conditions.Single();
			Assert.Equal(LogicalOperator.And, condition.LogicalOperator);
			Assert.True(condition.Negation);
			ComboBox logical = Get<ComboBox>(child, "comboLogical");
			Assert.Equal(new[] { "AND NOT", "OR" }, Texts(logical));

			Select(logical, "OR");
			Assert.Equal(LogicalOperator.Or, editor.FilterCondition.Conditions[0].LogicalOperator);
			Assert.False(editor.FilterCondition.Conditions[0].Negation);
			editor.AvailableLogicalOperators = AvailableLogicalOperators.All;
			Assert.Equal(6, Texts(Get<ComboBox>(Children(Root)[0], "comboLogical")).Count);

			UIButton delete = Get<UIButton>(Children(Root)[0], "buttonDelete");
			Assert.Equal("Clic para eliminar esta condición", delete.ToolTipText);
			delete.PerformClick();
			Assert.Empty(editor.FilterCondition.Conditions);
			Assert.Empty(Children(Root));
			// Deleting the root leaves no condition at all and the empty label again.
			Get<UIButton>(Root, "buttonDelete").PerformClick();
			Assert.Null(editor.FilterCondition);
			Assert.NotNull(Get<Label>(Root, "labelEmpty"));
		}
		#endregion

		#region Apply
		[Fact]
		public void ApplyFilter_AndAutoApply_KeepOnlyMatchingRows_AndATableFilterComesBack()
		{
			NewCondition("Importe", "mayor a", "20");
			// Without AutoApply, building a condition filters nothing until ApplyFilter runs;
			// Amount > 20 then keeps 2, 3 and 4.
			Assert.Equal(new[] { 1, 2, 3, 4 }, ShownIds());
			editor.ApplyFilter();
			Assert.Equal(new[] { 2, 3, 4 }, ShownIds());
			Assert.Equal(ConditionOperator.GreaterThan, grid.RootTable.FilterCondition.ConditionOperator);

			editor.AutoApply = true;
			// With AutoApply each edit refilters: Amount > 50 keeps only order 4 (55).
			Type(ValueEditors(Root)[0], "50");
			Assert.Equal(new[] { 4 }, ShownIds());
			Get<UIButton>(Root, "buttonAdd").PerformClick();
			FilterConditionContainer child = Children(Root)[0];
			Select(Get<ComboBox>(child, "comboLogical"), "OR");
			PickField(child, "Cliente");
			Select(Get<ComboBox>(child, "comboOperator"), "contiene");
			Type(ValueEditors(child)[0], "a");
			// OR Customer contains "a" matches Ana, Bea and Carl, and order 4 still passes through
			// Amount, so all four show.
			Assert.Equal(new[] { 1, 2, 3, 4 }, ShownIds());
			Select(Get<ComboBox>(child, "comboLogical"), "AND NOT");
			// AND NOT contains "a" drops the three named customers but keeps order 4, whose null
			// Customer does not match.
			Assert.Equal(new[] { 4 }, ShownIds());

			// A filter set on the table comes back into the editor as a copy.
			JanusConditionBase set = new JanusConditionBase(grid.RootTable.Columns["Id"], ConditionOperator.LessThan, 3);
			grid.RootTable.FilterCondition = set;
			Assert.Equal(new[] { 1, 2 }, ShownIds());
			Assert.NotSame(set, editor.FilterCondition);
			Assert.Equal("Id", Get<Button>(Root, "buttonField").Text);
			Assert.Equal("3", ValueEditors(Root)[0].Text);
		}

		[Fact]
		public void ChildTableField_KeepsAParentRowWhenAnyChildRowMatches_AndAFieldCanBeTheValue()
		{
			editor.AutoApply = true;
			NewCondition("Cliente", "igual a", null);
			PickField(Root, "Items", "Product");
			// "pen" keeps orders 1 and 3, whose items include "Pen", so this match ignores case.
			Type(ValueEditors(Root)[0], "pen");
			Assert.Equal(new[] { 1, 3 }, ShownIds());

			editor.AllowFilterByFieldValue = true;
			PickField(Root, "Importe");
			Select(Get<ComboBox>(Root, "comboOperator"), "menor a");
			UIButton fields = Get<UIButton>(Root, "buttonFieldValue");
			Assert.Equal("Mostrar la lista de campos", fields.ToolTipText);
			// With AllowFilterByFieldValue the value can be another field: Amount < Discount keeps
			// order 2 (25 < 30) and order 4 (55 < 60).
			fields.PerformClick();
			Pick(editor.MenuTableFields, "Discount");
			// Value1 holds the column object itself, not its name.
			Assert.Same(grid.RootTable.Columns["Discount"], editor.FilterCondition.Value1);
			Assert.Equal("Discount", ValueEditors(Root)[0].Text);
			Assert.Equal(new[] { 2, 4 }, ShownIds());
		}
		#endregion

		#region Negate the root condition
		[Fact]
		public void NegateButton_TextAndTooltipFollowNegation_AndAClickInvertsTheRows()
		{
			editor.AutoApply = true;
			NewCondition("Cliente", "comience con", "b");
			Assert.Equal(new[] { 2 }, ShownIds());
			editor.AllowNegateRootCondition = true;
			UIButton negate = Get<UIButton>(editor, "buttonNegate");
			Application.DoEvents();
			// Turning negation on shows the button and moves the root row to its right.
			Assert.True(Root.Left >= negate.Right);
			Assert.Equal("Si:", negate.Text);
			Assert.Equal("Clic para indicar que la condición debe ser negada", negate.ToolTipText);
			// The text shows on the button, at the height the editor gives it.
			using (Bitmap shown = new Bitmap(negate.Width, negate.Height))
			{
				negate.DrawToBitmap(shown, new Rectangle(Point.Empty, negate.Size));
				// Renders the button and looks for a dark pixel inside a 3-pixel margin, showing
				// its text is drawn and not clipped.
				Assert.Contains(Enumerable.Range(3, negate.Width - 6).SelectMany(x => Enumerable.Range(3, negate.Height - 6).Select(y => shown.GetPixel(x, y))), c => c.GetBrightness() < 0.5f);
			}

			negate.PerformClick();
			Assert.Equal("Negación", negate.Text);
			Assert.Equal("Clic para indicar que la condición debe ser evaluada", negate.ToolTipText);
			Assert.True(editor.FilterCondition.Negation);
			// Negating "comience con b" inverts the result: every order except 2, including order
			// 4 with its null Customer.
			Assert.Equal(new[] { 1, 3, 4 }, ShownIds());
		}
		#endregion

		#region FilterCondition, Reload, GetCurrentCondition, FilterConditionChanged
		[Fact]
		public void FilterCondition_IsAClone_ReloadRebuilds_CurrentConditionFollowsFocus_AndChangesAreTold()
		{
			int changed = 0;
			editor.FilterConditionChanged += delegate { changed++; };
			NewCondition("Cliente", "igual a", "Ana");
			// The getter returns a new clone each call, so setting Value1 on one changes nothing
			// in the editor.
			Assert.NotSame(editor.FilterCondition, editor.FilterCondition);
			editor.FilterCondition.Value1 = "Bea";
			Assert.Equal("Ana", editor.FilterCondition.Value1);
			int before = changed;
			Type(ValueEditors(Root)[0], "Bea");
			// Each typed edit raises FilterConditionChanged once.
			Assert.Equal(before + 1, changed);

			FilterConditionContainer old = Root;
			// Reload disposes the old containers and builds new ones from the current condition.
			editor.Reload();
			Assert.NotSame(old, Root);
			Assert.True(old.IsDisposed);
			Assert.Equal("Bea", ValueEditors(Root)[0].Text);

			// With no value editor focused there is no current condition; focusing a row's editor
			// makes that row's condition current.
			Assert.Null(editor.GetCurrentCondition());
			Get<UIButton>(Root, "buttonAdd").PerformClick();
			FilterConditionContainer child = Children(Root)[0];
			ValueEditors(child)[0].Focus();
			Application.DoEvents();
			Assert.Same(child.FilterCondition, editor.GetCurrentCondition());
			ValueEditors(Root)[0].Focus();
			Application.DoEvents();
			Assert.Same(Root.FilterCondition, editor.GetCurrentCondition());
		}
		#endregion

		#region FetchFieldValues
		[Fact]
		public void FetchFieldValues_HandlersValueListBecomesTheRowsValueList()
		{
			GridEXValueListItemCollection names = new GridEXValueListItemCollection();
			names.Add(1, "Abierto");
			names.Add(2, "Cerrado");
			IJanusCondition asked = null;
			// Supplies a value list only for Id; other fields keep their own editors, as the
			// TextBox for Cliente shows.
			editor.FetchFieldValues += delegate(object sender, FetchFieldValuesEventArgs e)
			{
				asked = e.FilterCondition;
				if (e.FilterCondition.Field.Key == "Id")
				{
					e.HasValueList = TriState.True;
					e.ValueList = names;
				}
			};
			NewCondition("Id", "igual a", null);
			Assert.Equal("Id", asked.Field.Key);
			ComboBox values = (ComboBox)ValueEditors(Root)[0];
			Assert.Equal(new[] { "Abierto", "Cerrado" }, Texts(values));
			Select(values, "Cerrado");
			// Value1 is the chosen item's value, 2, not its text.
			Assert.Equal(2, editor.FilterCondition.Value1);

			PickField(Root, "Cliente");
			Assert.IsType<TextBox>(ValueEditors(Root)[0]);
		}
		#endregion

		#region The built-in text dialog
		string shownMessage;

		/// <summary>
		/// Opens the dialog through DesignHelper and, from a timer, sets the current text of one row
		/// and presses a button; a message box after it is closed, its text kept in shownMessage.
		/// </summary>
		DialogResult Customize(BuiltInText id, string text, bool ok)
		{
			// CustomizeBuiltInTexts shows a modal dialog and blocks, so a 50 ms timer acts inside
			// it. Ticks without a visible modal form do nothing. The first modal form found is the
			// text grid: its row at index (int)id gives the default in cell 1, the new text goes
			// into cell 2, then OK or Cancel is pressed. Once shownDefault is set, a further modal
			// form is taken as a message box whose private msgbox_text is kept before it is
			// closed.
			object shownDefault = null;
			shownMessage = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
				if (dialog == null)
					return;
				if (shownDefault != null)
				{
					timer.Stop();
					shownMessage = Get<string>(dialog, "msgbox_text");
					FormTestHelper.CloseMessageBox(dialog, null);
					return;
				}
				DataGridViewRow row = dialog.Controls.OfType<DataGridView>().Single().Rows[(int)id];
				shownDefault = row.Cells[1].Value;
				row.Cells[2].Value = text;
				((Button)(ok ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
			};
			timer.Start();
			DialogResult result = DesignHelper.CustomizeBuiltInTexts(editor);
			timer.Dispose();
			// Checks the dialog showed the text list's default for the row it edited.
			Assert.Equal(editor.BuiltInTextList.GetDefaultValue(id), shownDefault);
			return result;
		}

		[Fact]
		public void CustomizeBuiltInTexts_OkKeepsAChangeAtOnceInTheRows_CancelDropsIt()
		{
			NewCondition("Paid", "igual a", null);
			Assert.Equal(DialogResult.OK, Customize(BuiltInText.True, "Sí", true));
			Assert.Equal("Sí", editor.BuiltInTextList[BuiltInText.True]);
			// OK applies at once: the open value combo already shows the new text.
			Assert.Equal("Sí", ((ComboBox)ValueEditors(Root)[0]).Items[0].ToString());

			Assert.Equal(DialogResult.Cancel, Customize(BuiltInText.True, "Yes", false));
			Assert.Equal("Sí", editor.BuiltInTextList[BuiltInText.True]);

			Customize(BuiltInText.True, "Verdadero", true);
			// Setting the default text back stores no user value, yet the combo shows that text.
			Assert.Null(editor.BuiltInTextList.GetUserValue(BuiltInText.True));
			Assert.Equal("Verdadero", ((ComboBox)ValueEditors(Root)[0]).Items[0].ToString());

			// Disabled with a condition, the editor refuses the text: a message box tells so, the result is Cancel.
			editor.Enabled = false;
			Assert.Equal(DialogResult.Cancel, Customize(BuiltInText.True, "Cierto", true));
			// The message starts with the exception's type name, and no user value is stored.
			Assert.StartsWith("System.InvalidOperationException", shownMessage);
			Assert.Null(editor.BuiltInTextList.GetUserValue(BuiltInText.True));
		}
		#endregion
	}
}
