/*
 * Declares an empty public class with no fields, properties or methods.
 */
namespace POPs.ETC
{
	public class CallerBase
	{
	}
}
