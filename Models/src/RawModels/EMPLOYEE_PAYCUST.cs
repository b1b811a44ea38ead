/*
 * Holds one line under HDATE and HNO with a string LNO, an employee code, PayType, CalType and a
 * nullable Amount.
 */
using System;

namespace Models.RawModels
{
    public class EMPLOYEE_PAYCUST
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string LNO { get; set; }
        public string EMPLOYEE_CODE { get; set; }
        public string PayType { get; set; }
        public string CalType { get; set; }
        public Nullable<decimal> Amount { get; set; }
    }
}
