/*
 * Carries one expense record. HDATE is a string while REG_DATE is a DateTime, and TOTAL is stored
 * as supplied because nothing here derives it from AMT and TAX.
 */
using System;

namespace Models.IntegratorsDTOs
{
    public class ExpenseDTO
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string ACCOUNT_CODE { get; set; }
        public string POS_ID { get; set; }
        public decimal TAX { get; set; }
        public string InvNo { get; set; }
        public decimal AMT { get; set; }
        public string NOTE { get; set; }
        public string REG_EMPCODE { get; set; }
        public DateTime REG_DATE { get; set; }
        public string PaymentMethod { get; set; }
        public string IsTaxInclusive { get; set; }
        public string AccountName { get; set; }
        public string EMPLOYEE_NAME { get; set; }
        public decimal TOTAL { get; set; }
    }
}
