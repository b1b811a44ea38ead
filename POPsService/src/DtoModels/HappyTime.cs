/*
 * Describes a happy-time promotion: its type, an optional start and end, the items or item choices
 * it covers, the amount and how that amount is expressed. It also holds filters by order type,
 * service provider and weekday. Every list starts empty rather than null.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using static Models.Order;
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class HappyTime
    {
        public string Code { get; set; }
        public string GroupName { get; set; }
        public HappyTimeType PromotionType { get; set; }
        /// <summary>
        /// StartDate and EndDate are nullable, so either end of the period can be left open.
        /// </summary>
        public DateTimeOffset? StartDate { get; set; }
        public DateTimeOffset? EndDate { get; set; }
        public List<HappyTimeItem> Items { get; set; } = new List<HappyTimeItem>();
        public HappyTimeAmountType AmountType { get; set; }
        public decimal Amount { get; set; }
        public List<OrderTypeEnum> OrderTypes { get; set; } = new List<OrderTypeEnum>();
        public string Note { get; set; }
        public List<HappyTimeServiceProvider> ServiceProviders { get; set; } = new List<HappyTimeServiceProvider>();
        public bool PrintOriginalPrice { get; set; }
        /// <summary>
        /// Uses System.DayOfWeek, whose values run from Sunday as 0 to Saturday as 6.
        /// </summary>
        public List<DayOfWeek> Days { get; set; } = new List<DayOfWeek>();
    }

    public class HappyTimeItem
    {
        public string ItemCode { get; set; }
        public string ItemChoiceCode { get; set; }
    }

    public class HappyTimeServiceProvider
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
