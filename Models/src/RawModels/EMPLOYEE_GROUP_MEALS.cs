/*
 * Links a group code to an item code and size, with no navigation references.
 */
namespace Models.RawModels
{
    public class EMPLOYEE_GROUP_MEALS
    {
        public string GROUP_CODE { get; set; }
        public string ITEM_CODE { get; set; }
        public string ITEM_SIZE { get; set; }
    }
}
