/*
 * Lists where an invoice already exists: none, accounting, POPs, or both.
 */
namespace DataTransferTool.ConfigModels
{
    public enum InvoiceExistsEnum
    {
        None,
        ExistsInAccounting,
        ExistsInPOPs,
        ExitstsInBoth
    }
}
