using System;
using System.ComponentModel;

namespace MR_EInvoice.Models.Enums
{
    /// <summary> 
    /// Type of the sales transaction
    /// </summary>
    public enum SalesTransactionType
    {
        /// <summary>
        /// The CASH
        /// </summary>
        [Description("CASH")]
        CASH,
        /// <summary>
        /// The BNK TRANSFER
        /// </summary>
        [Description("BNK TRANSFER")]
        BNKTRANSFER,
        /// <summary>
        /// The CHEQUE
        /// </summary>
        [Description("CHEQUE")]
        CHEQUE,
        /// <summary>
        /// The CARD
        /// </summary>
        [Description("CARD")]
        CARD,
        /// <summary>
        /// The CREDIT
        /// </summary>
        [Description("CREDIT")]
        CREDIT,
        /// <summary>
        /// The GIFT
        /// </summary>
        [Description("GIFT")]
        GIFT,
    }
}
