/*
 * Result row for one PAY_TYPE holding three count and amount pairs, PCNT/PTAMT, RCNT/RTAMT and
 * HCNT/HTAMT, all of them nullable.
 */
using System;

namespace Models.RawModels
{
    public class SPC_REP_CASHIEROUT_PAYTYPE_Result
    {
        public string PAY_TYPE { get; set; }
        public Nullable<int> PCNT { get; set; }
        public Nullable<decimal> PTAMT { get; set; }
        public Nullable<int> RCNT { get; set; }
        public Nullable<decimal> RTAMT { get; set; }
        public Nullable<int> HCNT { get; set; }
        public Nullable<decimal> HTAMT { get; set; }
    }
}
