// Stand-in for the enums and event types of the Janus GridEX grid that melmeVio's form names.
using System.ComponentModel;

namespace Janus.Windows.GridEX
{
	/// <summary>A setting that is on, or taken from the owner (Default counts as off here).</summary>
	public enum InheritableBoolean { Default, True }

	/// <summary>The editor a cell uses.</summary>
	public enum EditType { Default, TextBox, DropDownList, MultiColumnCombo }

	/// <summary>How a cell shows its value.</summary>
	public enum ColumnType { Text, CheckBox }

	/// <summary>Rows in a table, or each record as a card.</summary>
	public enum View { TableView, CardView }

	public enum SelectionMode { SingleSelection, MultipleSelection }

	/// <summary>How columns are sized when ColumnAutoResize is off.</summary>
	public enum ColumnAutoSizeMode { Default, DataSource }

	public enum VisualStyle { Standard, Office2007 }

	public delegate void RowActionCancelEventHandler(object sender, RowActionCancelEventArgs e);

	/// <summary>Raised before a record is deleted; Cancel keeps it.</summary>
	public class RowActionCancelEventArgs : CancelEventArgs
	{
	}
}
