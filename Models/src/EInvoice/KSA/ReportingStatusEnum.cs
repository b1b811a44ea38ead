/*
 * Lists reporting states; the first four members have explicit numbers.
 */
namespace Models.EInvoice.KSA
{
    public enum ReportingStatusEnum
    {
        Pending = 0,
        Reported = 1,
        Failed = 2,
        Discarded = 3,
        /// <summary>
        /// These members continue from Discarded, so Error is 4.
        /// </summary>
        Error, Fatal_Error, NOT_REPORTED, None, NotReportedDueToError, REPORTED_REJECTED, Ready,
        Retry, ValidatedWithWarnings, WaitingAcceptance, REPORTED_WITH_WARNINGS
    }
}
