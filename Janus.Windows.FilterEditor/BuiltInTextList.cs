/*
 * Keeps the text the filter editor shows for each BuiltInText entry in two parallel string arrays,
 * indexed by the enum's integer value: fixed defaults and optional user overrides. The indexer
 * returns the override when one is set and the default otherwise. Assigning through the indexer
 * tells the owning FilterEditor to refresh that text. Only overrides are persisted: LayoutData
 * turns them into a layout string and back through the IJanusXmlLayoutsSupport members, keyed by
 * enum name. Both arrays must exist before any lookup, because every lookup indexes into them.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using System.Drawing.Imaging;
using Janus.Windows.Common.Layouts;
using Janus.Windows.Common.Layouts.Xml;
using Janus.Windows.Common;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.FilterEditor.Design;
using Janus.Data;
using System.Reflection;


namespace Janus.Windows.FilterEditor
{
	/// <summary>
	/// Members have implicit values 0, 1, 2 and so on with no gaps, and the list uses them directly
	/// as array positions. Persisted overrides are keyed by member name, so renaming a member loses
	/// its stored text while reordering does not.
	/// </summary>
	public enum BuiltInText
	{
		EmptyConditionText,
		BeginsWith,
		Between, 
		Contains, 
		EndsWith, 
		Equal, 
		GreaterThan, 
		GreaterThanOrEqualTo, 
		In, 
		IsEmpty, 
		IsNull, 
		LessThan, 
		LessThanOrEqualTo, 
		NotBetween, 
		NotContains,
		NotEqual,
		NotIn,
		NotIsEmpty,
		NotIsNull
		,AndOperator
		,AndNotOperator
		,OrOperator
		,OrNotOperator
		,XorOperator
		,XorNotOperator
		,AddCondition
		,Delete
		,ChooseFieldText
		,NegationText
		,True
		,False
		,ShowFieldsButtonTooltip
		,NegateTooltip
		,AssertTooltip
		,AddConditionTooltip
		,RemoveConditionTooltip
		,CalendarTodayText
		,AssertConditionText
	}

	[Localizable(true)]
	public class BuiltInTextList : IJanusXmlLayoutsSupport
    {
	    #region Private Fields

	    /// <summary>
	    /// Holds one string per BuiltInText member, filled once by InitializeDefaultsArray and not
	    /// changed afterwards.
	    /// </summary>
	    private string[] defaultValue;
	    internal FilterEditor FilterEditor;
	    /// <summary>
	    /// Same length as defaultValue. A null slot means there is no override, so the default
	    /// shows through. An empty string is not null, so it does hide the default.
	    /// </summary>
	    private string[] userValue;

	    #endregion

		#region Constructor

		/// <summary>
		/// The defaults are built first, then Reset allocates the empty override array, so both
		/// arrays exist before the indexer is used.
		/// </summary>
		internal BuiltInTextList(FilterEditor filterEditor)
		{
			this.FilterEditor = filterEditor;
			this.InitializeDefaultsArray();
			this.Reset();
		}

		#endregion

		#region Public Indexer Properties

		public string this[BuiltInText textID]
		{
			get
			{
                // Any int can be cast to BuiltInText, so undefined values such as (BuiltInText)99
                // are refused here instead of failing later as an index out of range.
                if (!Enum.IsDefined(typeof(BuiltInText), textID))
                {
                    throw new InvalidEnumArgumentException();
                }
				int textIndex = (int) textID;
				string userText = this.userValue[textIndex];
				// Example: with no override for Equal (slot 5), this returns the default text from
				// defaultValue[5].
				if (userText == null)
					return defaultValue[textIndex];

				return userText;
			}
			set
			{
                if (!Enum.IsDefined(typeof(BuiltInText), textID))
                {
                    throw new InvalidEnumArgumentException();
                }
                // Texts are locked when the editor holds a condition and reports itself not
                // editable. With no editor or no condition, the assignment goes through.
                if (this.FilterEditor != null && this.FilterEditor.FilterCondition != null && !this.FilterEditor.IsFilterEditable)
                {
                    throw new InvalidOperationException("El texto no puede ser asignado a un filtro que ya está siendo utilizado con valores asignados en un condición.");
                }
				userValue[(int) textID] = value;
				// Assigning null clears the override, and this refresh then shows the default
				// again.
				this.FilterEditor.UpdateTextBox(textID);
			}
		}
	    #endregion

		#region Private Methods
		/// <summary>
		/// These two accessors skip the IsDefined check, so a value outside the enum's range throws
		/// IndexOutOfRangeException from the array. GetUserValue returns null where no override
		/// exists, which lets callers tell an override from a default.
		/// </summary>
		internal string GetDefaultValue(BuiltInText textID)
		{
			return defaultValue[(int) textID];
		}

		internal string GetUserValue(BuiltInText textID)
		{
			return this.userValue[(int) textID];
		}

		/// <summary>
		/// Clears one override so the indexer falls back to the default.
		/// </summary>
		public void Reset(BuiltInText textID)
		{
            if (!Enum.IsDefined(typeof(BuiltInText), textID))
            {
                throw new InvalidEnumArgumentException();
            }
			userValue[(int) textID] = null;
		}

		private void InitializeDefaultsArray()
		{
			// The array length is the member count, 38 here. That equals the highest index plus
			// one only because the values run contiguously from 0.
			int items = Enum.GetNames(typeof(BuiltInText)).Length;
			this.defaultValue = new string[items];

			// Conditions
			defaultValue[(int) BuiltInText.EmptyConditionText] = "(Ninguna condición)";
			defaultValue[(int) BuiltInText.BeginsWith] = "comience con";
            defaultValue[(int)BuiltInText.Between] = "entre";
			defaultValue[(int) BuiltInText.Contains] = "contiene";
			defaultValue[(int) BuiltInText.EndsWith] = "termina en";
			defaultValue[(int) BuiltInText.Equal] = "igual a";
			defaultValue[(int) BuiltInText.GreaterThan] = "mayor a";
			defaultValue[(int) BuiltInText.GreaterThanOrEqualTo] = "mayor igual a";
			defaultValue[(int) BuiltInText.In] = "incluido en";
			defaultValue[(int) BuiltInText.IsEmpty] = "está vacío";
			defaultValue[(int) BuiltInText.IsNull] = "es nulo";
            defaultValue[(int)BuiltInText.LessThan] = "menor a";
			defaultValue[(int) BuiltInText.LessThanOrEqualTo] = "menor igual a";
			defaultValue[(int) BuiltInText.NotBetween] = "no está entre";
			defaultValue[(int) BuiltInText.NotContains] = "no contiene";
			defaultValue[(int) BuiltInText.NotEqual] = "diferente de";
			defaultValue[(int) BuiltInText.NotIn] = "no está incluido en";
			defaultValue[(int) BuiltInText.NotIsEmpty] = "no está vacío";
			defaultValue[(int) BuiltInText.NotIsNull] = "no es nulo";

			// Operators
			defaultValue[(int) BuiltInText.AndOperator] = "AND";
			defaultValue[(int) BuiltInText.AndNotOperator] = "AND NOT";
			defaultValue[(int) BuiltInText.OrOperator] = "OR";
			defaultValue[(int) BuiltInText.OrNotOperator] = "OR NOT";
			defaultValue[(int) BuiltInText.XorOperator] = "XOR";
			defaultValue[(int) BuiltInText.XorNotOperator] = "XOR NOT";

			// Others
            defaultValue[(int)BuiltInText.AddCondition] = "Agregar una condición";
			defaultValue[(int) BuiltInText.Delete] = "Eliminar";



            defaultValue[(int)BuiltInText.ChooseFieldText] = "Elija un campo";
			defaultValue[(int) BuiltInText.NegationText] = "Negación";
			defaultValue[(int) BuiltInText.True] = "Verdadero";
			defaultValue[(int) BuiltInText.False] = "Falso";
			defaultValue[(int) BuiltInText.ShowFieldsButtonTooltip] = "Mostrar la lista de campos";
			defaultValue[(int) BuiltInText.NegateTooltip] = "Clic para indicar que la condición debe ser negada";
			defaultValue[(int) BuiltInText.AssertTooltip] = "Clic para indicar que la condición debe ser evaluada";
			defaultValue[(int) BuiltInText.AddConditionTooltip] = "Clic para agregar una condición";
			defaultValue[(int) BuiltInText.RemoveConditionTooltip] = "Clic para eliminar esta condición";
			defaultValue[(int) BuiltInText.CalendarTodayText] = "Hoy:";
			defaultValue[(int) BuiltInText.AssertConditionText] = "Si:";
		}

		/// <summary>
		/// Replaces the override array outright, discarding every override at once. The constructor
		/// also relies on this to create the array in the first place.
		/// </summary>
		public void Reset()
		{
			int items = Enum.GetNames(typeof(BuiltInText)).Length;
			this.userValue = new string[items];
		}

		/// <summary>
		/// Stops at the first non-null slot. LayoutData uses this to return an empty string when
		/// nothing differs from the defaults.
		/// </summary>
		internal bool HasAnyUserValue()
		{
			for (int index = 0; index < this.userValue.Length; index++)
			{
				if (this.userValue[index] != null)
					return true;
			}

			return false;
		}

	    #endregion

	    #region Layout Methods

	    private string GetLayoutDataInternal()
		{
			// The root name "BuiltInText" must match the key that the LayoutData setter reads
			// back.
			PropertyValue root = new PropertyValue("BuiltInText", this);
			JanusLayoutWriter writer = new JanusLayoutWriter(root, false);
			return writer.ToString();
		}


		internal string LayoutData
		{
			get
			{
				// An unchanged list produces "" instead of a layout document.
				if (!HasAnyUserValue())
				{
					return "";
				}
				else
				{
					return GetLayoutDataInternal();
				}
			}
			set
			{
				// Null or empty input, which the getter produces for an unchanged list, resets all
				// overrides instead of being parsed.
				if (value == null || value.Length == 0)
				{
					Reset();
					return;
				}
				JanusLayoutReader reader = JanusLayoutReader.FromString(value);
				// Reads back the same "BuiltInText" entry that GetLayoutDataInternal writes,
				// passing this object to it.
				reader["BuiltInText"].DeserializeObject(this);
			}
		}
		#endregion 

		#region IJanusLayoutsSupport Members

		string IJanusXmlLayoutsSupport.Identifier
		{
			get
			{
				return "BuiltInTextList";
			}
		}

		bool IJanusXmlLayoutsSupport.IsCollection
		{
			get
			{
				return true;
			}
		}

		string IJanusXmlLayoutsSupport.CollectionElementName
		{
			get
			{
				return null;
			}
		}

		void IJanusXmlLayoutsSupport.Deserialize(JanusLayoutReader reader)
		{
			// Every slot is assigned from the reader by enum name, with null as the last argument,
			// so a load replaces all earlier overrides.
			int items = Enum.GetNames(typeof(BuiltInText)).Length;
			for (int textIndex=0; textIndex < items; textIndex++)
			{
				BuiltInText textId = (BuiltInText) textIndex;
				userValue[textIndex] = (string) JanusLayoutReader.GetPropertyValue(reader, textId.ToString(), typeof(string), null);
			}
		}

		void IJanusXmlLayoutsSupport.Serialize(JanusLayoutWriter writer)
		{
			int items = Enum.GetNames(typeof(BuiltInText)).Length;
			for (int textIndex=0; textIndex < items; textIndex++)
			{
				// Only overrides are written, each under its member name (for example "Equal");
				// defaults never reach the layout.
				if (userValue[textIndex] != null)
				{
					BuiltInText textId = (BuiltInText) textIndex;
					writer.AddValue(textId.ToString(), userValue[textIndex]);
				}
			}
		}
		#endregion

    }
}
