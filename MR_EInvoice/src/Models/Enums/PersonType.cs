using System;
using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    /// <summary>
    /// Type of the person
    /// </summary>
    public enum PersonType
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
    }
}
