/*
 * Stores one schedule entry for an employee and WEEKTYPE, numbered by SNO, with string START_TIME
 * and END_TIME, and owns its EMPLOYEE_SCHEDULE_BREAK rows.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class EMPLOYEE_SCHEDULE
    {
        /// <summary>
        /// Starts the break collection empty, so a new schedule entry has zero breaks rather than
        /// null.
        /// </summary>
        public EMPLOYEE_SCHEDULE()
        {
            this.EMPLOYEE_SCHEDULE_BREAK = new HashSet<EMPLOYEE_SCHEDULE_BREAK>();
        }

        public string EMPLOYEE_CODE { get; set; }
        public string WEEKTYPE { get; set; }
        public int SNO { get; set; }
        public string START_TIME { get; set; }
        public string END_TIME { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }

        public virtual EMPLOYEE EMPLOYEE { get; set; }
        public virtual ICollection<EMPLOYEE_SCHEDULE_BREAK> EMPLOYEE_SCHEDULE_BREAK { get; set; }
    }
}
