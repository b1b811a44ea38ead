/*
 * Describes one payment, with its method, the payee account reference and a free-text note.
 */
using System;

namespace EInvoice.Models.KSAModels
{
    public class Payments
    {
        /// <summary>
        /// Implicit values run from 0 to 5, so an unset PaymentType is CASH.
        /// </summary>
        public enum Type
        {
            CASH,
            CARD,
            CREDIT,
            BANK,
            NOT_DEFINED,
            CREDIT_USED
        }

        public Type PaymentType { get; set; }
        public string PayyeAccountRef { get; set; }
        public string Note { get; set; }
    }
}
