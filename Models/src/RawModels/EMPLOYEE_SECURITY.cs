/*
 * Holds an employee's access settings: a BASH_SC value, login ID and password strings, string
 * flags for DINEIN, TAKEOUT, DRIVETHRU and DELIVERY, and a DALLAS value.
 */
using System;

namespace Models.RawModels
{
    public class EMPLOYEE_SECURITY
    {
        public string EMPLOYEE_CODE { get; set; }
        public string BASH_SC { get; set; }
        public string LOGINID { get; set; }
        public string LOGINPW { get; set; }
        public string DINEIN { get; set; }
        public string TAKEOUT { get; set; }
        public string DRIVETHRU { get; set; }
        public string DELIVERY { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string DALLAS { get; set; }
    
        public virtual EMPLOYEE EMPLOYEE { get; set; }
    }
}
