/*
 * Defines an employee group with pay type and rate, holiday pay type, tip and supervisor flags and
 * meal allowance, and owns a collection of EMPLOYEE objects.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class EMPLOYEE_GROUP
    {
        /// <summary>
        /// Starts EMPLOYEEs as an empty HashSet, so a new group reports zero members and accepts
        /// additions at once.
        /// </summary>
        public EMPLOYEE_GROUP()
        {
            this.EMPLOYEEs = new HashSet<EMPLOYEE>();
        }
    
        public string GROUP_CODE { get; set; }
        public string GROUP_NAME { get; set; }
        public string HIDE { get; set; }
        public string BASH_SC { get; set; }
        public string PAYTYPE { get; set; }
        public Nullable<decimal> PAYRATE { get; set; }
        public string TIPRECEIVED { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string PAYTYPE_HOLIDAY { get; set; }
        public Nullable<bool> Supervisor { get; set; }
        public Nullable<int> MealType { get; set; }
        public Nullable<int> DailyMeals { get; set; }
        public Nullable<decimal> MealPrice { get; set; }
    
        public virtual ICollection<EMPLOYEE> EMPLOYEEs { get; set; }
    }
}
