/*
 * Result row that identifies a cashier record by HDATE, HNO, POS_ID and CASHBOX, with its in and
 * out amounts as nullable decimals.
 */
using System;

namespace Models.RawModels
{
    public class SPC_CURRENT_CASHIEROUT_Result
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string POS_ID { get; set; }
        public string CASHBOX { get; set; }
        public Nullable<decimal> CASHERINAMT { get; set; }
        public Nullable<decimal> CASHEROUTAMT { get; set; }
    }
}
