// Stand-in part of the Janus GridEX grid: evaluates a Janus.Data filter condition on a DataRow,
// by the rules in the IJanusCondition doc comment (Janus.Data).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Janus.Data;

namespace Janus.Windows.GridEX
{
	internal static class GridEXConditionEvaluator
	{
		/// <summary>True when the row matches the condition and its child conditions.</summary>
		public static bool Matches(IJanusCondition condition, DataRow row)
		{
			bool result;
			int first = 0;
			if (condition.Field != null)
				result = TestField(condition, row);
			else if (condition.Conditions.Count == 0)
				result = true;
			else
			{
				result = Matches(condition.Conditions[0], row);
				first = 1;
			}
			for (int i = first; i < condition.Conditions.Count; i++)
			{
				IJanusCondition child = condition.Conditions[i];
				bool childResult = Matches(child, row);
				switch (child.LogicalOperator)
				{
					case LogicalOperator.And: result = result && childResult; break;
					case LogicalOperator.Or: result = result || childResult; break;
					case LogicalOperator.Xor: result = result ^ childResult; break;
				}
			}
			return condition.Negation ? !result : result;
		}

		/// <summary>A field of a child table matches when any child row matches.</summary>
		private static bool TestField(IJanusCondition condition, DataRow row)
		{
			foreach (DataRow candidate in RowsOf(condition.Field.Table as GridEXTable, row))
				if (Test(condition, candidate, row))
					return true;
			return false;
		}

		/// <summary>The rows of the table reached from the row through the relations.</summary>
		private static IEnumerable<DataRow> RowsOf(GridEXTable table, DataRow row)
		{
			if (table == null || table.DataTable == row.Table)
				yield return row;
			else if (table.ParentTable != null)
				foreach (DataRow parentRow in RowsOf(table.ParentTable, row))
					foreach (DataRow childRow in parentRow.GetChildRows(table.Relation))
						if (childRow.RowState != DataRowState.Deleted)
							yield return childRow;
		}

		private static object ValueOf(IJanusField field, DataRow candidate, DataRow row)
		{
			GridEXTable table = field.Table as GridEXTable;
			DataRow source = table == null || table.DataTable == candidate.Table ? candidate
				: table.DataTable == row.Table ? row : null;
			if (source == null || !source.Table.Columns.Contains(field.DataMember))
				return null;
			object value = source[field.DataMember];
			return value == DBNull.Value ? null : value;
		}

		private static bool Test(IJanusCondition condition, DataRow candidate, DataRow row)
		{
			object value = ValueOf(condition.Field, candidate, row);
			Type type = condition.Field.DataType;
			string text = Text(condition.Value1 is IJanusField ? ValueOf((IJanusField)condition.Value1, candidate, row) : condition.Value1);
			switch (condition.ConditionOperator)
			{
				case ConditionOperator.IsNull: return value == null;
				case ConditionOperator.NotIsNull: return value != null;
				case ConditionOperator.IsEmpty: return IsEmpty(value);
				case ConditionOperator.NotIsEmpty: return !IsEmpty(value);
				case ConditionOperator.Contains: return value != null && Text(value).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
				case ConditionOperator.NotContains: return !(value != null && Text(value).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
				case ConditionOperator.BeginsWith: return value != null && Text(value).StartsWith(text, StringComparison.CurrentCultureIgnoreCase);
				case ConditionOperator.EndsWith: return value != null && Text(value).EndsWith(text, StringComparison.CurrentCultureIgnoreCase);
				case ConditionOperator.In:
				case ConditionOperator.NotIn:
					bool found = false;
					if (condition.Values != null)
						foreach (object item in condition.Values)
							found |= Compare(value, Operand(item, type, candidate, row), candidate.Table) == 0;
					return condition.ConditionOperator == ConditionOperator.In ? found : !found;
			}

			object value1 = Operand(condition.Value1, type, candidate, row);
			switch (condition.ConditionOperator)
			{
				case ConditionOperator.Equal: return Compare(value, value1, candidate.Table) == 0;
				case ConditionOperator.NotEqual: return Compare(value, value1, candidate.Table) != 0;
			}
			if (value == null || value1 == null)
				return condition.ConditionOperator == ConditionOperator.NotBetween;
			int c1 = Compare(value, value1, candidate.Table);
			switch (condition.ConditionOperator)
			{
				case ConditionOperator.GreaterThan: return c1 > 0;
				case ConditionOperator.LessThan: return c1 < 0;
				case ConditionOperator.GreaterThanOrEqualTo: return c1 >= 0;
				case ConditionOperator.LessThanOrEqualTo: return c1 <= 0;
			}
			object value2 = Operand(condition.Value2, type, candidate, row);
			bool between = value2 != null && c1 >= 0 && Compare(value, value2, candidate.Table) <= 0;
			return condition.ConditionOperator == ConditionOperator.Between ? between : !between;
		}

		private static bool IsEmpty(object value)
		{
			return value == null || Text(value).Length == 0;
		}

		private static string Text(object value)
		{
			return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		/// <summary>The operand as the column's type; another field gives its value in the row.</summary>
		private static object Operand(object operand, Type type, DataRow candidate, DataRow row)
		{
			IJanusField field = operand as IJanusField;
			if (field != null)
				return ValueOf(field, candidate, row);
			if (operand == null || operand == DBNull.Value)
				return null;
			if (type == null || type.IsInstanceOfType(operand))
				return operand;
			try
			{
				return Convert.ChangeType(operand, type, CultureInfo.CurrentCulture);
			}
			catch (Exception)
			{
				return operand;
			}
		}

		/// <summary>Null sorts first; strings compare by the table's Locale and CaseSensitive.</summary>
		private static int Compare(object a, object b, DataTable table)
		{
			if (a == null || b == null)
				return (a == null ? 0 : 1) - (b == null ? 0 : 1);
			if (a is string || b is string)
				return string.Compare(Text(a), Text(b), table.Locale, table.CaseSensitive ? CompareOptions.None : CompareOptions.IgnoreCase);
			if (a.GetType() != b.GetType())
			{
				try
				{
					b = Convert.ChangeType(b, a.GetType(), CultureInfo.CurrentCulture);
				}
				catch (Exception)
				{
					return string.Compare(Text(a), Text(b), table.Locale, CompareOptions.IgnoreCase);
				}
			}
			return ((IComparable)a).CompareTo(b);
		}
	}
}
