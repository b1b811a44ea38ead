using System;
using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    /// <summary>
    ///  Type of transaction
    /// </summary>
    public enum TransactionType
    {
        /// <summary>
        /// Business to business
        /// </summary>
        [Description("B2B")]
        B2B,
        /// <summary>
        /// Business to goverment
        /// </summary>
        B2G,
        /// <summary>
        /// Business to consumer
        /// </summary>
        B2C
    }
}
