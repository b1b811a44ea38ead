/*
 * Splits an order by seat. It refuses when the check is locked; otherwise the order repository
 * splits it, and order-slip images for the resulting checks are built and returned.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SplitOrderBySeatReqeustHandler : IRequestHandler<SplitOrderBySeatRequest, SplitOrderResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly EmployeeRepository employeeRepository;

        public SplitOrderBySeatReqeustHandler(OrderRepository orderRepository, EmployeeRepository employeeRepository)

        {
            this.orderRepository = orderRepository;
            this.employeeRepository = employeeRepository;

        }

        public async Task<SplitOrderResponse> Handle(SplitOrderBySeatRequest request, CancellationToken cancellationToken)
        {
            // The lock is checked before splitting, so a locked check returns
            // OrderIsLockedByAnotherMachine and is left unsplit.
            var orderLock = await orderRepository.GetCheckLock(request.OrderCode,request.PosId);
            if (orderLock.IsLocked) {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderResponse>(FailedCodes.OrderIsLockedByAnotherMachine);

            }
            var orderIds = await orderRepository.SplitOrderBySeat(request.OrderCode, request.EmployeeCode, request.PosId, request.CanPrint());
            // Images come from PopulatePrintImages, keyed by the SaleDate + CheckNo of each new
            // check; only the second tuple item is kept for the response.
            var imagesToPrint = Util.PopulatePrintImages(orderRepository, request, orderIds.Select(x => x.SaleDate + x.CheckNo).ToArray());

            return new SplitOrderResponse
            {
                OrderSlipImages = imagesToPrint.Select(x => x.Item2).ToArray(),
            };
        }
    }
}
