namespace NorsaBex
{
    /// <summary>
    /// The library's string resources. The first commit ships no .resx, so each string is its
    /// resource name.
    /// </summary>
    internal static class Strings
    {
        internal static string countries => nameof(countries);
    }
}
