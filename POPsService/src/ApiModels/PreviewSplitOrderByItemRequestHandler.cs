/*
 * Builds a preview of splitting an order by items without committing the split. It checks that
 * both the items taken from the old order and the target orders are present, then asks the order
 * repository for the resulting checks and returns them.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PreviewSplitOrderByItemRequestHandler : IRequestHandler<PreviewSplitOrderByItemRequest, SplitOrderPreviewResponse>
    {
        private readonly OrderRepository orderRepository;

        public PreviewSplitOrderByItemRequestHandler(OrderRepository orderRepository)

        {
            this.orderRepository = orderRepository;
        }

        public async Task<SplitOrderPreviewResponse> Handle(PreviewSplitOrderByItemRequest request, CancellationToken cancellationToken)
        {
            // A null or empty OldItems array is refused with the generic missing-input code.
            if (request.OldItems == null || request.OldItems.Count() == 0)
            {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderPreviewResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);
            }
            // NewOrders gets the same null-or-empty check.
            if (request.NewOrders == null || request.NewOrders.Count() == 0)
            {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderPreviewResponse>(FailedCodes.InputValuesIsMissingOrIncorrect);
            }
            // Unlike the by-seat preview, no check lock is read before this call.
            var orders = await orderRepository.GetSplitChecksByItemPreview(request.OrderCode, request.OldItems, request.NewOrders);
            return new SplitOrderPreviewResponse
            {
                Checks = orders
            };
        }
    }
}
