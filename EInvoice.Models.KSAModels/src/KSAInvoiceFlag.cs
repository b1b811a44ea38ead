/*
 * Marks transaction attributes as combinable bits, so several can be set on one invoice.
 */
using System;

namespace EInvoice.Models.KSAModels
{
    [Flags]
    public enum KSAInvoiceFlag
    {
        /// <summary>
        /// Each member is a power of two; ThirdPartyinvoice | ExportsInvoice gives 5.
        /// </summary>
        Default = 0,
        ThirdPartyinvoice = 1,
        NominalInvoice = 2,
        ExportsInvoice = 4,
        SummaryInvoice = 8,
        SelfBilled = 16,
    }
}
