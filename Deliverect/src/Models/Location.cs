/*
 * Location record returned in LocationResponse._items by GetLocations, with nested types for POS
 * settings, address, contact, brand subscriptions and opening hours. Newtonsoft binds JSON keys to
 * these property names, so a renamed property stops receiving its value.
 */
using System;

namespace Deliverect.Models
{
    public class Location
    {
        public string _id { get; set; }
        public Subscription[] subscriptions { get; set; }
        public string comment { get; set; }
        public bool enableOutOfStock { get; set; }
        public bool splitOrderItems { get; set; }
        public bool ignorePOSOrderStatuses { get; set; }
        /// <summary>
        /// The settings sit one level deeper under generic, e.g.
        /// posSettings.generic.ordersWebhookURL; each level is null when its key is absent.
        /// </summary>
        public Possettings posSettings { get; set; }
        public int posSystemId { get; set; }
        public Address address { get; set; }
        public Contact contact { get; set; }
        public string timezone { get; set; }
        /// <summary>
        /// A plain string here, unlike Order.status, which binds to OrderStatus.
        /// </summary>
        public string status { get; set; }
        public string name { get; set; }
        public bool taxExcl { get; set; }
        public string account { get; set; }
        public string region { get; set; }
        /// <summary>
        /// These dates are not nullable, so a missing key leaves DateTime.MinValue.
        /// </summary>
        public DateTime _updated { get; set; }
        public DateTime _created { get; set; }
        public bool _deleted { get; set; }
        public string _etag { get; set; }
        public string[] channelLinks { get; set; }
        /// <summary>
        /// Each entry gives a numeric dayOfWeek, with startTime and endTime kept as unparsed
        /// strings.
        /// </summary>
        public Openinghour[] openingHours { get; set; }

        public class Possettings
        {
            public Generic generic { get; set; }
        }

        public class Generic
        {
            public bool logOps { get; set; }
            /// <summary>
            /// An integer code with no enum; its values are not interpreted here.
            /// </summary>
            public int sendDeliveryFeeCondition { get; set; }
            public bool sendTip { get; set; }
            public bool sendServiceCharge { get; set; }
            public bool sendDeliveryFee { get; set; }
            public bool sendDiscount { get; set; }
            public string syncProductsURL { get; set; }
            /// <summary>
            /// A single string; nothing here splits it into separate headers.
            /// </summary>
            public string customHeaders { get; set; }
            public string syncFloorsURL { get; set; }
            public string syncTablesURL { get; set; }
            public string ordersWebhookURL { get; set; }
            public string locationId { get; set; }
            public bool alwaysSendAllSnoozedProducts { get; set; }
        }

        public class Address
        {
            public string restaurantName { get; set; }
            public string city { get; set; }
            public string postalCode { get; set; }
            public string street { get; set; }
            public string houseNumber { get; set; }
            public string phoneNumber { get; set; }
            public string remarks { get; set; }
        }

        public class Contact
        {
            public string phoneNumber { get; set; }
            public string email { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
        }

        public class Related
        {
            public Account account { get; set; }
            public Channellink[] channelLinks { get; set; }
        }

        public class Channellink
        {
            public string title { get; set; }
            public string href { get; set; }
        }

        public class Subscription
        {
            public string brandId { get; set; }
            public string subscriptionId { get; set; }
        }

        public class Openinghour
        {
            public int dayOfWeek { get; set; }
            public string startTime { get; set; }
            public string endTime { get; set; }
        }

    }
}
