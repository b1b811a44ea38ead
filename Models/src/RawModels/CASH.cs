/*
 * Holds one CASH row made of HDATE, HNO, CASHBOX and POS_ID strings, an ACCOUNT_CODE, a nullable
 * AMT and a virtual ACCOUNT link. ACCOUNT.CASHes is the reverse collection.
 */
namespace Models.RawModels
{
    using System;

    public class CASH
    {
        public string HDATE { get; set; }

        public string HNO { get; set; }

        public string CASHBOX { get; set; }

        public string POS_ID { get; set; }

        public string CASH_TYPE { get; set; }

        public string ACCOUNT_CODE { get; set; }

        /// <summary>
        /// AMT is nullable, so sums over CASH rows must decide how to treat null apart from zero.
        /// </summary>
        public decimal? AMT { get; set; }

        public string REMA { get; set; }

        public string REMB { get; set; }

        public string REMC { get; set; }

        public string LINK_NO { get; set; }

        public string SALE_ID { get; set; }

        public string REG_EMPCODE { get; set; }

        /// <summary>
        /// REG_DATE can't be null; when unset it reads as default(DateTime).
        /// </summary>
        public System.DateTime REG_DATE { get; set; }

        public string SD { get; set; }

        public string SD_ID { get; set; }

        public string MASTCODE { get; set; }
    
        public virtual ACCOUNT ACCOUNT { get; set; }
    }
}
