using System;
using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    /// <summary>
    /// Type of the person
    /// </summary>
    public enum BuyerType
    {
        /// <summary>
        /// The VAT REGISTERED PERSON
        /// </summary>
        [Description("VAT REGISTERED PERSON")]
        VATR,
        /// <summary>
        /// The NON VAT REGISTERED PERSON
        /// </summary>
        [Description("NON VAT REGISTERED PERSON")]
        NVTR,
        /// <summary>
        /// The EXEMPTED PERSON
        /// </summary>
        [Description("EXEMPTED PERSON")]
        EXMP
    }
}
