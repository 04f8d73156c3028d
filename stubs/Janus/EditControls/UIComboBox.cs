// Stand-in for Janus.Windows.EditControls.UIComboBox and UIComboBoxItem (the real Janus libraries
// are not served by any registry): a Windows Forms ComboBox whose items carry a text and a value.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
	/// <summary>A combo box of UIComboBoxItem; SelectedValue is the selected item's Value.</summary>
	public class UIComboBox : ComboBox
	{
		/// <summary>
		/// The selected item's Value, or null. Setting it selects the first item whose Value equals
		/// the one given; numbers of different types are equal when their values are.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new object SelectedValue
		{
			get
			{
				UIComboBoxItem item = SelectedItem as UIComboBoxItem;
				return item == null ? null : item.Value;
			}
			set
			{
				for (int i = 0; i < Items.Count; i++)
				{
					UIComboBoxItem item = Items[i] as UIComboBoxItem;
					if (item != null && ValuesEqual(item.Value, value))
					{
						SelectedIndex = i;
						return;
					}
				}
				SelectedIndex = -1;
			}
		}

		private static bool ValuesEqual(object a, object b)
		{
			if (IsNumber(a) && IsNumber(b))
				return Convert.ToDecimal(a) == Convert.ToDecimal(b);
			return Equals(a, b);
		}

		private static bool IsNumber(object value)
		{
			switch (Convert.GetTypeCode(value))
			{
				case TypeCode.SByte:
				case TypeCode.Byte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					return true;
				default:
					return false;
			}
		}
	}

	/// <summary>An item of a UIComboBox: the Text shown and the Value it stands for.</summary>
	public class UIComboBoxItem
	{
		private readonly UIComboBoxItemFormatStyle formatStyle = new UIComboBoxItemFormatStyle();

		public string Text { get; set; }

		public object Value { get; set; }

		/// <summary>Whether the item is a separator line rather than a choice.</summary>
		public bool IsSeparator { get; set; }

		public UIComboBoxItemFormatStyle FormatStyle
		{
			get { return formatStyle; }
		}

		/// <summary>The combo box shows and matches items by this text.</summary>
		public override string ToString()
		{
			return Text;
		}
	}

	/// <summary>How a UIComboBoxItem is drawn.</summary>
	public class UIComboBoxItemFormatStyle
	{
		/// <summary>The opacity of the item's background, 0 to 255.</summary>
		public int Alpha { get; set; }
	}
}
