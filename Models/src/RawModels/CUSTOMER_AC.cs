/*
 * Holds one CUSTOMER_AC row numbered by an int SNO with HDATE and HNO strings. It has POS and cash
 * box ids, PAY_ and ID- strings, APP- strings with a nullable APPAMT, and nullable AMT, VAT and
 * TIP_AMT. It also has card and company names, status strings, an optional CANCEL_SNO, twenty
 * spare strings FIELD1 to FIELD20, and a virtual CUSTOMER link.
 */
namespace Models.RawModels
{
    using System;

    public class CUSTOMER_AC
    {
        public string HDATE { get; set; }

        public string HNO { get; set; }

        public int SNO { get; set; }

        public string CUSTOMER_CODE { get; set; }

        public string POS_ID { get; set; }

        public string CASHBOX { get; set; }

        public string PAY_GUBUN { get; set; }

        public string PAY_TYPE { get; set; }

        public string IDTYPE { get; set; }

        public string IDSTR { get; set; }

        public string APPTYPE { get; set; }

        public string APPNO { get; set; }

        /// <summary>
        /// APPDATE and EXPDATE are strings, so any date logic on them must parse first.
        /// </summary>
        public string APPDATE { get; set; }

        /// <summary>
        /// APPAMT and AMT are separate nullable decimals; nothing in this class ties one to the
        /// other.
        /// </summary>
        public decimal? APPAMT { get; set; }

        public decimal? AMT { get; set; }

        public decimal? VAT { get; set; }

        public decimal? TIP_AMT { get; set; }

        public string EXPDATE { get; set; }

        public decimal? INMM { get; set; }

        public string CARDNAME { get; set; }

        public string CARDCOMPANY_CODE { get; set; }

        public string CARDCOMPANY_NAME { get; set; }

        public string COMPANYNO { get; set; }

        public string IN_CODE { get; set; }

        public string IN_NAME { get; set; }

        public string TIP_EMP { get; set; }

        public string RECALL_END { get; set; }

        public string SETTLE_END { get; set; }

        /// <summary>
        /// CANCEL_SNO is an int?, so a null means no SNO is set, which is distinct from 0; test it
        /// with HasValue.
        /// </summary>
        public int? CANCEL_SNO { get; set; }

        public string REG_EMPCODE { get; set; }

        /// <summary>
        /// This REG_DATE is DateTime?, while CUSTOMER.REG_DATE is not, so code copying between them
        /// must handle null.
        /// </summary>
        public DateTime? REG_DATE { get; set; }

        public string SD { get; set; }

        public string CARDSWIP { get; set; }

        /// <summary>
        /// FIELD1 to FIELD20 carry no typed meaning in this class; they are plain strings.
        /// </summary>
        public string FIELD1 { get; set; }

        public string FIELD2 { get; set; }

        public string FIELD3 { get; set; }

        public string FIELD4 { get; set; }

        public string FIELD5 { get; set; }

        public string FIELD6 { get; set; }

        public string FIELD7 { get; set; }

        public string FIELD8 { get; set; }

        public string FIELD9 { get; set; }

        public string FIELD10 { get; set; }

        public string FIELD11 { get; set; }

        public string FIELD12 { get; set; }

        public string FIELD13 { get; set; }

        public string FIELD14 { get; set; }

        public string FIELD15 { get; set; }

        public string FIELD16 { get; set; }

        public string FIELD17 { get; set; }

        public string FIELD18 { get; set; }

        public string FIELD19 { get; set; }

        public string FIELD20 { get; set; }

        public virtual CUSTOMER CUSTOMER { get; set; }
    }
}
