/*
 * Builds the nested rows of a filter editor. Each container shows one condition as a row: a
 * logical-operator combo, a field button, an operator combo, value editors and add and delete
 * buttons. It also owns one child container per sub-condition, placed below it. A container's host
 * is its parent container, or the editor for the root, and all texts, row height, style and editor
 * settings are read through that chain. User edits are written straight into the IJanusCondition
 * and reported upward with OnConditionChanged. Size also flows upward: LayoutContainer sets
 * MinimumSize, whose change event makes the parent lay itself out again, up to the root.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.Common;
using Janus.Windows.GridEX.EditControls;

namespace Janus.Windows.FilterEditor
{
	/// <summary>
	/// Shows and edits one condition as a row (logical operator, field, operator, values, add and
	/// delete buttons), with its child conditions in nested containers below it, indented.
	/// </summary>
	internal class FilterConditionContainer : UserControl, IFilterConditionHost
	{
		#region Private Types and Variables
		/// <summary>
		/// Picks the kind of value editor and the default operator set; GetTypeKind never returns
		/// List, which is used only when a value list was fetched.
		/// </summary>
		private enum ValueKind { Text, Number, Date, Boolean, List }

		/// <summary>An entry of a drop-down: the value stored and the caption shown.</summary>
		private class ListItem
		{
			internal object Value;
			internal string Text;

			internal ListItem(object value, string text)
			{
				Value = value;
				Text = text;
			}

			public override string ToString()
			{
				return Text;
			}
		}

		/// <summary>
		/// Pixels each nested level is shifted right; the connector lines are painted at half this
		/// distance.
		/// </summary>
		private const int ChildIndent = 24;
		/// <summary>
		/// Pixels left before the first control of a row and between neighbouring controls.
		/// </summary>
		private const int Gap = 4;

		/// <summary>
		/// Order of the logical combo's entries, and the order buttonAdd_Click searches to choose
		/// the operator of a new child: the first one allowed.
		/// </summary>
		private static readonly AvailableLogicalOperators[] logicalOperators = new AvailableLogicalOperators[] {
			AvailableLogicalOperators.And, AvailableLogicalOperators.AndNot, AvailableLogicalOperators.Or,
			AvailableLogicalOperators.OrNot, AvailableLogicalOperators.Xor, AvailableLogicalOperators.XorNot };

		// The editor's one field menu serves every row; the row that opened it last takes the pick.
		private static FilterConditionContainer fieldPicker;
		/// <summary>
		/// True when the pending pick from the shared menu goes into Value1 rather than replacing
		/// the condition's field.
		/// </summary>
		private static bool pickForValue;

		/// <summary>
		/// Parent container, or the editor for the root; every setting and notification passes
		/// through it.
		/// </summary>
		private IFilterConditionHost host;
		/// <summary>
		/// Null turns this container into an empty placeholder that shows only labelEmpty.
		/// </summary>
		private IJanusCondition condition;
		/// <summary>
		/// Nesting depth; 0 is the root, which gets no logical combo and takes its width from its
		/// parent instead of its content.
		/// </summary>
		private int level;
		private List<FilterConditionContainer> childContainers = new List<FilterConditionContainer>();
		private Label labelEmpty;
		private ComboBox comboLogical;
		private Button buttonField;
		private ComboBox comboOperator;
		/// <summary>
		/// Zero, one or two editors, as the operator takes; each Tag holds the EditFilterValue that
		/// SetValue reads to choose Value1 or Value2.
		/// </summary>
		private Control[] valueEditors = new Control[0];
		private UIButton buttonFieldValue;
		private UIButton buttonAdd;
		private UIButton buttonDelete;
		/// <summary>
		/// Result of FetchValueList; when set, editors show its captions and typed text must match
		/// one of them.
		/// </summary>
		private IJanusValueItemCollection valueList;
		/// <summary>
		/// The menu this row subscribed to, kept so the handler can be removed before subscribing
		/// again and on dispose.
		/// </summary>
		private UIContextMenu pickMenu;
		/// <summary>
		/// Right edge of the last control plus one Gap, set by LayoutContainer and used to paint
		/// the row box.
		/// </summary>
		private int rowWidth;
		/// <summary>
		/// Set while FillCombo refills a combo, so the SelectedIndexChanged handlers ignore
		/// programmatic selections.
		/// </summary>
		private bool updating;
		#endregion

		#region Constructor, Dispose
		/// <summary>
		/// host must be stored before CreateButton runs, because it reads host.VisualStyleManager.
		/// Child containers are built recursively here, so the root's constructor creates the whole
		/// tree, and each child has laid itself out before this row does.
		/// </summary>
		internal FilterConditionContainer(IFilterConditionHost host, IJanusCondition condition, int level)
		{
			this.host = host;
			this.condition = condition;
			this.level = level;
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
				ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
			BackColor = Color.Transparent;

			// An empty condition gets only a label; right-clicks on the label and on the
			// container's own surface both open the editor's menu.
			if (condition == null)
			{
				labelEmpty = new Label();
				labelEmpty.AutoSize = true;
				labelEmpty.BackColor = Color.Transparent;
				labelEmpty.MouseUp += new MouseEventHandler(labelEmpty_MouseUp);
				MouseUp += new MouseEventHandler(labelEmpty_MouseUp);
				Controls.Add(labelEmpty);
			}
			else
			{
				if (level > 0)
					comboLogical = CreateCombo(new EventHandler(comboLogical_SelectedIndexChanged));
				buttonField = new Button();
				buttonField.AutoSize = true;
				buttonField.UseMnemonic = false;
				buttonField.FlatStyle = FlatStyle.Flat;
				buttonField.FlatAppearance.BorderSize = 0;
				buttonField.BackColor = Color.Transparent;
				buttonField.ForeColor = SystemColors.HotTrack;
				buttonField.Click += new EventHandler(buttonField_Click);
				Controls.Add(buttonField);
				comboOperator = CreateCombo(new EventHandler(comboOperator_SelectedIndexChanged));
				buttonFieldValue = CreateButton("...", new EventHandler(buttonFieldValue_Click));
				buttonAdd = CreateButton("+", new EventHandler(buttonAdd_Click));
				buttonDelete = CreateButton("×", new EventHandler(buttonDelete_Click));
				// With no field there is nothing to ask for a value list, so valueList stays null
				// and the editors follow the Text kind.
				if (condition.Field != null)
					valueList = FetchValueList();
				foreach (IJanusCondition child in condition.Conditions)
					AddChildContainer(child);
			}
			RefreshRow();
		}

		/// <summary>
		/// Leaves the shared menu and clears fieldPicker, so a later pick never reaches a disposed
		/// row.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (pickMenu != null)
					pickMenu.CommandClick -= new CommandEventHandler(menuFields_CommandClick);
				if (fieldPicker == this)
					fieldPicker = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Drop-down-list style allows only listed entries; LayoutContainer places the combo later.
		/// </summary>
		private ComboBox CreateCombo(EventHandler selectedIndexChanged)
		{
			ComboBox combo = new ComboBox();
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.SelectedIndexChanged += selectedIndexChanged;
			Controls.Add(combo);
			return combo;
		}

		private UIButton CreateButton(string text, EventHandler click)
		{
			UIButton button = new UIButton();
			button.Text = text;
			button.ShowFocusRectangle = false;
			button.Padding = Padding.Empty;
			button.VisualStyleManager = host.VisualStyleManager;
			button.Click += click;
			Controls.Add(button);
			return button;
		}

		/// <summary>
		/// The child's host is this container, and its MinimumSizeChanged makes this container lay
		/// out again; that is how growth in a deep row reaches the root.
		/// </summary>
		private void AddChildContainer(IJanusCondition child)
		{
			FilterConditionContainer container = new FilterConditionContainer(this, child, level + 1);
			container.MinimumSizeChanged += new EventHandler(childContainer_MinimumSizeChanged);
			childContainers.Add(container);
			Controls.Add(container);
		}
		#endregion

		#region Properties and Events
		/// <summary>The condition of the row that holds the focus; null when no row has it.</summary>
		internal IJanusCondition CurrentCondition
		{
			// Children are checked first because ContainsFocus is also true for a parent of the
			// focused control; the deepest focused row wins.
			get
			{
				foreach (FilterConditionContainer child in childContainers)
					if (child.ContainsFocus)
						return child.CurrentCondition;
				return ContainsFocus ? condition : null;
			}
		}

		internal IJanusCondition FilterCondition
		{
			get { return condition; }
		}

		/// <summary>Setting true shows every text anew from the BuiltInTextList.</summary>
		internal bool UpdateTextBoxes
		{
			// Assigning false does nothing.
			set
			{
				if (value)
					ResetTextAndType();
			}
		}

		/// <summary>The size the row and its children need; a change raises MinimumSizeChanged.</summary>
		public override Size MinimumSize
		{
			get { return base.MinimumSize; }
			set
			{
				// Only a real change raises the event, so a parent is not laid out again when
				// nothing moved.
				if (base.MinimumSize != value)
				{
					base.MinimumSize = value;
					if (MinimumSizeChanged != null)
						MinimumSizeChanged(this, EventArgs.Empty);
				}
			}
		}

		public event EventHandler MinimumSizeChanged;

		/// <summary>
		/// Any layout that asks for a preferred size gets the content size, whatever size it
		/// proposes.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			return MinimumSize;
		}
		#endregion

		#region Updates from the editor
		/// <summary>
		/// Refills the logical combos down the tree; each level lays itself out after its children,
		/// so sizes are settled bottom-up.
		/// </summary>
		internal void UpdateLogicalOperatorList()
		{
			FillLogicalOperatorList();
			foreach (FilterConditionContainer child in childContainers)
				child.UpdateLogicalOperatorList();
			LayoutContainer();
		}

		/// <summary>
		/// Same walk as UpdateLogicalOperatorList, for the condition operator combos.
		/// </summary>
		internal void UpdateOperatorList()
		{
			FillOperatorList();
			foreach (FilterConditionContainer child in childContainers)
				child.UpdateOperatorList();
			LayoutContainer();
		}

		/// <summary>
		/// Lays the rows out anew for a changed EditControlWidth, AllowFilterByFieldValue or
		/// RowHeight; the root container keeps to the host panel's last column, beside the negate
		/// button when there is one.
		/// </summary>
		internal void InvalidateContainer()
		{
			// Only a TableLayoutPanel parent is moved; any other parent leaves the container where
			// it is.
			TableLayoutPanel panel = Parent as TableLayoutPanel;
			if (panel != null)
				panel.SetColumn(this, panel.ColumnCount - 1);
			foreach (FilterConditionContainer child in childContainers)
				child.InvalidateContainer();
			LayoutContainer();
		}

		/// <summary>Shows every text and value editor anew, in the nested containers too.</summary>
		internal void ResetTextAndType()
		{
			foreach (FilterConditionContainer child in childContainers)
				child.ResetTextAndType();
			RefreshRow();
		}

		/// <summary>
		/// Empty rows refresh only their label. Other rows get their tooltips reset, both combos
		/// refilled and the value editors rebuilt from the condition, so this also shows a
		/// condition that was changed from outside the row.
		/// </summary>
		private void RefreshRow()
		{
			if (condition == null)
				labelEmpty.Text = host.BuiltInTextList[BuiltInText.EmptyConditionText];
			else
			{
				buttonField.Text = condition.Field == null ? host.BuiltInTextList[BuiltInText.ChooseFieldText] : GetFieldText(condition.Field);
				buttonFieldValue.ToolTipText = host.BuiltInTextList[BuiltInText.ShowFieldsButtonTooltip];
				buttonAdd.ToolTipText = host.BuiltInTextList[BuiltInText.AddConditionTooltip];
				buttonDelete.ToolTipText = host.BuiltInTextList[BuiltInText.RemoveConditionTooltip];
				FillLogicalOperatorList();
				FillOperatorList();
				CreateValueEditors();
			}
			LayoutContainer();
		}

		/// <summary>
		/// Falls back from FilterEditorDisplayName to DisplayName to Key, skipping null or empty
		/// names.
		/// </summary>
		private static string GetFieldText(IJanusField field)
		{
			if (!string.IsNullOrEmpty(field.FilterEditorDisplayName))
				return field.FilterEditorDisplayName;
			if (!string.IsNullOrEmpty(field.DisplayName))
				return field.DisplayName;
			return field.Key;
		}
		#endregion

		#region Operator lists
		/// <summary>
		/// Selects the item whose Value equals selected (the last match if several do) and sizes
		/// the combo to its widest text. For example, a widest text of 60 px with a 17 px scroll
		/// bar gives 60 + 17 + 8 = 85. updating is set because Clear and SelectedItem raise
		/// SelectedIndexChanged.
		/// </summary>
		private void FillCombo(ComboBox combo, List<ListItem> items, object selected)
		{
			updating = true;
			combo.Items.Clear();
			int width = 0;
			foreach (ListItem item in items)
			{
				combo.Items.Add(item);
				if (item.Value.Equals(selected))
					combo.SelectedItem = item;
				width = Math.Max(width, TextRenderer.MeasureText(item.Text, Font).Width);
			}
			combo.Width = width + SystemInformation.VerticalScrollBarWidth + 8;
			updating = false;
		}

		private void FillLogicalOperatorList()
		{
			if (comboLogical == null)
				return;
			// The condition's operator and negation are folded into one flag, so the matching
			// entry can be selected and kept even if it is no longer allowed.
			AvailableLogicalOperators available = host.FilterEditor.AvailableLogicalOperators;
			AvailableLogicalOperators current = ToFlag(condition.LogicalOperator, condition.Negation);
			List<ListItem> items = new List<ListItem>();
			// The operator the condition holds stays in the list even when it is no longer allowed.
			foreach (AvailableLogicalOperators op in logicalOperators)
				if ((available & op) != 0 || op == current)
					items.Add(new ListItem(op, FilterEditorHelper.GetLogicalOperatorText(ToLogicalOperator(op), IsNegated(op), host.BuiltInTextList)));
			FillCombo(comboLogical, items, current);
		}

		private void FillOperatorList()
		{
			if (comboOperator == null)
				return;
			List<ListItem> items = new List<ListItem>();
			foreach (ConditionOperator op in GetOfferedOperators())
				items.Add(new ListItem(op, FilterEditorHelper.GetConditionOperatorText(op, host.BuiltInTextList)));
			// An operator the condition already holds but that is not offered is put first, so the
			// combo can still show it.
			if (!GetOfferedOperators().Contains(condition.ConditionOperator))
				items.Insert(0, new ListItem(condition.ConditionOperator, FilterEditorHelper.GetConditionOperatorText(condition.ConditionOperator, host.BuiltInTextList)));
			FillCombo(comboOperator, items, condition.ConditionOperator);
		}

		/// <summary>
		/// The operators AvailableConditionOperators allows. Default offers what suits the field's
		/// type: text every operator but In/NotIn (a typed list of values is no fit for free
		/// text); numbers and dates the comparisons, Between/NotBetween and IsNull/NotIsNull;
		/// True/False Equal/NotEqual and IsNull/NotIsNull.
		/// </summary>
		private List<ConditionOperator> GetOfferedOperators()
		{
			// Default filters by the field's value kind; any other setting is read as flags, and
			// an operator is kept only when its flag is set.
			AvailableConditionOperators available = host.FilterEditor.AvailableConditionOperators;
			List<ConditionOperator> operators = new List<ConditionOperator>();
			foreach (ConditionOperator op in Enum.GetValues(typeof(ConditionOperator)))
			{
				if (available == AvailableConditionOperators.Default)
				{
					switch (GetTypeKind())
					{
						case ValueKind.Boolean:
							if (op != ConditionOperator.Equal && op != ConditionOperator.NotEqual && op != ConditionOperator.IsNull && op != ConditionOperator.NotIsNull)
								continue;
							break;
						case ValueKind.Number:
						case ValueKind.Date:
							// Relies on the declaration order of ConditionOperator: the run from
							// Contains to EndsWith and everything from IsEmpty onward are left out
							// for numbers and dates.
							if (op >= ConditionOperator.Contains && op <= ConditionOperator.EndsWith || op >= ConditionOperator.IsEmpty)
								continue;
							break;
						// Text fields, and fields with no field or no DataType, land here.
						default:
							if (op == ConditionOperator.In || op == ConditionOperator.NotIn)
								continue;
							break;
					}
				}
				else if ((available & ToFlag(op)) == 0)
					continue;
				operators.Add(op);
			}
			return operators;
		}

		/// <summary>
		/// In and NotIn map to AnyOf and NoneOf; every other operator needs a flag of the same
		/// name, because Enum.Parse throws when the name is not found.
		/// </summary>
		private static AvailableConditionOperators ToFlag(ConditionOperator op)
		{
			if (op == ConditionOperator.In)
				return AvailableConditionOperators.AnyOf;
			if (op == ConditionOperator.NotIn)
				return AvailableConditionOperators.NoneOf;
			return (AvailableConditionOperators)Enum.Parse(typeof(AvailableConditionOperators), op.ToString());
		}

		private static AvailableLogicalOperators ToFlag(LogicalOperator op, bool negated)
		{
			// Any operator other than Or and Xor maps to And.
			AvailableLogicalOperators flag = op == LogicalOperator.Or ? AvailableLogicalOperators.Or :
				op == LogicalOperator.Xor ? AvailableLogicalOperators.Xor : AvailableLogicalOperators.And;
			// Each negated flag is the next bit after its plain one.
			return negated ? (AvailableLogicalOperators)((int)flag << 1) : flag;
		}

		/// <summary>
		/// Drops the negation: the Not variants map to their plain operator, and anything
		/// unrecognised maps to And.
		/// </summary>
		private static LogicalOperator ToLogicalOperator(AvailableLogicalOperators flag)
		{
			if (flag == AvailableLogicalOperators.Or || flag == AvailableLogicalOperators.OrNot)
				return LogicalOperator.Or;
			if (flag == AvailableLogicalOperators.Xor || flag == AvailableLogicalOperators.XorNot)
				return LogicalOperator.Xor;
			return LogicalOperator.And;
		}

		private static bool IsNegated(AvailableLogicalOperators flag)
		{
			return flag == AvailableLogicalOperators.AndNot || flag == AvailableLogicalOperators.OrNot || flag == AvailableLogicalOperators.XorNot;
		}
		#endregion

		#region Value editors
		/// <summary>
		/// TypeCode values from SByte to Decimal cover every integral type plus Single, Double and
		/// Decimal, so Char and String stay Text.
		/// </summary>
		private ValueKind GetTypeKind()
		{
			if (condition.Field == null || condition.Field.DataType == null)
				return ValueKind.Text;
			TypeCode typeCode = Type.GetTypeCode(condition.Field.DataType);
			if (typeCode == TypeCode.Boolean)
				return ValueKind.Boolean;
			if (typeCode == TypeCode.DateTime)
				return ValueKind.Date;
			if (typeCode >= TypeCode.SByte && typeCode <= TypeCode.Decimal)
				return ValueKind.Number;
			return ValueKind.Text;
		}

		/// <summary>
		/// Reads the condition's current field, so callers set Field first; the result is kept in
		/// valueList until the field changes.
		/// </summary>
		private IJanusValueItemCollection FetchValueList()
		{
			// A FetchFieldValues handler decides first; Default leaves it to the field.
			FetchFieldValuesEventArgs args = host.FilterEditor.CreateFetchFieldValuesEvent(condition);
			if (args.HasValueList == TriState.True)
				return args.ValueList;
			if (args.HasValueList == TriState.False)
				return null;
			return condition.Field.HasValueList ? condition.Field.ValueList : null;
		}

		/// <summary>
		/// In and NotIn fall to the default of 1, because their single text box holds the whole
		/// list.
		/// </summary>
		private static int GetValueCount(ConditionOperator op)
		{
			switch (op)
			{
				case ConditionOperator.Between:
				case ConditionOperator.NotBetween:
					return 2;
				case ConditionOperator.IsNull:
				case ConditionOperator.NotIsNull:
				case ConditionOperator.IsEmpty:
				case ConditionOperator.NotIsEmpty:
					return 0;
				default:
					return 1;
			}
		}

		private bool IsListOperator
		{
			get { return condition.ConditionOperator == ConditionOperator.In || condition.ConditionOperator == ConditionOperator.NotIn; }
		}

		/// <summary>
		/// Disposing the old editors also removes them from Controls. The loop index, cast to
		/// EditFilterValue, goes into Tag so each editor writes back to its own value.
		/// </summary>
		private void CreateValueEditors()
		{
			foreach (Control editor in valueEditors)
				editor.Dispose();
			valueEditors = new Control[GetValueCount(condition.ConditionOperator)];
			for (int i = 0; i < valueEditors.Length; i++)
			{
				valueEditors[i] = CreateValueEditor((EditFilterValue)i);
				valueEditors[i].Tag = (EditFilterValue)i;
				Controls.Add(valueEditors[i]);
			}
		}

		/// <summary>
		/// A field stored as the value is shown before anything else, as read-only text with no
		/// handler. After that come list operators, then the value list, then the field's type.
		/// </summary>
		private Control CreateValueEditor(EditFilterValue which)
		{
			object value = which == EditFilterValue.Value1 ? condition.Value1 : condition.Value2;
			if (value is IJanusField)
			{
				TextBox fieldBox = new TextBox();
				fieldBox.ReadOnly = true;
				fieldBox.Text = GetFieldText((IJanusField)value);
				return fieldBox;
			}
			if (IsListOperator)
			{
				// In / NotIn: the values separated by ';'.
				TextBox listBox = new TextBox();
				if (condition.Values != null)
				{
					List<string> texts = new List<string>();
					foreach (object item in condition.Values)
						texts.Add(GetValueText(item));
					// Each stored value is shown by its value-list caption when there is one,
					// otherwise by its current-culture text.
					listBox.Text = string.Join("; ", texts.ToArray());
				}
				listBox.TextChanged += new EventHandler(listBox_TextChanged);
				return listBox;
			}
			ValueKind kind = valueList != null ? ValueKind.List : GetTypeKind();
			if (kind == ValueKind.Date)
			{
				FilterDateEditor dateEditor = new FilterDateEditor(host.BuiltInTextList[BuiltInText.CalendarTodayText]);
				// Anything but a DateTime, null included, leaves the date editor empty.
				dateEditor.Value = value is DateTime ? value : null;
				dateEditor.ValueChanged += new EventHandler(dateEditor_ValueChanged);
				return dateEditor;
			}
			if (kind == ValueKind.List || kind == ValueKind.Boolean)
			{
				ComboBox combo = new ComboBox();
				combo.DropDownStyle = ComboBoxStyle.DropDownList;
				if (kind == ValueKind.Boolean)
				{
					combo.Items.Add(new ListItem(true, host.BuiltInTextList[BuiltInText.True]));
					combo.Items.Add(new ListItem(false, host.BuiltInTextList[BuiltInText.False]));
				}
				else
					for (int i = 0; i < valueList.Count; i++)
						combo.Items.Add(new ListItem(valueList[i].Value, valueList[i].Text));
				// A stored value that matches no item leaves nothing selected.
				foreach (ListItem item in combo.Items)
					if (item.Value != null && item.Value.Equals(value))
						combo.SelectedItem = item;
				combo.SelectedIndexChanged += new EventHandler(valueCombo_SelectedIndexChanged);
				return combo;
			}
			TextBox textBox = new TextBox();
			// Formats with the current culture, the same culture TryParseValue uses to read the
			// text back.
			textBox.Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
			textBox.TextChanged += new EventHandler(valueText_TextChanged);
			return textBox;
		}

		private string GetValueText(object value)
		{
			if (valueList != null)
				for (int i = 0; i < valueList.Count; i++)
					if (Equals(valueList[i].Value, value))
						return valueList[i].Text;
			return Convert.ToString(value, CultureInfo.CurrentCulture);
		}

		/// <summary>Parses typed text to the field's type: numbers to their NumericEditValueType.</summary>
		private bool TryParseValue(string text, out object value)
		{
			// Empty text succeeds with null, so clearing a box clears the value.
			value = null;
			if (text.Length == 0)
				return true;
			// With a value list only exact captions are accepted: the last item whose text matches
			// gives the value, and no match fails.
			if (valueList != null)
			{
				for (int i = 0; i < valueList.Count; i++)
					if (valueList[i].Text == text)
						value = valueList[i].Value;
				return value != null;
			}
			try
			{
				switch (GetTypeKind())
				{
					// The numeric type name gets a "System." prefix for Type.GetType. For example,
					// if it names Int32, "12" becomes the int 12. "12a" throws FormatException and
					// a too-large number throws OverflowException; both end in false.
					case ValueKind.Number:
						NumericEditValueType valueType = FilterEditorHelper.GetNumericValueType(Type.GetTypeCode(condition.Field.DataType));
						value = Convert.ChangeType(text, Type.GetType("System." + valueType.ToString()), CultureInfo.CurrentCulture);
						break;
					case ValueKind.Date:
						value = DateTime.Parse(text, CultureInfo.CurrentCulture);
						break;
					default:
						value = text;
						break;
				}
				return true;
			}
			catch (FormatException) { }
			catch (OverflowException) { }
			return false;
		}

		/// <summary>
		/// The editor's Tag decides which value is written, and the change is then passed up the
		/// host chain.
		/// </summary>
		private void SetValue(Control editor, object value)
		{
			if ((EditFilterValue)editor.Tag == EditFilterValue.Value1)
				condition.Value1 = value;
			else
				condition.Value2 = value;
			host.OnConditionChanged(condition);
		}

		private void valueText_TextChanged(object sender, EventArgs e)
		{
			// Text that does not parse yet leaves the value as it was.
			object value;
			if (TryParseValue(((TextBox)sender).Text.Trim(), out value))
				SetValue((Control)sender, value);
		}

		/// <summary>
		/// Rebuilds Values from scratch on every keystroke; empty or unparsable pieces are dropped.
		/// For example, "1; 2;; x" on an integer field gives {1, 2}.
		/// </summary>
		private void listBox_TextChanged(object sender, EventArgs e)
		{
			List<object> values = new List<object>();
			foreach (string text in ((TextBox)sender).Text.Split(';'))
			{
				object value;
				if (TryParseValue(text.Trim(), out value) && value != null)
					values.Add(value);
			}
			condition.Values = values.ToArray();
			host.OnConditionChanged(condition);
		}

		/// <summary>
		/// No selection leaves the value as it was.
		/// </summary>
		private void valueCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListItem item = ((ComboBox)sender).SelectedItem as ListItem;
			if (item != null)
				SetValue((Control)sender, item.Value);
		}

		private void dateEditor_ValueChanged(object sender, EventArgs e)
		{
			SetValue((Control)sender, ((FilterDateEditor)sender).Value);
		}
		#endregion

		#region Row events
		private void labelEmpty_MouseUp(object sender, MouseEventArgs e)
		{
			// The empty text covers the editor's surface, so it offers the editor's Add Condition menu.
			if (e.Button == MouseButtons.Right && host.FilterEditor.Table != null)
				host.FilterEditor.ContextMenu.Show(this);
		}

		/// <summary>
		/// Unsubscribes before subscribing so this row never handles one click twice, then marks
		/// itself as the picker and opens the menu just below the target control.
		/// </summary>
		private void ShowFieldMenu(Control target, bool forValue)
		{
			if (pickMenu != null)
				pickMenu.CommandClick -= new CommandEventHandler(menuFields_CommandClick);
			pickMenu = host.FilterEditor.MenuTableFields;
			pickMenu.CommandClick += new CommandEventHandler(menuFields_CommandClick);
			fieldPicker = this;
			pickForValue = forValue;
			pickMenu.Show(target, new Point(0, target.Height));
		}

		/// <summary>
		/// Every row that opened the menu may still be subscribed, and each one unsubscribes on the
		/// first field click, but only the row held in fieldPicker applies it. For example, row A
		/// opens, then row B opens and a field is clicked: A unsubscribes and returns, while B
		/// unsubscribes and takes the field.
		/// </summary>
		private void menuFields_CommandClick(object sender, CommandEventArgs e)
		{
			IJanusField field = e.Command.Tag as IJanusField;
			// A child table's submenu is no field.
			if (field == null)
				return;
			pickMenu.CommandClick -= new CommandEventHandler(menuFields_CommandClick);
			pickMenu = null;
			if (fieldPicker != this)
				return;
			fieldPicker = null;
			// Value1 then holds the field object itself, which CreateValueEditor shows as
			// read-only text.
			if (pickForValue)
				condition.Value1 = field;
			else
			{
				// A new field makes the stored values and the old value list meaningless, so both
				// are reset before the operator is checked against the new field.
				condition.Field = field;
				condition.Value1 = null;
				condition.Value2 = null;
				condition.Values = null;
				valueList = FetchValueList();
				// An operator that does not suit the new field gives way to the first that does.
				List<ConditionOperator> offered = GetOfferedOperators();
				if (!offered.Contains(condition.ConditionOperator) && offered.Count > 0)
					condition.ConditionOperator = offered[0];
			}
			RefreshRow();
			host.OnConditionChanged(condition);
		}

		private void buttonField_Click(object sender, EventArgs e)
		{
			ShowFieldMenu(buttonField, false);
		}

		private void buttonFieldValue_Click(object sender, EventArgs e)
		{
			ShowFieldMenu(buttonFieldValue, true);
		}

		/// <summary>
		/// One entry sets both parts; for example, OrNot sets LogicalOperator to Or and Negation to
		/// true.
		/// </summary>
		private void comboLogical_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			AvailableLogicalOperators op = (AvailableLogicalOperators)((ListItem)comboLogical.SelectedItem).Value;
			condition.LogicalOperator = ToLogicalOperator(op);
			condition.Negation = IsNegated(op);
			host.OnConditionChanged(condition);
		}

		private void comboOperator_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			// For example: Between to Equal clears Value2; any operator to IsNull clears both
			// values; any operator to In clears both values and keeps Values; leaving In clears
			// Values.
			condition.ConditionOperator = (ConditionOperator)((ListItem)comboOperator.SelectedItem).Value;
			// Values the new operator does not take are cleared.
			int count = GetValueCount(condition.ConditionOperator);
			if (count < 2 || IsListOperator)
				condition.Value2 = null;
			if (count == 0 || IsListOperator)
				condition.Value1 = null;
			if (!IsListOperator)
				condition.Values = null;
			CreateValueEditors();
			LayoutContainer();
			host.OnConditionChanged(condition);
		}

		/// <summary>
		/// The child starts with no field and the editor's DefaultConditionOperator, and is joined
		/// with And when no logical operator is allowed. This row lays out before the hosts are
		/// told, so they see current sizes.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			IJanusCondition child = condition.CreateCondition();
			child.ConditionOperator = host.FilterEditor.DefaultConditionOperator;
			// The child is joined by the first logical operator the editor allows.
			AvailableLogicalOperators op = AvailableLogicalOperators.And;
			foreach (AvailableLogicalOperators allowed in logicalOperators)
				if ((host.FilterEditor.AvailableLogicalOperators & allowed) != 0)
				{
					op = allowed;
					break;
				}
			condition.AddCondition(ToLogicalOperator(op), child);
			child.Negation = IsNegated(op);
			AddChildContainer(child);
			LayoutContainer();
			host.OnChildConditionAdded(child);
			host.InvalidateConditions();
		}

		/// <summary>
		/// The parent, through its OnChildConditionRemoved, removes and disposes this row.
		/// </summary>
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			host.OnChildConditionRemoved(this);
		}

		private void childContainer_MinimumSizeChanged(object sender, EventArgs e)
		{
			LayoutContainer();
		}
		#endregion

		#region Layout and Paint
		/// <summary>
		/// The row, laid out first at the default font, is laid out anew in the editor's once its
		/// controls are created: mono sizes a drop-down to its font only then.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			RefreshRow();
		}

		/// <summary>
		/// Places the row's controls left to right, each centred vertically, then stacks the
		/// children below it. For example, with a row height of 24 and controls 80, 100 and 20
		/// wide, the controls sit at x 4, 88 and 192 and rowWidth is 216; a 21-pixel combo gets y
		/// 1. The size is the wider of the row and the indented children, by the row height plus
		/// all children's heights.
		/// </summary>
		private void LayoutContainer()
		{
			int rowHeight = host.RowHeight;
			List<Control> row = new List<Control>();
			if (condition == null)
				row.Add(labelEmpty);
			else
			{
				if (comboLogical != null)
					row.Add(comboLogical);
				row.Add(buttonField);
				row.Add(comboOperator);
				foreach (Control editor in valueEditors)
				{
					editor.Width = host.FilterEditor.EditControlWidth;
					row.Add(editor);
				}
				// Shown only when the editor allows it, when there is a value to fill, and never
				// for In or NotIn, whose text box holds a list.
				buttonFieldValue.Visible = host.FilterEditor.AllowFilterByFieldValue && valueEditors.Length > 0 && !IsListOperator;
				if (buttonFieldValue.Visible)
					row.Add(buttonFieldValue);
				row.Add(buttonAdd);
				row.Add(buttonDelete);
				// Buttons are square and 4 px smaller than the row, for example 20 for a row of
				// 24; the hidden button is sized too.
				foreach (UIButton button in new UIButton[] { buttonFieldValue, buttonAdd, buttonDelete })
					button.Size = new Size(rowHeight - 4, rowHeight - 4);
			}

			int x = Gap;
			foreach (Control control in row)
			{
				control.Location = new Point(x, (rowHeight - control.Height) / 2);
				x += control.Width + Gap;
			}
			rowWidth = x;

			int width = rowWidth;
			int y = rowHeight;
			foreach (FilterConditionContainer child in childContainers)
			{
				// Each child is given exactly its MinimumSize, so its own content sets its size.
				child.Bounds = new Rectangle(ChildIndent, y, child.MinimumSize.Width, child.MinimumSize.Height);
				y += child.Height;
				width = Math.Max(width, ChildIndent + child.Width);
			}
			// Setting MinimumSize notifies the parent. A nested row takes the whole size; the root
			// sets only its height and leaves its width to its parent.
			MinimumSize = new Size(width, y);
			if (level > 0)
				Size = MinimumSize;
			else
				Height = y;
			Invalidate();
		}

		/// <summary>
		/// The row box runs from x 0 to rowWidth − 1, one pixel in at the top. For each child, a
		/// line drops at half the indent to the middle of the child's row and turns right to the
		/// indent. For example, with rows of 24 it runs down x 12 to child.Top + 12, then across to
		/// x 24.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			if (condition == null)
				return;
			// The row is drawn in the editor's fill and border colors; a line joins it to its children.
			int rowHeight = host.RowHeight;
			Rectangle rowBounds = new Rectangle(0, 1, rowWidth - 1, rowHeight - 3);
			using (SolidBrush fill = new SolidBrush(host.FilterEditor.controlFillColor))
				e.Graphics.FillRectangle(fill, rowBounds);
			using (Pen border = new Pen(host.FilterEditor.controlBorderColor))
			{
				e.Graphics.DrawRectangle(border, rowBounds);
				int x = ChildIndent / 2;
				foreach (FilterConditionContainer child in childContainers)
				{
					int y = child.Top + rowHeight / 2;
					e.Graphics.DrawLine(border, x, rowBounds.Bottom, x, y);
					e.Graphics.DrawLine(border, x, y, ChildIndent, y);
				}
			}
		}
		#endregion

		#region IFilterConditionHost Members
		/// <summary>
		/// These members forward to the host, so every level reads the root's editor, texts, row
		/// height and style.
		/// </summary>
		FilterEditor IFilterConditionHost.FilterEditor
		{
			get { return host.FilterEditor; }
		}

		BuiltInTextList IFilterConditionHost.BuiltInTextList
		{
			get { return host.BuiltInTextList; }
		}

		IJanusCondition IFilterConditionHost.FilterCondition
		{
			get { return condition; }
		}

		int IFilterConditionHost.RowHeight
		{
			get { return host.RowHeight; }
		}

		VisualStyleManager IFilterConditionHost.VisualStyleManager
		{
			get { return host.VisualStyleManager; }
		}

		/// <summary>
		/// Removes the condition from the model, then unhooks the size event before disposing the
		/// row, so the disposed child no longer reaches this row. It then lays out and passes the
		/// change up.
		/// </summary>
		void IFilterConditionHost.OnChildConditionRemoved(FilterConditionContainer fContainer)
		{
			condition.RemoveCondition(fContainer.FilterCondition);
			childContainers.Remove(fContainer);
			fContainer.MinimumSizeChanged -= new EventHandler(childContainer_MinimumSizeChanged);
			fContainer.Dispose();
			LayoutContainer();
			host.InvalidateConditions();
		}

		void IFilterConditionHost.OnChildConditionAdded(IJanusCondition condition)
		{
			host.OnChildConditionAdded(condition);
		}

		/// <summary>
		/// Lays out this level first, then the host does the same, so each ancestor resizes in turn
		/// up to the root.
		/// </summary>
		void IFilterConditionHost.InvalidateConditions()
		{
			LayoutContainer();
			host.InvalidateConditions();
		}

		void IFilterConditionHost.OnConditionChanged(IJanusCondition condition)
		{
			host.OnConditionChanged(condition);
		}
		#endregion
	}
}
