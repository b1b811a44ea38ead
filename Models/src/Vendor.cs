/*
 * A vendor's customer code, name, price and tax rate.
 */
namespace Models
{
    public class Vendor
    {
        public string CustomerCode { get; set; }
        public string Name { get; set; }
        public double Price { get; set; }
        public double TaxRate { get; set; }
    }
}
