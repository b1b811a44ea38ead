/*
 * Holds the values of one purchase order line as a plain data object with no behaviour beyond
 * storing fields. Every string property starts empty and trims surrounding whitespace when set, so
 * stored text never keeps leading or trailing spaces. Every decimal property starts at zero and
 * keeps whatever value is assigned, and nothing here checks or links values across properties.
 */
namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOPurchaseOrderRow
    {
        private int _distributionNumber;
        /// <summary>
        /// Has no initializer, so it reads as 0 until assigned.
        /// </summary>
        public int DistributionNumber { get { return _distributionNumber; } set { _distributionNumber = value; } }

        private decimal _quantity = 0.00m;
        public decimal Quantity { get { return _quantity; } set { _quantity = value; } }

        private string _itemID = "";
        /// <summary>
        /// Trim runs on the incoming value, so assigning null throws NullReferenceException instead
        /// of storing null; every string setter here behaves the same way.
        /// </summary>
        public string ItemID { get { return _itemID; } set { _itemID = value.Trim(); } }

        private string _itemGUID = "";
        public string ItemGUID { get { return _itemGUID; } set { _itemGUID = value.Trim(); } }

        private string _description = "";
        public string Description { get { return _description; } set { _description = value.Trim(); } }

        private string _glAccount = "";
        public string GLAccount { get { return _glAccount; } set { _glAccount = value.Trim(); } }

        private string _glAccountGUID = "";
        public string GLAccountGUID { get { return _glAccountGUID; } set { _glAccountGUID = value.Trim(); } }

        private decimal _unitPrice = 0.00m;
        public decimal UnitPrice { get { return _unitPrice; } set { _unitPrice = value; } }

        private decimal _weight = 0.00m;
        public decimal Weight { get { return _weight; } set { _weight = value; } }

        private string _upc_sku = "";
        public string UPC_SKU { get { return _upc_sku; } set { _upc_sku = value.Trim(); } }

        private decimal _amount = 0.00m;
        /// <summary>
        /// Amount is stored as given and is not computed from Quantity and UnitPrice; for example,
        /// Quantity 2 and UnitPrice 5 still leave Amount at 0 unless it is set.
        /// </summary>
        public decimal Amount { get { return _amount; } set { _amount = value; } }

        private string _jobGUID = "";
        public string JobGUID { get { return _jobGUID; } set { _jobGUID = value.Trim(); } }

        private string _jobID = "";
        public string JobID { get { return _jobID; } set { _jobID = value.Trim(); } }

        private string _unitOfMeasureID = "";
        public string UnitOfMeasureID { get { return _unitOfMeasureID; } set { _unitOfMeasureID = value.Trim(); } }

        private decimal _umStockingUnits = 0.00m;
        /// <summary>
        /// The three stocking fields are kept independently of Quantity and UnitPrice, with no
        /// conversion done here.
        /// </summary>
        public decimal UMStockingUnits { get { return _umStockingUnits; } set { _umStockingUnits = value; } }

        private decimal _umStockingQuantity = 0.00m;
        public decimal UMStockingQuantity { get { return _umStockingQuantity; } set { _umStockingQuantity = value; } }

        private decimal _umStockingUnitPrice = 0.00m;
        public decimal UMStockingUnitPrice { get { return _umStockingUnitPrice; } set { _umStockingUnitPrice = value; } }

        /// <summary>
        /// Sets nothing, so a new row keeps the field defaults above.
        /// </summary>
        public TOPurchaseOrderRow()
        { }
    }

}
