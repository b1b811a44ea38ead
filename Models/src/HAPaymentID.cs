/*
 * Carries the key (HDATE, HNO, Sno) and details of a payment, and builds reference strings from
 * that key.
 */
using System;

namespace Models
{
    public class HAPaymentID
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string Sno { get; set; }
        public double Amount { get; set; }
        public DateTime RegDate { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCode { get; set; }

        public HAPaymentID(string hDATE, string hNO, string sno, string customerCode, double amount)
        {
            HDATE = hDATE;
            HNO = hNO;
            Sno = sno;
            CustomerCode = customerCode;
            Amount = amount;
        }

        /// <summary>
        /// Joins HDATE, HNO and Sno with no separator; for example, "A", "B" and "C" give "ABC".
        /// </summary>
        public string ToLocalRef()
        {
            return HDATE + HNO + Sno;
        }

        /// <summary>
        /// Builds exactly the same string as ToLocalRef.
        /// </summary>
        public string ToAccountingRef()
        {
            return HDATE + HNO + Sno;
        }
    }
}
