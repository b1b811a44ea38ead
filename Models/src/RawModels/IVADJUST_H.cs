/*
 * Header for a group of IVADJUST_D lines, holding the state, the process type, and who registered
 * and confirmed it.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class IVADJUST_H
    {
        public IVADJUST_H()
        {
            this.IVADJUST_D = new HashSet<IVADJUST_D>();
        }

        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string STATE { get; set; }
        public string REG_EMPCODE { get; set; }
        public string CONFIRM_MANAGER { get; set; }
        public string PROCESS_TYPE { get; set; }
        public string NOTE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        /// <summary>
        /// CALC_DATE and CONFIRM_DATE are nullable while REG_DATE is not, so a header can exist
        /// with neither set, and an unset REG_DATE reads as DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> CALC_DATE { get; set; }
        public Nullable<System.DateTime> CONFIRM_DATE { get; set; }

        public virtual ICollection<IVADJUST_D> IVADJUST_D { get; set; }
    }

}
