/*
 * Result row of a count, a total and a cash type; only TAMT can never be null.
 */
using System;

namespace Models.RawModels
{
    public class SPC_CASH_PAYMENT_Result
    {
        public Nullable<int> CNT { get; set; }
        public decimal TAMT { get; set; }
        public string CASH_TYPE { get; set; }
    }
}
