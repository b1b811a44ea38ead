using Sage.Privolia.ManagedCOM.BusinessObjects;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// The ship-to address of a sales order: a name and address lines, as a vendor's remit-to
    /// address, and the sales tax code of that address. Fields start as "" and setters trim.
    /// </summary>
    public class TOSalesOrderShipToAddress : BOVendorRemitToAddress
    {
        private string _salesTaxCode = "";
        public string SalesTaxCode
        {
            get { return _salesTaxCode; }
            set { _salesTaxCode = value.Trim(); }
        }
    }
}
