/*
 * Models for posting an order into the system and for reading settled sales back out.
 * Newtonsoft.Json attributes map short lowercase wire names onto incoming order properties, while
 * SaleDTO and PayInOutDTO map uppercase column-style names; properties without an attribute travel
 * under their own C# names. An OrderDTO carries a customer, delivery details, payment entries and
 * a tree of OrderItemDTO lines, each with a size, modifiers and nested sub-items. Only two setters
 * do more than store: enabling IsDisableTableCharge zeroes the charge on a TableInfo that is
 * already attached, and HoldTimeInMinute turns negative input into null. OrderIDDTO identifies a
 * sale by sale date plus check number, and its equality, hashing, parsing and text form all rest
 * on those two values.
 */
using System;
using System.Collections.Generic;

namespace Models.IntegratorsDTOs
{
    /// <summary>
    /// Request body for posting one order. Most properties are plain storage, but
    /// IsDisableTableCharge reaches into TableInfo, so the order in which these two are assigned
    /// matters.
    /// </summary>
    public class OrderDTO
    {
        /// <summary>
        /// Each member carries a BusinessType attribute holding a one-letter code, an uppercase or
        /// app name, a logical order type and a LangCode. Several members share a logical type:
        /// QServeTakout, QServeEatin and MobileAppTakeOut all map to QServe, and Delivery and
        /// MobileAppDelivery both map to Delivery. Code that groups orders by logical type
        /// therefore treats those members alike, while the numeric values 0 to 7 stay distinct.
        /// </summary>
        public enum OrderTypeEnum
        {
            [Models.CSharp.BusinessType('D', "DINEIN", Enum.LogicalOrderTypeEnum.DineIn, LangCode = "1134")]
            DineIn = 0, //Dine-In => DINEIN
            [Models.CSharp.BusinessType('T', "TAKEOUT", Enum.LogicalOrderTypeEnum.QServe, LangCode = "5452")]
            QServeTakout = 1, //Takeout => TAKEOUT
            [Models.CSharp.BusinessType('E', "EATIN", Enum.LogicalOrderTypeEnum.QServe, LangCode = "7537")]
            QServeEatin = 2,
            [Models.CSharp.BusinessType('R', "DELIVERY", Enum.LogicalOrderTypeEnum.Delivery, LangCode = "1137")]
            Delivery = 3, //Delivery => DELIVERY
            [Models.CSharp.BusinessType('C', "DRIVETHRU", Enum.LogicalOrderTypeEnum.DriveThru, LangCode = "1136")]
            DriveThru = 4, //Drivethru => DRIVETHRU
            [Models.CSharp.BusinessType('A', "CATERING", Enum.LogicalOrderTypeEnum.Catering, LangCode = "6660")]
            Catering = 5,
            [Models.CSharp.BusinessType('B', "AppTakeOut", Enum.LogicalOrderTypeEnum.QServe, LangCode = "7922")]
            MobileAppTakeOut = 6,
            [Models.CSharp.BusinessType('J', "AppDelivery", Enum.LogicalOrderTypeEnum.Delivery, LangCode = "7923")]
            MobileAppDelivery = 7
        }
        [Newtonsoft.Json.JsonProperty("ordertype")]//D=DineIn, T=TakeOut, R=Delivery, C=DriveThru
        public OrderTypeEnum OrderType { get; set; }

        [Newtonsoft.Json.JsonProperty("customer")]
        public CustomerInfoDTO Customer { get; set; }


        /// <summary>
        /// Starts as "1000" on every new instance, so an order whose JSON omits tablecode keeps
        /// that value. An explicit JSON null still replaces it with null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tablecode")]
        public string TableCode { get; set; } = "1000";

        [Newtonsoft.Json.JsonProperty("note")]
        public string Note { get; set; }

        [Newtonsoft.Json.JsonProperty("serviceprovider")]
        public string ServiceProvider { get; set; }

        [Newtonsoft.Json.JsonProperty("serviceprovidername")]
        public string ServiceProviderName { get; set; }

        /// <summary>
        /// Nullable, so a missing paystatus stays null and can be told apart from every real
        /// PayStatusEnum value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("paystatus")]
        public Enum.PayStatusEnum? PayStatus { get; set; }

        /// <summary>
        /// Please use <see cref="PaymemtMethods"/> instead
        /// </summary>
        [Newtonsoft.Json.JsonProperty("paycard")]
        [Obsolete("Please use PaymemtMethods instead")]
        public Models.Enum.PayCardType? PayCard { get; set; }

        /// <summary>
        /// Has no JsonProperty and no initializer, so it binds to the key "PaymemtMethods" exactly
        /// as spelled, and it stays null unless the payload or the caller fills it.
        /// </summary>
        public List<OrderPaymentDTO> PaymemtMethods { get; set; }

        [Newtonsoft.Json.JsonProperty("sprefno")]
        public string SpRefNo { get; set; }

        [Newtonsoft.Json.JsonProperty("holdorder")]
        public bool HoldOrder { get; set; }

        [Newtonsoft.Json.JsonProperty("notax")]
        public bool NoTax { get; set; }

        /// <summary>
        /// A plain double, so an absent overrideamt reads as 0. OverrideSumTax below is nullable,
        /// which lets "not sent" be distinguished from zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("overrideamt")]
        public double OverrideAmt { get; set; }

        [Newtonsoft.Json.JsonProperty("overridesumtax")]
        public double? OverrideSumTax { get; set; }

        [Newtonsoft.Json.JsonProperty("serverempcode")]
        public string ServerEmpCode { get; set; }

        [Newtonsoft.Json.JsonProperty("orderingemployee")]
        public string OrderingEmployee { get; set; }

        [Newtonsoft.Json.JsonProperty("deliveryinfo")]
        public DeliveryInfoDTO DeliveryInfo { get; set; }

        /// <summary>
        /// Starts as an empty list, so code can loop over items without a null check unless the
        /// payload sends an explicit null. With Newtonsoft's default object creation handling,
        /// deserialized items are added into this existing list rather than into a new one.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderitems")]
        public List<OrderItemDTO> OrderItems { get; set; } = new List<OrderItemDTO>();

        [Newtonsoft.Json.JsonProperty("carnumber")]
        public string CarNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("tableinfo")]
        public TABLEINFODTO TableInfo { get; set; }

        [Newtonsoft.Json.JsonProperty("isdelivery")]
        public bool IsDelivery { get; set; }

        /// <summary>
        /// Public backing store for IsDisableTableCharge. Writing this field directly skips the
        /// side effect in the property setter, so TableInfo keeps its current table charge.
        /// </summary>
        public bool isDisableTableCharge;
        /// <summary>
        /// Setting true zeroes TableInfo.dTableCharge, but only when TableInfo is already assigned.
        /// Newtonsoft assigns properties in the order the keys appear in the JSON, so
        /// "isdisabletablecharge" arriving before "tableinfo" leaves the charge untouched. Setting
        /// false never restores an earlier charge.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isdisabletablecharge")]
        public bool IsDisableTableCharge
        {
            get
            {
                return isDisableTableCharge;
            }
            set
            {
                isDisableTableCharge = value;
                if (value && TableInfo != null)
                {
                    TableInfo.dTableCharge = 0;
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("orgsplitcheckno")]
        public string OrgSplitCheckNo { get; set; }

        /// <summary>
        /// SourceInfo through OrderPoints have no JsonProperty attribute, so they bind by their C#
        /// names. The value types among them default to false, 0 or DateTime.MinValue when absent.
        /// </summary>
        public SourceInfoDTO SourceInfo { get; set; }

        public bool IsNoSurcharge { get; set; }
        public double NetSales { get; set; }
        public string RemoteId { get; set; }

        public string TaskRelation { get; set; }
        public int DeliveryProviderId { get; set; }

        public DateTime CreateDate { get; set; }

        public OrderPointDTO OrderPoints { get; set; }
    }

    /// <summary>
    /// Point figures for an order, reached through OrderDTO.OrderPoints. With no attributes, the
    /// keys are the property names as written.
    /// </summary>
    public class OrderPointDTO
    {
        public double PointsConsumed { get; set; }
        public double PointsRewards { get; set; }
        public double PointPrice { get; set; }
    }

    /// <summary>
    /// Every string with an initializer starts empty rather than null, so concatenating an address
    /// needs no null checks unless the payload sends null. AddressCode has no initializer and stays
    /// null when absent.
    /// </summary>
    public class DeliveryInfoDTO
    {
        [Newtonsoft.Json.JsonProperty("address")]
        public string Address { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty("street")]
        public string Street { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty("city")]
        public string City { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty("state")]
        public string State { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty("zip")]
        public string Zip { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty("floor")]
        public string Floor { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty("department")]
        public string Department { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty("extension")]
        public string Extension { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty("contactperson")]
        public string ContactPerson { get; set; } = string.Empty;
        [Newtonsoft.Json.JsonProperty("branch")]
        public string Branch { get; set; } = string.Empty;

        public string AddressCode { get; set; }
        [Newtonsoft.Json.JsonProperty("deliverymemo")]
        public string DeliveryMemo { get; set; } = "";
        /// <summary>
        /// DeliveryComp and DeliveryCharge are doubles that default to 0. Longitude and Latitude
        /// below have no JSON names and also default to 0 when not supplied.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deliverycomp")]
        public double DeliveryComp { get; set; }
        [Newtonsoft.Json.JsonProperty("deliverycharge")]
        public double DeliveryCharge { get; set; }
        public double Longitude	{ get; set; }
        public double Latitude { get; set; }
    }

    /// <summary>
    /// One order line. SubItems holds more OrderItemDTO instances, so lines form a tree of any
    /// depth, and code that totals or walks an order has to recurse through it.
    /// </summary>
    public class OrderItemDTO
    {

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("itemcode")]
        public string ItemCode { get; set; }//Posting any ItemCode that exists in ITEM table.

        [Newtonsoft.Json.JsonProperty("qty")]
        public double Qty { get; set; }

        /// <summary>
        /// OverridePrice defaults to 0 when omitted, the same value as an explicit zero. The code
        /// does not tell the two apart.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("overrideprice")]
        public double OverridePrice { get; set; }
        [Newtonsoft.Json.JsonProperty("isfree")]
        public bool IsFree { get; set; }
        [Newtonsoft.Json.JsonProperty("size")]
        public OrderItemSizeDTO Size { get; set; }
        [Newtonsoft.Json.JsonProperty("dcamt")]
        public double DCAmt { get; set; }

        /// <summary>
        /// Modifiers, KitchenMemos and SubItems all start as empty lists, so a line with none of
        /// them can be iterated without a null check.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("modifiers")]
        public List<ModifierDTO> Modifiers { get; set; } = new List<ModifierDTO>();

        [Newtonsoft.Json.JsonProperty("kitchenmemos")]
        public List<KitchenMemosDTO> KitchenMemos { get; set; } = new List<KitchenMemosDTO>();

        [Newtonsoft.Json.JsonProperty("subitems")]
        public List<OrderItemDTO> SubItems { get; set; } = new List<OrderItemDTO>();

        /// <summary>
        /// Backing field for HoldTimeInMinute. It holds only null or a value of zero or more.
        /// </summary>
        private double? _holdTimeInMinute;
        [Newtonsoft.Json.JsonProperty("holdtimeinminute")]
        public double? HoldTimeInMinute
        {
            get { return _holdTimeInMinute; }
            // Negative input is stored as null. A null input also ends up null, because null < 0
            // is false and the value is stored unchanged. For example, -5 becomes null, 0 stays 0
            // and 12.5 stays 12.5.
            set
            {
                if (value < 0)
                {
                    _holdTimeInMinute = null;
                    return;
                }
                _holdTimeInMinute = value;
            }
        }

        /// <summary>
        /// Table Side info.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("seatno")]
        public int? SeatNo { get; set; }

        [Newtonsoft.Json.JsonProperty("discountauth")]
        public string DiscountAuth { get; set; }

        [Newtonsoft.Json.JsonProperty("cancelled")]
        public bool Cancelled { get; set; }

        [Newtonsoft.Json.JsonProperty("saleman")]
        public string Saleman { get; set; }

        /// <summary>
        /// The C# name is lowercase but it is still bound to the JSON key "staffmeal". It stays
        /// null unless the payload supplies it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("staffmeal")]
        public StaffMealDTO staffMeal { get; set; }

        /// <summary>
        /// HoldTimeSort, HoldTimeTerm and HoldTimeView use camelCase JSON keys, unlike the
        /// all-lowercase keys elsewhere in this class. Payloads must match that exact casing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("holdTimeSort")]
        public int? HoldTimeSort { get; set; }

        [Newtonsoft.Json.JsonProperty("holdTimeTerm")]
        public string HoldTimeTerm { get; set; }

        [Newtonsoft.Json.JsonProperty("holdTimeView")]
        public string HoldTimeView { get; set; }

        /// <summary>
        /// OriginalPrice through ItemEventAmount use PascalCase keys, and eventlinkid switches back
        /// to lowercase.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("OriginalPrice")]
        public double OriginalPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("PrintOriginalPrice")]
        public bool PrintOriginalPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("ItemEventType")]
        public int ItemEventType { get; set; }
        [Newtonsoft.Json.JsonProperty("ItemEventAmount")]
        public double ItemEventAmount { get; set; }
        [Newtonsoft.Json.JsonProperty("eventlinkid")]
        public string EventLinkID { get; set; }

        [Newtonsoft.Json.JsonProperty("ishalf")]
        public bool IsHalf { get; set; }

        /// <summary>
        /// Everything from CouponID through PointPrice has no JsonProperty and binds by C# name.
        /// The reference and nullable members default to null, and the numeric members default to
        /// 0.
        /// </summary>
        public string CouponID { get; set; }
        public string CancelReason { get; set; }
        public List<TaxValues> TaxValues { get; set; }
        public int? TaxId { get; set; }
        public Models.Enum.TaxRecordEnum? TaxType { get; set; }
        public ItemPromotion Promotion { get; set; }
        public bool IsWeightItem { get; set; }
        public int SNO { get; set; }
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
        public Enum.Group_Discount_Type? GroupDiscountType { get; set; }
        public double ManualDCPercentage { get; set; }
        public bool PointApplied { get; set; }
        public double PointPrice { get; set; }
        /// <summary>
        /// Tax1, Tax2 and Tax3 are marked obsolete but keep their JSON keys, so they are still read
        /// and written with payloads.
        /// </summary>
        [Obsolete]
        [Newtonsoft.Json.JsonProperty("tax1")]
        public double Tax1 { get; set; }

        [Obsolete]
        [Newtonsoft.Json.JsonProperty("tax2")]
        public double Tax2 { get; set; }

        [Obsolete]
        [Newtonsoft.Json.JsonProperty("tax3")]
        public double Tax3 { get; set; }

        [Newtonsoft.Json.JsonProperty("dcbas")]
        public string DCBas { get; set; } = "";
        /// <summary>
        /// Defaults to true, so a line allows discounts unless something explicitly sets false.
        /// </summary>
        public bool CanApplyDiscount { get; set; } = true;
    }

    /// <summary>
    /// Size choice for an order line. Channel prices (DineIn, QServe, Delivery, DriveThru) are
    /// doubles, while the three client-app prices are decimals, so comparing or combining them
    /// needs an explicit conversion.
    /// </summary>
    public class OrderItemSizeDTO
    {
        [Newtonsoft.Json.JsonProperty("itemcode")]
        public string ItemCode { get; set; }
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonProperty("sizecode")]
        public string SizeCode { get; set; }
        [Newtonsoft.Json.JsonProperty("price")]
        public double Price { get; set; }
        [Newtonsoft.Json.JsonProperty("dinein")]
        public double DineIn { get; set; }
        [Newtonsoft.Json.JsonProperty("qserve")]
        public double QServe { get; set; }
        [Newtonsoft.Json.JsonProperty("delivery")]
        public double Delivery { get; set; }
        [Newtonsoft.Json.JsonProperty("drivethru")]
        public double DriveThru { get; set; }
        [Newtonsoft.Json.JsonProperty("clientappprice")]
        public decimal ClientAppPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("clientapptakeoutprice")]
        public decimal ClientAppTakeoutPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("clientappdeliveryprice")]
        public decimal ClientAppDeliveryPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("cost")]
        public double Cost { get; set; }
        [Newtonsoft.Json.JsonProperty("sortcode")]
        public int SortCode { get; set; }

        [Newtonsoft.Json.JsonProperty("modifiertemplate")]
        public string ModifierTemplate { get; set; }
        [Newtonsoft.Json.JsonProperty("qtyconsume")]
        public double QtyConsume { get; set; }
        [Newtonsoft.Json.JsonProperty("originalprice")]
        public double OriginalPrice { get; set; }
        public bool PointApplied { get; set; }
        public double Points { get; set; }
        public double ClientAppPoints { get; set; }
        public double PointPrice { get; set; }
        public double ClientAppPointPrice { get; set; }
    }

    /// <summary>
    /// Customer identity attached to an order. CustomerCard and CustomerCode have no attributes and
    /// bind by their C# names.
    /// </summary>
    public class CustomerInfoDTO
    {
        [Newtonsoft.Json.JsonProperty("firstname")]
        public string FirstName { get; set; }
        [Newtonsoft.Json.JsonProperty("lastname")]
        public string LastName { get; set; }
        [Newtonsoft.Json.JsonProperty("phone")]
        public string Phone { get; set; }
        public string CustomerCard { get; set; }
        public string CustomerCode { get; set; }
    }

    /// <summary>
    /// Modifier shape whose code fields start as fixed placeholder codes, so a payload that sends
    /// only a name and a price still yields non-empty codes. The JSON keys "modifierhCode" and
    /// "modifiereCode" are mixed-case and must match exactly.
    /// </summary>
    public class ModifierDDTO
    {
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonProperty("overrideprice")]
        public double OverridePrice { get; set; }
        [Newtonsoft.Json.JsonProperty("modifierhCode")]
        public string  ModifierHCode { get; set; } = "9999";
        [Newtonsoft.Json.JsonProperty("modifiereCode")]
        public string  ModifierECode { get; set; } = "999999";
        [Newtonsoft.Json.JsonProperty("additionalcode")]
        public string  AdditionalCode { get; set; } = "MA999";
        public double Qty { get; set; }
    }

    /// <summary>
    /// Qty here is an int and the prices are decimals, unlike OrderItemDTO, where Qty is a double.
    /// </summary>
    public class InventoryItemDTO
    {
        [Newtonsoft.Json.JsonProperty("itemcode")]
        public string ItemCode { get; set; }
        [Newtonsoft.Json.JsonProperty("unitprice")]
        public decimal UnitPrice { get; set; }
        [Newtonsoft.Json.JsonProperty("unitcost")]
        public decimal UnitCost { get; set; }
        [Newtonsoft.Json.JsonProperty("qty")]
        public int Qty { get; set; }
    }

    public class StaffMealDTO
    {
        public string EmpCode { get; set; }
        public string AuthorizedBy { get; set; }
    }
    /// <summary>
    /// Uses public fields rather than properties. Each starts at 0.
    /// </summary>
    public class OrderChargesDTO
    {
        public double Tax;
        public double DelCharge;
        public double TableCharge;
        public double Surcharge;
        public double Tip;
    }

    /// <summary>
    /// Promotion counters. PromoApplied, BuyCount and FreeCount are ints defaulting to 0.
    /// </summary>
    public class ItemPromotionDTO
    {
        public int PromoApplied { get; set; }
        public int BuyCount { get; set; }
        public int FreeCount { get; set; }
        public Enum.PromTypeEnum PromType { get; set; }
    }

    /// <summary>
    /// One tender on an order, used by OrderDTO.PaymemtMethods. Data1 to Data5 are untyped strings
    /// whose meaning depends on PayType.
    /// </summary>
    public class OrderPaymentDTO
    {
        public string ReferenceCode { get; set; }
        public Enum.PaymentMethodsEnum PayType { get; set; }
        public string Description { get; set; }
        public double Amount { get; set; }
        public string Data1 { get; set; }
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public string Data4 { get; set; }
        public string Data5 { get; set; }
    }

    /// <summary>
    /// Extends a settled sale with a balance and an order id. Its Details property has the same
    /// name as SaleDTO.Details but a different element type, so it hides the base property: code
    /// holding a SaleDTO reference reads the base list, which is separate storage from this one.
    /// </summary>
    public class OrderInfoDTO : SaleDTO
    {
        public decimal Balance { get; set; }

        /// <summary>
        /// Sale details. The property name under this class is "SaleDetail"
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Order = 1)]
        public IReadOnlyList<OrderDetailsDTO> Details { get; set; }

        /// <summary>
        /// Order id in String.
        /// </summary>
        public string OrderId { get; set; }
    }

    /// <summary>
    /// Key for one sale. Only SaleDate and CheckNo take part in equality, hashing and ToString; the
    /// other properties are extra data carried along.
    /// </summary>
    public class OrderIDDTO
    {
        /// <summary>
        /// The parameterless constructor leaves every property at its default, which object
        /// initializers and the OrderID conversion below rely on.
        /// </summary>
        public OrderIDDTO()
        {

        }
        public OrderIDDTO(string saleDate, string checkNo)
        {
            this.SaleDate = saleDate;
            this.CheckNo = checkNo;
        }
        /// <summary>
        /// The three-argument and four-argument constructors chain to the (saleDate, checkNo)
        /// constructor, then set LastDate and/or TabCode.
        /// </summary>
        public OrderIDDTO(string saleDate, string checkNo, DateTime lastDate)
            : this(saleDate, checkNo)
        {
            this.LastDate = lastDate;
        }
        public OrderIDDTO(string saleDate, string checkNo, string tabCode)
            : this(saleDate, checkNo)
        {
            this.TabCode = tabCode;
        }
        public OrderIDDTO(string saleDate, string checkNo, DateTime lastDate, string tabCode)
            : this(saleDate, checkNo)
        {
            this.LastDate = lastDate;
            this.TabCode = tabCode;
        }

        public string SaleDate { get; set; }
        public string CheckNo { get; set; }
        public string TabCode { get; set; }
        public DateTime LastDate { get; set; }

        public bool? IsInPendingState { get; set; }
        public bool? IsNew { get; set; }
        public string SourceId { get; set; }

        /// <summary>
        /// Takes the first 8 characters as SaleDate and the last 5 as CheckNo, and drops anything
        /// between them. For example, "AAAABBBBxyz12345" gives "AAAABBBB" and "12345". Input
        /// shorter than 8 characters throws ArgumentOutOfRangeException, and null throws
        /// NullReferenceException. For lengths 8 to 12 the two parts overlap. Parse(ToString())
        /// round-trips only when SaleDate has 8 characters and CheckNo has 5.
        /// </summary>
        public static OrderIDDTO Parse(string str)
        {
            return new OrderIDDTO(str.Substring(0, 8), str.Substring(str.Length - 5, 5));
        }

        /// <summary>
        /// Two ids that differ only in TabCode, LastDate, IsInPendingState, IsNew or SourceId
        /// compare equal. The as-cast also accepts subclasses, and any non-OrderIDDTO object
        /// compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as OrderIDDTO;
            return other != null
                && this.SaleDate == other.SaleDate
                && this.CheckNo == other.CheckNo;
        }

        /// <summary>
        /// Mixes the same two fields that Equals uses, so equal ids always hash alike.
        /// EqualityComparer handles null strings, and the multiplication wraps in the default
        /// unchecked context. SaleDate and CheckNo must not change while an instance is a
        /// dictionary key or set member, or lookups will miss it.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 1201126118;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.SaleDate);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.CheckNo);
            return hashCode;
        }

        /// <summary>
        /// Plain concatenation with no separator, for example "AAAABBBB" plus "12345" gives
        /// "AAAABBBB12345".
        /// </summary>
        public override string ToString() => $"{this.SaleDate}{this.CheckNo}";

        /// <summary>
        /// Copies seven properties from an OrderID. A null OrderID throws NullReferenceException on
        /// the first member access, rather than converting to null.
        /// </summary>
        public static implicit operator OrderIDDTO(OrderID dto) => new OrderIDDTO()
        {
            CheckNo = dto.CheckNo,
            IsInPendingState = dto.IsInPendingState,
            IsNew = dto.IsNew,
            LastDate = dto.LastDate,
            SaleDate = dto.SaleDate,
            SourceId = dto.SourceId,
            TabCode = dto.TabCode
        };
    }

    /// <summary>
    /// Cash-drawer pay-in/pay-out record. HDATE here is a DateTime, while SaleDTO.HDATE is a
    /// string. The JSON keys CTYPE and REMA bind to PayType and NOTE.
    /// </summary>
    public class PayInOutDTO
    {
        public DateTime HDATE { get; set; }
        public int HNO { get; set; }
        public DateTime REGDATE { get; set; }
        public string COUNTER { get; set; }
        [Newtonsoft.Json.JsonProperty("CTYPE")]
        public string PayType { get; set; }

        public string ACCOUNT_NAME { get; set; }
        public decimal AMT { get; set; }

        [Newtonsoft.Json.JsonProperty("REMA")]
        public string NOTE { get; set; }
        public string CASH_TYPE { get; set; }
        public decimal TAX { get; set; }

        public bool IsTaxInclusive { get; set; }
        public string ShiftLink { get; set; }
    }

    /// <summary>
    /// Settled-sale summary using uppercase JSON keys. Totals are decimals here, whereas the
    /// posting-side DTOs use doubles.
    /// </summary>
    public class SaleDTO
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string SaleId { get; set; }

        /// <summary>
        /// REG_DATE binds to SattleTime, and FIRST_DATE further down binds to OrderCreatedTime.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("REG_DATE")]
        public DateTime SattleTime { get; set; }

        [Newtonsoft.Json.JsonProperty("RECEIPT_NUMBER")]
        public string ReceiptNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("TICKET_NUMBER")]
        public int TicketNumber { get; set; }
        public string RefNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("NAME")]
        public string OrderTypeName { get; set; }

        /// <summary>
        /// OrderType is a string here, not OrderDTO.OrderTypeEnum, so moving between the two needs
        /// an explicit mapping.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BUSI_TYPE")]
        public string OrderType { get; set; }
        public decimal NetSales { get; set; }
        public decimal GrossSales { get; set; }

        public decimal BillDiscount { get; set; }
        public DiscountInfo[] DiscountBreakdown { get; set; }
        public decimal TotalDiscount { get; set; }


        /// <summary>
        /// The JSON key "Person" maps to Guests, which is a decimal rather than a count type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Person")]
        public decimal Guests { get; set; }
        [Newtonsoft.Json.JsonProperty("TAX")]
        public decimal TaxTotal { get; set; }

        [Newtonsoft.Json.JsonProperty("TAX1")]
        public decimal Tax1 { get; set; }
        [Newtonsoft.Json.JsonProperty("TAX2")]
        public decimal Tax2 { get; set; }
        [Newtonsoft.Json.JsonProperty("TAX3")]
        public decimal Tax3 { get; set; }
        [Newtonsoft.Json.JsonProperty("SURCHARGE_TAX")]
        public decimal ServiceChargeTax { get; set; }
        [Newtonsoft.Json.JsonProperty("DEL_CHARGE_TAX")]
        public decimal DeliveryChargeTax { get; set; }
        [Newtonsoft.Json.JsonProperty("TABLE_CHARGE_TAX")]
        public decimal TableChargeTax { get; set; }

        [Newtonsoft.Json.JsonProperty("TIP_AMT")]
        public decimal Tip { get; set; }

        [Newtonsoft.Json.JsonProperty("SURCHARGE")]
        public decimal ServiceCharge { get; set; }
        [Newtonsoft.Json.JsonProperty("DEL_CHARGE")]
        public decimal DeliveryCharge { get; set; }
        [Newtonsoft.Json.JsonProperty("TABLE_CHARGE")]
        public decimal TableCharge { get; set; }

        [Newtonsoft.Json.JsonProperty("TAMT")]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// The tender totals CASHAMT through OTHERTAMT have no attributes and bind by their
        /// uppercase C# names.
        /// </summary>
        public decimal CASHAMT { get; set; }
        public decimal CARDAMT { get; set; }
        public decimal CHECKAMT { get; set; }
        public decimal GIFTAMT { get; set; }
        public decimal HOUSEACCOUNTAMT { get; set; }
        public decimal POINTAMT { get; set; }
        public decimal OTHERTAMT { get; set; }

        [Newtonsoft.Json.JsonProperty("FIRST_DATE")]
        public DateTime OrderCreatedTime { get; set; }

        /// <summary>
        /// Same as the order no of the original order
        /// </summary>
        public string OrgSplitCheckNo { get; set; }
        public string CollectDate { get; set; }
        /// <summary>
        /// IsDelivery is a string here, unlike the bool on OrderDTO.
        /// </summary>
        public string IsDelivery { get; set; }

        [Newtonsoft.Json.JsonProperty("FIJI_INV")]
        public string FijiInvoiceNumber { get; set; }

        public string EmployeeServer { get; set; }
        public string EmployeeServerCode { get; set; }
        public string EmployeeSettled { get; set; }
        public string EmployeeSettledCode { get; set; }

        public string CustomerCode { get; set; }

        [Newtonsoft.Json.JsonProperty("CAR_NUMBER")]
        public string CarNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("ROUND_OFF")]
        public decimal RoundOff { get; set; }

        public decimal NetAmount { get; set; }

        [Newtonsoft.Json.JsonProperty("POS_ID")]
        public string POSID { get; set; }

        /// <summary>
        /// Format: HDATE:HNO<br />
        /// E.g.: 20180711:0001
        /// </summary>
        [Newtonsoft.Json.JsonProperty("HDATEHNO")]
        public string ShiftLink { get; set; }

        /// <summary>
        /// DiscountType and DiscountPercentage are nullable, so a sale with no discount data keeps
        /// them null.
        /// </summary>
        public DiscountType? DiscountType { get; set; }
        public double? DiscountPercentage { get; set; }
        public bool IsDiscountCalculatedOnGrossSales { get; set; }

        public bool IsTaxInclusive { get; set; }

        /// <summary>
        /// Sale details. The property name under this class is "SaleDetail"
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Order = 1)]
        public IReadOnlyList<SaleDetailsDTO> Details { get; set; }

        /// <summary>
        /// The per-charge tax breakdowns default to null, not to empty lists.
        /// </summary>
        public IReadOnlyList<DetailsTaxesDTO> ServiceChargeTaxes { get; set; }
        public IReadOnlyList<DetailsTaxesDTO> DeliveryChargeTaxes { get; set; }
        public IReadOnlyList<DetailsTaxesDTO> TableChargeTaxes { get; set; }

        public string ServiceProviderCode { get; set; }
        public bool IsPaidToServiceProvider { get; set; }
        public Models.Enum.PayCardType? PaidToServiceProviderBy { get; set; }
    }

    /// <summary>
    /// One entry in SaleDTO.DiscountBreakdown. The parameterless constructor lets deserializers
    /// build it; the four-argument constructor sets every property at once.
    /// </summary>
    public class DiscountInfo
    {
        public DiscountInfo()
        {
        }
        public DiscountInfo(decimal discountAmount, int? taxId, double? taxRate, string description)
        {
            DiscountAmount = discountAmount;
            TaxId = taxId;
            TaxRate = taxRate;
            Description = description;
        }
        public decimal DiscountAmount { get; set; }
        public int? TaxId { get; set; }
        /// <summary>
        /// Nullable&lt;double&gt; is the same type as double?. A null TaxRate leaves the rate
        /// unset, independently of TaxId.
        /// </summary>
        public Nullable<double> TaxRate { get; set; }
        public string Description { get; set; }
    }
}
