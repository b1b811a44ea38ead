/*
 * Pairs an ID with a description for a sub-stock item attribute. The ID is trimmed on assignment
 * and throws on null, while Description keeps its whitespace and accepts null.
 */
namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public class BOInventorySubStockItemAttribute
    {
        // FIELDS
        private string _id = "";
        private string _description = "";

        // PROPERTIES
        public string ID
        {
            get { return this._id; }
            set { this._id = value.Trim(); }
        }

        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
    }
}
