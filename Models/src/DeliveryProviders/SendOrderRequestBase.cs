/*
 * Empty base type for provider-specific send requests, such as ParcelSendOrderRequest.
 */
namespace Models.DeliveryProviders
{
    public class SendOrderRequestBase
    {

    }
}
