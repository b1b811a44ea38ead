/*
 * Holds one purchase invoice row as plain settable values: quantities, prices and amounts as
 * decimals, item, account and job references as strings, and distribution links as integers.
 * Nothing here is computed or cross-checked, so Amount is not derived from Quantity and UnitPrice
 * and must be set by whoever fills the row. Every string setter trims its value, while the numeric
 * and boolean setters store the value as given.
 */
namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOPurchaseInvoiceRow
    {
        /// <summary>
        /// Distribution numbers default to 0 and are stored as given; the class never checks that
        /// they refer to an existing distribution.
        /// </summary>
        private int _orderDistributionNumber = 0;
        private int _applyToInvoiceDistributionNumber = 0;
        private int _distributionNumber = 0;
        private bool _usedForReimbursableExpenses = false;
        private bool _appliedToOrder = false;
        /// <summary>
        /// Any integer is accepted for the row type, including negatives.
        /// </summary>
        private int _rowType = 0;

        /// <summary>
        /// Every string field starts as an empty string rather than null, so a row that is never
        /// filled reads back empty text and zero amounts.
        /// </summary>
        private decimal _quantity = 0.00M;
        private string _itemID = "";
        private string _itemGUID = "";
        private string _description = "";
        private string _glAccount = "";
        private string _glAccountGUID = "";
        private decimal _unitPrice = 0.00M;
        private decimal _weight = 0.00M;
        private string _upc_sku = "";
        private decimal _amount = 0.00M;
        private string _jobID = "";
        private string _unitOfMeasureID = "";
        /// <summary>
        /// The stocking fields are independent of Quantity and UnitPrice; for example, setting
        /// Quantity to 2 leaves UMStockingQuantity at 0.
        /// </summary>
        private decimal _umStockingUnits = 0.00M;
        private decimal _umStockingQuantity = 0.00M;
        private decimal _umStockingUnitPrice = 0.00M;
        private string _jobGUID = "";
        private string _applyToInvoiceNumber = "";
        private string _appliedPONumber = "";
        private string _dateGLAccountClearedInBankRec = "";
        private string _serialNumber = "";

        public decimal Quantity { get { return _quantity; } set { _quantity = value; } }
        /// <summary>
        /// Trim is called on the assigned value, so assigning null throws NullReferenceException
        /// and leaves the field unchanged; the same holds for every string setter in this class. A
        /// value such as "  A100 " is stored as "A100".
        /// </summary>
        public string ItemID { get { return _itemID; } set { _itemID = value.Trim(); } }
        public string ItemGUID { get { return _itemGUID; } set { _itemGUID = value.Trim(); } }
        public string Description { get { return _description; } set { _description = value.Trim(); } }
        public string GLAccount { get { return _glAccount; } set { _glAccount = value.Trim(); } }
        public string GLAccountGUID { get { return _glAccountGUID; } set { _glAccountGUID = value.Trim(); } }
        public decimal UnitPrice { get { return _unitPrice; } set { _unitPrice = value; } }
        public decimal Weight { get { return _weight; } set { _weight = value; } }
        public string UPC_SKU { get { return _upc_sku; } set { _upc_sku = value.Trim(); } }
        public decimal Amount { get { return _amount; } set { _amount = value; } }
        public string JobID { get { return _jobID; } set { _jobID = value.Trim(); } }
        public string UnitOfMeasureID { get { return _unitOfMeasureID; } set { _unitOfMeasureID = value.Trim(); } }
        public decimal UMStockingUnits { get { return _umStockingUnits; } set { _umStockingUnits = value; } }
        public decimal UMStockingQuantity { get { return _umStockingQuantity; } set { _umStockingQuantity = value; } }
        public decimal UMStockingUnitPrice { get { return _umStockingUnitPrice; } set { _umStockingUnitPrice = value; } }
        public string JobGUID { get { return _jobGUID; } set { _jobGUID = value.Trim(); } }
        public int OrderDistributionNumber { get { return _orderDistributionNumber; } set { _orderDistributionNumber = value; } }
        public string ApplyToInvoiceNumber { get { return _applyToInvoiceNumber; } set { _applyToInvoiceNumber = value.Trim(); } }
        public int ApplyToInvoiceDistributionNumber { get { return _applyToInvoiceDistributionNumber; } set { _applyToInvoiceDistributionNumber = value; } }
        public int DistributionNumber { get { return _distributionNumber; } set { _distributionNumber = value; } }
        public bool UsedForReimbursableExpenses { get { return _usedForReimbursableExpenses; } set { _usedForReimbursableExpenses = value; } }
        public bool AppliedToOrder { get { return _appliedToOrder; } set { _appliedToOrder = value; } }
        public string AppliedPONumber { get { return _appliedPONumber; } set { _appliedPONumber = value.Trim(); } }
        /// <summary>
        /// The date is kept as trimmed text and is never parsed, so its format is whatever the
        /// caller supplies.
        /// </summary>
        public string DateGLAccountClearedInBankRec { get { return _dateGLAccountClearedInBankRec; } set { _dateGLAccountClearedInBankRec = value.Trim(); } }
        public int RowType { get { return _rowType; } set { _rowType = value; } }
        public string SerialNumber { get { return _serialNumber; } set { _serialNumber = value.Trim(); } }
    }
}
