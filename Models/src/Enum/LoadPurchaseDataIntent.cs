/*
 * Selects which purchase data to load: orders, returns, vendor payments or tax invoices.
 */
namespace Models.Enum
{
    public enum LoadPurchaseDataIntent
    {
        PurchaseOrder,
        PurchaseReturn,
        VendorPayment,
        TaxInvoice
    }
}
