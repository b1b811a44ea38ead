using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
    /// <summary>
    /// Reads the tax list from the taxes key. Each Tax gives its id, name, percentage as double?,
    /// type and authority, plus default and editable flags that stay null when omitted.
    /// </summary>
    public class TaxesResponse
        :Response
    {
        [JsonProperty("taxes")]
        public List<Tax> Taxes { get; set; }
    }

    public class Tax
    {
 
        public string tax_id { get; set; }
        public string tax_name { get; set; }
        public double? tax_percentage { get; set; }
        public string tax_type { get; set; }
        public string tax_specific_type { get; set; }
        public string tax_authority_id { get; set; }
        public string tax_authority_name { get; set; }
        public bool? is_default_tax { get; set; }
        public bool? is_editable { get; set; }
    }
}
