/*
 * Whether an invoice fetch returns only the header or also its lines.
 */
namespace Models.IntegrationAccSystem.ParametersEnum
{
    public enum InvoiceFetchParameters
    {
        JustInvoice,
        IncludeLines
    }
}
