/*
 * Shape of Parcel's reply to a send-order call; message and status come from SendOrderResponseBase
 * and, together with data, feed the conversion to DeliveryProviderSendOrderResponse.
 */
namespace Models.DeliveryProviders.Parcel
{
    public class ParcelSendOrderResponse : SendOrderResponseBase
    {
        public string response_id { get; set; }
        public string code { get; set; }
        public string messageAr { get; set; }
        public ParcelSendOrderResponseData data { get; set; }

        public class ParcelSendOrderResponseData
        {
            // same as remote order id
            public int pickupId { get; set; }
            public string taskRelation { get; set; }
            public float charges { get; set; }
            public string trackingLink { get; set; }
            /// <summary>
            /// Per-delivery ids and tracking links; the conversion reads only pickupId and
            /// taskRelation from data.
            /// </summary>
            public ParcelSendOrderResponseDelivery[] deliveries { get; set; }
        }
        public class ParcelSendOrderResponseDelivery
        {
            public int deliveryId { get; set; }
            public string trackingLink { get; set; }
        }
    }
}
