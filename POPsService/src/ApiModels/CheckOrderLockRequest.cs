/*
 * Reads the lock information of an order for a given POS. The handler passes the order code and
 * the POS identifier to OrderRepository.GetCheckLock and returns the result unchanged in the
 * response.
 */
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class CheckOrderLockRequest : IRequest<CheckOrderLockResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }

        [PosId]
        public string PosId { get; set; }

        /// <summary>
        /// The request can only be built through this constructor, which sets both identifiers.
        /// </summary>
        public CheckOrderLockRequest(string orderCode, string posId)
        {
            this.OrderCode = orderCode;
            this.PosId = posId;
        }
    }

    public class CheckOrderLockRequestHandler : IRequestHandler<CheckOrderLockRequest, CheckOrderLockResponse>
    {
        private readonly OrderRepository orderRepository;

        public CheckOrderLockRequestHandler(OrderRepository orderRepository)
        {
            this.orderRepository = orderRepository;
        }

        public async Task<CheckOrderLockResponse> Handle(CheckOrderLockRequest request, CancellationToken cancellationToken)
        {
            // The repository result is passed through as is, with no null check or transformation.
            OrderCheckLock lockInfo = await orderRepository.GetCheckLock(request.OrderCode, request.PosId);
            return new CheckOrderLockResponse { CheckLock = lockInfo };
        }
    }

    public class CheckOrderLockResponse : EnterpriseResponse
    {
        public OrderCheckLock CheckLock { get; set; }
    }
}
