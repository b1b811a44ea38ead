using Sage.Privolia.ManagedCOM.BusinessObjects;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// The remit-to address of a purchase order's vendor.
    /// </summary>
    public class TOPurchaseOrderRemitToAddress : BOVendorRemitToAddress
    {
    }
}
