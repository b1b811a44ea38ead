/*
 * Response model: per-message validation results plus an overall reporting status.
 */
namespace EInvoice.Models.KSAModels
{
    public sealed class ReportingResponse
    {
        public Validationresults validationResults { get; set; }

        public ReportingStatusEnum reportingStatus { get; set; }
    }

    /// <summary>
    /// Splits messages into info, warning and error arrays and adds one PassStatusEnum status.
    /// </summary>
    public class Validationresults
    {
        public Info[] infoMessages { get; set; }

        public Warning[] warningMessages { get; set; }

        public Error[] errorMessages { get; set; }

        /// <summary>
        /// Reads as Pass when the response omits it, because Pass is 0.
        /// </summary>
        public PassStatusEnum status { get; set; }
    }
}
