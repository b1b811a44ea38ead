/*
 * Plain property bag for a product key, id, period, contact email and phone, and quantity, with no
 * validation.
 */
namespace Models
{
    public class Product
    {

        public string ProductKey { get; set; }

        public int ProductId { get; set; }

        public int Period { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public int Qty { get; set; }
    }
}
