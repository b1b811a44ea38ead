/*
 * Stores one pay setting for an employee over a period, with pay type and rate, holiday pay type,
 * tax code, working days, daily hours and expense.
 */
using System;

namespace Models.RawModels
{
    public class EMPLOYEE_PAY
    {
        public string EMPLOYEE_CODE { get; set; }
        /// <summary>
        /// START_DATE and END_DATE are strings, so range checks compare text and hold only if both
        /// use the same fixed format.
        /// </summary>
        public string START_DATE { get; set; }
        public string END_DATE { get; set; }
        public string PAYTYPE { get; set; }
        public Nullable<decimal> PAYRATE { get; set; }
        public string PAYTYPE_HOLIDAY { get; set; }
        public string TAX_CODE { get; set; }
        public Nullable<int> WorkingDays { get; set; }
        public Nullable<int> DailyHours { get; set; }
        public Nullable<int> Expense { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }

        public virtual EMPLOYEE EMPLOYEE { get; set; }
    }
}
