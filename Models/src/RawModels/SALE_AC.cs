/*
 * One row of SALE_H.SALE_AC, sharing the HDATE and HNO names with its header and adding its own
 * SNO. It records pay type codes, optional currency conversion, approval data, amounts with VAT
 * and tip, card details, pre-authorisation values and twenty generic FIELD strings. Every member
 * is a settable property with no validation, and the only reference is back to SALE_H.
 */
using Models.CSharp;
using Models.Enum;
using System;
namespace Models.RawModels
{
    public class SALE_AC
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public string POS_ID { get; set; }
        public string CASHBOX { get; set; }
        public string PAY_GUBUN { get; set; }
        public string PAY_TYPE { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// CurrencyConvRate is nullable, and multiplying by a null rate yields null, e.g. 10 times
        /// null is null, not 10, so converting code must supply its own default.
        /// </summary>
        public Nullable<decimal> CurrencyConvRate { get; set; }
        public string IDTYPE { get; set; }
        public string APPTYPE { get; set; }
        public string APPNO { get; set; }
        /// <summary>
        /// APPDATE is a string, as is EXPDATE, so the format is whatever the writer used and any
        /// parsing falls to the reader.
        /// </summary>
        public string APPDATE { get; set; }
        /// <summary>
        /// APPAMT and AMT are held separately, so they can differ, and nothing here reconciles
        /// them.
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
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string TIP_EMP { get; set; }
        public string IDSTR { get; set; }
        public string SETTLE_END { get; set; }
        public string RECALL_END { get; set; }
        public string SD { get; set; }
        public string IN_CODE { get; set; }
        public string IN_NAME { get; set; }
        /// <summary>
        /// An int?, so null marks it unset, while 0 remains a distinct value.
        /// </summary>
        public Nullable<int> CANCEL_SNO { get; set; }
        public string CARDSWIP { get; set; }
        /// <summary>
        /// REG_PREAUTHDATE and PREAUTHAMT are independent nullable values, so a row can carry one
        /// without the other.
        /// </summary>
        public Nullable<System.DateTime> REG_PREAUTHDATE { get; set; }
        public Nullable<decimal> PREAUTHAMT { get; set; }
        public string CHKTYPE1 { get; set; }
        public string CHKTYPE2 { get; set; }
        /// <summary>
        /// FIELD1 to FIELD20 are plain string slots whose meaning this class doesn't fix.
        /// </summary>
        public string FIELD1 { get; set; }
        public string FIELD2 { get; set; }
        public string FIELD3 { get; set; }
        public string FIELD4 { get; set; }
        public string FIELD5 { get; set; }
        /// <summary>
        /// A bool? with three states; a plain if can't test it directly and needs == true or
        /// GetValueOrDefault.
        /// </summary>
        public Nullable<bool> ISTIPADJUSTED { get; set; }
        /// <summary>
        /// CASH_PAID and CASH_CHANGE are both stored, and nothing here derives one from the other
        /// or from AMT.
        /// </summary>
        public Nullable<decimal> CASH_PAID { get; set; }
        public Nullable<decimal> CASH_CHANGE { get; set; }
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
        /// <summary>
        /// CASHBACK is a string while the other money values are decimal?, so it must be parsed
        /// before any arithmetic.
        /// </summary>
        public string CASHBACK { get; set; }
    
        public virtual SALE_H SALE_H { get; set; }
    }
}
