/*
 * Links one employee to an item code and size, with references to the EMPLOYEE and ITEM objects.
 */
namespace Models.RawModels
{
    public class EMPLOYEE_MEAL
    {
        public string EMPLOYEE_CODE { get; set; }
        public string ITEM_CODE { get; set; }
        public string ITEM_SIZE { get; set; }

        public virtual EMPLOYEE EMPLOYEE { get; set; }
        public virtual ITEM ITEM { get; set; }
    }
}
