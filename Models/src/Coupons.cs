/*
 * Plain data holders for coupons and their groups: a CouponsGroup holds a list of Coupons, and
 * each coupon carries a GroupID, a date window, a percentage and an amount, usage counters and the
 * item codes it lists.
 */
using System;
using System.Collections.Generic;
using Models.Enum;

namespace Models
{
    public class CouponsGroup
    {
        public string ID { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// Readonly fixes only the list reference, so callers add and remove coupons in place but
        /// can never swap in another list or set it to null.
        /// </summary>
        public readonly List<Coupons> Coupons = new List<Coupons>();
        public bool Hide { get; set; }
    }
    public class Coupons
    {
        public string ID { get; set; }
        public string CouponNo { get; set; }
        public string GroupID { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public double Percentage { get; set; }
        public double Amount { get; set; }
        public CouponTypeEnum couponType { get; set; }
        public CouponGenerateTypeEnum couponGenerateType { get; set; }
        public UsageStatusEnum Status { get; set; }
        public SourceTypeEnum Source { get; set; }
        public bool Active { get; set; }
        public List<string> Items { get; set; } = new List<string>();
        public string RegDate { get; set; }
        public int Qty { get; set; }
        public bool Unlimited { get; set; }
        public int QtyUsed { get; set; }
    }
}
