/*
 * Picks which mobile dashboard parts to load; All is 0.
 */
namespace Models.Enum
{
    public enum MobileDashboardCallType
    {
        All,
        ChartsOnly,
        TopLowItemsAndCategoriesOnly
    }
}
