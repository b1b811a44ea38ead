/*
 * Fetches one order by its order code through the order repository and returns it in a response.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class GetOrderRequest : IRequest<GetOrderResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }
    }

    public class GetOrderHandler : IRequestHandler<GetOrderRequest, GetOrderResponse>
    {
        private readonly OrderRepository orderRepository;
        public GetOrderHandler(OrderRepository orderRepository)
        {
            this.orderRepository = orderRepository;
        }

        public async Task<GetOrderResponse> Handle(GetOrderRequest request, CancellationToken cancellationToken)
        {

            // The result goes into the response exactly as the repository returns it. Unlike the
            // check lookup, this handler has no null test, so it never sets a failure code itself.
            var order = await orderRepository.GetOrder(request.OrderCode);
            return new GetOrderResponse { Order = order };
        }
    }
}
