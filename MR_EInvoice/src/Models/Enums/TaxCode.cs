using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    /// <summary>
    ///  Tax code.
    /// </summary>
    public enum TaxCode
    {
        /// <summary>
        /// Standard
        /// </summary>
        [Description("TC01")]
        TC01,
        /// <summary>
        /// Free operations
        /// </summary>
        [Description("TC02")]
        TC02,
        /// <summary>
        /// Exempted supplies
        /// </summary>
        [Description("TC03")]
        TC03,
        /// <summary>
        /// The CHRG
        /// </summary>
        [Description("CHRG")]
        CHRG
    }
}
