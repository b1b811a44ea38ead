/*
 * Menu periods by meal; Default is 0 and Dinner is 3.
 */
namespace Models.Enum
{
    public enum MenuPeriodEnum
    {
        Default,
        Breakfast,
        Lunch,
        Dinner
    }
}
