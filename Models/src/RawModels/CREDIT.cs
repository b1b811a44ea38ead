/*
 * Holds one CREDIT record identified by CREDIT_FIX and CREDIT_NO strings. It has nullable decimal
 * amounts IS_AMT, DC_AMT, PAY_AMT and US_AMT, and customer name and phone copied as plain strings.
 * It links to a virtual CUSTOMER and a CREDIT_LOG collection whose entries carry the same
 * CREDIT_FIX and CREDIT_NO.
 */
namespace Models.RawModels
{
    using System;
    using System.Collections.Generic;

    public class CREDIT
    {
        /// <summary>
        /// CREDIT_LOG starts empty. CUSTOMER stays null until set, even when CUSTOMER_CODE is
        /// filled, because nothing in this class looks it up.
        /// </summary>
        public CREDIT()
        {
            this.CREDIT_LOG = new HashSet<CREDIT_LOG>();
        }

        public string CREDIT_FIX { get; set; }

        public string CREDIT_NO { get; set; }

        public string STATE { get; set; }

        public string CREDIT_TYPE { get; set; }

        public string ACCOUNTNO { get; set; }

        public decimal? IS_AMT { get; set; }

        public decimal? DC_AMT { get; set; }

        public string PAY_BAS { get; set; }

        public decimal? PAY_AMT { get; set; }

        public decimal? US_AMT { get; set; }

        public string REASON { get; set; }

        public string LIMITATIONS { get; set; }

        /// <summary>
        /// EXPIREDATE is a string, not a DateTime, so comparisons must parse it or depend on a
        /// sortable text format.
        /// </summary>
        public string EXPIREDATE { get; set; }

        public string CUSTOMER_CODE { get; set; }

        public string CUSTOMERNAME { get; set; }

        public string CUSTOMERPHONE { get; set; }

        public string NOTE { get; set; }

        public string IPT_EMPCODE { get; set; }

        /// <summary>
        /// IPT_DATE and REG_DATE are non-nullable, so unset values read as default(DateTime).
        /// </summary>
        public System.DateTime IPT_DATE { get; set; }

        public string REG_EMPCODE { get; set; }

        public System.DateTime REG_DATE { get; set; }
    
        public virtual CUSTOMER CUSTOMER { get; set; }

        public virtual ICollection<CREDIT_LOG> CREDIT_LOG { get; set; }
    }
}
