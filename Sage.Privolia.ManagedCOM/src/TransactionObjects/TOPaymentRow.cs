/*
 * Holds the fields of one payment transaction row as a plain data object with no methods and no
 * cross-field checks. Every property reads and writes its own private field. String setters trim
 * surrounding whitespace before storing, and decimal and bool setters store the value unchanged.
 * Strings default to empty, decimals to zero and the bool to false, so a fresh row reads as blank
 * rather than null.
 */
namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
  /// <summary>
  /// Nothing here derives one value from another. For example, setting Quantity to 3 and UnitPrice
  /// to 2.50 leaves Amount at 0.00 until Amount is set to 7.50 directly.
  /// </summary>
  public class TOPaymentRow
  {
    /// <summary>
    /// (Invoice.Paid) If not Unlinked_Payment, the system_id of the invoice being paid.
    /// </summary>
    public string InvoicePaid { get { return _invoicePaid; } set { _invoicePaid = value.Trim(); } }
      private string _invoicePaid = "";
    /// <summary>
    /// (Qty)
    /// </summary>
    public decimal Quantity { get { return _quantity; } set { _quantity = value; } }
    /// <summary>
    /// Any decimal is accepted, including negative values, with no rounding or range check.
    /// </summary>
    private decimal _quantity = 0.00m;
    /// <summary>
    /// (Item_ID) 
    /// </summary>
    public string ItemID { get { return _itemID; } set { _itemID = value.Trim(); } }
    private string _itemID = "";

    /// <summary>
    /// (Item.System_ID)
    /// </summary>
    public string ItemGUID { get { return _itemGUID; } set { _itemGUID = value.Trim(); } }
    private string _itemGUID = "";

    /// <summary>
    /// (Description)
    /// </summary>
    public string Description { get { return _description; } set { _description = value.Trim(); } }
    private string _description = "";

    /// <summary>
    /// (GL_Account)
    /// </summary>
    public string GLAccount { get { return _glAccount; } set { _glAccount = value.Trim(); } }
      private string _glAccount = "";

    /// <summary>
    /// (GL_Account.System_ID)
    /// </summary>
    public string GLAccountGUID { get { return _glAccountGUID; } set { _glAccountGUID = value.Trim(); } }
      private string _glAccountGUID = "";

    /// <summary>
    /// (Unit_Price)
    /// </summary>
    public decimal UnitPrice { get { return _unitPrice; } set { _unitPrice = value; } }
      private decimal _unitPrice = 0.00m;

    /// <summary>
    /// (Item.Weight)
    /// </summary>
    public decimal Weight { get { return _weight; } set { _weight = value; } }
      private decimal _weight = 0.00m;

    /// <summary>
    /// (Item.UPC_SKU)
    /// </summary>
    public string UPC_SKU { get { return _upc_sku; } set { _upc_sku = value.Trim(); } }
      private string _upc_sku = "";

    /// <summary>
    /// (Total)
    /// </summary>
    public decimal Amount { get { return _amount; } set { _amount = value; } }
      private decimal _amount = 0.00m;

    /// <summary>
    /// (Discount_Taken)
    /// </summary>
    public decimal DiscountAmount { get { return _discountAmount; } set { _discountAmount = value; } }
      private decimal _discountAmount = 0.00m;

    /// <summary>
    /// (Project_ID)
    /// </summary>
    public string JobID { get { return _jobID; } set { _jobID = value.Trim(); } }
      private string _jobID = "";

    /// <summary>
    /// (Project.System_ID)
    /// </summary>
    public string JobGUID { get { return _jobGUID; } set { _jobGUID = value.Trim(); } }
      private string _jobGUID = "";

    /// <summary>
    /// (UM_Sales_ID)
    /// </summary>
    public string UnitOfMeasureID { get { return _unitOfMeasureID; } set { _unitOfMeasureID = value.Trim(); } }
    private string _unitOfMeasureID = "";

    /// <summary>
    /// (UM_Stocking_Units)
    /// </summary>
    public decimal UMStockingUnits { get { return _umStockingUnits; } set { _umStockingUnits = value; } }
    private decimal _umStockingUnits = 0.00m;

    /// <summary>
    /// (Units)
    /// </summary>
    public decimal UMStockingQuantity { get { return _umStockingQuantity; } set { _umStockingQuantity = value; } }
    private decimal _umStockingQuantity = 0.00m;

    /// <summary>
    /// (Unit_Conversion)
    /// </summary>
    public decimal UMStockingUnitPrice { get { return _umStockingUnitPrice; } set { _umStockingUnitPrice = value; } }
    private decimal _umStockingUnitPrice = 0.00m;

    /// <summary>
    /// (Dist_Review.)
    /// </summary>
    public bool UsedForReimbursableExpense { get { return _usedForReimbursableExpense; } set { _usedForReimbursableExpense = value; } }
    private bool _usedForReimbursableExpense = false;

    /// <summary>
    /// (SN)
    /// </summary>
    public string SerialNumber { get { return _serialNumber; } set { _serialNumber = value.Trim(); } }
    private string _serialNumber = "";

    /// <summary>
    /// (GL_Cleared)
    /// </summary>
    public string GLDateClearedInBankReconciliation { get { return _glDateClearedInBankReconciliation; } set { _glDateClearedInBankReconciliation = value.Trim(); } }
      private string _glDateClearedInBankReconciliation = "";

    /// <summary>
    /// (Discount_Cleared)
    /// </summary>
    public string DiscountDateClearedInBankReconciliation { get { return _discountDateClearedInBankReconciliation; } set { _discountDateClearedInBankReconciliation = value.Trim(); } }
      private string _discountDateClearedInBankReconciliation = "";

    /// <summary>
    /// (Void_Trans?) Used for check reconciliation, otherwise normally blank.
    /// </summary>
    public string VoidedByTransaction { get { return _voidedByTransaction; } set { _voidedByTransaction = value.Trim(); } }
    private string _voidedByTransaction = "";
  }
}
