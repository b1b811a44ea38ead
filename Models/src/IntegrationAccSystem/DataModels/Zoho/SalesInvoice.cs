/*
 * Maps sales invoice traffic. SalesInvoiceResponse reads either a single invoice under the invoice
 * key or a list under invoices, on top of the shared Response fields. SalesInvoice carries the
 * header fields, with its lines in line_items. The nested ApplyCreditMemoCollection shapes a list
 * of invoice ids, each with the amount applied to it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;


namespace Models.IntegrationAccSystem.DataModels.Zoho
{
  

    public class SalesInvoiceResponse : Response
    {
        /// <summary>
        /// Null unless the reply has an invoice key. Invoices below starts empty and stays empty
        /// when only a single invoice comes back.
        /// </summary>
        [JsonProperty("invoice")]
        public SalesInvoice InvoiceReturn { get; set; }

        [JsonProperty("invoices")]
        public List<SalesInvoice> Invoices { get; set; } = new List<SalesInvoice>();

    }

    public class SalesInvoice
    {

        public string invoice_id { get; set; }
        public bool? ach_payment_initiated { get; set; }
        public string zcrm_potential_id { get; set; }
        public string zcrm_potential_name { get; set; }
        public string customer_name { get; set; }
        public string customer_id { get; set; }
        public string company_name { get; set; }
        public string status { get; set; }
        public string color_code { get; set; }
        public string current_sub_status_id { get; set; }
        public string current_sub_status { get; set; }
        public string invoice_number { get; set; }
        public string reference_number { get; set; }
        public string date { get; set; }
        public string due_date { get; set; }
        public string due_days { get; set; }
        public string currency_id { get; set; }
        public string schedule_time { get; set; }
        public string currency_code { get; set; }
        public bool? is_pre_tax { get; set; }
        public string template_type { get; set; }
        public bool? is_viewed_by_client { get; set; }
        public bool? has_attachment { get; set; }
        public string client_viewed_time { get; set; }
        public string invoice_url { get; set; }
        public string  type { get; set; }

        /// <summary>
        /// Totals are decimal?, while shipping_charge, adjustment, write_off_amount and
        /// exchange_rate below are double?, so arithmetic across the two groups needs explicit
        /// conversion.
        /// </summary>
        public decimal? total { get; set; }
        public decimal? balance { get; set; }
        public DateTime? created_time { get; set; }
        public DateTime? last_modified_time { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted is_emailed reads as false and a JSON null makes Json.NET
        /// throw.
        /// </summary>
        public bool is_emailed { get; set; }
        public int? reminders_sent { get; set; }
        public string last_reminder_sent_date { get; set; }
        public string payment_expected_date { get; set; }
        public string last_payment_date { get; set; }
        public List<object> custom_fields { get; set; }
        public string salesperson_id { get; set; }
        public string salesperson_name { get; set; }
        public double? shipping_charge { get; set; }
        public double? adjustment { get; set; }
        public double? write_off_amount { get; set; }
        public double? exchange_rate { get; set; }
        public string vat_treatment { get; set; }
        public string tax_treatment { get; set; }
        public string gst_treatment { get; set; }
        public string gcc_vat_treatment { get; set; }
        /// <summary>
        /// Kept as text, so a discount must be parsed before any calculation.
        /// </summary>
        public string discount { get; set; }
        public bool? is_discount_before_tax { get; set; }
        public bool? is_inclusive_tax { get; set; }
        public string place_of_supply { get; set; }
        /// <summary>
        /// Initialised empty, so lines can be added straight away when building an invoice in code.
        /// </summary>
        public List<SalesInvoiceLine> line_items { get; set; } = new List<SalesInvoiceLine>();
        public string branch_id { get; set; } 
        /// <summary>
        /// Defaults to true, so an invoice built in code and serialized sends this flag as true
        /// unless a caller clears it.
        /// </summary>
        public bool? ignore_auto_number_generation { get; set; } = true;

        public class ApplyCreditMemoCollection
        {
             public List<ApplyCreditMemo> invoices { get; set; }
            public string invoice_id { get; set; }
            public decimal? amount_applied { get; set; }

            public class ApplyCreditMemo
            {
                 public string invoice_id { get; set; }
                public decimal? amount_applied { get; set; }
            }
        }
    }
}
