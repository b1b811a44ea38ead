/*
 * Result of a tender: the amounts paid, total and still due, sale and order identifiers, dates,
 * payments and receipt slip images. The settlement date is nullable while the order date is not,
 * so a result can carry an order date with no settlement date.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels.Shared;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.ApiModels
{
    public class TenderCheckResponse : EnterpriseResponse
    {
        public bool IsFullyPaid { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal AmountDue { get; set; }
        public string SaleCode { get; set; }
        public string OrderCode { get; set; }
        public string TicketNumber { get; set; }
        public DateTimeOffset? SattelmentDate { get; set; }
        public DateTimeOffset OrderDate { get; set; }
        public string ReferenceNumber { get; set; }
        public string QRFatooraKSA { get; set; }
        public List<OrderPayment> Payments { get; set; }
        public BringImageCommandDescriper[] ReceiptSlipImages { get; set; }
    }
}
