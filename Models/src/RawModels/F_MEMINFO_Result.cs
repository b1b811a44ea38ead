/*
 * Logic-free holder of contact fields and of point and visit totals. The totals are Nullable
 * decimal and LASTVISITDATE is a Nullable DateTime, so missing values read as null rather than as
 * zero or a default date.
 */
using System;

namespace Models.RawModels
{
    public partial class F_MEMINFO_Result
    {
        public string CUSTOMER_CODE { get; set; }
        public string NAME { get; set; }
        public string PHONE { get; set; }
        public string MOBILE { get; set; }
        public string ADDRESS { get; set; }
        public string CUSTOMER_GROUP { get; set; }
        public string SEX { get; set; }
        public Nullable<decimal> ADDPOINT { get; set; }
        public Nullable<decimal> USEPOINT { get; set; }
        public Nullable<decimal> VISIT { get; set; }
        public Nullable<System.DateTime> LASTVISITDATE { get; set; }
    }
}
