// Stand-in for the Janus GridEX table: the columns of a DataTable (the root table, or a child
// table reached through a DataRelation) and the filter the grid applies to its rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using Janus.Data;

namespace Janus.Windows.GridEX
{
	public class GridEXTable : IJanusTable
	{
		private readonly GridEXColumnCollection columns = new GridEXColumnCollection();
		private readonly GridEXTableCollection childTables = new GridEXTableCollection();
		private JanusConditionBase filterCondition;

		internal GridEXTable(GridEX gridEX, DataTable dataTable, DataRelation relation, GridEXTable parentTable)
		{
			GridEX = gridEX;
			DataTable = dataTable;
			Relation = relation;
			ParentTable = parentTable;
			foreach (DataColumn dataColumn in dataTable.Columns)
				columns.Add(new GridEXColumn(this, dataColumn));
		}

		internal GridEX GridEX { get; private set; }
		internal DataTable DataTable { get; private set; }
		/// <summary>The relation from the parent table's rows to this table's rows; null for the root.</summary>
		internal DataRelation Relation { get; private set; }

		/// <summary>The table name for the root table, the relation name for a child table.</summary>
		public string Key { get { return DataMember; } }
		public string DataMember { get { return Relation == null ? DataTable.TableName : Relation.RelationName; } }
		public string TableCaption { get { return DataTable.TableName; } }

		public GridEXTable ParentTable { get; private set; }
		IJanusTable IJanusTable.ParentTable { get { return ParentTable; } }

		public GridEXColumnCollection Columns { get { return columns; } }
		IEnumerable<IJanusField> IJanusTable.Fields { get { return columns; } }

		public GridEXTableCollection ChildTables { get { return childTables; } }
		IList<IJanusTable> IJanusTable.ChildTables { get { return new List<IJanusTable>(childTables); } }

		/// <summary>The grid shows only the rows this condition matches (all rows when null).</summary>
		public JanusConditionBase FilterCondition
		{
			get { return filterCondition; }
			set
			{
				filterCondition = value;
				GridEX.ApplyFilter(this);
				EventHandler handler = FilterConditionChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		public IJanusCondition CreateCondition()
		{
			return new JanusConditionBase();
		}

		/// <summary>True when the row passes this table's filter.</summary>
		internal bool Matches(DataRow row)
		{
			return filterCondition == null || GridEXConditionEvaluator.Matches(filterCondition, row);
		}

		internal void OnColumnChanged(GridEXColumn column)
		{
			GridEX.OnColumnChanged(this);
			EventHandler handler = ColumnsChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		public event EventHandler ColumnsChanged;
		public event EventHandler FilterConditionChanged;
	}

	public class GridEXTableCollection : Collection<GridEXTable>
	{
	}
}
