/*
 * Transfer shape for one coupon: number, group, validity window, the items it covers, percentage
 * or fixed amount, type, status and source enums, and quantity counters. It holds data only;
 * nothing ties Percentage to Amount or QtyUsed to Qty.
 */
using Models.Enum;
using System;
using System.Collections.Generic;

namespace Models.IntegratorsDTOs
{
    public class CouponsDTO
    {
        public  string ID { get; set; }
        public string CouponNo { get; set; }
        public string GroupID { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new instance has non-null Items unless null is assigned.
        /// </summary>
        public List<string> Items { get; set; } = new List<string>();
        public double Percentage { get; set; }
        public double Amount { get; set; }
        public CouponTypeEnum couponType { get; set; }
        public CouponGenerateTypeEnum couponGenerateType { get; set; }
        public UsageStatusEnum Status { get; set; }
        public SourceTypeEnum Source { get; set; }
        public bool Active { get; set; }
        public string RegDate { get; set; }
        public int Qty { get; set; }
        public bool Unlimited { get; set; }
        public int QtyUsed { get; set; }
    }
}
