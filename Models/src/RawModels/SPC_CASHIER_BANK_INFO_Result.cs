/*
 * Result row with cashier in and out times and amounts, cash box and employee names, a POS_ID, and
 * start-of-day and end-of-day markers held as strings rather than bools.
 */
using System;

namespace Models.RawModels
{
    public class SPC_CASHIER_BANK_INFO_Result
    {
        public Nullable<System.DateTime> CASHIERIN { get; set; }
        public Nullable<System.DateTime> CASHIEROUT { get; set; }
        public string CASHBOXNAME { get; set; }
        public string EMPNAME { get; set; }
        public string HDATEHNO { get; set; }
        public string CASHBOX { get; set; }
        public Nullable<decimal> CASHERINAMT { get; set; }
        public Nullable<decimal> CASHEROUTAMT { get; set; }
        public string POS_ID { get; set; }
        public string IsStartOfDay { get; set; }
        public string IsEndOfDay { get; set; }
    }
}
