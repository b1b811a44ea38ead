/*
 * Holds the values of one sales invoice line as a plain mutable object with no behavior beyond
 * storing them. Every string property trims leading and trailing whitespace on set, while numeric
 * and boolean properties store exactly what they are given. Fields start as empty strings, zero
 * amounts and false flags, so an unset row reads back as blank values rather than null; TaxType is
 * the one exception and starts at 1. No property derives or checks another, so nothing here keeps
 * Amount, Quantity and UnitPrice in agreement.
 */
using System;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOSalesInvoiceRow
    {
        /// <summary>
        /// Quantity, UnitPrice and Amount are stored independently; changing one never recomputes
        /// another.
        /// </summary>
        private decimal _quantity = 0.00M;
        private int _orderDistributionNumber = 0;
        private bool _appliedToOrder = false;
        private bool _appliedToProposal = false;
        /// <summary>
        /// With empty-string defaults the string getters return non-null text until a setter runs,
        /// and setters can't store null either, since they call Trim on the value.
        /// </summary>
        private string _appliedSONumber = "";
        private int _distributionNumber = 0;
        private string _itemID = "";
        private string _itemGUID = "";
        private string _description = "";
        private string _glAccount = "";
        private string _glAccountGUID = "";
        private decimal _unitPrice = 0.00M;
        /// <summary>
        /// Starts at 1 rather than 0; the class gives this number no meaning, and the setter
        /// accepts any int.
        /// </summary>
        private int _taxType = 1;
        private decimal _weight = 0.00M;
        private string _upc_sku = "";
        private decimal _amount = 0.00M;
        private string _inventoryAccountID = "";
        private string _inventoryAccountGUID = "";
        private string _costOfSalesAccountID = "";
        private string _costOfSalesAccountGUID = "";
        private decimal _costOfSalesAmount = 0.00M;
        private string _jobID = "";
        private decimal _retainagePercent = 0.00M;
        private string _unitOfMeasureID = "";
        private decimal _umStockingUnits = 0.00M;
        private decimal _umStockingQuantity = 0.00M;
        private decimal _umStockingUnitPrice = 0.00M;
        private string _jobGUID = "";
        private string _serialNumber = "";
        private string _salesTaxAuthority = "";
        private string _voidedByTransaction = "";
        /// <summary>
        /// The three bank-reconciliation dates are kept as text, not DateTime, so no date parsing
        /// or validation happens here; only surrounding whitespace is removed.
        /// </summary>
        private string _dateGLAccountClearedInBankRec = "";
        private string _dateInventoryAccountClearedInBankRec = "";
        private string _dateCOGSAccountClearedInBankRec = "";

        /// <summary>
        /// The setter stores the value as given; zero and negative quantities are not rejected.
        /// </summary>
        public decimal Quantity
        {
            get { return this._quantity; }
            set
            {
                _quantity = value;
            }
        }
        public int OrderDistributionNumber
        {
            get { return this._orderDistributionNumber; }
            set
            {
                this._orderDistributionNumber = value;
            }
        }
        public bool AppliedToOrder
        {
            get { return this._appliedToOrder; }
            set
            {
                this._appliedToOrder = value;
            }
        }
        public bool AppliedToProposal
        {
            get { return this._appliedToProposal; }
            set
            {
                this._appliedToProposal = value;
            }
        }
        /// <summary>
        /// Trimming on set means " SO-100 " reads back as "SO-100"; a null value throws
        /// NullReferenceException from Trim instead of being stored.
        /// </summary>
        public string AppliedSONumber
        {
            get { return this._appliedSONumber; }
            set
            {
                this._appliedSONumber = value.Trim();
            }
        }
        /// <summary>
        /// DistributionNumber and OrderDistributionNumber are separate values; neither setter
        /// checks the other or rejects zero or negatives.
        /// </summary>
        public int DistributionNumber
        {
            get { return this._distributionNumber; }
            set
            {
                this._distributionNumber = value;
            }
        }
        public string ItemID
        {
            get { return this._itemID; }
            set
            {
                this._itemID = value.Trim();
            }
        }
        /// <summary>
        /// GUID properties are plain strings, trimmed but not parsed, so any text, including a
        /// malformed GUID, is accepted.
        /// </summary>
        public string ItemGUID
        {
            get { return this._itemGUID; }
            set
            {
                this._itemGUID = value.Trim();
            }
        }
        public string Description
        {
            get { return this._description; }
            set
            {
                this._description = value.Trim();
            }
        }
        /// <summary>
        /// The GL account ID and its GUID are stored separately; setting one neither updates nor
        /// checks the other.
        /// </summary>
        public string GLAccount
        {
            get { return this._glAccount; }
            set
            {
                this._glAccount = value.Trim();
            }
        }
        public string GLAccountGUID
        {
            get { return this._glAccountGUID; }
            set
            {
                this._glAccountGUID = value.Trim();
            }
        }
        public decimal UnitPrice
        {
            get { return this._unitPrice; }
            set
            {
                _unitPrice = value;
            }
        }
        /// <summary>
        /// Any int is accepted; there is no range check.
        /// </summary>
        public int TaxType
        {
            get { return this._taxType; }
            set
            {
                this._taxType = value;
            }
        }
        public decimal Weight
        {
            get { return this._weight; }
            set
            {
                this._weight = value;
            }
        }
        /// <summary>
        /// Only outer whitespace is trimmed: " 0123 " becomes "0123", while inner spaces and
        /// leading zeros are kept.
        /// </summary>
        public string UPC_SKU
        {
            get { return this._upc_sku; }
            set
            {
                this._upc_sku = value.Trim();
            }
        }
        /// <summary>
        /// Amount isn't derived from Quantity times UnitPrice; for example, Quantity 2 and
        /// UnitPrice 5.00 leave Amount at 0.00 until it is set.
        /// </summary>
        public decimal Amount
        {
            get { return this._amount; }
            set
            {
                _amount = value;
            }
        }
        public string InventoryAccountID
        {
            get { return this._inventoryAccountID; }
            set
            {
                this._inventoryAccountID = value.Trim();
            }
        }
        public string InventoryAccountGUID
        {
            get { return this._inventoryAccountGUID; }
            set
            {
                this._inventoryAccountGUID = value.Trim();
            }
        }
        public string CostOfSalesAccountID
        {
            get { return this._costOfSalesAccountID; }
            set
            {
                this._costOfSalesAccountID = value.Trim();
            }
        }
        public string CostOfSalesAccountGUID
        {
            get { return this._costOfSalesAccountGUID; }
            set
            {
                this._costOfSalesAccountGUID = value.Trim();
            }
        }
        /// <summary>
        /// Stored independently of the inventory and cost-of-sales account fields; setting those
        /// accounts doesn't change this amount.
        /// </summary>
        public decimal CostOfSalesAmount
        {
            get { return this._costOfSalesAmount; }
            set
            {
                _costOfSalesAmount = value;
            }
        }
        public string JobID
        {
            get { return this._jobID; }
            set
            {
                this._jobID = value.Trim();
            }
        }
        /// <summary>
        /// Stored as given; nothing here limits it to 0 through 100 or fixes whether 10 means ten
        /// percent or a fraction.
        /// </summary>
        public decimal RetainagePercent
        {
            get { return this._retainagePercent; }
            set
            {
                _retainagePercent = value;
            }
        }
        public string UnitOfMeasureID
        {
            get { return this._unitOfMeasureID; }
            set
            {
                this._unitOfMeasureID = value.Trim();
            }
        }
        /// <summary>
        /// The three UM stocking values are independent; setting UMStockingUnits to 12 and
        /// UMStockingQuantity to 2 leaves UMStockingUnitPrice unchanged.
        /// </summary>
        public decimal UMStockingUnits
        {
            get { return this._umStockingUnits; }
            set
            {
                this._umStockingUnits = value;
            }
        }
        public decimal UMStockingQuantity
        {
            get { return this._umStockingQuantity; }
            set
            {
                _umStockingQuantity = value;
            }
        }
        public decimal UMStockingUnitPrice
        {
            get { return this._umStockingUnitPrice; }
            set
            {
                _umStockingUnitPrice = value;
            }
        }
        public string JobGUID
        {
            get { return this._jobGUID; }
            set
            {
                this._jobGUID = value.Trim();
            }
        }
        public string SerialNumber
        {
            get { return this._serialNumber; }
            set
            {
                this._serialNumber = value.Trim();
            }
        }
        public string SalesTaxAuthority
        {
            get { return this._salesTaxAuthority; }
            set
            {
                this._salesTaxAuthority = value.Trim();
            }
        }
        /// <summary>
        /// Trimmed text; an all-whitespace value becomes "", the same as the default.
        /// </summary>
        public string VoidedByTransaction
        {
            get { return this._voidedByTransaction; }
            set
            {
                this._voidedByTransaction = value.Trim();
            }
        }
        public string DateGLAccountClearedInBankRec
        {
            get { return this._dateGLAccountClearedInBankRec; }
            set
            {
                this._dateGLAccountClearedInBankRec = value.Trim();
            }
        }
        public string DateInventoryAccountClearedInBankRec
        {
            get { return this._dateInventoryAccountClearedInBankRec; }
            set
            {
                this._dateInventoryAccountClearedInBankRec = value.Trim();
            }
        }
        /// <summary>
        /// Like the other two date strings, an all-spaces value trims to an empty string,
        /// indistinguishable from never having been set.
        /// </summary>
        public string DateCOGSAccountClearedInBankRec
        {
            get { return this._dateCOGSAccountClearedInBankRec; }
            set
            {
                this._dateCOGSAccountClearedInBankRec = value.Trim();
            }
        }
    }
}
