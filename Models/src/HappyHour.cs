/*
 * Serializable happy-hour promotion: a header with its Hdate/Hno identity, promotion and amount
 * types, amount, active window, note, print flag, and registration and cancellation audit fields,
 * plus lists restricting where it applies. HappyHourItem names an item by item and size code, and
 * HappyHourServiceProvider names a provider by code and name.
 */
using System;
using System.Collections.Generic;
using Models.Enum;

namespace Models
{
    [Serializable]
    public class HappyHour
    {
        public string Hdate { get; set; }
        public string Hno { get; set; }
        public string GroupName { get; set; }
        public HappyHourTypeEnum PromotionType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public AmountTypeEnum AmountType { get; set; }
        public Double Amount { get; set; }
        public String Note { get; set; }
        public Boolean PrintOriginalPrice { get; set; }
        public String RegEmpCode { get; set; }
        public DateTime RegDate { get; set; }
        public String CancelEmpCode { get; set; }
        public DateTime CancelDate { get; set; }
        public Boolean Active { get; set; }
        /// <summary>
        /// These lists are readonly fields created empty: the reference can't be swapped, so
        /// callers fill them with Add rather than assigning new lists.
        /// </summary>
        public readonly List<HappyHourItem> Items = new List<HappyHourItem>();
        public readonly List<Order.OrderTypeEnum> OrderTypes = new List<Order.OrderTypeEnum>();
        public readonly List<HappyHourServiceProvider> ServiceProviders = new List<HappyHourServiceProvider>();
        public readonly List<int> Days = new List<int>();
    }

    [Serializable]
    public class HappyHourItem
    {
        public String ItemCode { get; set; }
        public String SizeCode { get; set; }
        public String ItemName { get; set; }
        public String SizeName { get; set; }
    }

    [Serializable]
    public class HappyHourServiceProvider
    {
        public String Code { get; set; }
        public String Name { get; set; }
    }
}
