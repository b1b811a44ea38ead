/*
 * Result row with just the cashier in and out amounts, each nullable.
 */
using System;

namespace Models.RawModels
{
    public class SPC_CASHIER_INOUT_AMOUNT_Result
    {
        public Nullable<decimal> CASHERINAMT { get; set; }
        public Nullable<decimal> CASHEROUTAMT { get; set; }
    }
}
