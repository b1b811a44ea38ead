/*
 * Parcel cancel request naming the task relation and the reason.
 */
namespace Models.DeliveryProviders.Parcel
{
    public class ParcelCancelOrderRequest : CancelOrderRequestBase
    {
        public string TaskRelation { get; set; }
        public string CancelReason { get; set; }
    }
}
