/*
 * Asynchronous order operations: sending an order to subscribers or to one provider by id,
 * tracking orders, and cancelling an order with a reason.
 */
using System.Threading.Tasks;
using Models;
using Models.DeliveryProviders;

namespace DorteRel.Services.Interfaces
{
    public interface IOrderService
    {
        Task<string> TrySendToSubscribers(Order order);

        Task<string> SendManually(Order order, int providerId);

        Task<OrdersTrackingViewModel> TrackingOrders();

        Task<string> CancelOrder(Order order, string cancelReason);
    }
}
