/*
 * Classifies a report to open as sales, purchase or other.
 */
namespace POPs.OPERATING.Reports
{
    public enum OpenReportTypeEnum
    {
        Sales = 0,
        Purchase = 1,
        Other = 2,
    }
}
