/*
 * Journal source types, named in lowercase with underscores so that ToString yields their text
 * form.
 */
namespace Models.IntegrationAccSystem.DataModels.Daftra.Enums
{
    public enum JournalType
    {
        invoice,
        refund_receipt,
        credit_note,
        purchase_order,
        purchase_refund,
        invoice_sales_cost,
        expense,
        income,
        invoice_payment,
        purchase_order_payment,
        stock_transaction,
        stock_transfer,
        treasury_transfer,
        treasury_transfer_from,
        treasury_transfer_to,
        asset, asset_deprecation, //'asset_register‘ required in POST and PUT
        asset_operation,
        requisition,
        /// <summary>
        /// JournalEntry does not follow the lowercase pattern; its text form is exactly
        /// "JournalEntry".
        /// </summary>
        JournalEntry
    }
}
