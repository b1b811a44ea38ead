/*
 * Shapes for deserializing a Parcel track-orders response with Json.NET. The lowercase property
 * names match the JSON keys directly. The nested classes describe one task's data, its deliveries,
 * driver, form user, history and locations. The using static import lets the file refer to those
 * nested types without qualifying them. ParcelJobStatusEnum holds the provider's job status codes.
 */
using System;
using Newtonsoft.Json;
using static Models.DeliveryProviders.Parcel.ParcelTrackOrdersResponse;
using Models.Enum;

namespace Models.DeliveryProviders.Parcel
{
    public class ParcelTrackOrdersResponse
    {
        public int status { get; set; }
        public string response_id { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string messageAr { get; set; }
        /// <summary>
        /// One entry per tracked task. It stays null if the response has no data key.
        /// </summary>
        public ParcelTrackOrdersResponseData[] data { get; set; }

        #region Classes

        public class ParcelTrackOrdersResponseData
        {
            public string _id { get; set; }
            public string taskRelation { get; set; }
            public double cashPaid { get; set; }
            public float customerCharge { get; set; }
            public Delivery[] deliveries { get; set; }
            public Driver driver { get; set; }
            public Formuser formUser { get; set; }
            public History history { get; set; }
            public bool isCompleted { get; set; }
            public int noDeliveries { get; set; }
            /// <summary>
            /// Typed as object so that any JSON shape, whether a string, an object or null, can
            /// deserialize without error.
            /// </summary>
            public object notes { get; set; }
            public string pickupAddress { get; set; }
            public string pickupCustomFields { get; set; }
            /// <summary>
            /// Coordinates arrive as strings and must be parsed before any numeric use.
            /// </summary>
            public Pickuplocation pickupLocation { get; set; }
            public string pickupPhone { get; set; }
            public string pickupStatus { get; set; }
            public int pickupTaskID { get; set; }
            public DateTime time { get; set; }
            public string trackingLink { get; set; }
            public string type { get; set; }
            public string vehicle { get; set; }
            /// <summary>
            /// A status string that is separate from the top-level int status of the response.
            /// </summary>
            public string status { get; set; }
        }

        public class Driver
        {
            public int value { get; set; }
            public string label { get; set; }
            public string phone { get; set; }
        }

        public class Formuser
        {
            public int value { get; set; }
            public string label { get; set; }
        }

        public class History
        {
            public DateTime created { get; set; }
            /// <summary>
            /// Created always has a value, while the later steps are nullable and stay null until
            /// the task reaches them.
            /// </summary>
            public DateTime? assigned { get; set; }
            public DateTime? arrived { get; set; }
            public DateTime? completed { get; set; }
        }

        public class Pickuplocation
        {
            public string lat { get; set; }
            public string lng { get; set; }
        }

        public class Delivery
        {
            public int deliveryTaskID { get; set; }
            public string notes { get; set; }
            public string deliveryStatus { get; set; }
            public string deliveryAddress { get; set; }
            public Deliverylocation deliveryLocation { get; set; }
            public bool accurate { get; set; }
            public DateTime deliveryTime { get; set; }
            public string deliveryPhone { get; set; }
            public string deliveryName { get; set; }
            public string deliveryCustomFields { get; set; }
            public float customerCharge { get; set; }
            public float supplierFees { get; set; }
            /// <summary>
            /// An integer, so a fractional distance in the JSON would fail to deserialize into it.
            /// </summary>
            public int deliveryDistance { get; set; }
            public double cashCollected { get; set; }
            public string trackingLink { get; set; }
            public string appId { get; set; }
            public string clientId { get; set; }
            public string orderId { get; set; }
            public History history { get; set; }
        }

        public class Deliverylocation
        {
            public string lat { get; set; }
            public string lng { get; set; }
        }
        #endregion
    }

    /// <summary>
    /// The names and numbers 0 to 6 match DeliveringStatusEnum, but 7 here is one combined member.
    /// In DeliveringStatusEnum, Canceled is 7 and EndFragment is 8, so converting between the two
    /// by number only agrees up to 6.
    /// </summary>
    public enum ParcelJobStatusEnum
    {
        Unassigned = 0,
        Assigned = 1,
        Accepted = 2,
        InProgress = 3,
        Arrived = 4,
        Successful = 5,
        Failed = 6,
        CanceledEndFragment = 7,
    }
}
