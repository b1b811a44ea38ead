/*
 * Summarises a sale for invoice handling: sale and receipt identifiers, ticket and check numbers,
 * times, table, guest count, total, payments, items and charge amounts. It also flags coupon use
 * and an earlier void. Payments and OrderItems start as empty lists.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class InvoiceSummary
    {
        /// <summary>
        /// Can be split with ExtractSalesHdate and ExtractSalesHno, which return null when the code
        /// is under 12 characters.
        /// </summary>
        public string SaleCode { get; set; }
        public string ReceiptNumber { get; set; }
        /// <summary>
        /// TicketNumber is an int, while CheckNumber and ReceiptNumber are strings.
        /// </summary>
        public int TicketNumber { get; set; }
        public string CheckNumber { get; set; }
        public string RefNumber { get; set; }
        public DateTimeOffset OrderCreatedDateTime { get; set; }
        public DateTimeOffset SalesDateTime { get; set; }
        public string BusinessDate { get; set; }
        public string TableName { get; set; }
        public string TableCode { get; set; }
        public int Guests { get; set; }
        public decimal TotalAmount { get; set; }
        public List<OrderPayment> Payments { get; set; } = new List<OrderPayment>();
        public List<OrderItem> OrderItems { get; set; } = new List<OrderItem>();
        public bool HasCoupon { get; set; }
        public bool IsAlreadyVoided { get; set; }
        public decimal DeliceryCharge { get; set; }
        public decimal SurCharge { get; set; }
        public decimal Tips { get; set; }
        public decimal TableCharge { get; set; }



    }
}
