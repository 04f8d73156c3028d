// Stand-in for the Janus GridEX grid control, built on DataGridView: the root table's rows (those
// its FilterCondition matches), the current row's child rows in a second grid below it, value
// lists as drop-downs, and a card view that shows each record as labels and values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Data;

namespace Janus.Windows.GridEX
{
	public class GridEX : UserControl, ISupportInitialize, ISupportFilterEditor
	{
		private readonly SplitContainer tableView;
		private readonly DataGridView rootGrid;
		private readonly FlowLayoutPanel cardPanel;
		private readonly Dictionary<GridEXTable, DataGridView> grids = new Dictionary<GridEXTable, DataGridView>();
		private readonly Dictionary<GridEXTable, BindingSource> sources = new Dictionary<GridEXTable, BindingSource>();
		private object dataSource;
		private string dataMember = "";
		private GridEXTable rootTable;
		private InheritableBoolean allowAddNew = InheritableBoolean.Default;
		private InheritableBoolean allowDelete = InheritableBoolean.Default;
		private bool columnAutoResize;
		private ColumnAutoSizeMode columnAutoSizeMode = ColumnAutoSizeMode.Default;
		private SelectionMode selectionMode = SelectionMode.SingleSelection;
		private View view = View.TableView;
		private bool filtering;

		public GridEX()
		{
			rootGrid = CreateGrid("rootGrid");
			tableView = new SplitContainer();
			tableView.Name = "tableView";
			tableView.Dock = DockStyle.Fill;
			tableView.Orientation = Orientation.Horizontal;
			tableView.Panel2Collapsed = true;
			tableView.Panel1.Controls.Add(rootGrid);
			cardPanel = new FlowLayoutPanel();
			cardPanel.Name = "cardPanel";
			cardPanel.Dock = DockStyle.Fill;
			cardPanel.AutoScroll = true;
			cardPanel.Visible = false;
			Controls.Add(cardPanel);
			Controls.Add(tableView);
		}

		#region Data source
		/// <summary>A DataTable, or a DataSet whose table DataMember names.</summary>
		[DefaultValue(null)]
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				RetrieveStructure(true);
			}
		}

		[DefaultValue("")]
		public string DataMember
		{
			get { return dataMember; }
			set
			{
				dataMember = value ?? "";
				RetrieveStructure(true);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GridEXTable RootTable
		{
			get { return rootTable; }
		}

		IJanusTable ISupportFilterEditor.RootTable { get { return rootTable; } }

		public event EventHandler RootTableChanged;

		/// <summary>Builds RootTable from the data source's table and, when childTables is true,
		/// its ChildTables from the relations whose parent is that table; then shows the rows.</summary>
		public void RetrieveStructure(bool childTables)
		{
			DataTable dataTable = dataSource as DataTable;
			DataSet dataSet = dataSource as DataSet;
			if (dataSet != null && dataSet.Tables.Contains(dataMember))
				dataTable = dataSet.Tables[dataMember];
			GridEXTable oldRoot = rootTable;
			rootTable = null;
			if (dataTable != null)
			{
				rootTable = new GridEXTable(this, dataTable, null, null);
				if (childTables)
					foreach (DataRelation relation in dataTable.ChildRelations)
						rootTable.ChildTables.Add(new GridEXTable(this, relation.ChildTable, relation, rootTable));
			}
			Bind();
			if (rootTable != oldRoot && RootTableChanged != null)
				RootTableChanged(this, EventArgs.Empty);
		}

		public IJanusCondition CreateCondition()
		{
			return new JanusConditionBase();
		}

		/// <summary>Binds the root grid to the root table, and one grid per child table to the
		/// current root row's child rows through the relation.</summary>
		private void Bind()
		{
			foreach (GridEXTable table in grids.Keys)
				table.DataTable.RowChanged -= OnDataRowChanged;
			foreach (DataGridView grid in grids.Values)
				if (grid != rootGrid)
					grid.Dispose();
			grids.Clear();
			sources.Clear();
			tableView.Panel2.Controls.Clear();
			rootGrid.DataSource = null;
			rootGrid.Columns.Clear();
			if (rootTable == null)
			{
				tableView.Panel2Collapsed = true;
				BuildCards();
				return;
			}
			BindingSource rootSource = new BindingSource(new DataView(rootTable.DataTable), "");
			rootSource.ListChanged += delegate { if (view == View.CardView) BuildCards(); };
			rootSource.CurrentChanged += delegate { ShowChildRows(); };
			Add(rootTable, rootGrid, rootSource);
			foreach (GridEXTable childTable in rootTable.ChildTables)
			{
				DataGridView childGrid = CreateGrid("childGrid" + grids.Count.ToString());
				Add(childTable, childGrid, new BindingSource());
				tableView.Panel2.Controls.Add(childGrid);
				childGrid.BringToFront();
			}
			tableView.Panel2Collapsed = rootTable.ChildTables.Count == 0;
			ShowChildRows();
			ApplySettings();
			BuildCards();
		}

		private void Add(GridEXTable table, DataGridView grid, BindingSource source)
		{
			grids[table] = grid;
			sources[table] = source;
			table.DataTable.RowChanged += OnDataRowChanged;
			BuildColumns(table);
			grid.DataSource = source;
			OpenNewRow((GridView)grid, source);
			// A cleared table's view drops its pending record: the new-row line opens again.
			source.ListChanged += delegate(object sender, ListChangedEventArgs e)
			{
				if (e.ListChangedType == ListChangedType.Reset)
					OpenNewRow((GridView)grid, source);
			};
		}

		/// <summary>With AllowAddNew, the grid's last row is a pending new record of its DataView;
		/// it joins the table when the user leaves it changed (see GridView.CloseNewRow).</summary>
		private void OpenNewRow(GridView grid, BindingSource source)
		{
			DataView rows = source.List as DataView;
			if (allowAddNew != InheritableBoolean.True || rows == null || grid.NewRecord != null && grid.NewRecord.DataView == rows && grid.NewRecord.IsNew)
				return;
			grid.NewRecord = rows.AddNew();
			grid.NewValues = grid.NewRecord.Row.ItemArray;
		}

		/// <summary>The child grids show the child rows of the current shown root row.</summary>
		private void ShowChildRows()
		{
			DataRowView current = rootGrid.DataSource == null ? null : sources[rootTable].Current as DataRowView;
			foreach (GridEXTable childTable in rootTable.ChildTables)
			{
				DataGridView childGrid = grids[childTable];
				childGrid.CurrentCell = null;
				childGrid.DataSource = null;
				sources[childTable].DataSource = current == null || current.IsNew ? null : current.CreateChildView(childTable.Relation);
				childGrid.DataSource = sources[childTable];
				OpenNewRow((GridView)childGrid, sources[childTable]);
			}
		}

		private DataGridView CreateGrid(string name)
		{
			DataGridView grid = new GridView(this);
			grid.Name = name;
			grid.Dock = DockStyle.Fill;
			grid.AutoGenerateColumns = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.ContextMenuStrip = ContextMenuStrip;
			grid.DataError += OnDataError;
			grid.DataBindingComplete += delegate { ApplyFilterIfSet(TableOf(grid)); };
			grid.RowsAdded += delegate { ApplyFilterIfSet(TableOf(grid)); };
			grid.CellFormatting += OnCellFormatting;
			grid.EditingControlShowing += OnEditingControlShowing;
			ApplySettings(grid);
			return grid;
		}

		/// <summary>A stored value that is not in the column's value list is shown as it is; an
		/// edit the data refuses is told, as the DataGridView's own error dialog does.</summary>
		private static void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			if ((e.Context & (DataGridViewDataErrorContexts.Display | DataGridViewDataErrorContexts.Formatting)) == 0)
				MessageBox.Show(e.Exception.Message);
		}

		private void ApplyFilterIfSet(GridEXTable table)
		{
			if (table != null && table.FilterCondition != null)
				ApplyFilter(table);
		}

		/// <summary>A row added to a table whose grid the filter unbound may match; a grid that
		/// missed the row is bound again.</summary>
		private void OnDataRowChanged(object sender, DataRowChangeEventArgs e)
		{
			if (e.Action != DataRowAction.Add)
				return;
			foreach (KeyValuePair<GridEXTable, DataGridView> pair in new List<KeyValuePair<GridEXTable, DataGridView>>(grids))
			{
				DataGridView grid = pair.Value;
				BindingSource source = sources[pair.Key];
				if (pair.Key.DataTable != sender)
					continue;
				if (grid.DataSource == null)
					ApplyFilterIfSet(pair.Key);
				GridView view = (GridView)grid;
				if (view.NewRecord != null && source.Current == view.NewRecord && source.Count > 1 && !grid.IsCurrentCellInEditMode)
				{
					// A row added while the untouched new-row line is current takes its place.
					view.NewRecord.CancelEdit();
					view.NewRecord = null;
					source.Position = 0;
					OpenNewRow(view, source);
				}
			}
		}

		private GridEXColumn ColumnOf(object grid, int columnIndex)
		{
			GridEXTable table = TableOf((DataGridView)grid);
			return table == null || columnIndex < 0 ? null : table.Columns[((DataGridView)grid).Columns[columnIndex].Name];
		}

		/// <summary>A value-list cell shows the item's text for its stored value.</summary>
		private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			GridEXColumn column = ColumnOf(sender, e.ColumnIndex);
			if (column != null && column.ShowsValueList && e.Value != null)
			{
				e.Value = DisplayText(column, e.Value);
				e.FormattingApplied = true;
			}
		}

		/// <summary>The drop-down opens on the cell's item.</summary>
		private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			ComboBox combo = e.Control as ComboBox;
			DataGridView grid = (DataGridView)sender;
			if (combo == null)
				return;
			object value = grid.CurrentCell.Value;
			if (value != null && value != DBNull.Value)
				combo.SelectedValue = value;
		}

		internal static object ItemValue(GridEXColumn column, GridEXValueListItem item)
		{
			return item.Value == null ? DBNull.Value : Convert.ChangeType(item.Value, column.DataType);
		}

		private GridEXTable TableOf(DataGridView grid)
		{
			foreach (KeyValuePair<GridEXTable, DataGridView> pair in grids)
				if (pair.Value == grid)
					return pair.Key;
			return null;
		}

		/// <summary>One grid column per table column: a drop-down for a value list (showing the item
		/// texts, storing the values as the column's type), a check box for bool, else a text box.</summary>
		private void BuildColumns(GridEXTable table)
		{
			DataGridView grid = grids[table];
			// Mono's grid cannot clear its rows while it shows a pending new record.
			object shown = grid.DataSource;
			grid.DataSource = null;
			grid.Columns.Clear();
			foreach (GridEXColumn column in table.Columns)
			{
				DataGridViewColumn gridColumn;
				if (column.ShowsValueList)
				{
					DataTable items = new DataTable();
					items.Columns.Add("Value", column.DataType);
					items.Columns.Add("Text", typeof(string));
					foreach (GridEXValueListItem item in column.EditValueList)
						items.Rows.Add(ItemValue(column, item), item.Text);
					ValueListColumn combo = new ValueListColumn(column);
					combo.DataSource = items;
					combo.ValueMember = "Value";
					combo.DisplayMember = "Text";
					combo.ValueType = column.DataType;
					gridColumn = combo;
				}
				else if (column.ColumnType == ColumnType.CheckBox)
					gridColumn = new DataGridViewCheckBoxColumn();
				else
					gridColumn = new DataGridViewTextBoxColumn();
				gridColumn.Name = column.Key;
				gridColumn.DataPropertyName = column.DataMember;
				gridColumn.HeaderText = column.Caption;
				gridColumn.Visible = column.Visible;
				grid.Columns.Add(gridColumn);
			}
			grid.DataSource = shown;
		}

		internal void OnColumnChanged(GridEXTable table)
		{
			if (grids.ContainsKey(table))
			{
				BuildColumns(table);
				if (view == View.CardView)
					BuildCards();
			}
		}
		#endregion

		#region Filter
		/// <summary>Shows only the rows of the table's grid that its FilterCondition matches.</summary>
		internal void ApplyFilter(GridEXTable table)
		{
			DataGridView grid;
			if (filtering || table == null || !grids.TryGetValue(table, out grid))
				return;
			BindingSource source = sources[table];
			DataView rows = source.List as DataView;
			if (rows == null)
				return;
			filtering = true;
			try
			{
				int firstShown = -1;
				for (int i = 0; i < rows.Count && firstShown < 0; i++)
					if (!rows[i].IsNew && table.Matches(rows[i].Row))
						firstShown = i;
				// The row at the binding position cannot be hidden, so the position moves to the
				// first match; with no match the grid is unbound until a row matches.
				if (firstShown < 0)
				{
					if (grid.DataSource != null)
					{
						grid.CurrentCell = null;
						grid.DataSource = null;
					}
				}
				else
				{
					if (grid.DataSource == null)
						grid.DataSource = source;
					// Matching rows are shown before the position moves, as the grid moves its
					// current row off hidden rows.
					SetRowsVisible(grid, table, true);
					if (!table.Matches(rows[source.Position].Row))
						source.Position = firstShown;
					SetRowsVisible(grid, table, false);
				}
			}
			finally
			{
				filtering = false;
			}
			if (table == rootTable)
			{
				ShowChildRows();
				if (view == View.CardView)
					BuildCards();
			}
		}

		/// <summary>Shows the matching rows, or hides the others.</summary>
		private static void SetRowsVisible(DataGridView grid, GridEXTable table, bool matching)
		{
			foreach (DataGridViewRow row in grid.Rows)
			{
				DataRowView rowView = row.DataBoundItem as DataRowView;
				if (rowView != null && !rowView.IsNew && table.Matches(rowView.Row) == matching)
					row.Visible = matching;
			}
		}
		#endregion

		#region Card view
		/// <summary>One card per shown root row: each visible field's caption and value.</summary>
		private void BuildCards()
		{
			cardPanel.SuspendLayout();
			while (cardPanel.Controls.Count > 0)
				cardPanel.Controls[0].Dispose();
			if (view == View.CardView && rootTable != null)
			{
				foreach (DataGridViewRow row in rootGrid.Rows)
				{
					DataRowView rowView = row.DataBoundItem as DataRowView;
					if (rowView == null || rowView.IsNew || !row.Visible)
						continue;
					TableLayoutPanel card = new TableLayoutPanel();
					card.ColumnCount = 2;
					card.AutoSize = true;
					card.BorderStyle = BorderStyle.FixedSingle;
					card.Margin = new Padding(6);
					foreach (GridEXColumn column in rootTable.Columns)
					{
						if (!column.Visible)
							continue;
						Label caption = new Label();
						caption.AutoSize = true;
						caption.Font = new Font(Font, FontStyle.Bold);
						caption.Text = column.Caption + ":";
						Label value = new Label();
						value.AutoSize = true;
						value.Text = DisplayText(column, rowView.Row[column.DataMember]);
						card.Controls.Add(caption);
						card.Controls.Add(value);
					}
					cardPanel.Controls.Add(card);
				}
			}
			cardPanel.ResumeLayout();
		}

		/// <summary>The value list's text for a value in the list, else the value itself.</summary>
		private static string DisplayText(GridEXColumn column, object value)
		{
			if (column.ShowsValueList && value != DBNull.Value)
				foreach (GridEXValueListItem item in column.EditValueList)
					if (value.Equals(ItemValue(column, item)))
						return item.Text;
			return Convert.ToString(value);
		}
		#endregion

		#region Settings
		/// <summary>Adds a new-row line to the grids when True.</summary>
		[DefaultValue(InheritableBoolean.Default)]
		public InheritableBoolean AllowAddNew
		{
			get { return allowAddNew; }
			set { allowAddNew = value; ApplySettings(); }
		}

		/// <summary>Lets the user delete rows when True; DeletingRecord is raised first.</summary>
		[DefaultValue(InheritableBoolean.Default)]
		public InheritableBoolean AllowDelete
		{
			get { return allowDelete; }
			set { allowDelete = value; ApplySettings(); }
		}

		/// <summary>Fits the columns to the grid's width.</summary>
		[DefaultValue(false)]
		public bool ColumnAutoResize
		{
			get { return columnAutoResize; }
			set { columnAutoResize = value; ApplySettings(); }
		}

		/// <summary>Without ColumnAutoResize, DataSource sizes the columns to their shown values.</summary>
		[DefaultValue(ColumnAutoSizeMode.Default)]
		public ColumnAutoSizeMode ColumnAutoSizeMode
		{
			get { return columnAutoSizeMode; }
			set { columnAutoSizeMode = value; ApplySettings(); }
		}

		/// <summary>The stand-in has no group-by box; the setting is kept.</summary>
		[DefaultValue(true)]
		public bool GroupByBoxVisible { get; set; } = true;

		[DefaultValue(SelectionMode.SingleSelection)]
		public SelectionMode SelectionMode
		{
			get { return selectionMode; }
			set { selectionMode = value; ApplySettings(); }
		}

		/// <summary>The stand-in draws with the DataGridView's own style; the setting is kept.</summary>
		[DefaultValue(VisualStyle.Standard)]
		public VisualStyle VisualStyle { get; set; } = VisualStyle.Standard;

		/// <summary>TableView shows the rows, CardView one card per record.</summary>
		[DefaultValue(View.TableView)]
		public View View
		{
			get { return view; }
			set
			{
				view = value;
				tableView.Visible = view == View.TableView;
				cardPanel.Visible = view == View.CardView;
				BuildCards();
			}
		}

		private void ApplySettings()
		{
			ApplySettings(rootGrid);
			foreach (KeyValuePair<GridEXTable, DataGridView> pair in grids)
			{
				ApplySettings(pair.Value);
				OpenNewRow((GridView)pair.Value, sources[pair.Key]);
			}
		}

		private void ApplySettings(DataGridView grid)
		{
			// Mono's own new-row line commits its empty row when entered; the grid keeps its own.
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = allowDelete == InheritableBoolean.True;
			grid.MultiSelect = selectionMode == SelectionMode.MultipleSelection;
			grid.AutoSizeColumnsMode = columnAutoResize ? DataGridViewAutoSizeColumnsMode.Fill
				: columnAutoSizeMode == ColumnAutoSizeMode.DataSource ? DataGridViewAutoSizeColumnsMode.DisplayedCells
				: DataGridViewAutoSizeColumnsMode.None;
		}

		/// <summary>The grids and cards show the grid's context menu.</summary>
		protected override void OnContextMenuStripChanged(EventArgs e)
		{
			base.OnContextMenuStripChanged(e);
			rootGrid.ContextMenuStrip = ContextMenuStrip;
			cardPanel.ContextMenuStrip = ContextMenuStrip;
			foreach (DataGridView grid in grids.Values)
				grid.ContextMenuStrip = ContextMenuStrip;
		}
		#endregion

		#region Events
		public event RowActionCancelEventHandler DeletingRecord;

		protected virtual void OnDeletingRecord(RowActionCancelEventArgs e)
		{
			if (DeletingRecord != null)
				DeletingRecord(this, e);
		}
		#endregion

		#region Delete
		/// <summary>A grid whose Delete key deletes the selected records, each after DeletingRecord,
		/// and whose new-row line adds a record when the user leaves it, or presses Enter in it.</summary>
		private class GridView : DataGridView
		{
			private readonly GridEX owner;

			public GridView(GridEX owner)
			{
				this.owner = owner;
			}

			/// <summary>The pending record shown as the new-row line, and its values when opened.</summary>
			public DataRowView NewRecord;
			public object[] NewValues;

			/// <summary>The row the current cell moves to; mono raises RowLeave on every cell move.</summary>
			private int enteredRow = -1;

			protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
			{
				enteredRow = rowIndex;
				return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
			}

			protected override void OnRowLeave(DataGridViewCellEventArgs e)
			{
				base.OnRowLeave(e);
				if (NewRecord != null && e.RowIndex != enteredRow && e.RowIndex >= 0 && e.RowIndex < Rows.Count && Rows[e.RowIndex].DataBoundItem == NewRecord)
					CloseNewRow();
			}

			/// <summary>A changed new record joins the table (an error the table raises is told and
			/// the record dropped), an unchanged one is dropped; then a fresh new-row line opens.</summary>
			private void CloseNewRow()
			{
				EndEdit();
				DataRowView record = NewRecord;
				NewRecord = null;
				bool changed = false;
				for (int i = 0; i < NewValues.Length; i++)
					changed |= !Equals(record.Row[i], NewValues[i]) && !(NewValues[i] == DBNull.Value && "".Equals(record.Row[i]));
				string error = null;
				if (!changed)
					record.CancelEdit();
				else
					try
					{
						record.EndEdit();
					}
					catch (Exception ex)
					{
						record.CancelEdit();
						error = ex.Message;
					}
				BeginInvoke((MethodInvoker)delegate
				{
					BindingSource source = DataSource as BindingSource;
					if (source == null)
						return;
					owner.OpenNewRow(this, source);
					// Mono's grid takes the joined record for one more row.
					if (changed)
						source.ResetBindings(false);
					if (error != null)
						MessageBox.Show(error);
				});
			}

			protected override bool ProcessDataGridViewKey(KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Enter && NewRecord != null && CurrentRow != null && CurrentRow.DataBoundItem == NewRecord)
				{
					CloseNewRow();
					return true;
				}
				if (e.KeyCode != Keys.Delete || !AllowUserToDeleteRows || IsCurrentCellInEditMode)
					return base.ProcessDataGridViewKey(e);
				List<DataRowView> records = new List<DataRowView>();
				foreach (DataGridViewRow row in SelectedRows)
					if (row.DataBoundItem is DataRowView && row.DataBoundItem != NewRecord)
						records.Add((DataRowView)row.DataBoundItem);
				if (records.Count == 0 && CurrentRow != null && CurrentRow.DataBoundItem is DataRowView && CurrentRow.DataBoundItem != NewRecord)
					records.Add((DataRowView)CurrentRow.DataBoundItem);
				foreach (DataRowView record in records)
				{
					RowActionCancelEventArgs args = new RowActionCancelEventArgs();
					owner.OnDeletingRecord(args);
					if (!args.Cancel)
						record.Delete();
				}
				return true;
			}
		}
		#endregion

		#region Value list cells
		/// <summary>A drop-down column of a GridEXColumn's value list.</summary>
		private class ValueListColumn : DataGridViewComboBoxColumn
		{
			public ValueListColumn(GridEXColumn column)
			{
				Column = column;
				CellTemplate = new ValueListCell();
			}

			public GridEXColumn Column { get; private set; }

			public override object Clone()
			{
				ValueListColumn copy = (ValueListColumn)base.Clone();
				copy.Column = Column;
				return copy;
			}
		}

		/// <summary>Stores the picked item's value, in the column's own type.</summary>
		private class ValueListCell : DataGridViewComboBoxCell
		{
			public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
				System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
			{
				GridEXColumn column = ((ValueListColumn)OwningColumn).Column;
				foreach (GridEXValueListItem item in column.EditValueList)
					if (item.Text == Convert.ToString(formattedValue))
						return ItemValue(column, item);
				return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
			}
		}
		#endregion

		#region ISupportInitialize
		public void BeginInit()
		{
			SuspendLayout();
		}

		public void EndInit()
		{
			ResumeLayout();
		}
		#endregion
	}
}
