/*
 * Holds an employee's discount setting as a DiscType and nullable Amount, carrying only the
 * employee code and no EMPLOYEE reference.
 */
using System;

namespace Models.RawModels
{
    public class EMPLOYEE_DISCOUNT
    {
        public string EMPLOYEE_CODE { get; set; }
        public Nullable<int> DiscType { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<int> BASH_DC { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
    }
}
