/*
 * Describes an order for JSON exchange through Newtonsoft attributes: its type, customer,
 * payments, table or delivery details, overrides, totals and line items. Apart from the
 * table-charge flag, every member is a plain property. Totals such as GrossSales and NetSales are
 * stored as given, not computed from OrderItems here. Members without JsonProperty, such as
 * PaymemtMethods and SourceInfo, are written under their own C# names.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using POPs;
using Models.CSharp;
using Models.Enum;


namespace Models
{
    [Serializable()]
    public class Order
    {
        /// <summary>
        /// Each member carries a BusinessType attribute with a one-character code, a name, a
        /// logical type and a language code. Several members share a logical type: three fall under
        /// QServe and two under Delivery.
        /// </summary>
        public enum OrderTypeEnum
        {
            [BusinessType('D', "DINEIN", LogicalOrderTypeEnum.DineIn, LangCode = "1134")]
            DineIn = 0,
            [BusinessType('T', "TAKEOUT", LogicalOrderTypeEnum.QServe, LangCode = "5452")]
            QServeTakout = 1,
            [BusinessType('E', "EATIN", LogicalOrderTypeEnum.QServe, LangCode = "7537")]
            QServeEatin = 2,
            [BusinessType('R', "DELIVERY", LogicalOrderTypeEnum.Delivery, LangCode = "1137")]
            Delivery = 3,
            [BusinessType('C', "DRIVETHRU", LogicalOrderTypeEnum.DriveThru, LangCode = "1136")]
            DriveThru = 4,
            [BusinessType('A', "CATERING", LogicalOrderTypeEnum.Catering, LangCode = "6660")]
            Catering = 5,
            [BusinessType('B', "AppTakeOut", LogicalOrderTypeEnum.QServe, LangCode = "7922")]
            MobileAppTakeOut = 6,
            [BusinessType('J', "AppDelivery", LogicalOrderTypeEnum.Delivery, LangCode = "7923")]
            MobileAppDelivery = 7,
            [BusinessType(' ', "GIFTCARD", LogicalOrderTypeEnum.GiftCard, LangCode = "1735")]
            GiftCard = 8
        }
        /// <summary>
        /// Numbered independently of OrderTypeEnum. Delivery is 3 in both, but MobileAppTakeOut is
        /// 6 there and 5 here, so casting between the two enums by value gives the wrong members.
        /// </summary>
        public enum ITEM_PRICE : int
        {
            Default = 0,
            DineIn = 1,
            QuickServe = 2,
            Delivery = 3,
            DriveThru = 4,
            MobileAppTakeOut = 5,
            MobileAppDelivery = 6
        }
        private bool isDisableTableCharge = false;

        [JsonProperty("ordertype")]
        public OrderTypeEnum OrderType { set; get; }
        [JsonProperty("customer")]
        public CustomerInfo Customer { set; get; }
        [JsonProperty("note")]
        public string Note { set; get; }
        [JsonProperty("serviceprovider")]
        public string ServiceProvider { set; get; }
        [JsonProperty("serviceprovidername")]
        public string ServiceProviderName { set; get; }
        [JsonProperty("paystatus")]
        public PayStatusEnum? PayStatus { set; get; }
        /// <summary>
        /// Marked obsolete in favour of PaymemtMethods, but it is still serialized as paycard.
        /// </summary>
        [Obsolete("Please use PaymemtMethods instead")]
        [JsonProperty("paycard")]
        public PayCardType? PayCard { set; get; }
        public List<OrderPayment> PaymemtMethods { get; set; }
        [JsonProperty("sprefno")]
        public string SpRefNo { set; get; }
        [JsonProperty("holdorder")]
        public bool HoldOrder { set; get; }
        [JsonProperty("notax")]
        public bool NoTax { set; get; }
        [JsonProperty("overrideamt")]
        public double OverrideAmt { set; get; }
        /// <summary>
        /// Nullable, so that "no override" can be told apart from an override of 0.
        /// </summary>
        [JsonProperty("overridesumtax")]
        public double? OverrideSumTax { get; set; }
        [JsonProperty("serverempcode")]
        public string ServerEmpCode { set; get; }
        [JsonProperty("orderingemployee")]
        public string OrderingEmployee { set; get; }
        [JsonProperty("deliveryinfo")]
        public DeliveryInfo DeliveryInfo { set; get; }
        [JsonProperty("carnumber")]
        public string CarNumber { set; get; }
        [JsonProperty("tableinfo")]
        public TABLEINFO TableInfo { set; get; }

        [JsonProperty("isdelivery")]
        public bool IsDelivery { set; get; }

        /// <summary>
        /// Setting this to true also zeroes TableInfo.dTableCharge when TableInfo exists, so order
        /// matters. A TableInfo assigned after the flag keeps its charge, and setting the flag to
        /// false never restores a cleared charge.
        /// </summary>
        [JsonProperty("isdisabletablecharge")]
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

        [JsonProperty("orgsplitcheckno")]
        public string OrgSplitCheckNo { set; get; }

        public SourceInfo SourceInfo { set; get; }

        public bool IsNoSurcharge { set; get; }

        public string TaskRelation { set; get; }

        public int DeliveryProviderId { get; set; }

        public string RemoteId { set; get; }

        public DateTime CreateDate { set; get; }

        public OrderPoint OrderPoints { get; set; }

        public double GrossSales { get; set; }

        public double GrossSalesTaxIncluded { get; set; }

        public double TotalCharges { get; set; }

        public double TotalChargesTaxes { get; set; }

        public double NetSales { get; set; }

        public double TotalDiscount { get; set; }

        public double TotalAmount { get; set; }

        /// <summary>
        /// OrderItems starts as an empty list, so a new order never has null items unless the list
        /// is reassigned.
        /// </summary>
        [JsonProperty("orderitems")]
        public List<OrderItem> OrderItems { set; get; } = new List<OrderItem>();
        /// <summary>
        /// Defaults to a fixed table code instead of null.
        /// </summary>
        [JsonProperty("tablecode")]
        public string TableCode { set; get; } = "1000";
    }
}
