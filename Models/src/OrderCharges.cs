/*
 * Public fields for an order's surcharge, tax, tip, delivery and table charges.
 */
namespace Models
{
    public class OrderCharges
    {
        public double Surcharge;
        public double Tax;
        public double Tip;
        public double DelCharge;
        public double TableCharge;
    }
}
