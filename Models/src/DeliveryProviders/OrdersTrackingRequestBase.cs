/*
 * Empty base type for provider-specific tracking requests, such as ParcelTrackOrdersRequest.
 */
namespace Models.DeliveryProviders
{
    public class OrdersTrackingRequestBase
    {

    }
}
