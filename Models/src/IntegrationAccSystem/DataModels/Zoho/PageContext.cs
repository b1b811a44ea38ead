using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
  

    /// <summary>
    /// Carries the paging and sort details of a list reply; has_more_page, page and per_page are
    /// nullable, so an omitted value reads as null.
    /// </summary>
    public class PageContext
    {
        public int? page { get; set; }
        public int? per_page { get; set; }
        public bool? has_more_page { get; set; }
        public string report_name { get; set; }
        public string applied_filter { get; set; }
        public List<object> custom_fields { get; set; }
        public string sort_column { get; set; }
        public string sort_order { get; set; }
    }
}
