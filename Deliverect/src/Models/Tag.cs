/*
 * Named allergen entry from GetTags, which drops allergenId 1.
 */
namespace Deliverect.Models
{
    public class Tag
    {
        public string name { get; set; }
        public int allergenId { get; set; }
    }
}
