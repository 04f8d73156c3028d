/*
 * Two flag sets listing which condition and logical operators may be offered. Each named operator
 * owns one bit and All is the union of those bits, so values are combined and tested with bitwise
 * operators.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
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


namespace Janus.Windows.FilterEditor
{
	/// <summary>
	/// Bit flags combinable with OR; Default (0) selects none explicitly, and All (262143 = 2^18 - 1)
	/// sets every bit from Equal through NoneOf.
	/// </summary>
	[Flags]
	public enum AvailableConditionOperators
	{
		Default = 0,
		Equal = 1,
		NotEqual = 2,
		GreaterThan = 4,
		LessThan = 8,
		GreaterThanOrEqualTo = 16,
		LessThanOrEqualTo = 32,
		Between = 64,
		NotBetween = 128,
		Contains = 256,
		NotContains = 512,
		BeginsWith = 1024,
		EndsWith = 2048,
		IsNull = 4096,
		NotIsNull = 8192,
		IsEmpty = 16384,
		NotIsEmpty = 32768,
		AnyOf = 65536,
		NoneOf = 131072,
		All = 262143,
	}

	/// <summary>
	/// There is no zero member, so an empty selection prints as "0" rather than as a name.
	/// </summary>
	[Flags]
    public enum AvailableLogicalOperators
	{
		And = 1,
		AndNot = 2,
		Or = 4,
		OrNot = 8,
		Xor = 16,
		XorNot = 32,
		/// <summary>
		/// 63 is 2^6 - 1, covering the six bits from And (1) through XorNot (32).
		/// </summary>
		All = 63,
	}

}
