using System;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// This object represents a line item in a Receipt.
    /// </summary>
    public class TOReceiptRow
    {
        /// <summary>
        /// Every string field starts empty rather than null, so a row that is never filled in still
        /// reads back "" for each text value.
        /// </summary>
        private string _invoicePaid = "";
        private decimal _discountAmount = 0.00m;
        private decimal _quantity = 0.00m;
        private string _itemID = "";
        private string _description = "";
        private string _glAccount = "";
        private decimal _unitPrice = 0.00m;
        /// <summary>
        /// The default tax type is 1 (Taxable); a row only becomes non-taxable or reverse-charge
        /// when a caller sets TaxType.
        /// </summary>
        private int _taxType = 1;
        private string _unitOfMeasureID = "";
        private decimal _umStockingUnits = 0.00m;
        private decimal _umStockingQuantity = 0.00m;
        private decimal _umStockingUnitPrice = 0.00m;
        private decimal _weight = 0.00m;
        private string _upc_sku = "";
        private string _inventoryAccount = "";
        private string _costOfSalesAccount = "";
        private decimal _costOfSalesAmount = 0.00m;
        private string _salesTaxAuthority = "";
        private string _jobID = "";
        private decimal _amount = 0.00m;
        private string _glDateClearedInBankReconciliation = "";
        private string _inventoryDateClearedInBankReconciliation = "";
        private string _costOfSalesDateClearedInBankReconciliation = "";
        private string _discountDateClearedInBankReconciliation = "";
        private string _serialNumber = "";

        /// <summary>
        /// If paying an invoice, the value of this field should match the invoice number on the
        /// Invoice TOInvoice you are paying.
        /// </summary>
        public string InvoicePaid
        {
            get { return _invoicePaid; }
            // Setting null throws a NullReferenceException from Trim; leading and trailing spaces
            // are dropped, so the value must match the invoice number without them.
            set { _invoicePaid = value.Trim(); }
        }

        /// <summary>
        /// Expressed in home currency with no currency symbol.
        /// 
        /// For example, if the accounting system is set-up with home currency US Dollars, this value would be 10.00
        /// even if the source currency were Euros.
        /// </summary>
        public decimal DiscountAmount
        {
            get { return _discountAmount; }
            // Stored exactly as given; no rounding, sign check or currency conversion happens
            // here.
            set { _discountAmount = value; }
        }

        public decimal Quantity
        {
            get { return _quantity; }
            // Any decimal is accepted, including zero and negative values.
            set { _quantity = value; }
        }

        public string ItemID
        {
            get { return _itemID; }
            // All string setters in this class trim their input, so a null value throws rather
            // than clearing the field.
            set { _itemID = value.Trim(); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value.Trim(); }
        }

        /// <summary>
        /// If left blank, Item TOItem associated with this invoice must have a valid GL account.
        /// </summary>
        public string GLAccount
        {
            get { return _glAccount; }
            set { _glAccount = value.Trim(); }
        }

        /// <summary>
        /// Expressed in source currency.
        /// 
        /// For example, if the accounting system is set-up with home currency Euros, with a conversion rate  of 4.24,
        /// this value would be 1.00 even if the source currency were Pounds with a conversion rate of 1.54.
        /// </summary>
        public decimal UnitPrice
        {
            get { return _unitPrice; }
            set { _unitPrice = value; }
        }

        /// <summary>
        /// Permissible values:
        /// 1 = Taxable
        /// 2 = Non-Taxable
        /// 4 = VAT Reverse Charge
        /// </summary>
        public int TaxType
        {
            get { return _taxType; }
            // No range check is done here, so values other than 1, 2 and 4 are stored as given.
            set { _taxType = value; }
        }

        public string UnitOfMeasureID
        {
            get { return _unitOfMeasureID; }
            set { _unitOfMeasureID = value.Trim(); }
        }

        public decimal UMStockingUnits
        {
            get { return _umStockingUnits; }
            // The stocking-unit values are independent fields; nothing here derives one from
            // Quantity or UnitPrice.
            set { _umStockingUnits = value; }
        }

        public decimal UMStockingQuantity
        {
            get { return _umStockingQuantity; }
            set { _umStockingQuantity = value; }
        }

        /// <summary>
        /// Expressed in source currency.
        /// 
        /// For example, if the accounting system is set-up with home currency Euros, with a conversion rate  of 4.24,
        /// this value would be 1.00 even if the source currency were Pounds with a conversion rate of 1.54.
        /// </summary>
        public decimal UMStockingUnitPrice
        {
            get { return _umStockingUnitPrice; }
            set { _umStockingUnitPrice = value; }
        }

        public decimal Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        public string UPC_SKU
        {
            get { return _upc_sku; }
            set { _upc_sku = value.Trim(); }
        }

        public string InventoryAccount
        {
            get { return _inventoryAccount; }
            set { _inventoryAccount = value.Trim(); }
        }

        public string CostOfSalesAccount
        {
            get { return _costOfSalesAccount; }
            set { _costOfSalesAccount = value.Trim(); }
        }

        public decimal CostOfSalesAmount
        {
            get { return _costOfSalesAmount; }
            // All decimal fields start at 0.00m, so an unset amount reads back as zero rather than
            // missing.
            set { _costOfSalesAmount = value; }
        }

        /// <summary>
        /// If zero, no item level tax authority will be applied.
        /// </summary>
        public string SalesTaxAuthority
        {
            get { return _salesTaxAuthority; }
            // This is a string, so an unset authority reads back as "" rather than zero.
            set { _salesTaxAuthority = value.Trim(); }
        }

        /// <summary>
        /// The Project ID should exist and be active.
        /// </summary>
        public string JobID
        {
            get { return _jobID; }
            // Whether the project exists or is active is not checked here; the ID is only trimmed.
            set { _jobID = value.Trim(); }
        }

        /// <summary>
        /// Expressed in source currency.
        /// 
        /// For example, if the accounting system is set-up with home currency Euros, with a conversion rate  of 4.24,
        /// this value would be 1.00 even if the source currency were Pounds with a conversion rate of 1.54.
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            // Amount is not computed from Quantity and UnitPrice; it holds whatever the caller
            // sets.
            set { _amount = value; }
        }

        public string GLDateClearedInBankReconciliation
        {
            get { return _glDateClearedInBankReconciliation; }
            // Stored as free text after trimming; no date parsing or format check takes place.
            set { _glDateClearedInBankReconciliation = value.Trim(); }
        }

        public string InventoryDateClearedInBankReconciliation
        {
            get { return _inventoryDateClearedInBankReconciliation; }
            set { _inventoryDateClearedInBankReconciliation = value.Trim(); }
        }

        public string CostOfSalesDateClearedInBankReconciliation
        {
            get { return _costOfSalesDateClearedInBankReconciliation; }
            set { _costOfSalesDateClearedInBankReconciliation = value.Trim(); }
        }

        public string DiscountDateClearedInBankReconciliation
        {
            get { return _discountDateClearedInBankReconciliation; }
            set { _discountDateClearedInBankReconciliation = value.Trim(); }
        }

        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value.Trim(); }
        }
    }
}
