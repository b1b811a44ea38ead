namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// The country list resource F_CODE_MenuTree fills its country box from (one country a line).
	/// The first commit ships no .resx for it, so, as for the project's other missing strings, the
	/// text is the resource's name.
	/// </summary>
	internal static class CountriesList
	{
		internal static string countries => "countries";
	}
}
