namespace ZENMETOR.Util
{
    /// <summary>The product activation kinds kept in clsConfig.ProductType (0 partial, 1 full).</summary>
    public static class POSProgramType
    {
        public const int Professional = 1;
    }
}
