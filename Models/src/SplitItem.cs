/*
 * Describes a portion of a line by its SNO and LNO values, a quantity and a price.
 */
namespace Models
{
    public class SplitItem
    {
        public string SNO { get; set; }
        public string LNO { get; set; }
        public double Price { get; set; }
        public double Qty { get; set; }

        public SplitItem()
        {

        }
        /// <summary>
        /// Quantity comes before price in the arguments, which is the opposite of the order the
        /// properties are declared in.
        /// </summary>
        public SplitItem(string sno, string lno, double qty, double price)
        {
            SNO = sno;
            LNO = lno;
            Qty = qty;
            Price = price;
        }
    }
}
