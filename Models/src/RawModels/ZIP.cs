using System;

namespace Models.RawModels
{
    /// <summary>
    /// Postal code row with address parts and delivery charges. Either charge may be null, so
    /// pricing code needs a default before it uses them.
    /// </summary>
    public class ZIP
    {
        /// <summary>
        /// 우편번호
        /// </summary>
        public string ZIP_CODE { get; set; }
        /// <summary>
        /// 순서
        /// </summary>
        public int SNO { get; set; }
        /// <summary>
        /// 시도
        /// </summary>
        public string SIDO { get; set; }
        /// <summary>
        /// 구군
        /// </summary>
        public string GUGUN { get; set; }
        /// <summary>
        /// 동
        /// </summary>
        public string DONG { get; set; }
        /// <summary>
        /// 리
        /// </summary>
        public string RI { get; set; }
        /// <summary>
        /// 번지
        /// </summary>
        public string BUNJI { get; set; }
        /// <summary>
        /// 기본배달비
        /// </summary>
        public Nullable<decimal> DELIVERY_EMPCHARGE { get; set; }
        /// <summary>
        /// 배달비
        /// </summary>
        public Nullable<decimal> DELIVERY_FEE { get; set; }
        /// <summary>
        /// 등록자
        /// </summary>
        public string REG_EMPCODE { get; set; }
        /// <summary>
        /// 등록일
        /// </summary>
        public DateTime REG_DATE { get; set; }
    }
}
