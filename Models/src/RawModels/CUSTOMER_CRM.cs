/*
 * Holds extra data for one customer: an employee code, alias, BIRTHDAY and MARRIAGEDATE strings,
 * and DEL-prefixed address and phone strings. It also has nullable SORDER_DATE and EORDER_DATE
 * with ORDERCNT and ORDERAMT, plus virtual CUSTOMER and EMPLOYEE links.
 */
namespace Models.RawModels
{
    using System;

    public class CUSTOMER_CRM
    {
        public string CUSTOMER_CODE { get; set; }

        public string EMPLOYEE_CODE { get; set; }

        public string ALIAS { get; set; }

        /// <summary>
        /// BIRTHDAY and MARRIAGEDATE are strings while SORDER_DATE and EORDER_DATE are DateTime?,
        /// so date code must handle both forms.
        /// </summary>
        public string BIRTHDAY { get; set; }

        public string BIRTHTYPE { get; set; }

        public string MARRIAGEDATE { get; set; }

        public string BAS_JB { get; set; }

        public string NOTE { get; set; }

        public string DELZIP_CODE { get; set; }

        public string DELADDRESS1 { get; set; }

        public string DELADDRESS2 { get; set; }

        public string DELSTREET { get; set; }

        public string DELALIAS { get; set; }

        public DateTime? SORDER_DATE { get; set; }

        public DateTime? EORDER_DATE { get; set; }

        /// <summary>
        /// ORDERCNT and ORDERAMT are nullable, so coalesce null to 0 before adding to them.
        /// </summary>
        public int? ORDERCNT { get; set; }

        public decimal? ORDERAMT { get; set; }

        public string DELPHONE { get; set; }

        public string DELAREA { get; set; }
    
        public virtual CUSTOMER CUSTOMER { get; set; }

        public virtual EMPLOYEE EMPLOYEE { get; set; }

    }
}
