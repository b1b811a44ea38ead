/*
 * Locks an order to a point-of-sale id and an employee. The handler passes the three codes to the
 * order repository, waits for that call, and returns an empty response without producing any
 * failure code itself.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class UpdateOrderLockRequest : IRequest<UpdateOrderLockResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }

        [EmployeeCode]
        public string EmployeeCode { get; set; }

        [PosId]
        public string PosId { get; set; }
    }

    public class UpdateOrderLockRequestHandler : IRequestHandler<UpdateOrderLockRequest, UpdateOrderLockResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly POSRepository posRepository;
        private readonly EmployeeRepository employeeRepository;

        public UpdateOrderLockRequestHandler(OrderRepository orderRepository, POSRepository posRepository, EmployeeRepository employeeRepository)
        {
            this.orderRepository = orderRepository;
            this.posRepository = posRepository;
            this.employeeRepository = employeeRepository;
        }

        public async Task<UpdateOrderLockResponse> Handle(UpdateOrderLockRequest request, CancellationToken cancellationToken)
        {
            // The repository takes the POS id before the employee code, the reverse of the
            // request's property order. Both are strings, so swapping them would still compile but
            // would lock the order under the wrong values.
            await orderRepository.UpdateOrderLock(request.OrderCode, request.PosId, request.EmployeeCode);
            return new UpdateOrderLockResponse();
        }
    }
}
