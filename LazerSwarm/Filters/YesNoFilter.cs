/*
 * Maps true to "Yes" and false to "No" for display.
 */
namespace LazerSwarm.Filters
{
	static class YesNoFilter
	{
		public static string YesNo(bool value)
		{
			return value ? "Yes" : "No";
		}
	}
}
