namespace Models.EInvoice.KSA
{
    public enum ReportingStatusEnum
    {
        Pending = 0,
        Reported = 1,
        Failed = 2,
        Discarded = 3,
    }
}
