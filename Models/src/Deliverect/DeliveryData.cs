/*
 * Small data holders: one carries an order id, the other lists of name-value pairs for tags and
 * allergens.
 */
using System.Collections.Generic;

namespace Models.Deliverect
{
    public class SourceData
    {

        public string channelOrderId { get; set; }

        
    }
    public class DataJson
    {
        public List<KeyValuePair<string,string>> Tags { get; set; } 

        public List<KeyValuePair<string,string>> Allergens { get; set; }

    }
}
