/*
 * Describes one reservation with party, contact, count and flag fields, and owns the
 * RESERVATION_TAB entries tied to it. CUSTOMER and EMPLOYEE are single references kept alongside
 * code strings. The class does nothing to keep codes and references matched.
 */
using Models.CSharp;
using Models.Enum;
using System;
using System.Collections.Generic;
namespace Models.RawModels
{
    public class RESERVATION
    {
        public RESERVATION()
        {
            // Starts empty so entries can be added without a null check; the HashSet keeps
            // distinct instances even when their values are equal.
            this.RESERVATION_TAB = new HashSet<RESERVATION_TAB>();
        }
    
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string RESERVATION_TYPE { get; set; }
        public string STATE { get; set; }
        public string PARTYNAME { get; set; }
        public Nullable<System.DateTime> RESERVATION_DATE { get; set; }
        public string CUSTOMER_CODE { get; set; }
        public string CUSTOMER_NAME { get; set; }
        public string PHONE { get; set; }
        public string PAY_BAS { get; set; }
        public Nullable<decimal> RESERVATION_AMT { get; set; }
        /// <summary>
        /// These counts are decimal? rather than int, so fractional and null values can be
        /// represented, and null has to be handled as its own case.
        /// </summary>
        public Nullable<decimal> ADULTS { get; set; }
        public Nullable<decimal> CHILDREN { get; set; }
        public Nullable<decimal> HIGHCHAIRS { get; set; }
        public Nullable<decimal> WHEELCHAIRS { get; set; }
        public string SMOKING { get; set; }
        public string WINDOW { get; set; }
        public string BOOTH { get; set; }
        public string PRIVACY { get; set; }
        public Nullable<System.DateTime> CHECK_DATE { get; set; }
        public string NOTE { get; set; }
        public string IPT_EMPCODE { get; set; }
        /// <summary>
        /// IPT_DATE and REG_DATE are non-nullable while RESERVATION_DATE and CHECK_DATE are
        /// nullable, so only the first two read DateTime.MinValue when unset.
        /// </summary>
        public System.DateTime IPT_DATE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string WAITNO { get; set; }
    
        public virtual CUSTOMER CUSTOMER { get; set; }
        /// <summary>
        /// A single EMPLOYEE reference, although the class has both IPT_EMPCODE and REG_EMPCODE,
        /// and nothing here links it to either string.
        /// </summary>
        public virtual EMPLOYEE EMPLOYEE { get; set; }
        public virtual ICollection<RESERVATION_TAB> RESERVATION_TAB { get; set; }
    }
}
