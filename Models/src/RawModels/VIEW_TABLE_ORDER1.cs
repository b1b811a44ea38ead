using System;

namespace Models.RawModels
{
    /// <summary>
    /// Table screen row, first layout. It joins a table with its open check and any reservation or
    /// check-in, so those fields can be null when nothing is linked.
    /// </summary>
    public class VIEW_TABLE_ORDER1
    {
        /// <summary>
        /// 테이블모드화면1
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
        /// 사원코드 -> 담당자 변경 >  담당서버
        /// </summary>
        public string FIRST_EMPCODE { get; set; }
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
        /// Old table and old check number are kept as plain strings.
        /// </summary>
        public string TAB_OLD { get; set; }
        public string CHECKNO_OLD { get; set; }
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
    }
}
