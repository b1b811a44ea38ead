using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// BuyCount and FreeCount hold the buy-and-free counts for this promotion over its StartTime to
    /// EndTime window.
    /// </summary>
    public class Promotions
    {
        public string PromotionID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int BuyCount { get; set; }
        public int FreeCount { get; set; }
        /// <summary>
        /// Item array of all the combo and sort items
        /// </summary>
        public string[] Items { get; set; }

        /// <summary>
        /// Order Types where this promotion is activated
        /// </summary>
        public readonly List<string> OrderType = new List<string>();

        /// <summary>
        /// The field is readonly, so the list instance stays fixed and only its contents change.
        /// </summary>
        public Enum.PromTypeEnum promType { get; set; }
    }

    /// <summary>
    /// Promotion data copied onto a single order item.
    /// </summary>
    public class ItemPromotion
    {
        public int PromoApplied { get; set; }
        public int BuyCount { get; set; }
        public int FreeCount { get; set; }
        public Enum.PromTypeEnum PromType { get; set; }
    }
}
