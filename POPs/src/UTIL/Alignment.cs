/*
 * Defines an enum of three values, Left, Middle and Right, numbered 0 to 2.
 */
namespace POPs.UTIL
{
	public enum Alignment
	{
		Left,
		Middle,
		Right
	}
}
