/*
 * Result row of a pay type with a nullable count and a non-null total.
 */
using System;

namespace Models.RawModels
{
    public class SPC_SUMMARY_OTHER_ACTIVITY_Result
    {
        public string PAY_TYPE { get; set; }
        public Nullable<int> CNT { get; set; }
        public decimal TAMT { get; set; }
    }
}
