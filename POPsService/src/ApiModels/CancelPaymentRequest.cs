/*
 * Cancels one payment through MediatR: the request carries the payment id plus who cancelled it,
 * from which POS and cash drawer, and when. The handler splits the id into three parts and hands
 * them, with the cancel details, to the checks repository.
 */
using MediatR;
using Newtonsoft;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.Attributes;
using POPsService.WebAPI.EnterpriseApi.Repositories;


namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    /// <summary>
    /// Body for a cancel call; PaymentId is the one field marked [Required], and the other codes
    /// rely on their own attributes.
    /// </summary>
    public class CancelPaymentRequest: IRequest<CancelPaymentResponse>
    {
        [OrderCode]
        public string OrderId { get; set; }
        [Required]
        public string PaymentId { get; set; }
        [EmployeeCode]
        public string CancelledByEmployeeId { get; set; }
        [PosId]
        public string CancelledPosId { get; set; }
        [CashdrawerCode]
        public string CancelledCashbox { get; set; }
        public DateTimeOffset CancelledTimestamp { get; set; }
    }

    public class CancelPaymentRequestHandler : IRequestHandler<CancelPaymentRequest, CancelPaymentResponse>
    {
        private readonly ChecksRepository checksRepository;

        public CancelPaymentRequestHandler(ChecksRepository orderRepository)
        {
            this.checksRepository = orderRepository;
        }
        public async Task<CancelPaymentResponse> Handle(CancelPaymentRequest request, CancellationToken cancellationToken)
        {
            // ChecksRepository.ExtractPaymentId decodes the id, and its three tuple items go to
            // CancelPayment in the same order, so the two must stay in step.
            var paymentDetails = ChecksRepository.ExtractPaymentId(request.PaymentId);

            await this.checksRepository.CancelPayment(paymentDetails.Item1, paymentDetails.Item2, paymentDetails.Item3, request.CancelledTimestamp, request.CancelledByEmployeeId, request.CancelledPosId, request.CancelledCashbox);

            // An empty response means success; any exception from the two calls above propagates
            // out of Handle instead.
            return new CancelPaymentResponse();

        }
    }
}
