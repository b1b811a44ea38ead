/*
 * Row shape for payment lines, identified by HDATE, HNO and SNO, with properties only and no
 * logic. Amounts are nullable decimals, so a value that was never set stays null rather than 0.
 * REG_DATE is a plain DateTime and defaults to DateTime.MinValue. Dates such as APPDATE and
 * EXPDATE are held as strings, so the class never parses or checks them.
 */
using System;

namespace Models.RawModels
{
    public class VIEW_SALE_AC
    {
        /// <summary>
        /// 매출관리_결재내역
        /// </summary>
        public string HDATE { get; set; }
        /// <summary>
        /// 전표번호
        /// </summary>
        public string HNO { get; set; }
        /// <summary>
        /// 순서
        /// </summary>
        public Int32 SNO { get; set; }
        /// <summary>
        /// POS_ID
        /// </summary>
        public string POS_ID { get; set; }
        /// <summary>
        /// 캐쉬박스
        /// </summary>
        public string CASHBOX { get; set; }
        /// <summary>
        /// 사용유무
        /// </summary>
        public string PAY_GUBUN { get; set; }
        /// <summary>
        /// 결재유형
        /// </summary>
        public string PAY_TYPE { get; set; }
        /// <summary>
        /// 결재생성자
        /// </summary>
        public string IDTYPE { get; set; }
        /// <summary>
        /// APPTYPE, APPNO and APPDATE are free strings, and APPDATE has no DateTime typing or
        /// format check.
        /// </summary>
        public string APPTYPE { get; set; }
        public string APPNO { get; set; }
        public string APPDATE { get; set; }
        /// <summary>
        /// There is one nullable amount per tender kind, so sums must handle null explicitly: in
        /// C#, CASHAMT 10 plus a null CARDAMT gives null, not 10.
        /// </summary>
        public Nullable<decimal> CASHAMT { get; set; }
        public Nullable<decimal> CARDAMT { get; set; }
        public Nullable<decimal> CHECKAMT { get; set; }
        public Nullable<decimal> GIFTAMT { get; set; }
        public Nullable<decimal> HOUSEACCOUNTAMT { get; set; }
        public Nullable<decimal> POINTAMT { get; set; }
        public Nullable<decimal> COUPONAMT { get; set; }
        /// <summary>
        /// 금액
        /// </summary>
        public Nullable<decimal> AMT { get; set; }
        /// <summary>
        /// 부가세
        /// </summary>
        public Nullable<decimal> VAT { get; set; }
        /// <summary>
        /// 팁
        /// </summary>
        public Nullable<decimal> TIP_AMT { get; set; }
        /// <summary>
        /// TAPPAMT is another nullable decimal, and nothing in the class ties it to AMT, VAT or the
        /// per-tender amounts.
        /// </summary>
        public Nullable<decimal> TAPPAMT { get; set; }
        public string EXPDATE { get; set; }
        public Nullable<decimal> INMM { get; set; }
        /// <summary>
        /// Card name, company code and company name are separate strings, and nothing here keeps
        /// the code and the name consistent.
        /// </summary>
        public string CARDNAME { get; set; }
        public string CARDCOMPANY_CODE { get; set; }
        public string CARDCOMPANY_NAME { get; set; }
        public string COMPANYNO { get; set; }
        /// <summary>
        /// 등록자
        /// </summary>
        public string REG_EMPCODE { get; set; }
        /// <summary>
        /// 등록일
        /// </summary>
        public DateTime REG_DATE { get; set; }
        /// <summary>
        /// TIP_EMP is a plain string beside TIP_AMT, and the class does not link the two.
        /// </summary>
        public string TIP_EMP { get; set; }
        /// <summary>
        /// 메모
        /// </summary>
        public string IDSTR { get; set; }
        /// <summary>
        /// SETTLE_END, RECALL_END and SD are strings rather than bools, so their values are not
        /// restricted here.
        /// </summary>
        public string SETTLE_END { get; set; }
        public string RECALL_END { get; set; }
        public string SD { get; set; }
        public string IN_CODE { get; set; }
        public string IN_NAME { get; set; }
        /// <summary>
        /// FIELD1 to FIELD20 are twenty untyped, unnamed string slots, and their meaning is set
        /// only by whatever code fills them.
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
        /// <summary>
        /// 팁에 대해 적용되었는지 유무 Null : 미적용, nonNull : 적용
        /// </summary>
        public bool? ISTIPADJUSTED { get; set; }
        /// <summary>
        /// 고객이 낸 금액
        /// </summary>
        public decimal? CASH_PAID { get; set; }
        /// <summary>
        /// 돌려주어야 할 금액
        /// </summary>
        public decimal? CASH_CHANGE { get; set; }
    }
}
