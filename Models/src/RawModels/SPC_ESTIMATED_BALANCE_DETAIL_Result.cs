/*
 * Result row giving one amount for a category and pay type pair.
 */
using System;

namespace Models.RawModels
{
    public class SPC_ESTIMATED_BALANCE_DETAIL_Result
    {
        public string CAT { get; set; }
        public string PAY_TYPE { get; set; }
        public Nullable<decimal> AMOUNT { get; set; }
    }
}
