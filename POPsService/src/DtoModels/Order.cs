/*
 * Holds the full state of an order: identity, employees and POS, and the money breakdown from
 * gross sales through discounts, charges and tax to the total. It also holds the order type,
 * flags, delivery address, payments, items and tax lists. Two static helpers return order types
 * grouped as delivery or quick-serve. Surcharge, delivery charge and table charge each have an
 * optional tax id, an optional tax record type, a tax amount and a TaxValues list. NumberOfGuests
 * defaults to 1, and every list starts empty.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using Models;
using Models.Enum;
using static Models.Order;
using System;
using System.Collections.Generic;
using OrderPayment = POPsService.WebAPI.EnterpriseApi.ApiModels.OrderPayment;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Order
    {
        /// <summary>
        /// Builds a new array on each call, so a caller may change it without affecting other
        /// callers; Delivery and DriveThru are the delivery types.
        /// </summary>
        public static Models.Order.OrderTypeEnum[] GetDeliveryTypes()
        {
            return new Models.Order.OrderTypeEnum[] { OrderTypeEnum.Delivery, OrderTypeEnum.DriveThru };

        }

        /// <summary>
        /// Builds a new array on each call with the two quick-serve types, takeout and eat-in.
        /// </summary>
        public static Models.Order.OrderTypeEnum[] GetQuickServeTypes()
        {
            return new Models.Order.OrderTypeEnum[] { OrderTypeEnum.QServeTakout, OrderTypeEnum.QServeEatin };
        }

        public string OrderCode { get; set; }
        public string TableCode { get; set; }
        public string CustomerCode { get; set; }
        public string PlacingEmployeeCode { get; set; }
        public string ServingEmployeeCode { get; set; }
        public string PosId { get; set; }
        public string CheckNumber { get; set; }
        public decimal GrossSales { get; set; }
        public decimal SubTotal { get; set; }
        public decimal NetSales { get; set; }
        public decimal TotalDiscountAmount { get; set; }
        public decimal BillDiscountAmount { get; set; }
        public string DiscountIntegeratorRef { get; set; }
        public decimal Surcharge { get; set; }
        public decimal Tip { get; set; }
        public decimal DeliveryCharge { get; set; }
        public decimal TableCharge { get; set; }
        public decimal RoundOff { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// Written as Models.Order.OrderTypeEnum because, inside this namespace, the bare name
        /// Order means this class.
        /// </summary>
        public Models.Order.OrderTypeEnum OrderType { get; set; }
        /// <summary>
        /// Null when no invoice-level discount type is set; the value on the next line is stored
        /// separately.
        /// </summary>
        public DiscountTypeEnum? InvoiceLevelDiscountType { get; set; }
        public decimal InvoiceLevelDiscountTypeValue { get; set; }
        public string OrderNote { get; set; }
        public string CarNumber { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset UpdatedAt { get; set; }
        public bool IsHoldedOrder { get; set; }
        public bool IsTableChargeDisabled { get; set; }
        public bool IsNoTax { get; set; }
        public bool IsNoSurcharge { get; set; }
        public OrderDeliveryAddress DeliveryAddress { get; set; }
        public string OrderCodeSpiltedFrom { get; set; }
        public double SurchargeRate { get; set; }
        public int? SurchargeTaxId { get; set; }
        public TaxRecordEnum? SurchargeTaxType { get; set; }
        public decimal SurchargeTax { get; set; }
        public int? DeliveryChargeTaxId { get; set; }
        public TaxRecordEnum? DeliveryChargeTaxType { get; set; }
        public decimal DeliveryChargeTax { get; set; }
        public int? TableChargeTaxId { get; set; }
        public TaxRecordEnum? TableChargeTaxType { get; set; }
        public decimal TableChargeTax { get; set; }
        public bool IsSurchargeIncluded { get; set; }
        public string CancelledByEmployeeCode { get; set; }
        public string CancelledReason { get; set; }
        public string Coupon { get; set; }
        public List<OrderPayment> Payments { get; set; } = new List<OrderPayment>();
        /// <summary>
        /// Starts at 1 rather than 0 when no guest count is given.
        /// </summary>
        public int NumberOfGuests { get; set; } = 1;
        public List<OrderItem> OrderItems { get; set; } = new List<OrderItem>();
        public List<TaxValues> SurchargeTaxes { get; set; } = new List<TaxValues>();
        public List<TaxValues>  DeliveryChargeTaxes { get; set; }=  new List<TaxValues>();
        public List<TaxValues> TableChargeTaxes { get; set; } = new List<TaxValues>();
        public List<TaxValues> AllTaxes { get; set; } = new List<TaxValues>();
        /// <summary>
        /// No initializer, so SeriveProvider is null until assigned.
        /// </summary>
        public OrderServiceProvider SeriveProvider { get; set; }
        public decimal PartialPaymentsAmount { get; set; }
        public decimal AmountDue { get; set; }
        public decimal ItemsGrossSales { get; set; }
        /// <summary>
        /// Nullable, unlike ItemsGrossSales, so it can be left unset.
        /// </summary>
        public decimal? ItemsNetSales { get; set; }
        public string LastPlacingEmployeeCode { get; set; }
        /// <summary>
        /// These three are double while the other money fields are decimal, so any arithmetic that
        /// mixes them needs explicit casts.
        /// </summary>
        public double GrossSalesTaxIncluded { get; set; }
        public double TotalCharges { get; set; }
        public double ChargesTaxAmount { get; set; }
    }

    public class OrderDeliveryAddress
    {
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
    }
}
