// Stand-in for the Janus GridEX column: one field of a GridEXTable, taken from a DataColumn.
// Its settings are shown by the DataGridView column the GridEX builds for it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Janus.Data;

namespace Janus.Windows.GridEX
{
	public class GridEXColumn : IJanusField
	{
		private string caption;
		private bool visible = true;
		private EditType editType = EditType.Default;
		private ColumnType columnType = ColumnType.Text;
		private bool hasValueList;
		private GridEXValueListItemCollection editValueList;
		private FilterEditType filterEditType = FilterEditType.Default;
		private string filterEditorDisplayName = "";

		internal GridEXColumn(GridEXTable table, DataColumn dataColumn)
		{
			Table = table;
			DataColumn = dataColumn;
			caption = dataColumn.Caption;
			if (dataColumn.DataType == typeof(bool))
				columnType = ColumnType.CheckBox;
		}

		internal DataColumn DataColumn { get; private set; }

		public GridEXTable Table { get; private set; }
		IJanusTable IJanusField.Table { get { return Table; } }

		public string Key { get { return DataColumn.ColumnName; } }
		public string DataMember { get { return DataColumn.ColumnName; } }
		public Type DataType { get { return DataColumn.DataType; } }

		public string Caption
		{
			get { return caption; }
			set { caption = value ?? ""; Changed(); }
		}

		public string DisplayName { get { return Caption; } }

		public string FilterEditorDisplayName
		{
			get { return filterEditorDisplayName; }
			set { filterEditorDisplayName = value ?? ""; Changed(); }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; Changed(); }
		}

		public EditType EditType
		{
			get { return editType; }
			set { editType = value; Changed(); }
		}

		public ColumnType ColumnType
		{
			get { return columnType; }
			set { columnType = value; Changed(); }
		}

		public bool HasValueList
		{
			get { return hasValueList; }
			set { hasValueList = value; Changed(); }
		}

		public GridEXValueListItemCollection EditValueList
		{
			get { return editValueList; }
			set { editValueList = value; Changed(); }
		}

		IJanusValueItemCollection IJanusField.ValueList { get { return editValueList; } }

		public FilterEditType FilterEditType
		{
			get { return filterEditType; }
			set { filterEditType = value; Changed(); }
		}

		/// <summary>The filter editor that suits the column: its value list, a check box for bool,
		/// a calendar for DateTime, else a text box.</summary>
		public FilterEditType DefaultFilterEditType
		{
			get
			{
				if (hasValueList && editValueList != null)
					return FilterEditType.DropDownList;
				if (DataType == typeof(bool))
					return FilterEditType.CheckBox;
				if (DataType == typeof(DateTime))
					return FilterEditType.CalendarCombo;
				return FilterEditType.TextBox;
			}
		}

		/// <summary>True when the cells show the value list's texts.</summary>
		internal bool ShowsValueList { get { return hasValueList && editValueList != null; } }

		public Image GetDisplayImage()
		{
			return null;
		}

		private void Changed()
		{
			Table.OnColumnChanged(this);
		}
	}

	public class GridEXColumnCollection : IEnumerable<GridEXColumn>
	{
		private readonly List<GridEXColumn> columns = new List<GridEXColumn>();

		/// <summary>The column of that key, or null.</summary>
		public GridEXColumn this[string key]
		{
			get { return columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
		}

		internal void Add(GridEXColumn column)
		{
			columns.Add(column);
		}

		public IEnumerator<GridEXColumn> GetEnumerator()
		{
			return columns.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return columns.GetEnumerator();
		}
	}
}
