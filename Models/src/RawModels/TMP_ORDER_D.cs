using System;

namespace Models.RawModels
{
    /// <summary>
    /// One row of an open order, one per order line, keyed by table, sale date, check number and
    /// the SNO/LNO pair. Amounts and quantity are nullable, so a missing value stays null rather
    /// than zero, and readers must handle null before adding them up.
    /// </summary>
    public class TMP_ORDER_D
    {

        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 테이블코드
        /// </summary>
        public string TAB_CODE { get; set; }
        /// <summary>
        /// 날짜
        /// </summary>
        public string SALEDATE { get; set; }
        /// <summary>
        /// 체크번호
        /// </summary>
        public string CHECK_NO { get; set; }
        /// <summary>
        /// 순서
        /// </summary>
        public int SNO { get; set; }
        /// <summary>
        /// 줄번호
        /// </summary>
        public int LNO { get; set; }
        /// <summary>
        /// 상태
        /// </summary>
        public string STATE { get; set; }
        /// <summary>
        /// 포스구분
        /// </summary>
        public string POS_ID { get; set; }
        /// <summary>
        /// 주문유형
        /// </summary>
        public string ORDER_TYPE { get; set; }
        /// <summary>
        /// 품목분류
        /// </summary>
        public string ITEM_CODE { get; set; }
        /// <summary>
        /// 서브품목분류
        /// </summary>
        public string ITEM_SUBMENU { get; set; }
        /// <summary>
        /// 수량
        /// </summary>
        public decimal? QTY { get; set; }
        /// <summary>
        /// 판매가
        /// </summary>
        public decimal? PRICE { get; set; }
        /// <summary>
        /// 할인판매가
        /// </summary>
        public decimal? SPRICE { get; set; }
        /// <summary>
        /// 특별판매가
        /// </summary>
        public decimal? MPRICE { get; set; }
        /// <summary>
        /// 할인금액
        /// </summary>
        public decimal? DC_AMT { get; set; }
        /// <summary>
        /// 할인구분
        /// </summary>
        public string DC_BAS { get; set; }
        /// <summary>
        /// No description is given for this field, so its meaning is not stated here.
        /// </summary>
        public string DC_Auth { get; set; }
        /// <summary>
        /// Kept as a plain string with no stated format.
        /// </summary>
        public string OLD_LINK { get; set; }
        /// <summary>
        /// 영엽구분 H는 HOTEL, B는 BAR, R은 Restaurant
        /// </summary>
        public string BUSI_TYPE { get; set; }
        /// <summary>
        /// 취소순서
        /// </summary>
        public int? CANCEL_SNO { get; set; }
        /// <summary>
        /// Null means no hold time is set for this line.
        /// </summary>
        public DateTime? HOLDTIME { get; set; }
        /// <summary>
        /// 등록자
        /// </summary>
        public string REG_EMPCODE { get; set; }
        /// <summary>
        /// 등록일
        /// </summary>
        public DateTime REG_DATE { get; set; }
        /// <summary>
        /// POS_ID
        /// </summary>
        public string TM_CODE { get; set; }
        /// <summary>
        /// SEAT_NO
        /// </summary>
        public string SEAT_NO { get; set; }
        /// <summary>
        /// SizeChanged
        /// </summary>
        public int? SizeChanged { get; set; }
        /// <summary>
        /// ItemSize
        /// </summary>
        public string ItemSize { get; set; }
        /// <summary>
        /// SizePrice
        /// </summary>
        public decimal? SizePrice { get; set; }
        /// <summary>
        /// IsEntertainer
        /// </summary>
        public bool? IsEntertainer { get; set; }
        /// <summary>
        /// SALEMAN
        /// </summary>
        public string SALEMAN { get; set; }
    }
}
