/*
 * Pairs an employee with a PAYCODE and a nullable Amt, with a reference back to EMPLOYEE.
 */
using System;

namespace Models.RawModels
{
    public class EMPLOYEE_PAYSET
    {
        public string EMPLOYEE_CODE { get; set; }
        public string PAYCODE { get; set; }
        public Nullable<decimal> Amt { get; set; }

        public virtual EMPLOYEE EMPLOYEE { get; set; }
    }
}
