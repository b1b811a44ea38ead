namespace Models.Enum
{
    public enum TaxFlag
    {
        /// <summary>
        /// Standard is 0, so an unset flag means standard tax.
        /// </summary>
        Standard, Exempted, OutOfScope, Toppaco
    }
}
