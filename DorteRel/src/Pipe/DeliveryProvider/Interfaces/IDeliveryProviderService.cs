using System.Threading.Tasks;
using Models.DeliveryProviders;

namespace DorteRel.Pipe.DeliveryProvider.Interfaces
{
    /// <summary>
    /// One implementation per delivery provider; every call is asynchronous and returns that
    /// provider's response model.
    /// </summary>
    public interface IDeliveryProviderService
    {
        /// <summary>
        /// Create an order on the delivery provider api.
        /// </summary>
        /// <param name="request">request for sending a delivery order.</param>
        /// <returns>Send order response to delivery provider API.</returns>
        Task<DeliveryProviderSendOrderResponse> SendOrder(SendOrderRequestBase request);

        /// <summary>
        /// Request types are base classes, so each provider can take its own derived request.
        /// </summary>
        Task<OrdersTrackingResponse> TrackOrders(OrdersTrackingRequestBase request);

        Task<CancelOrderResponse> CancelOrder(CancelOrderRequestBase request);
    }
}
