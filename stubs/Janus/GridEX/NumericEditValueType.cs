// Stand-in for Janus.Windows.GridEX.EditControls.NumericEditValueType: the .NET type a numeric
// editor parses its text to.
namespace Janus.Windows.GridEX.EditControls
{
	public enum NumericEditValueType
	{
		Decimal, Double, Single, Byte, SByte, Int16, Int32, Int64, UInt16, UInt32, UInt64
	}
}
