/*
 * Records one expense under HDATE and HNO against an ACCOUNT_CODE, with POS ID, tax, invoice
 * number, amount, note, payment method and registration data, and a reference to ACCOUNT.
 */
using System;

namespace Models.RawModels
{
    public class EXPENSE
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string ACCOUNT_CODE { get; set; }
        public string POS_ID { get; set; }
        public Nullable<decimal> TAX { get; set; }
        public string InvNo { get; set; }
        public Nullable<decimal> AMT { get; set; }
        public string NOTE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string FILED1 { get; set; }
        public string PaymentMethod { get; set; }
    
        public virtual ACCOUNT ACCOUNT { get; set; }
    }
}
