/*
 * Records one break within a timecard, matched by the timecard's HDATE and HNO plus SNO, with
 * R-prefixed and A-prefixed start, end, total and note fields side by side.
 */
using System;

namespace Models.RawModels
{
    public class EMPLOYEE_BREAK
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public Nullable<System.DateTime> RSTART_DATE { get; set; }
        public Nullable<System.DateTime> REND_DATE { get; set; }
        /// <summary>
        /// RTOTAL and ATOTAL are stored values; this class does not compute them from the start and
        /// end dates.
        /// </summary>
        public Nullable<int> RTOTAL { get; set; }
        public string RNOTE { get; set; }
        public Nullable<System.DateTime> ASTART_DATE { get; set; }
        public Nullable<System.DateTime> AEND_DATE { get; set; }
        public Nullable<int> ATOTAL { get; set; }
        public string ANOTE { get; set; }
        public string APPLY_EMPCODE { get; set; }

        public virtual EMPLOYEE_TIMECARD EMPLOYEE_TIMECARD { get; set; }
    }
}
