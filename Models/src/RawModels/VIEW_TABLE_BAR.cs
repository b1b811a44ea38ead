using System;

namespace Models.RawModels
{
    /// <summary>
    /// Bar table screen row. It joins a table with its current open check, so the order fields are
    /// null when the table has no open check.
    /// </summary>
    public class VIEW_TABLE_BAR
    {
        /// <summary>
        /// 테이블모드화면_BAR
        /// </summary>
        public string TAB_CODE { get; set; }
        /// <summary>
        /// 테이블분류코드
        /// </summary>
        public string TABG_CODE { get; set; }
        /// <summary>
        /// 테이블명
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 테이블상태
        /// </summary>
        public string STATE { get; set; }
        /// <summary>
        /// 테이블사용구분
        /// </summary>
        public string LOCK { get; set; }
        /// <summary>
        /// 다른 테이블 연결자
        /// </summary>
        public string TAB_LINK { get; set; }
        /// <summary>
        /// 연결명
        /// </summary>
        public string LINKNAME { get; set; }
        /// <summary>
        /// 주문날짜
        /// </summary>
        public string SALEDATE { get; set; }
        /// <summary>
        /// 주문번호
        /// </summary>
        public string CHECK_NO { get; set; }
        /// <summary>
        /// 인원
        /// </summary>
        public Nullable<decimal> PERSON { get; set; }
        /// <summary>
        /// 금액
        /// </summary>
        public Nullable<decimal> AMT { get; set; }
        /// <summary>
        /// 텍스
        /// </summary>
        public Nullable<decimal> TAX { get; set; }
        /// <summary>
        /// 할인율
        /// </summary>
        public Nullable<decimal> DC_RATE { get; set; }
        /// <summary>
        /// 할인금액
        /// </summary>
        public Nullable<decimal> DC_AMT { get; set; }
        /// <summary>
        /// 할인금액+할인율
        /// </summary>
        public Nullable<decimal> DC_ALL { get; set; }
        /// <summary>
        /// 팁
        /// </summary>
        public Nullable<decimal> TIP_AMT { get; set; }
        /// <summary>
        /// 추가할인금액
        /// </summary>
        public Nullable<decimal> SURCHARGE_RATE { get; set; }
        /// <summary>
        /// 추가할인금액(+) OR 할증(-)
        /// </summary>
        public Nullable<decimal> SURCHARGE { get; set; }
        /// <summary>
        /// 거래처명
        /// </summary>
        public string CUSTOMER_NAME { get; set; }
        /// <summary>
        /// 주문시작시간
        /// </summary>
        public Nullable<System.DateTime> FIRST_DATE { get; set; }
        /// <summary>
        /// 마지막주문시간
        /// </summary>
        public Nullable<System.DateTime> LAST_DATE { get; set; }
        /// <summary>
        /// 고객명단
        /// </summary>
        public string CUSTOMERNAME { get; set; }
        /// <summary>
        /// Old table and old check number are kept as plain strings with no stated format.
        /// </summary>
        public string TAB_OLD { get; set; }
        public string CHECKNO_OLD { get; set; }
        /// <summary>
        /// 통화쉐이드 %포함
        /// </summary>
        public Nullable<decimal> TOT_AMT { get; set; }
        /// <summary>
        /// 선납가격
        /// </summary>
        public Nullable<decimal> TPAY_AMT { get; set; }
        /// <summary>
        /// No description is given, so its meaning is not stated here.
        /// </summary>
        public Nullable<decimal> REMIND_AMT { get; set; }
    }
}
