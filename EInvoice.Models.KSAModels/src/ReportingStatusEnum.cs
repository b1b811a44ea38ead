/*
 * Reporting outcome whose wire strings come from the EnumMember attributes.
 */
using System.Runtime.Serialization;

namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// NotReported is 0, so a missing or unset reportingStatus reads as NotReported.
    /// </summary>
    public enum ReportingStatusEnum
    {
        [EnumMember(Value = "NOT_REPORTED")]
        NotReported = 0,
        [EnumMember(Value = "ACCEPTED_WITH_WARNINGS")]
        AcceptedWithWarnings = 1,
        [EnumMember(Value = "REPORTED")]
        Reported = 2
    }
}
