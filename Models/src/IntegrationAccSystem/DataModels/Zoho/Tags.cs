using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
    /// <summary>
    /// Reads the reporting tag list from the reporting_tags key. In each Tag, tag_options is plain
    /// text; the option list itself comes through TagOptionsResponse.
    /// </summary>
    public class TagsResponse
        :Response
    {
        [JsonProperty("reporting_tags")]
        public List<Tag> Tags { get; set; }
    }

    public class Tag
    {
 
        public string tag_id { get; set; }
        public string tag_name { get; set; }
        public string associated_with { get; set; }
        public bool? is_active { get; set; }
        public bool? is_tag_mandatory { get; set; }
        public string tag_options { get; set; }
        public string status { get; set; }
    }
}
