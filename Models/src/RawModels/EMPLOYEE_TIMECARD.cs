/*
 * Records one timecard under HDATE and HNO for an employee, with R-prefixed and A-prefixed start
 * and end times, tip, work and overtime totals, break time and a PAYCLOSE string. It owns its
 * EMPLOYEE_BREAK rows.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class EMPLOYEE_TIMECARD
    {
        /// <summary>
        /// Starts EMPLOYEE_BREAK empty, so a new timecard has zero breaks and can be enumerated at
        /// once.
        /// </summary>
        public EMPLOYEE_TIMECARD()
        {
            this.EMPLOYEE_BREAK = new HashSet<EMPLOYEE_BREAK>();
        }

        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string EMPLOYEE_CODE { get; set; }
        public string APPLY_EMPCODE { get; set; }
        public Nullable<System.DateTime> RSTART_DATE { get; set; }
        public Nullable<System.DateTime> REND_DATE { get; set; }
        public Nullable<System.DateTime> ASTART_DATE { get; set; }
        public Nullable<System.DateTime> AEND_DATE { get; set; }
        public Nullable<decimal> TIP { get; set; }
        public Nullable<int> TOTALWORKTIME { get; set; }
        public Nullable<int> REGULARTIME { get; set; }
        public Nullable<int> DAILYOVERTIME { get; set; }
        public Nullable<int> WEEKLYOVERTIME { get; set; }
        public Nullable<int> TOTALDOUBLETIME { get; set; }
        public Nullable<int> TOTALBREAKTIME { get; set; }
        public string PAYCLOSE { get; set; }
        public string ANOTE { get; set; }

        public virtual EMPLOYEE EMPLOYEE { get; set; }
        /// <summary>
        /// EMPLOYEE and EMPLOYEE1 are independent references; the class has both EMPLOYEE_CODE and
        /// APPLY_EMPCODE, but nothing here ties either reference to either code.
        /// </summary>
        public virtual EMPLOYEE EMPLOYEE1 { get; set; }
        public virtual ICollection<EMPLOYEE_BREAK> EMPLOYEE_BREAK { get; set; }
    }
}
