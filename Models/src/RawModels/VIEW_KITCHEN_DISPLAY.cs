using System;

namespace Models.RawModels
{
    /// <summary>
    /// One kitchen display job line. SNO and LNO tie it to an order line. TNO and KNO are
    /// non-nullable ints, so the source must always supply them. Start and end times stay null
    /// until that step happens.
    /// </summary>
    public class VIEW_KITCHEN_DISPLAY
    {
        /// <summary>
        /// 키친디스플레이 코드
        /// </summary>
        public string KITCHEN_DISP_CODE { get; set; }
        /// <summary>
        /// 주문날짜
        /// </summary>
        public string SALEDATE { get; set; }
        /// <summary>
        /// 주문번호
        /// </summary>
        public string CHECK_NO { get; set; }
        /// <summary>
        /// 키친프린터 작업 번호
        /// </summary>
        public string KITCHEN_JOB_NO { get; set; }
        /// <summary>
        /// 품목분류
        /// </summary>
        public string ITEM_CODE { get; set; }
        /// <summary>
        /// 순서
        /// </summary>
        public int SNO { get; set; }
        /// <summary>
        /// 줄번호
        /// </summary>
        public int LNO { get; set; }
        /// <summary>
        /// 테이블번호
        /// </summary>
        public int TNO { get; set; }
        /// <summary>
        /// 키친번호
        /// </summary>
        public int KNO { get; set; }
        /// <summary>
        /// 수량
        /// </summary>
        public Nullable<decimal> QTY { get; set; }
        /// <summary>
        /// 진행상황
        /// </summary>
        public string STATE { get; set; }
        /// <summary>
        /// 화면표시
        /// </summary>
        public string DISPLAY_TEXT1 { get; set; }
        /// <summary>
        /// 화면표시
        /// </summary>
        public string DISPLAY_TEXT2 { get; set; }
        /// <summary>
        /// 키친타입 Beverage,Food..
        /// </summary>
        public string DISPLAY_TYPE { get; set; }
        /// <summary>
        /// 테이블코드
        /// </summary>
        public string TAB_CODE { get; set; }
        /// <summary>
        /// (H,R,B)
        /// </summary>
        public string BUSI_TYPE { get; set; }
        /// <summary>
        /// 업무시작일
        /// </summary>
        public Nullable<System.DateTime> MAKE_SDATE { get; set; }
        /// <summary>
        /// 업무종료일
        /// </summary>
        public Nullable<System.DateTime> MAKE_EDATE { get; set; }
        /// <summary>
        /// 조리담당
        /// </summary>
        public string MAKE_EMP { get; set; }
        /// <summary>
        /// 우선순위 진행중에는 9로 보임
        /// </summary>
        public Int32 PRIORITY { get; set; }
        /// <summary>
        /// 등록일
        /// </summary>
        public DateTime REG_DATE { get; set; }
    }
}
