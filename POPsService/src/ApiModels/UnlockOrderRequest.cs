/*
 * Unlocks an order for a point-of-sale id. The handler awaits the order repository's unlock call
 * with the order code and POS id, then returns an empty response. It has no failure path, so any
 * error from the repository reaches the caller as an exception.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class UnlockOrderRequest : IRequest<UnlockOrderResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }

        [PosId]
        public string PosId { get; set; }
    }

    public class UnlockOrderRequestHandler : IRequestHandler<UnlockOrderRequest, UnlockOrderResponse>
    {
        private readonly OrderRepository orderRepository;
        public UnlockOrderRequestHandler(OrderRepository orderRepository)
        {
            this.orderRepository = orderRepository;
        }

        public async Task<UnlockOrderResponse> Handle(UnlockOrderRequest request, CancellationToken cancellationToken)
        {
            await orderRepository.UnlockOrder(request.OrderCode, request.PosId);
            return new UnlockOrderResponse();
        }
    }
}
