/*
 * Describes one line of an order and its nested parts: quantity and prices, gross and net sales,
 * item-level and bill-level discounts, tax, cancellation and complimentary flags, seat, choices,
 * notes, per-tax values and happy-time data. OrderItemChoices describes one chosen option with its
 * own prices, and OrderItemNotes pairs a kitchen memo code with free text. OrderItemHappyTime
 * pairs a happy-time code with an amount. Every list starts empty.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using Models;
using Models.Enum;
using static Models.Order;
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class OrderItem
    {
        public int Sort { get; set; }
        /// <summary>
        /// Qty is a double, so fractional quantities can be stored.
        /// </summary>
        public double Qty { get; set; }
        public string ItemCode { get; set; }
        public string Name { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal Price { get; set; }
        public decimal GrossSales { get; set; }
        public decimal NetSales { get; set; }
        public decimal TotalDiscountAmount { get; set; }
        public decimal DiscountAmountByBill { get; set; }
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// Null when no item discount type is set.
        /// </summary>
        public DiscountTypeEnum? DiscountType { get; set; }
        public decimal DiscountTypeValue { get; set; }
        public string DiscountIntegeratorRef { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public bool CanApplyDiscount { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsWeightItem { get; set; }
        public string CancelledByEmployeeCode { get; set; }
        public string CancelledReason { get; set; }
        public bool IsComplimentry { get; set; }
        public bool IsFreeByPromotion { get; set; }
        public decimal PriceAfterOptions { get; set; }
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// TaxId and TaxRecordType are nullable, so they can stay unset.
        /// </summary>
        public int? TaxId { get; set; }
        public TaxRecordEnum? TaxRecordType { get; set; }
        public decimal SurchargeIncludedValue { get; set; }
        public string AddedByEmployeeCode { get; set; }
        public string LevelCode { get; set; }
        public int? SeatNumber { get; set; }
        public List<OrderItemChoices> Choices { get; set; } = new List<OrderItemChoices>();
        /// <summary>
        /// Each sub item is itself an OrderItem with its own SubItems, so the nesting has no fixed
        /// depth.
        /// </summary>
        public List<OrderItem> SubItems { get; set; } = new List<OrderItem>();
        public List<OrderItemNotes> Notes { get; set; } = new List<OrderItemNotes>();
        public List<TaxValues> TaxesValues { get; set; }=  new List<TaxValues>();
        public string HappyTimeCode { get; set; }
        /// <summary>
        /// HappyTimeType and HappyTimeAmount are nullable, so they stay null when no happy time
        /// applies.
        /// </summary>
        public HappyTimeType? HappyTimeType { get; set; }
        public decimal? HappyTimeAmount { get; set; }
        public bool IsSoldAsCombo { get; set; }
    }

    public class OrderItemChoices
    {
        public double Qty { get; set; }
        public string Name { get; set; }
        public ItemChoiceType Type { get; set; }
        public string ItemChoiceCode { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal Price { get; set; }
        public decimal GrossSales { get; set; }
    }

    public class OrderItemNotes
    {
        public string KitchenMemoCode { get; set; }
        public string ManualNoteText { get; set; }
    }

    public class OrderItemHappyTime
    {
        public string HappyTimeCode { get; set; }
        /// <summary>
        /// A double here, while OrderItem.HappyTimeAmount is a decimal, so moving a value between
        /// them needs a cast.
        /// </summary>
        public double HappyTimeAmount { get; set; }
    }
}
