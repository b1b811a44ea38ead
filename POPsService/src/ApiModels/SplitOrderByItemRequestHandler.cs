/*
 * Splits an order by items. After the old items and target orders are validated, the order
 * repository carries out the split; order-slip images are then built for the new checks and
 * returned in the response.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SplitOrderByItemRequestHandler : IRequestHandler<SplitOrderByItemRequest, SplitOrderResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly EmployeeRepository employeeRepository;
        private readonly POSRepository posRepository;

        public SplitOrderByItemRequestHandler(OrderRepository orderRepository, EmployeeRepository employeeRepository, POSRepository posRepository)
        {
            this.orderRepository = orderRepository;
            this.employeeRepository = employeeRepository;
            this.posRepository = posRepository;
        }

        public async Task<SplitOrderResponse> Handle(SplitOrderByItemRequest request, CancellationToken cancellationToken)
        {
            // The [Required] attributes let an empty array or list through, so emptiness is
            // checked here as well.
            if (request.OldItems == null || request.OldItems.Count() == 0)
            {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);
            }
            if (request.NewOrders == null || request.NewOrders.Count() == 0)
            {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);
            }

            // CanPrint() decides whether the repository prints slips itself; it is false whenever
            // BringOrderSlipAsImage has entries.
            var orderIds = await orderRepository.SplitOrderByItems(request.OrderCode, request.OldItems, request.NewOrders, request.EmployeeCode, request.PosId, request.CanPrint());
            // Checks are keyed by SaleDate + CheckNo, the same key the other split handlers pass
            // to PopulatePrintImages.
            var imagesToPrint = Util.PopulatePrintImages(orderRepository, request, orderIds.Select(x => x.SaleDate + x.CheckNo).ToArray());

            return new SplitOrderResponse
            {
                OrderSlipImages = imagesToPrint.Select(x => x.Item2).ToArray(),
            };
        }
    }
}
