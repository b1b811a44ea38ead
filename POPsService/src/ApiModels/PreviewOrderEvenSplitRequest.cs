/*
 * Previews splitting an order evenly into a number of bills. The handler rejects a bill count that
 * is not positive, then asks the order repository for the preview and returns the result as
 * Checks.
 */
using MediatR;
using Newtonsoft;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System;
using System.Threading;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using POPsService.WebAPI.EnterpriseApi.Attributes;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class PreviewOrderEvenSplitRequest: IRequest<SplitOrderPreviewResponse>
    {
        [OrderCode]
        public string OrderCode { get; set; }
        /// <summary>
        /// NumberOfBills defaults to 0 when not set, which the handler rejects.
        /// </summary>
        public int NumberOfBills { get; set; }

        [PosId]
        public string PosId { get; set; }
    }

    public class PreviewOrderEvenSplitRequestHandler : IRequestHandler<PreviewOrderEvenSplitRequest, SplitOrderPreviewResponse>
    {
        private readonly OrderRepository orderRepository;

        public PreviewOrderEvenSplitRequestHandler(OrderRepository orderRepository, TableRepository tableRepository, EmployeeRepository employeeRepository, POSRepository posRepository)
        {
            this.orderRepository = orderRepository;
        }
        public async Task<SplitOrderPreviewResponse> Handle(PreviewOrderEvenSplitRequest request, CancellationToken cancellationToken)
        {
            // Example: NumberOfBills 0 or -2 returns NumberOfBillsMustBeGreatorThanZero before any
            // repository call, while 3 goes on with the order code to GetSplitOrderEvenlyPreview.
            if (request.NumberOfBills <= 0)
            {
                return EnterpriseResponse.CreateFailedResponse<SplitOrderPreviewResponse>(FailedCodes.NumberOfBillsMustBeGreatorThanZero);
            }

            var result = await this.orderRepository.GetSplitOrderEvenlyPreview(request.OrderCode, request.NumberOfBills);
            return new SplitOrderPreviewResponse { Checks = result };

        }
    }

}
