/*
 * Names two value slots, Value1 as 0 and Value2 as 1.
 */
namespace Janus.Windows.FilterEditor
{
	internal enum EditFilterValue
	{
		Value1 = 0,
		Value2 = 1,
	}
}
