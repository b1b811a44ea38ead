/*
 * Previews splitting an order into bills whose amounts the caller supplies. A missing or empty
 * amount list is refused; otherwise the order code and amounts go to the order repository, and its
 * checks are returned unchanged.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PreviewSplitOrderManualAmountRequestHandler : IRequestHandler<PreviewSplitOrderManualAmountRequest, SplitOrderPreviewResponse>
    {
        private readonly OrderRepository orderRepository;
        private readonly TableRepository tableRepository;
        private readonly EmployeeRepository employeeRepository;
        private readonly POSRepository posRepository;

        public PreviewSplitOrderManualAmountRequestHandler(OrderRepository orderRepository, TableRepository tableRepository, EmployeeRepository employeeRepository, POSRepository posRepository)
        {
            this.orderRepository = orderRepository;
            this.tableRepository = tableRepository;
            this.employeeRepository = employeeRepository;
            this.posRepository = posRepository;
        }

        public async Task<SplitOrderPreviewResponse> Handle(PreviewSplitOrderManualAmountRequest request, CancellationToken cancellationToken)
        {
            // [Required] only rejects null, so an empty array would pass validation; the empty
            // case is therefore checked here too.
            if (request.TargetBillsAmount == null || request.TargetBillsAmount.Count() == 0)
            {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderPreviewResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);
            }

            // The request's PosId is not passed to the preview, and no lock is checked first.
            var orders = await orderRepository.GetSplitOrderByManualAmountPreview(request.OrderCode, request.TargetBillsAmount);
            return new SplitOrderPreviewResponse
            {
                Checks=orders
            };
        }
    }
}
