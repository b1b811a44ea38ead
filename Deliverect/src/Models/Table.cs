/*
 * Table record with its id, name, floorId and seat count.
 */
namespace Deliverect.Models
{
    public class Table
    {
        public string id { get; set; }
        public string name { get; set; }
        public string floorId { get; set; }
        public int seats { get; set; }
    }
}
