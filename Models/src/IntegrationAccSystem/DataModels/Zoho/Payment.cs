/*
 * Maps one payment record from JSON by snake_case property names, with the invoices it is applied
 * to nested as ApplyToInvoice entries.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
    public class Payment
    {

        public string payment_id { get; set; }
        public string payment_number { get; set; }
        public string retainerinvoice_id { get; set; }
        public string invoice_numbers { get; set; }
        public string date { get; set; }
        public string payment_mode { get; set; }
        /// <summary>
        /// Amounts are decimal? and each has a bcy_ counterpart; both stay null when omitted, so
        /// sums over them must handle null.
        /// </summary>
        public decimal? amount { get; set; }
        public decimal? bcy_amount { get; set; }
        public decimal? unused_amount { get; set; }
        public decimal? bcy_unused_amount { get; set; }
        public string account_id { get; set; }
        public string account_name { get; set; }
        public string description { get; set; }
        public string reference_number { get; set; }
        public string customer_id { get; set; }
        public string customer_name { get; set; }
        public DateTime? created_time { get; set; }
        public DateTime? last_modified_time { get; set; }
        public string last_four_digits { get; set; }
        public string gateway_transaction_id { get; set; }
        public decimal? bcy_refunded_amount { get; set; }
        /// <summary>
        /// Each entry records one invoice the payment touches, with its amount, the amount applied
        /// and the balance.
        /// </summary>
        public List<ApplyToInvoice> invoices { get; set; }
        public bool? has_attachment { get; set; }
        public string custom_fields_list { get; set; }
        public string tax_account_id { get; set; }
        public string tax_account_name { get; set; }
        /// <summary>
        /// Unlike the other amounts this one is double?, so combining it with them needs an
        /// explicit conversion.
        /// </summary>
        public double? tax_amount_withheld { get; set; }
        public string payment_type { get; set; }
        public string settlement_status { get; set; }
        public string branch_Id {  get; set; }

        public class ApplyToInvoice
        {
             public string invoice_id { get; set; }
            public string invoice_number { get; set; }
            public string date { get; set; }
            public decimal? invoice_amount { get; set; }
            public decimal? amount_applied { get; set; }
            public decimal? balance_amount { get; set; }
        }
    }
}
