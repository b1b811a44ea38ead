/*
 * Describes a coupon with both a percentage and a fixed amount, an IsPercentage flag, a type and
 * the item codes it lists.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Coupon
    {
        public string CouponNumber { get; set; }
        public double Percentage { get; set; }
        public bool IsPercentage { get; set; }
        public decimal Amount { get; set; }
        public string DiscountRef { get; set; }
        public CouponType CouponType { get; set; }
        /// <summary>
        /// No initializer, so CouponItems is null until assigned.
        /// </summary>
        public List<CouponItems> CouponItems { get; set; }
    }

    public class CouponItems
    {
        public string ItemCode { get; set; }
    }
}
