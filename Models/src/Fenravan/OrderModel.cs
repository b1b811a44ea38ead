/*
 * Models an order as a tree. An Order holds stored totals, tax and delivery-charge tax settings,
 * status, payment data, an optional promo and an address, plus a list of OrderItem lines. Each
 * line carries its own price, tax, discount and quantity figures and a list of OrderItemExtras
 * addons. Totals are plain fields, so nothing here keeps TotalPrice, SubTotal, TotalTax or
 * NetAmount in step with the items. TotalItemPrice is the only value these classes derive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models.Enum;
using Models.Fenravan.Enum;

namespace Models.Fenravan
{
    public class Order
    {
        public int Id { get; set; }
        public int ShopId { get; set; }
        public string UserId { get; set; }
        public double TotalPrice { get; set; }
        public double TotalTax { get; set; }
        public double SubTotal { get; set; }
        public double DeliveryCharge { get; set; }
        public double DeliveryChargeTax { get; set; }
        public double DelChargeTaxRate { get; set; }
        public TaxFlag DeliveryChargeTaxFlag { get; set; }
        public TaxTypeEnum DeliveryChargeTaxState { get; set; }
        public OrderStatusEnum Status { get; set; }
        public OrderTypeEnum Type { get; set; }
        public string TableNo { get; set; }
        public string TableName { get; set; }
        public string Description { get; set; }
        public string Note { get; set; }
        public int PaymentMethodId { get; set; }
        public int PaymentMethodType { get; set; } //3 for master card 4 for debit/credit card
        public string InvoiceNo { get; set; }
        public PaymentStatusEnum PaymentStatus { get; set; }
        public string Error { get; set; }
        public DateTime Created { get; set; }
        public DateTimeOffset? CollectDate { get; set; }
        public double Discount { get; set; }
        public double NetAmount { get; set; }
        /// <summary>
        /// Typed object, so any shop value can be held without a fixed shop type.
        /// </summary>
        public object Shop { get; set; }
        public List<OrderItem> OrderItems { get; set; }
        public OrderPromo OrderPromo { get; set; }
        public Address Address { get; set; }
    }

    public class OrderItem
    {
        public int Id { get; set; }
        public int OrderId { get; set; }

        public int ShopId { get; set; }
        public string Name { get; set; }
        public double UnitPrice { get; set; }
        public double Price { get; set; }
        public double Tax { get; set; }
        public TaxFlag TaxFlag { get; set; }
        public TaxTypeEnum TaxState { get; set; }
        public TaxRecordEnum TaxRecordType { get; set; }
        public double? TaxRate { get; set; }
        public int Quantity { get; set; }
        public string Note { get; set; }
        public double Discount { get; set; }
        public double NetAmount { get; set; }
        public double MenuPrice { get; set; }
        public string? POPsIntegrationCode { get; set; }
        public string? POPsSizeIntegrationCode { get; set; }

        public List<OrderItemExtras> OrderItemExtras { get; set; }

        /// <summary>
        /// Adds the item's MenuPrice to the MenuPrice of every extra, e.g. 10.00 with extras 1.50
        /// and 2.00 gives 13.50. Quantity and the Price fields are not used. OrderItemExtras must
        /// be set before this is read, because Sum on a null list throws ArgumentNullException.
        /// </summary>
        public double TotalItemPrice => MenuPrice + OrderItemExtras.Sum(m => m.MenuPrice);
    }

    public class OrderItemExtras
    {
        public string Id { get; set; }
        public double Price { get; set; }
        public double MenuPrice { get; set; }
        public AddonValues AddonValue { get; set; }
        public string? POPsIntegrationCode { get; set; }
    }
    public class AddonValues
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
    public class OrderPromo
    {
        public string Code { get; set; }
        public double Amount { get; set; }
        public AmountTypeEnum AmountType { get; set; }
    }
}
