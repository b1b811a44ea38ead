/*
 * Notice categories; General is 0 and each later member counts up by one.
 */
using Models.CSharp;

namespace Models.Enum
{
    public enum NoticeTypeEnum
    {
        General,
        CostInformation,
        Event,
        Table,
        Critical, Highlight, Informational, Promotional
    }
}
