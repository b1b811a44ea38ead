/*
 * Records one point entry for a customer, with separate nullable ADDPOINT and USEPOINT amounts, a
 * note, and who registered it.
 */
using System;

namespace Models.RawModels
{
    public class CUSTOMER_POINT
    {
        public string CUSTOMER_CODE { get; set; }
        public string PEGU { get; set; }
        public string PENO { get; set; }
        public Nullable<System.DateTime> APPLYDATE { get; set; }
        public Nullable<decimal> ADDPOINT { get; set; }
        public Nullable<decimal> USEPOINT { get; set; }
        public string NOTE { get; set; }
        public string REG_EMPCODE { get; set; }
        /// <summary>
        /// REG_DATE is a non-nullable DateTime, so when it is never set it holds DateTime.MinValue,
        /// not null.
        /// </summary>
        public System.DateTime REG_DATE { get; set; }

        public virtual CUSTOMER CUSTOMER { get; set; }
    }
}
