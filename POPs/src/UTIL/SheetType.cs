/*
 * Defines an enum of two values, Receipt as 0 and Kitchen as 1.
 */
namespace POPs.UTIL
{
	public enum SheetType
	{
		Receipt,
		Kitchen,
	}
}
