/*
 * Previews splitting an order by seat. It reads the check's lock for the requesting POS and fails
 * with OrderIsLockedByAnotherMachine when it is locked; otherwise it returns the repository's
 * preview checks.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PreviewSplitOrderBySeatReqeustHandler : IRequestHandler<PreviewSplitOrderBySeatReqeust, SplitOrderPreviewResponse>
    {
        private readonly OrderRepository orderRepository;

        public PreviewSplitOrderBySeatReqeustHandler(OrderRepository orderRepository)

        {
            this.orderRepository = orderRepository;
        }

        public async Task<SplitOrderPreviewResponse> Handle(PreviewSplitOrderBySeatReqeust request, CancellationToken cancellationToken)
        {
            // The lock is read first, so a locked check returns a failure without any preview
            // being built.
            var orderLock = await orderRepository.GetCheckLock(request.OrderCode, request.PosId);
            if (orderLock.IsLocked)
            {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderPreviewResponse>(FailedCodes.OrderIsLockedByAnotherMachine);

            }
            var result = await orderRepository.GetSplitOrderBySeatPreview(request.OrderCode);
            return new SplitOrderPreviewResponse
            {
                Checks=result
            };
        }
    }
}
