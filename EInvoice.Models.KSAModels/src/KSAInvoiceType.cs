/*
 * Lists six document kinds: simplified and standard, each as invoice, credit note or debit note.
 */
namespace EInvoice.Models.KSAModels
{
    public enum KSAInvoiceType
    {
        SimplifiedInvoice,
        SimplifiedCreditNote,
        SimplifiedDebitNote,
        StandaradInvoice,
        StandaradCreditNote,
        StandaradDebitNote
    }
}
