/*
 * Floor record with an id, name, description and integer capacity.
 */
namespace Deliverect.Models
{
    public class Floor
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int capacity { get; set; }
    }
}
