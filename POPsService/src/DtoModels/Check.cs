/*
 * Describes an order as a check for display or settlement: its numbers, order type, times,
 * customer, serving employee, table or car, payments, money breakdown, taxes, service provider,
 * driver and delivery status. Check holds one CheckCustomer and a list of CheckTax entries.
 * Payments and Taxes start as empty lists, so callers can add to them without a null check.
 */
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using static Models.Order;
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Check
    {
        public string CheckNumber { get; set; }
        public string TicketNumber { get; set; }
        public OrderTypeEnum OrderType { get; set; }
        public DateTimeOffset CreatedDateTime { get; set; }
        public DateTimeOffset UpdatedDateTime { get; set; }
        /// <summary>
        /// No initializer, so Customer is null until assigned.
        /// </summary>
        public CheckCustomer Customer { get; set; }
        public string ServingEmployeeName { get; set; }
        public string ServingEmployeeCode { get; set; }
        public string CarNumber { get; set; }
        public string TableName { get; set; }
        public string TableCode { get; set; }
        public List<OrderPayment> Payments { get; set; } = new List<OrderPayment>();
        public string OrderCode { get; set; }
        /// <summary>
        /// BusinessDate is kept as a string, not as a date type.
        /// </summary>
        public string BusinessDate { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Surcharge { get; set; }
        public decimal DeliveryCharge { get; set; }
        public decimal TableCharge { get; set; }
        public decimal Gratuity { get; set; }
        public decimal Discount { get; set; }
        public decimal RoundOff { get; set; }
        public decimal TotalTax { get; set; }
        public List<CheckTax> Taxes { get; set; } = new List<CheckTax>();
        public decimal PartialPaymentsAmount { get; set; }
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// PartialPaymentsAmount, TotalAmount and AmountDue are separate stored values; nothing in
        /// this class derives one from the others.
        /// </summary>
        public decimal AmountDue { get; set; }
        public bool IsPaid { get; set; }
        public bool PaidByServiceProvider { get; set; }
        public string ServiceProviderCode { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// Nullable, so it stays null until a leaving time is set.
        /// </summary>
        public DateTimeOffset? LeavingDateTime { get; set; }
        public string DriverCode { get; set; }
        public string DriverName { get; set; }
        public SourceType SourceType { get; set; }
        public DeliveryStatus DeliveryStatus { get; set; }
        public bool Hide { get; set; }
    }

    public class CheckCustomer
    {
        public string CustomerCode { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
    }

    public class CheckTax
    {
        public string Name { get; set; }
        /// <summary>
        /// Percent is a double while Amount is a decimal, so any arithmetic that combines them
        /// needs an explicit cast.
        /// </summary>
        public double Percent { get; set; }
        public decimal Amount { get; set; }
    }
}
