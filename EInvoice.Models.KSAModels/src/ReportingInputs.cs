/*
 * Holds the CSID and secret pair used for reporting calls.
 */
namespace EInvoice.Models.KSAModels
{
    public class ReportingInputs
    {
        public string CSID { get; set; }
        public string Secret { get; set; }
    }
}
