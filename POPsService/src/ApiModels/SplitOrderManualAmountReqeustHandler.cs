/*
 * Splits an order into bills of caller-given amounts. A missing or empty amount list is refused;
 * otherwise the order repository performs the split with the employee, POS and print flag, and
 * order-slip images for the new checks are returned.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class SplitOrderManualAmountReqeustHandler : IRequestHandler<SplitOrderManualAmountRequest, SplitOrderResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly TableRepository tableRepository;
        private readonly EmployeeRepository employeeRepository;
        private readonly POSRepository posRepository;

        public SplitOrderManualAmountReqeustHandler(OrderRepository orderRepository, TableRepository tableRepository, EmployeeRepository employeeRepository, POSRepository posRepository)
        {
            this.orderRepository = orderRepository;
            this.tableRepository = tableRepository;
            this.employeeRepository = employeeRepository;
            this.posRepository = posRepository;
        }

        public async Task<SplitOrderResponse> Handle(SplitOrderManualAmountRequest request, CancellationToken cancellationToken)
        {
            // [Required] alone lets an empty array through, so an empty amount list is refused
            // here with InputValuesIsMissingOrIncorrect.
            if (request.TargetBillsAmount == null || request.TargetBillsAmount.Count() == 0)
            {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);
            }

            // CanPrint() is passed so that requesting slip images turns off regular printing
            // inside the split.
            var orderIds = await orderRepository.SplitOrderByManualAmount(request.OrderCode, request.TargetBillsAmount, request.EmployeeCode, request.PosId, request.CanPrint());
            var imagesToPrint = Util.PopulatePrintImages(orderRepository, request, orderIds.Select(x => x.SaleDate + x.CheckNo).ToArray());

            // OrderSlipImages holds the second item of each tuple from PopulatePrintImages, one
            // for each entry it returns.
            return new SplitOrderResponse
            {
                OrderSlipImages = imagesToPrint.Select(x => x.Item2).ToArray(),
            };
        }
    }
}
