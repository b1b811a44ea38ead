using System;

namespace Models.RawModels
{
    /// <summary>
    /// Table screen row, second layout. It has the same joins as the first, plus the serving
    /// employee, customer names and check totals. All linked fields can be null.
    /// </summary>
    public class VIEW_TABLE_ORDER2
    {
        /// <summary>
        /// 테이블모드화면2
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
        /// 통화쉐이드 %포함
        /// </summary>
        public Nullable<decimal> TOT_AMT { get; set; }
        /// <summary>
        /// 사원코드 -> 영업담당 서버
        /// </summary>
        public string FIRST_EMPCODE { get; set; }
        /// <summary>
        /// 사원코드 ->  담당서버
        /// </summary>
        public string SERVER_EMPCODE { get; set; }
        /// <summary>
        /// 사원명
        /// </summary>
        public string EMPLOYEE_NAME { get; set; }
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
        /// Previous table code, stored as a plain string.
        /// </summary>
        public string TAB_OLD { get; set; }

        /// <summary>
        /// No description is given, so its meaning is not stated here.
        /// </summary>
        public string NAME1 { get; set; }
        /// <summary>
        /// 예약날짜
        /// </summary>
        public Nullable<System.DateTime> RESERVATION_DATE { get; set; }
        /// <summary>
        /// 예약종류
        /// </summary>
        public string RESERVATION_TYPE { get; set; }
        /// <summary>
        /// 예약체크아웃
        /// </summary>
        public string RTAB_CODE { get; set; }
        /// <summary>
        /// 체크인날짜
        /// </summary>
        public string HDATE { get; set; }
        /// <summary>
        /// 체크인번호
        /// </summary>
        public string HNO { get; set; }

        /// <summary>
        /// Customer Name
        /// </summary>
        public string PARTYNAME { get; set; }
        /// <summary>
        /// Customer Name
        /// </summary>
        public string CUSTOMER_NAME { get; set; }
        /// <summary>
        /// CHECK_AMT: IN CASCADE, CHECK_AMT
        /// </summary>
        public decimal? APPAMT { get; set; }
        /// <summary>
        /// CHECK_COUNT: IN CASCADE, CHECK_COUNT
        /// </summary>
        public decimal? ItemsCount { get; set; }

    }
}
