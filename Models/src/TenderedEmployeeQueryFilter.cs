/*
 * Holds a tendered employee code for a query. The setter chains, and CanFilter rejects both empty
 * codes and the literal "-1".
 */
using System;

namespace Models
{
    [Serializable]
    public class TenderedEmployeeQueryFilter : IQueryFilter
    {
        public string EmployeeCode { get; set; }

        public TenderedEmployeeQueryFilter SetEmployeeCode(string employeeCode)
        {
            EmployeeCode = employeeCode;

            return this;
        }

        public bool CanFilter()
        {
            // "-1" is treated like an empty code. For example, "-1" gives false, while "12" gives
            // true.
            return !String.IsNullOrEmpty(EmployeeCode) && !EmployeeCode.Equals("-1");
        }

        public TenderedEmployeeQueryFilter(){}

        public TenderedEmployeeQueryFilter(string employeeCode) { EmployeeCode = employeeCode; }
    }
}
