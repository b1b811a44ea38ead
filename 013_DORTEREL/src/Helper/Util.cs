namespace DorteRel.Helper
{
    /// <summary>
    /// Shared helpers of the business layer: SQL fragments, number and price formats, settings
    /// look-ups, images and the e-invoicing switches.
    /// </summary>
    public static partial class Util
    {
    }
}
