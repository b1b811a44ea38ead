/*
 * Looks up one order by its code and returns its details. The handler first asks the order
 * repository whether the order exists and throws a FailedCodeException with the OrderNotExists
 * code when it does not. Otherwise it loads the order and wraps it in a response that also carries
 * the shared enterprise response fields.
 */
namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    using global::POPsService.WebAPI.EnterpriseApi.DtoModels;
    using global::POPsService.WebAPI.EnterpriseApi.Exceptions;
    using global::POPsService.WebAPI.EnterpriseApi.Repositories;

    using System.ComponentModel.DataAnnotations;
    using System.Threading;
    using System.Threading.Tasks;

    using MediatR;

    public class QlubGetOrderDetailsRequest : IRequest<QlubGetOrderDetailsResponse>
    {
        /// <summary>
        /// Required is a data-annotation rule only, and the handler itself does not check the code
        /// for null or empty before it queries the repository.
        /// </summary>
        [Required]
        public string OrderCode { get; set; }
    }

    public class
        QlubGetOrderDetailsRequestHandler : IRequestHandler<QlubGetOrderDetailsRequest, QlubGetOrderDetailsResponse>
    {
        private readonly OrderRepository orderRepository;

        public QlubGetOrderDetailsRequestHandler(OrderRepository orderRepository)
        {
            this.orderRepository = orderRepository;
        }

        public async Task<QlubGetOrderDetailsResponse> Handle(
            QlubGetOrderDetailsRequest request,
            CancellationToken cancellationToken)
        {
            // The existence check comes first so that a missing order yields the OrderNotExists
            // code rather than a null order.
            if (!await this.orderRepository.IsOrderExists(request.OrderCode))
            {
                // The code and message are carried in the thrown exception.
                throw new FailedCodeException(FailedCodes.OrderNotExists, $"Order {request.OrderCode} Does Not Exist");
            }

            // This is a second repository call after the existence check, so every successful
            // request makes two lookups for the same code.
            var order = await this.orderRepository.GetOrder(request.OrderCode);

            return new QlubGetOrderDetailsResponse { OrderDetails = order };
        }
    }

    public class QlubGetOrderDetailsResponse : EnterpriseResponse
    {
        public Order OrderDetails { get; set; }
    }
}
