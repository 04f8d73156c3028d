/*
 * Static helpers for the filter editor, with no shared state. The caption methods read every text
 * through the BuiltInTextList indexer, so they return whatever caption the list currently holds,
 * including texts that BuiltInTextEditor.WriteTexts has stored. CompareValues gives the sign used
 * when a row value is tested against a filter value. The remaining methods map a TypeCode to a
 * numeric edit type, make magenta pixels of a bitmap transparent, and convert between the two
 * Office colour scheme enums.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using System.Globalization;
using System.Drawing.Imaging;
using System.Collections.Generic;
using Janus.Windows.Common.Layouts;
using Janus.Windows.Common.Layouts.Xml;
using Janus.Windows.Common;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.FilterEditor.Design;
using Janus.Data;


namespace Janus.Windows.FilterEditor
{
	/// <summary>
	/// Maps filter enums to their display captions and provides value comparison used by the
	/// editor.
	/// </summary>
	internal class FilterEditorHelper
	{
		/// <summary>
		/// Any operator other than Or or Xor, including And, falls back to the And captions.
		/// </summary>
		internal static string GetLogicalOperatorText(LogicalOperator logicalOperatorId, bool negated, BuiltInTextList textList)
		{
			// The negated flag picks the "Not" variant of the same operator; for example, Or with
			// negated true returns the OrNotOperator caption.
			switch (logicalOperatorId)
			{
				case LogicalOperator.Or:
					if (negated) return textList[BuiltInText.OrNotOperator];
					else return textList[BuiltInText.OrOperator];
				case LogicalOperator.Xor:
					if (negated) return textList[BuiltInText.XorNotOperator];
					else return textList[BuiltInText.XorOperator];
				default:
					if (negated) return textList[BuiltInText.AndNotOperator];
					else return textList[BuiltInText.AndOperator];
			}
		}

		/// <summary>
		/// Unmapped operators yield an empty caption instead of throwing.
		/// </summary>
		internal static string GetConditionOperatorText(ConditionOperator conditionOperator, BuiltInTextList textList)
		{
			// The captions come from the list rather than from fixed strings, so editing a
			// built-in text changes what these operators show.
			switch (conditionOperator)
			{
				case ConditionOperator.BeginsWith:
					return textList[BuiltInText.BeginsWith];
				case ConditionOperator.Between:
					return textList[BuiltInText.Between];
				case ConditionOperator.Contains:
					return textList[BuiltInText.Contains];
				case ConditionOperator.EndsWith:
					return textList[BuiltInText.EndsWith];
				case ConditionOperator.Equal:
					return textList[BuiltInText.Equal];
				case ConditionOperator.GreaterThan:
					return textList[BuiltInText.GreaterThan];
				case ConditionOperator.GreaterThanOrEqualTo: 
					return textList[BuiltInText.GreaterThanOrEqualTo];
				case ConditionOperator.In:
					return textList[BuiltInText.In];
				case ConditionOperator.IsEmpty:
					return textList[BuiltInText.IsEmpty]; 
				case ConditionOperator.IsNull:
					return textList[BuiltInText.IsNull];
				case ConditionOperator.LessThan:
					return textList[BuiltInText.LessThan];
				case ConditionOperator.LessThanOrEqualTo:
					return textList[BuiltInText.LessThanOrEqualTo];
				case ConditionOperator.NotBetween:
					return textList[BuiltInText.NotBetween];
				case ConditionOperator.NotContains:
					return textList[BuiltInText.NotContains];
				case ConditionOperator.NotEqual:
					return textList[BuiltInText.NotEqual];
				case ConditionOperator.NotIn:
					return textList[BuiltInText.NotIn];
				case ConditionOperator.NotIsEmpty:
					return textList[BuiltInText.NotIsEmpty];
				case ConditionOperator.NotIsNull:
					return textList[BuiltInText.NotIsNull];
				default:
				    return "";
			}
		}

		/// <summary>
		/// Returns a sign like IComparer; arrays sort above any value (value array gives 1, filter
		/// array gives -1), and DBNull counts as null, so null sorts below non-null.
		/// </summary>
		internal static int CompareValues(object value, object FilterValue, IComparer valueComparer, bool ignoreCase)
		{
			// When no comparer is given and both values are null or DBNull, no branch assigns a
			// result, so they compare equal through this default of 0.
			int compareResult = 0;
			// The array checks run before the comparer and the DBNull mapping, so a custom
			// valueComparer never receives an array. When both values are arrays, the value test
			// matches first and the result is 1.
			if (value != null && value.GetType().IsArray) return 1;
			if (FilterValue != null && FilterValue.GetType().IsArray) return -1;

			try
			{
				// A custom comparer receives the raw values, including DBNull, because the mapping
				// to null happens only inside this branch.
				if (valueComparer == null)
				{
					// After this mapping, DBNull against the string "a" reaches the
					// FilterValue-only branch and gives -1.
					if (value == DBNull.Value) value = null;
					if (FilterValue == DBNull.Value) FilterValue = null;

					// Strings use the current culture, with case ignored when requested.
					if (value is string && FilterValue is string)
						compareResult = string.Compare((string)value, (string)FilterValue, ignoreCase, CultureInfo.CurrentCulture);
					else if (value != null)
					{
						if (FilterValue != null)
						{
							// For a value that is not IComparable, == compares object references.
							// Such a value equals the filter value only when both are the same
							// instance; otherwise the result is 1.
							if (value is IComparable)
							{
								// Matching runtime types skip conversion. For example, an int 3
								// against an int 7 gives a negative result straight from
								// CompareTo.
								if (FilterValue.GetType() == value.GetType())
									compareResult = ((IComparable)value).CompareTo(FilterValue);
								else
								{
									try
									{
										// Converts the filter value to the row value's type, e.g.
										// the string "5" against an int 5 compares as equal; a
										// failed conversion counts as greater.
										object convertValue = Convert.ChangeType(FilterValue, value.GetType());
										// The converted value has the row value's type, so
										// CompareTo does not meet a type mismatch. The int 5
										// against "abc" makes ChangeType throw instead, and the
										// catch turns that into 1.
										compareResult = ((IComparable)value).CompareTo(convertValue);
									}
									catch
									{
										compareResult = 1;
									}
								}
							}
							else if (value == FilterValue)
								compareResult = 0;
							else
								compareResult = 1;
						}
						else
							compareResult = 1;
					}
					else if (FilterValue != null)
						compareResult = -1;
				}
				else compareResult = valueComparer.Compare(value, FilterValue);
			}
			catch { compareResult = 1; }

			// Any exception raised above, including one from a custom valueComparer or the culture
			// string compare, has already become 1, so callers never see an exception from this
			// method.
			return compareResult;
		}

        /// <summary>
        /// Non-numeric type codes fall back to Int32.
        /// </summary>
        internal static NumericEditValueType GetNumericValueType(TypeCode typeCode)
        {
            // Boolean, Char, String, DateTime, Empty and DBNull type codes all take the default
            // branch.
            switch (typeCode)
            {
                case TypeCode.Decimal:
                    return NumericEditValueType.Decimal;
                case TypeCode.Double:
                    return NumericEditValueType.Double;
                case TypeCode.Byte:
                    return NumericEditValueType.Byte;
                case TypeCode.Int16:
                    return NumericEditValueType.Int16;
                case TypeCode.Int32:
                    return NumericEditValueType.Int32;
                case TypeCode.Int64:
                    return NumericEditValueType.Int64;
                case TypeCode.SByte:
                    return NumericEditValueType.SByte;
                case TypeCode.Single:
                    return NumericEditValueType.Single;
                case TypeCode.UInt16:
                    return NumericEditValueType.UInt16;
                case TypeCode.UInt32:
                    return NumericEditValueType.UInt32;
                case TypeCode.UInt64:
                    return NumericEditValueType.UInt64;
                default:
                    return NumericEditValueType.Int32;
            }
        }

        /// <summary>
        /// Magenta pixels become transparent in place and the same bitmap is returned; a failure
        /// yields null.
        /// </summary>
        public static Bitmap MakeTransparent(Bitmap bm)
        {
            // Callers must allow for null even when they passed a bitmap, since an exception from
            // MakeTransparent returns null. A null input returns null without raising an error.
            try
            {
                if (bm != null)
                    bm.MakeTransparent(Color.Magenta);
                return bm;
            }
            catch
            {
                return null;
            }
        }

		#region Office color scheme conversion

		/// <summary>
		/// Unmapped schemes map to None.
		/// </summary>
		internal static OfficeColorScheme ToOfficeColorScheme(Office2007ColorScheme colorScheme)
		{
			// Black, Blue, Silver and Olive map by name in both directions.
			switch (colorScheme)
			{
				case Office2007ColorScheme.Black:
					return OfficeColorScheme.Black;
				case Office2007ColorScheme.Blue:
					return OfficeColorScheme.Blue;
				case Office2007ColorScheme.Silver:
					return OfficeColorScheme.Silver;
                case Office2007ColorScheme.Olive:
                    return OfficeColorScheme.Olive;
                default:
					return OfficeColorScheme.None;
			}
		}

		/// <summary>
		/// Unmapped schemes map to Default.
		/// </summary>
		internal static Office2007ColorScheme ToOffice2007ColorScheme(OfficeColorScheme colorScheme)
		{
			// Together with the other method's fallback, None and Default map onto each other.
			// Converting any of the five named schemes one way and back returns the starting
			// value.
			switch (colorScheme)
			{
				case OfficeColorScheme.Black:
					return Office2007ColorScheme.Black;
				case OfficeColorScheme.Blue:
					return Office2007ColorScheme.Blue;
				case OfficeColorScheme.Silver:
					return Office2007ColorScheme.Silver;
                case OfficeColorScheme.Olive:
                    return Office2007ColorScheme.Olive;
                default:
					return Office2007ColorScheme.Default;
			}
		} 
		#endregion
	}
}
