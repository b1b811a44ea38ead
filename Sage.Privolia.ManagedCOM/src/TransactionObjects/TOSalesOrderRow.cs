/*
 * Carries one row of a sales order: item, account and job references with their GUIDs, quantities,
 * prices, unit-of-measure figures, weight, tax type and tax authority. Each property is a plain
 * get/set over a backing field with no logic across fields, so whether Amount agrees with Quantity
 * and UnitPrice depends entirely on the code that fills the row. Every string setter trims its
 * input, and every string field starts as "", so the string properties never hold null; assigning
 * null throws NullReferenceException. The public parameterless constructor and read-write
 * properties give the class the shape XmlSerializer needs.
 */
using System;
using System.Xml.Serialization;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOSalesOrderRow
    {
        /// <summary>
        /// Has no initializer, so it stays at 0 until the caller numbers the row.
        /// </summary>
        private int _distributionNumber;
        private decimal _quantity = 0.00m;
        private string _itemID = "";
        private string _itemGUID = "";
        private string _description = "";
        private string _glAccount = "";
        private string _glAccountGUID = "";
        private decimal _unitPrice = 0.00m;
        /// <summary>
        /// Defaults to 1 rather than 0. The setter accepts any int without checking it.
        /// </summary>
        private int _taxType = 1;
        private string _unitOfMeasureID = "";
        private decimal _umStockingUnits = 0.00m;
        private decimal _umStockingQuantity = 0.00m;
        private decimal _umStockingUnitPrice = 0.00m;
        private decimal _weight = 0.00m;
        private string _upc_sku = "";
        private decimal _amount = 0.00m;
        private string _jobID = "";
        private string _jobGUID = "";
        private string _salesTaxAuthority = "";

        /// <summary>
        /// Does nothing beyond the field initializers; every value is filled in afterwards through
        /// the properties.
        /// </summary>
        public TOSalesOrderRow()
        {
        }

        public int DistributionNumber
        {
            get
            {
                return _distributionNumber;
            }
            set
            {
                _distributionNumber = value;
            }
        }
        /// <summary>
        /// Accepts any decimal, including zero and negatives, because nothing here checks the sign.
        /// </summary>
        public decimal Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
            }
        }
        public string ItemID
        {
            get
            {
                return _itemID;
            }
            set
            {
                // Leading and trailing spaces are removed, so "  A-100 " is stored as "A-100".
                _itemID = value.Trim();
            }
        }
        public string ItemGUID
        {
            get
            {
                return _itemGUID;
            }
            set
            {
                _itemGUID = value.Trim();
            }
        }
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value.Trim();
            }
        }
        public string GLAccount
        {
            get
            {
                return _glAccount;
            }
            set
            {
                _glAccount = value.Trim();
            }
        }
        public string GLAccountGUID
        {
            get
            {
                return _glAccountGUID;
            }
            set
            {
                _glAccountGUID = value.Trim();
            }
        }
        public decimal UnitPrice
        {
            get
            {
                return _unitPrice;
            }
            set
            {
                _unitPrice = value;
            }
        }
        public int TaxType
        {
            get
            {
                return _taxType;
            }
            set
            {
                _taxType = value;
            }
        }
        public string UnitOfMeasureID
        {
            get
            {
                return _unitOfMeasureID;
            }
            set
            {
                _unitOfMeasureID = value.Trim();
            }
        }
        /// <summary>
        /// The three UMStocking values are independent fields. Setting one does not derive the
        /// others, and none of them is derived from Quantity or UnitPrice.
        /// </summary>
        public decimal UMStockingUnits
        {
            get
            {
                return _umStockingUnits;
            }
            set
            {
                _umStockingUnits = value;
            }
        }
        public decimal UMStockingQuantity
        {
            get
            {
                return _umStockingQuantity;
            }
            set
            {
                _umStockingQuantity = value;
            }
        }
        public decimal UMStockingUnitPrice
        {
            get
            {
                return _umStockingUnitPrice;
            }
            set
            {
                _umStockingUnitPrice = value;
            }
        }
        public decimal Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                _weight = value;
            }
        }
        public string UPC_SKU
        {
            get
            {
                return _upc_sku;
            }
            set
            {
                _upc_sku = value.Trim();
            }
        }
        /// <summary>
        /// Stored as given. For example, Quantity 3 and UnitPrice 2.50 leave Amount at 0.00 until
        /// it is explicitly set to 7.50.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }
        public string JobID
        {
            get
            {
                return _jobID;
            }
            set
            {
                _jobID = value.Trim();
            }
        }
        public string JobGUID
        {
            get
            {
                return _jobGUID;
            }
            set
            {
                _jobGUID = value.Trim();
            }
        }
        /// <summary>
        /// Trimmed like the other strings, so a whitespace-only authority is stored as "".
        /// </summary>
        public string SalesTaxAuthority
        {
            get
            {
                return _salesTaxAuthority;
            }
            set
            {
                _salesTaxAuthority = value.Trim();
            }
        }
    } // end of TOSalesOrderRow class
} // end of Sage.Privolia.ManagedCOM.TransactionObjects namespace
