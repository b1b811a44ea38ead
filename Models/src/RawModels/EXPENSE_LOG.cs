/*
 * Repeats every EXPENSE field and adds an int SNO, so rows sharing one HDATE and HNO can be told
 * apart; a field added to EXPENSE needs a matching field here to keep the two in step.
 */
using System;

namespace Models.RawModels
{
    public class EXPENSE_LOG
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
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
