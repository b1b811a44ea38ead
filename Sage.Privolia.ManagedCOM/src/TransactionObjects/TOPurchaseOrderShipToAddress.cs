using Sage.Privolia.ManagedCOM.BusinessObjects;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// The ship-to address of a purchase order: a name and address lines, as a vendor's remit-to address.
    /// </summary>
    public class TOPurchaseOrderShipToAddress : BOVendorRemitToAddress
    {
    }
}
