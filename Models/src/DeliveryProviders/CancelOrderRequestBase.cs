/*
 * Empty base type for provider-specific cancel requests; ParcelCancelOrderRequest derives from it.
 */
namespace Models.DeliveryProviders
{
    public class CancelOrderRequestBase
    {
    }
}
