/*
 * Category sent alongside products in InsertProductsAndCategories, keyed by posCategoryId.
 */
namespace Deliverect.Models
{
    public class Category
    {
        public string name { get; set; }
        public string posCategoryId { get; set; }
        public string imageUrl { get; set; }
    }
}
