/*
 * MediatR request carrying one payment pushed against an order: the order code, the method, the
 * amount, and optional card details.
 */
using MediatR;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System.ComponentModel.DataAnnotations;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub
{
    public class QlubPushOrderPaymentRequest : IRequest<QlubPushOrderPaymentResponse>
    {
        [Required]
        public string OrderCode { get; set; }

        [Required]
        public PayMethod PaymentMethod { get; set; }

        [Required]
        public decimal PaidAmount { get; set; }

        /// <summary>
        /// Optional. It is passed unchanged to whichever payment path the handler takes, either
        /// tender or partial payment.
        /// </summary>
        public CardDetails CardDetails { get; set; }
    }
}
