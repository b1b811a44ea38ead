using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    /// <summary>
    /// Specifies the type of invoice;
    /// </summary>
    public enum InvoiceTypeDesc
    {
        /// <summary>
        /// The STANDARD INVOICE
        /// </summary>
        [Description("Standard Invoice")]
        STD,
        /// <summary>
        /// The INVOICE WITH PRIMARY information TYPE
        /// </summary>
        [Description("Invoice with Primary information")]
        PRF,
        /// <summary>
        /// The SUPPLY of service invoice TYPE
        /// </summary>
        [Description("Supply of service")]
        TRN,
        /// <summary>
        /// The CREDIT invoice
        /// </summary>
        [Description("Credit Invoice")]
        CRN,
        /// <summary>
        /// The DEBIT invoice TYPE
        /// </summary>
        [Description("Debit Invoice")]
        DRN
    }
}
