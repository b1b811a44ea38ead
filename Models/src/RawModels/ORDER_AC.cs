/*
 * Payment row of an order, tied to ORDER_H and carrying table code, sale date, check number and
 * SNO. It holds pay type, currency, approval data, amounts, card details, cash paid and change,
 * and twenty generic FIELD strings.
 */
using System;

namespace Models.RawModels
{
    public class ORDER_AC
    {
        public string TAB_CODE { get; set; }
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        public int SNO { get; set; }
        public string POS_ID { get; set; }
        public string CASHBOX { get; set; }
        public string PAY_GUBUN { get; set; }
        public string PAY_TYPE { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// CurrencyConvRate is nullable, so null means no rate was stored, which differs from a
        /// rate of 0.
        /// </summary>
        public Nullable<decimal> CurrencyConvRate { get; set; }
        public string IDTYPE { get; set; }
        public string IDSTR { get; set; }
        public string APPTYPE { get; set; }
        public string APPNO { get; set; }
        /// <summary>
        /// APPDATE and EXPDATE are strings, so this class does not check their format.
        /// </summary>
        public string APPDATE { get; set; }
        /// <summary>
        /// APPAMT, AMT, VAT and TIP_AMT are separate nullable decimals; nothing here derives one
        /// from another or checks that they add up.
        /// </summary>
        public Nullable<decimal> APPAMT { get; set; }
        public Nullable<decimal> AMT { get; set; }
        public Nullable<decimal> VAT { get; set; }
        public Nullable<decimal> TIP_AMT { get; set; }
        public string EXPDATE { get; set; }
        public Nullable<decimal> INMM { get; set; }
        public string CARDNAME { get; set; }
        public string CARDCOMPANY_CODE { get; set; }
        public string CARDCOMPANY_NAME { get; set; }
        public string COMPANYNO { get; set; }
        public string IN_CODE { get; set; }
        public string IN_NAME { get; set; }
        public string SETTLE_END { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string RECALL_END { get; set; }
        /// <summary>
        /// CANCEL_SNO is a nullable int while SNO is required, so a row may hold no value here.
        /// </summary>
        public Nullable<int> CANCEL_SNO { get; set; }
        public string CARDSWIP { get; set; }
        public Nullable<System.DateTime> REG_PREAUTHDATE { get; set; }
        public Nullable<decimal> PREAUTHAMT { get; set; }
        public string CHKTYPE1 { get; set; }
        public string CHKTYPE2 { get; set; }
        /// <summary>
        /// FIELD1 to FIELD20 are untyped strings; this class gives none of them a meaning.
        /// </summary>
        public string FIELD1 { get; set; }
        public string FIELD2 { get; set; }
        public string FIELD3 { get; set; }
        public string FIELD4 { get; set; }
        public string FIELD5 { get; set; }
        /// <summary>
        /// CASH_PAID and CASH_CHANGE are nullable decimals, while CASHBACK is stored as a string.
        /// </summary>
        public Nullable<decimal> CASH_PAID { get; set; }
        public Nullable<decimal> CASH_CHANGE { get; set; }
        public Nullable<bool> ISTIPADJUSTED { get; set; }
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
        public string CASHBACK { get; set; }

        public virtual ORDER_H ORDER_H { get; set; }
    }

}
