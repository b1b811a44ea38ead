/*
 * Holds one price level of an inventory item: a price, a calculation code, a rounding setting and
 * a rounding number. Only Calculation is trimmed. The other values are stored as given, without
 * any check on sign or range.
 */
namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public class BOInventoryItemPriceLevel
    {
        // FIELDS
        private decimal _price = 0.00m;
        private string _calculation = "NC";
        private int _rounding = 0;
        private decimal _roundingNumber = 0.00m;

        // PROPERTIES
        public decimal Price
        {
            get { return this._price; }
            set { this._price = value; }
        }

        public string Calculation
        {
            get { return this._calculation; }
            set { this._calculation = value.Trim(); }
        }

        public int Rounding
        {
            get { return this._rounding; }
            set { this._rounding = value; }
        }

        public decimal RoundingNumber
        {
            get { return this._roundingNumber; }
            set { this._roundingNumber = value; }
        }
    }
}
