// Stand-in for the Janus.Data condition model (the real Janus libraries are not served by any
// registry). The filter editor builds these conditions and the GridEX stand-in evaluates them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Janus.Data
{
	public enum ConditionOperator
	{
		Equal, NotEqual, GreaterThan, LessThan, GreaterThanOrEqualTo, LessThanOrEqualTo,
		Between, NotBetween, Contains, NotContains, BeginsWith, EndsWith,
		IsNull, NotIsNull, IsEmpty, NotIsEmpty, In, NotIn
	}

	/// <summary>How a condition is joined to the conditions before it in its parent.</summary>
	public enum LogicalOperator { And, Or, Xor }

	public enum FilterEditType { Default, NoFilter, TextBox, DropDownList, CalendarCombo, CheckBox }

	public interface IJanusValueItem
	{
		object Value { get; }
		string Text { get; }
	}

	public interface IJanusValueItemCollection : IEnumerable
	{
		int Count { get; }
		IJanusValueItem this[int index] { get; }
	}

	/// <summary>A field (column) that a condition can be built on.</summary>
	public interface IJanusField
	{
		string Key { get; }
		string DataMember { get; }
		string DisplayName { get; }
		string FilterEditorDisplayName { get; }
		FilterEditType FilterEditType { get; }
		FilterEditType DefaultFilterEditType { get; }
		Type DataType { get; }
		bool HasValueList { get; }
		IJanusValueItemCollection ValueList { get; }
		IJanusTable Table { get; }
		Image GetDisplayImage();
	}

	/// <summary>A table of fields with its child tables, filtered by its FilterCondition.</summary>
	public interface IJanusTable
	{
		string Key { get; }
		string DataMember { get; }
		string TableCaption { get; }
		IJanusTable ParentTable { get; }
		IEnumerable<IJanusField> Fields { get; }
		IList<IJanusTable> ChildTables { get; }
		JanusConditionBase FilterCondition { get; set; }
		IJanusCondition CreateCondition();
		event EventHandler ColumnsChanged;
		event EventHandler FilterConditionChanged;
	}

	/// <summary>A control whose root table a filter editor can filter (the GridEX).</summary>
	public interface ISupportFilterEditor
	{
		IJanusTable RootTable { get; }
		event EventHandler RootTableChanged;
		IJanusCondition CreateCondition();
	}

	/// <summary>
	/// A filter condition. How a table evaluates it on a row: a condition with a Field tests the
	/// field's value with its operator (Value1, Value2 for Between/NotBetween, Values for In/NotIn;
	/// IsNull/IsEmpty and their negations take no value; a Value1 that is an IJanusField compares
	/// with that field's value in the same row; text operators ignore case). A Field of a child
	/// table matches a row when any of the row's child rows matches. The child Conditions follow
	/// in order, each joined to the result so far by its LogicalOperator (And, Or, Xor); a
	/// condition with no Field starts from its first child. Negation inverts the condition's whole
	/// result, its children included, so a child with Negation set is joined as AND NOT / OR NOT /
	/// XOR NOT.
	/// </summary>
	public interface IJanusCondition
	{
		IJanusField Field { get; set; }
		ConditionOperator ConditionOperator { get; set; }
		/// <summary>First operand; an IJanusField here compares against that field's value.</summary>
		object Value1 { get; set; }
		object Value2 { get; set; }
		/// <summary>Operands of In / NotIn.</summary>
		object[] Values { get; set; }
		bool Negation { get; set; }
		/// <summary>Joins this condition to the previous sibling (ignored on the first one).</summary>
		LogicalOperator LogicalOperator { get; set; }
		IJanusCondition Parent { get; }
		IList<IJanusCondition> Conditions { get; }
		void AddCondition(LogicalOperator logicalOperator, IJanusCondition condition);
		void RemoveCondition(IJanusCondition condition);
		IJanusCondition CreateCondition();
	}

	public class JanusConditionBase : IJanusCondition, ICloneable
	{
		private List<IJanusCondition> conditions = new List<IJanusCondition>();

		public JanusConditionBase() { }

		public JanusConditionBase(IJanusField field, ConditionOperator conditionOperator, object value1)
		{
			Field = field;
			ConditionOperator = conditionOperator;
			Value1 = value1;
		}

		public IJanusField Field { get; set; }
		public ConditionOperator ConditionOperator { get; set; }
		public object Value1 { get; set; }
		public object Value2 { get; set; }
		public object[] Values { get; set; }
		public bool Negation { get; set; }
		public LogicalOperator LogicalOperator { get; set; }
		public IJanusCondition Parent { get; private set; }
		public IList<IJanusCondition> Conditions { get { return conditions; } }

		/// <summary>The condition a table holds: the condition itself.</summary>
		public JanusConditionBase FilterCondition { get { return this; } }

		public void AddCondition(LogicalOperator logicalOperator, IJanusCondition condition)
		{
			condition.LogicalOperator = logicalOperator;
			JanusConditionBase child = condition as JanusConditionBase;
			if (child != null)
				child.Parent = this;
			conditions.Add(condition);
		}

		public void RemoveCondition(IJanusCondition condition)
		{
			if (conditions.Remove(condition) && condition is JanusConditionBase)
				((JanusConditionBase)condition).Parent = null;
		}

		public virtual IJanusCondition CreateCondition()
		{
			return new JanusConditionBase();
		}

		/// <summary>A deep copy: child conditions are cloned too.</summary>
		public virtual object Clone()
		{
			JanusConditionBase copy = (JanusConditionBase)MemberwiseClone();
			copy.conditions = new List<IJanusCondition>();
			copy.Parent = null;
			copy.Values = Values == null ? null : (object[])Values.Clone();
			foreach (IJanusCondition child in conditions)
				copy.AddCondition(child.LogicalOperator, (IJanusCondition)((ICloneable)child).Clone());
			return copy;
		}

	}
}
