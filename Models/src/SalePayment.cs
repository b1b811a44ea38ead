/*
 * One payment on a sale, tagged with SqlField column names: a counter, cash box, method, currency
 * and rate, approval data, card details, cash paid and change, and twenty generic FIELD columns.
 * Most values are plain strings or nullable decimals with no converter. Only the counters pass
 * through integer converters. The untagged Sale property links back to the owning sale.
 */
using Models.CSharp;
using Models.DataConverters;
using System;

namespace Models
{
    [Serializable]
    public class SalePayment
    {
        /// <summary>
        /// SNO goes through StringIntegerConverter into a non-nullable int.
        /// </summary>
        [SqlField("SNO", typeof(StringIntegerConverter))]
        public int Counter { get; set; }

        [SqlField("POS_ID")]
        public string PosID { get; set; }               //! - Necessary if More than 1 Masters

        [SqlField("CASHBOX")]
        public string CashboxCode { get; set; }

        [SqlField("PAY_TYPE")]
        public string PaymentMethodCode { get; set; }

        [SqlField("CurrencyCode")]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Nullable decimal, so a payment can carry no rate at all.
        /// </summary>
        [SqlField("CurrencyConvRate")]
        public decimal? CurrencyConvRate { get; set; }

        [SqlField("APPNO")]
        public string AppNo { get; set; }

        /// <summary>
        /// APPDATE and EXPDATE stay as raw strings here. No date conversion happens in this class.
        /// </summary>
        [SqlField("APPDATE")]
        public string AppDate { get; set; }

        [SqlField("APPAMT")]
        public decimal? Amount { get; set; }            //! - In case of Foreign Currency, System changes this Amount from ForeignCurrencyAmount to Host Currency Amount(PaidCurrencyAmount * CurrencyConvRate)

        [SqlField("VAT")]
        public decimal? VAT { get; set; }

        [SqlField("VAT")]
        public decimal? Tip { get; set; }

        [SqlField("EXPDATE")]
        public string ExpDate { get; set; }

        [SqlField("INMM")]
        public decimal? INMM { get; set; }

        [SqlField("CARDNAME")]
        public string CardName { get; set; }

        [SqlField("CARDCOMPANY_CODE")]
        public string CardCompanyCode { get; set; }

        [SqlField("CARDCOMPANY_NAME")]
        public string CardCompanyName { get; set; }

        [SqlField("COMPANYNO")]
        public string CompanyNO { get; set; }

        [SqlField("REG_EMPCODE")]
        public string ByEmployee { get; set; }          //! - OperatedByEmployeeCode

        [SqlField("REG_DATE")]
        public DateTime Date { get; set; }

        #region AddedForRefund

        /// <summary>
        /// StringNullIntegerConverter lets this counter be null, unlike the SNO Counter above.
        /// </summary>
        [SqlField("CANCEL_SNO", typeof(StringNullIntegerConverter))]
        public int? CancelOf { get; set; }

        #endregion

        [SqlField("CARDSWIP")]
        public string CardSwip { get; set; }

        /// <summary>
        /// CHKTYPE and FIELD columns are untyped strings bound one to one by column name, with no
        /// converter.
        /// </summary>
        [SqlField("CHKTYPE1")]
        public string CHKTYPE1 { get; set; }

        [SqlField("CHKTYPE2")]
        public string CHKTYPE2 { get; set; }

        [SqlField("FIELD1")]
        public string FIELD1 { get; set; }

        [SqlField("FIELD2")]
        public string FIELD2 { get; set; }

        [SqlField("FIELD3")]
        public string FIELD3 { get; set; }

        [SqlField("FIELD4")]
        public string FIELD4 { get; set; }

        [SqlField("FIELD5")]
        public string FIELD5 { get; set; }

        /// <summary>
        /// Nullable bool, so three states are possible: true, false or unset.
        /// </summary>
        [SqlField("ISTIPADJUSTED")]
        public bool? ISTIPADJUSTED { get; set; }

        /// <summary>
        /// Cash paid and change are nullable decimals. No relation between them is computed here.
        /// </summary>
        [SqlField("CASH_PAID")]
        public decimal? Paid { get; set; }

        [SqlField("CASH_CHANGE")]
        public decimal? Change { get; set; }

        [SqlField("FIELD6")]
        public string FIELD6 { get; set; }

        [SqlField("FIELD7")]
        public string FIELD7 { get; set; }

        [SqlField("FIELD8")]
        public string FIELD8 { get; set; }

        [SqlField("FIELD9")]
        public string FIELD9 { get; set; }

        [SqlField("FIELD10")]
        public string FIELD10 { get; set; }

        [SqlField("FIELD11")]
        public string FIELD11 { get; set; }

        [SqlField("FIELD12")]
        public string FIELD12 { get; set; }

        [SqlField("FIELD13")]
        public string FIELD13 { get; set; }

        [SqlField("FIELD14")]
        public string FIELD14 { get; set; }

        [SqlField("FIELD15")]
        public string FIELD15 { get; set; }

        [SqlField("FIELD16")]
        public string FIELD16 { get; set; }

        [SqlField("FIELD17")]
        public string FIELD17 { get; set; }

        [SqlField("FIELD18")]
        public string FIELD18 { get; set; }

        [SqlField("FIELD19")]
        public string FIELD19 { get; set; }

        [SqlField("FIELD20")]
        public string FIELD20 { get; set; }

        /// <summary>
        /// CASHBACK is kept as a string, not a decimal like the other amounts.
        /// </summary>
        [SqlField("CASHBACK")]
        public string CashBack { get; set; }

        /// <summary>
        /// No SqlField tag, so this link sits outside the column mapping.
        /// </summary>
        public Sale Sale { get; set; }
    }
}
