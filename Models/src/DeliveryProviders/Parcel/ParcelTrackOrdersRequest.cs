/*
 * Parcel tracking query bounded by from and to values, sent as strings.
 */
using System.Linq;

namespace Models.DeliveryProviders.Parcel
{
    public class ParcelTrackOrdersRequest : OrdersTrackingRequestBase
    {
        public string from { get; set; }
        public string to { get; set; }
    }
}
