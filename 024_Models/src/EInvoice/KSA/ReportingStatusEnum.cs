namespace Models.EInvoice.KSA
{
    public enum ReportingStatusEnum
    {
        Pending = 0,
        Reported = 1,
        Failed = 2,
        Discarded = 3,
        Error, Errored, Fatal_Error, NOT_REPORTED, None, NotReportedDueToError, Not_Reported,
        REPORTED_REJECTED, Ready, Retry, Success, ValidatedWithWarnings, WaitingAcceptance, REPORTED_WITH_WARNINGS
    }
}
