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
			foreach (DataGridView grid in grids.Values)
				if (grid != rootGrid)
					grid.Dispose();
			grids.Clear();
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
			grids[rootTable] = rootGrid;
			BuildColumns(rootTable);
			rootGrid.DataSource = rootSource;
			foreach (GridEXTable childTable in rootTable.ChildTables)
			{
				DataGridView childGrid = CreateGrid("childGrid" + grids.Count.ToString());
				grids[childTable] = childGrid;
				BuildColumns(childTable);
				childGrid.DataSource = new BindingSource(rootSource, childTable.Relation.RelationName);
				tableView.Panel2.Controls.Add(childGrid);
				childGrid.BringToFront();
			}
			tableView.Panel2Collapsed = rootTable.ChildTables.Count == 0;
			ApplySettings();
			BuildCards();
		}

		private DataGridView CreateGrid(string name)
		{
			DataGridView grid = new DataGridView();
			grid.Name = name;
			grid.Dock = DockStyle.Fill;
			grid.AutoGenerateColumns = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.ContextMenuStrip = ContextMenuStrip;
			// A stored value that is not in the column's value list is shown as it is.
			grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
			grid.UserDeletingRow += delegate(object sender, DataGridViewRowCancelEventArgs e)
			{
				RowActionCancelEventArgs args = new RowActionCancelEventArgs();
				OnDeletingRecord(args);
				e.Cancel = args.Cancel;
			};
			grid.DataBindingComplete += delegate { ApplyFilter(TableOf(grid)); };
			grid.RowsAdded += delegate { ApplyFilter(TableOf(grid)); };
			ApplySettings(grid);
			return grid;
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
						items.Rows.Add(item.Value == null ? DBNull.Value : Convert.ChangeType(item.Value, column.DataType), item.Text);
					DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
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
				gridColumn.ReadOnly = column.EditType == EditType.NoEdit;
				grid.Columns.Add(gridColumn);
			}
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
			filtering = true;
			try
			{
				// A row at the binding position cannot be hidden while binding is active.
				CurrencyManager manager = (CurrencyManager)grid.BindingContext[grid.DataSource];
				grid.CurrentCell = null;
				manager.SuspendBinding();
				DataGridViewRow firstShown = null;
				foreach (DataGridViewRow row in grid.Rows)
				{
					DataRowView rowView = row.DataBoundItem as DataRowView;
					if (row.IsNewRow || rowView == null)
						continue;
					bool show = table.Matches(rowView.Row);
					if (row.Visible != show)
						row.Visible = show;
					if (show && firstShown == null)
						firstShown = row;
				}
				manager.ResumeBinding();
				if (firstShown != null)
					foreach (DataGridViewCell cell in firstShown.Cells)
						if (cell.Visible)
						{
							grid.CurrentCell = cell;
							break;
						}
			}
			finally
			{
				filtering = false;
			}
			if (view == View.CardView && table == rootTable)
				BuildCards();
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
					if (row.IsNewRow || rowView == null || !row.Visible)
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
					if (item.Value != null && value.Equals(Convert.ChangeType(item.Value, column.DataType)))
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
			foreach (DataGridView grid in grids.Values)
				ApplySettings(grid);
		}

		private void ApplySettings(DataGridView grid)
		{
			grid.AllowUserToAddRows = allowAddNew == InheritableBoolean.True;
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
