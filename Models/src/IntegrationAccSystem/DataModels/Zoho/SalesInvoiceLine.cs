using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
    /// <summary>
    /// Describes one invoice line: an item reference, quantity and rate as decimal?, tax details
    /// and reporting tags, all bound by snake_case name.
    /// </summary>
    public class SalesInvoiceLine
    {
        public string item_id { get; set; }
        public string item_name { get; set; }
        public string project_id { get; set; }
        public List<object> time_entry_ids { get; set; }
        public string item_type { get; set; }
        public string product_type { get; set; }
        public string expense_id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public decimal? item_order { get; set; }
        public decimal? bcy_rate { get; set; }
        public decimal? rate { get; set; }
        public decimal? quantity { get; set; }
        public string unit { get; set; }
        /// <summary>
        /// Both discount fields are strings, so discount values need parsing before they can enter
        /// a line total.
        /// </summary>
        public string discount_amount { get; set; }
        public string discount { get; set; }
        public string tax_id { get; set; }
        public string tax_exemption_id { get; set; }
        public string tax_name { get; set; }
        public string tax_type { get; set; }
        public double? tax_percentage { get; set; }
        public decimal? item_total { get; set; }
        public List<ReportingTag> tags { get; set; }
        /// <summary>
        /// Json.NET writes this key as branch_Id with the capital I, while reading also matches a
        /// key that differs only in case.
        /// </summary>
        public string branch_Id { get; set; }

    }


}
