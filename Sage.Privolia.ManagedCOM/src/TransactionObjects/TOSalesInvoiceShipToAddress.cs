namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// The ship-to address of a sales invoice, with the same fields as a sales order's.
    /// </summary>
    public class TOSalesInvoiceShipToAddress : TOSalesOrderShipToAddress
    {
    }
}
