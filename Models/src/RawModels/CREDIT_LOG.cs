/*
 * Holds one CREDIT_LOG entry numbered by an int SNO for a CREDIT_FIX and CREDIT_NO pair. It has
 * nullable AMT and RAMT amounts, a SALE_TYPE, a SALE_ID, a PRE_STATE string and a virtual link
 * back to its CREDIT.
 */
namespace Models.RawModels
{
    using System;

    public class CREDIT_LOG
    {
        public string CREDIT_FIX { get; set; }

        public string CREDIT_NO { get; set; }

        public int SNO { get; set; }

        public string SALE_TYPE { get; set; }

        public decimal? AMT { get; set; }

        public decimal? RAMT { get; set; }

        public string SALE_ID { get; set; }

        public string PRE_STATE { get; set; }

        public string REG_EMPCODE { get; set; }

        public System.DateTime REG_DATE { get; set; }
    
        public virtual CREDIT CREDIT { get; set; }
    }
}
