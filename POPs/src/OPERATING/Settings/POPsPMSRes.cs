namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// The message resource F_SET_CID reads; the first commit has no resource behind it, so each
    /// string is the resource's own name.
    /// </summary>
    internal static class POPsPMSRes
    {
        internal static string M000 => nameof(M000);
    }
}
