/*
 * Stores one pay record under HDATE and HNO for an employee, holding the string dates SHDATE,
 * EHDATE and PAYDATE, pay and overtime rates and types, hour totals, commission and payment as
 * nullable decimals.
 */
using System;

namespace Models.RawModels
{
    public class EMPLOYEE_PAYCLOSE
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string EMPLOYEE_CODE { get; set; }
        public string SHDATE { get; set; }
        public string EHDATE { get; set; }
        public string PAYDATE { get; set; }
        public Nullable<decimal> PAYRATE { get; set; }
        public string PAYTYPE { get; set; }
        public string OT_TYPE { get; set; }
        public Nullable<decimal> OT_PAYRATE { get; set; }
        public Nullable<decimal> DailyHours { get; set; }
        public Nullable<decimal> WorkingDays { get; set; }
        /// <summary>
        /// These hour fields are decimals, while EMPLOYEE_TIMECARD keeps its time totals as
        /// nullable ints, so values moved between the two change type.
        /// </summary>
        public Nullable<decimal> HoursWorked { get; set; }
        public Nullable<decimal> TotalHours { get; set; }
        public Nullable<decimal> BreakHours { get; set; }
        public Nullable<decimal> Commision { get; set; }
        public Nullable<decimal> Payment { get; set; }
        public Nullable<decimal> OT_HOURS { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }

        public virtual EMPLOYEE EMPLOYEE { get; set; }
    }
}
