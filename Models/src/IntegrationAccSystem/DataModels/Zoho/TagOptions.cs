/*
 * Reads one reporting tag with its options. The reply's reporting_tag object gives the tag_id and
 * a list of TagOptions, each holding an option id, name, active flag and status.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
    public class TagOptionsResponse
        :Response
    {
        [JsonProperty("reporting_tag")]
        public ParentTag Tag { get; set; }
        public class ParentTag
        {
             public string tag_id { get; set; }
            public System.Collections.Generic.List<TagOptions> tag_options { get; set; }
        }
 
    }

     public class TagOptions
    {
         public string tag_option_id { get; set; }
        public string tag_option_name { get; set; }
        public bool? is_active { get; set; }
        public string status { get; set; }
    }
}
