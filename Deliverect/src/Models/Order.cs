/*
 * Order record listed in OrderResponse._items by GetMyOrders. The status, the order type, each
 * history entry's status, each item's productType and the payment type bind to enums, while codes
 * such as channel and pos stay ints. Nested types hold the payment, packaging, courier, delivery
 * address, status history and the item tree.
 */
using System;

namespace Deliverect.Models
{
    public class Order
    {
        public string _id { get; set; }
        public DateTime _created { get; set; }
        public DateTime _updated { get; set; }
        public string account { get; set; }
        public string channelOrderId { get; set; }
        public string channelOrderDisplayId { get; set; }
        public string posId { get; set; }
        public string posReceiptId { get; set; }
        public string posLocationId { get; set; }
        public string location { get; set; }
        public string channelLink { get; set; }
        /// <summary>
        /// Uses the same codes GetMyOrders filters on and UpdateOrderStatus sends.
        /// </summary>
        public Enum.OrderStatus status { get; set; }
        public Statushistory[] statusHistory { get; set; }
        public Packaging packaging { get; set; }
        public string by { get; set; }
        public Enum.OrderType orderType { get; set; }
        /// <summary>
        /// channel and pos stay raw ints with no enum.
        /// </summary>
        public int channel { get; set; }
        public int pos { get; set; }
        /// <summary>
        /// object[] fields leave each element as an untyped Newtonsoft token.
        /// </summary>
        public object[] rating { get; set; }
        /// <summary>
        /// These are not nullable, so a missing key leaves DateTime.MinValue.
        /// </summary>
        public DateTime pickupTime { get; set; }
        public DateTime deliveryTime { get; set; }
        public bool deliveryIsAsap { get; set; }
        public Courier courier { get; set; }
        public Customer customer { get; set; }
        public Deliveryaddress deliveryAddress { get; set; }
        public bool orderIsAlreadyPaid { get; set; }
        public object[] taxes { get; set; }
        public Payment payment { get; set; }
        public string note { get; set; }
        public Item[] items { get; set; }
        /// <summary>
        /// The money-like fields here are whole ints; decimalDigits travels with them, and nothing
        /// in this class scales them.
        /// </summary>
        public int decimalDigits { get; set; }
        public int numberOfCustomers { get; set; }
        public string channelOrderRawId { get; set; }
        public int serviceCharge { get; set; }
        public int deliveryCost { get; set; }
        public int bagFee { get; set; }
        public int tip { get; set; }
        public int driverTip { get; set; }
        public int discountTotal { get; set; }
        public object[] historyDriverUpdates { get; set; }
        public object[] capacityUsages { get; set; }
        public bool recent { get; set; }
        public string resolvedBy { get; set; }
        public string brandId { get; set; }
        public bool testOrder { get; set; }
        public string[] tags { get; set; }
        public string table { get; set; }

        public class Payment
        {
            public int amount { get; set; }
            public Enum.PaymentType type { get; set; }
        }

        public class Packaging
        {
            public bool includeCutlery { get; set; }
        }

        public class Courier
        {
            public string deliveryBy { get; set; }
        }

        public class Deliveryaddress
        {
            public string street { get; set; }
            public string streetNumber { get; set; }
            public string postalCode { get; set; }
            public string city { get; set; }
            public string extraAddressInfo { get; set; }
        }

        /// <summary>
        /// One entry per recorded change: timestamp, status code, response text and numeric source.
        /// </summary>
        public class Statushistory
        {
            public DateTime timeStamp { get; set; }
            public Enum.OrderStatus status { get; set; }
            public string response { get; set; }
            public int source { get; set; }
        }

        /// <summary>
        /// A line item; subItems nest further Item objects with their own productType, so a full
        /// walk of an order's lines must recurse.
        /// </summary>
        public class Item
        {
            public string plu { get; set; }
            public string name { get; set; }
            public int sortOrder { get; set; }
            public int price { get; set; }
            public int quantity { get; set; }
            public Enum.ProductType productType { get; set; }
            public bool isInternal { get; set; }
            public Item[] subItems { get; set; }
            public bool inBundle { get; set; }
            public bool isCombo { get; set; }
            public string remark { get; set; }
        }
    }
}
