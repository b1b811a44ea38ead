using Models.Enum;

namespace Models
{
    /// <summary>
    /// Tax flags whose snapshot rows carry no tax, as a list and as the SQL IN-list of their values.
    /// </summary>
    public static class Constants
    {
        public static readonly TaxFlag[] NotTaxableFlags = { TaxFlag.Exempted, TaxFlag.OutOfScope };
        public static readonly string NotTaxableFlagsSQL = string.Join(",", System.Array.ConvertAll(NotTaxableFlags, f => ((int)f).ToString()));
    }
}
