/*
 * Shape of Parcel's reply to a cancel request; the nested Data type carries no fields.
 */
using Newtonsoft.Json;


namespace Models.DeliveryProviders.Parcel
{
    public class ParcelCancelOrderResponse
    {
        public string message { get; set; }

        public int status { get; set; }

        public Data data { get; set; }

        public class Data { }
    }
}
