/*
 * Describes one payment on an order: its method, translated name, amounts and card details. It
 * also records who cancelled it, from which POS and cash box, and when.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class OrderPayment
    {
        /// <summary>
        /// Only code in the same assembly can set Id; any caller can read it.
        /// </summary>
        public string Id { get; internal set; }
        public string PaymentCode { get; set; }
        public string Name { get; set; }
        public PayMethod Method { get; set; }

        public TextTranslation NameTranslations { get; set; }

        public decimal Amount { get; set; }
		public decimal Change { get; set; }
		public string TypeCode { get; set; }
		public decimal PaidAmount { get; set; }
        public CardDetails CardDetails { get; set; }
        public bool IsCancelled { get; set; }

    public string CancelledByEmployeeId { get; set; }
    public DateTimeOffset? CancelTimestamp { get; set; }
    public string CancelledByPosId { get; set; }
    public string CancelledCashBox { get; set; }
    }
}
