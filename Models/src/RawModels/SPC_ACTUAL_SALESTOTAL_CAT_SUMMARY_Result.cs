/*
 * Result row pairing a category name with a nullable quantity and amount.
 */
using System;

namespace Models.RawModels
{
    public class SPC_ACTUAL_SALESTOTAL_CAT_SUMMARY_Result
    {
        public string CATEGORY_NAME { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public Nullable<decimal> AMOUNT { get; set; }
    }
}
