/*
 * Defines the order line model and the size, customer, modifier and inventory records it refers
 * to. Json.NET attributes map most properties to lowercase JSON keys; properties without an
 * attribute use their own names. An OrderItem nests Modifiers, KitchenMemos and SubItems. SubItems
 * are further OrderItem instances, so one line can carry a tree of child lines.
 */
using System;
using System.Collections.Generic;
using Models.Enum;
using Newtonsoft.Json;

namespace Models
{
    /// <summary>
    /// A single line on an order. It carries quantity, price overrides, discounts, hold times,
    /// cancellation, tax and sales totals, and its nested modifiers and sub-items.
    /// </summary>
    public class OrderItem
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("itemcode")]
        public string ItemCode { get; set; }

        [JsonProperty("qty")]
        public double Qty { get; set; }

        [JsonProperty("overrideprice")]
        public double OverridePrice { get; set; }

        [JsonProperty("isfree")]
        public bool IsFree { get; set; }

        [JsonProperty("size")]
        public ItemSize Size { get; set; }

        [JsonProperty("dcbas")]
        public string DCBas { get; set; } = "";

        [JsonProperty("dcamt")]
        public double DCAmt { get; set; }
        /// <summary>
        /// Backing field for HoldTimeInMinute, so the setter can filter values before storing them.
        /// </summary>
        double? _holdTimeInMinute = null;

        [JsonProperty("holdtimeinminute")]
        public double? HoldTimeInMinute
        {
            get
            {
                return _holdTimeInMinute;
            }
            // Negative values are stored as null; zero and positive values are kept. For example,
            // -5 reads back as null, 0 reads back as 0, and null stays null because the null
            // comparison is false.
            set
            {
                if (value < 0)
                    _holdTimeInMinute = null;
                else
                    _holdTimeInMinute = value;
            }
        }

        [JsonProperty("seatno")]
        public int? SeatNo { get; set; }

        [JsonProperty("discountauth")]
        public string DiscountAuth { get; set; }

        [JsonProperty("tax1")]
        [Obsolete]
        public double Tax1 { get; set; }

        [JsonProperty("tax2")]
        [Obsolete]
        public double Tax2 { get; set; }

        [JsonProperty("tax3")]
        [Obsolete]
        public double Tax3 { get; set; }

        [JsonProperty("cancelled")]
        public bool Cancelled { get; set; }

        [JsonProperty("saleman")]
        public string Saleman { get; set; }

        /// <summary>
        /// The property name is lowercase here, but the JSON key is still "staffmeal".
        /// </summary>
        [JsonProperty("staffmeal")]
        public StaffMeal staffMeal { get; set; }

        /// <summary>
        /// Modifiers and KitchenMemos start as empty lists, so callers can add to them at once
        /// without a null check.
        /// </summary>
        [JsonProperty("modifiers")]
        public List<Modifier> Modifiers { get; set; } = new List<Modifier>();

        [JsonProperty("kitchenmemos")]
        public List<KitchenMemo.KitchenMemos> KitchenMemos { get; set; } = new List<KitchenMemo.KitchenMemos>();

        public string CouponID { get; set; }
        [JsonProperty("holdTimeSort")]
        public int? HoldTimeSort { get; set; }

        [JsonProperty("holdTimeTerm")]
        public string HoldTimeTerm { get; set; }

        [JsonProperty("holdTimeView")]
        public string HoldTimeView { get; set; }
        /// <summary>
        /// Child order lines of the same type, which lets a line such as a combo hold its component
        /// lines recursively.
        /// </summary>
        [JsonProperty("subitems")]
        public List<OrderItem> SubItems { get; set; } = new List<OrderItem>();

        [JsonProperty("OriginalPrice")]
        public double OriginalPrice { get; set; }

        [JsonProperty("PrintOriginalPrice")]
        public bool PrintOriginalPrice { get; set; }

        [JsonProperty("ItemEventType")]
        public int ItemEventType { get; set; }

        [JsonProperty("ItemEventAmount")]
        public double ItemEventAmount { get; set; }

        [JsonProperty("eventlinkid")]
        public string EventLinkID { get; set; }

        [JsonProperty("ishalf")]
        public bool IsHalf { get; set; }

        public string CancelReason { get; set; }
        public List<TaxValues> TaxValues { get; set; }
        public int? TaxId { get; set; }
        public TaxRecordEnum? TaxType { get; set; }
        public ItemPromotion Promotion { get; set; }
        public bool IsWeightItem { get; set; }
        public int SNO { get; set; }
        /// <summary>
        /// Discounts are allowed by default; a caller must set this false to exclude the line.
        /// </summary>
        public bool CanApplyDiscount { get; set; } = true;
        public int LNO { get; set; }
        public string OldLink { get; set; }
        public double DCAmtByBill { get; set; }
        public string CancelledBy { get; set; }
        public double SurchargeIncludedValue { get; set; }
        public string ItemCourse { get; set; }
        public bool IsComplimentry { get; set; }
        public double ManualDCValue { get; set; }
        public bool PaidByPoints { get; set; }
        public int? OldSno { get; set; }
        public int? OldLno { get; set; }
        public DateTime? RegDate { get; set; }
        public string PosId { get; set; }
        public string TmCode { get; set; }
        public string EmpCode { get; set; }
        public double NetSales { get; set; }
        public double GrossSales { get; set; }
        public double TaxAmount { get; set; }
        public double TotalDiscountAmount { get; set; }
        public double TotalAmount { get; set; }
        public string LevelCode { get; set; }
        public double GrossSalesTaxIncluded { get; set; }
        public Group_Discount_Type? GroupDiscountType { get; set; }
        /// <summary>
        /// The property name differs from its JSON key: DCPercentage is serialized as
        /// "ManualDCPercentage".
        /// </summary>
        [JsonProperty("ManualDCPercentage")]
        public double DCPercentage { get; set; }
        public bool PointApplied { get; set; }
        public double PointPrice { get; set; }
        public bool IsSoldAsCombo { get; set; }
        public bool DisableInventoryDeduction { get; set; }
        public string DCTypeName { get; set; }
    }

    /// <summary>
    /// A priced size of an item, with one price per service type. The client-app prices are
    /// decimal, while the other prices are double.
    /// </summary>
    public class ItemSize
    {
        [JsonProperty("itemcode")]
        public string ItemCode { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("sizecode")]
        public string SizeCode { get; set; }

        [JsonProperty("price")]
        public double Price { get; set; }

        [JsonProperty("dinein")]
        public double DineIn { get; set; }

        [JsonProperty("qserve")]
        public double QServe { get; set; }

        [JsonProperty("delivery")]
        public double Delivery { get; set; }

        [JsonProperty("drivethru")]
        public double DriveThru { get; set; }

        [JsonProperty("clientappprice")]
        public decimal ClientAppPrice { get; set; }

        [JsonProperty("clientapptakeoutprice")]
        public decimal ClientAppTakeoutPrice { get; set; }

        [JsonProperty("clientappdeliveryprice")]
        public decimal ClientAppDeliveryPrice { get; set; }

        [JsonProperty("cost")]
        public double Cost { get; set; }

        [JsonProperty("sortcode")]
        public int SortCode { get; set; }

        [JsonProperty("modifiertemplate")]
        public string ModifierTemplate { get; set; }

        [JsonProperty("qtyconsume")]
        public double QtyConsume { get; set; }

        [JsonProperty("originalprice")]
        public double OriginalPrice { get; set; }

        public bool PointApplied { get; set; }
        public double Points { get; set; }
        public double ClientAppPoints { get; set; }
        public double PointPrice { get; set; }
        public double ClientAppPointPrice { get; set; }
    }

    /// <summary>
    /// Customer name and contact details attached to an order; only the first three properties have
    /// explicit JSON keys.
    /// </summary>
    public class CustomerInfo
    {
        [JsonProperty("firstname")]
        public string FirstName { get; set; }

        [JsonProperty("lastname")]
        public string LastName { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }
        public string DialNumber { get; set; }
        public string CustomerCard { get; set; }
        public string CustomerCode { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// An option applied to an order line, with its own codes, price override and quantity.
    /// </summary>
    public class Modifier
    {
        /// <summary>
        /// The three codes start with fixed non-empty defaults, so a Modifier built without setting
        /// them still serializes with codes present.
        /// </summary>
        [JsonProperty("modifierhCode")]
        public string ModifierHCode { get; set; } = "9999";

        [JsonProperty("modifiereCode")]
        public string ModifierECode { get; set; } = "999999";

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("additionalcode")]
        public string AdditionalCode { get; set; } = "MA999";

        [JsonProperty("overrideprice")]
        public double OverridePrice { get; set; }
        public double Qty { get; set; }
        /// <summary>
        /// No JsonProperty here, so the JSON key is the property name as spelled.
        /// </summary>
        public string IntgerationCode { get; set; }
    }

    /// <summary>
    /// A stock line with decimal unit price and cost and a whole-number quantity, unlike the double
    /// quantity on OrderItem.
    /// </summary>
    public class InventoryItem
    {
        [JsonProperty("itemcode")]
        public string ItemCode { get; set; }

        [JsonProperty("unitprice")]
        public decimal UnitPrice { get; set; }

        [JsonProperty("unitcost")]
        public decimal UnitCost { get; set; }

        [JsonProperty("qty")]
        public int Qty { get; set; }
    }
}
