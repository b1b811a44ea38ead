/*
 * Holds one component line of an inventory assembly: its revision, effective date, component ID
 * and number, and the quantity needed. The string setters trim their input, so surrounding
 * whitespace never reaches the stored ID or date. Assigning null to either string throws. The
 * numeric values are stored as given, with no range check.
 */
namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public class BOInventoryAssemblyComponent
    {
        // FIELDS
        private int _revisionNumber = 0;
        /// <summary>
        /// The date is kept as plain text and is never parsed or checked here.
        /// </summary>
        private string _effectiveDate = "";
        private string _componentID = "";
        private int _componentNumber = 0;
        private decimal _quantityNeeded = 0.00m;

        // PROPERTIES
        public int RevisionNumber
        {
            get { return this._revisionNumber; }
            set { this._revisionNumber = value; }
        }

        public string EffectiveDate
        {
            get { return this._effectiveDate; }
            set { this._effectiveDate = value.Trim(); }
        }

        public string ComponentID
        {
            get { return this._componentID; }
            set { this._componentID = value.Trim(); }
        }

        public int ComponentNumber
        {
            get { return this._componentNumber; }
            set { this._componentNumber = value; }
        }

        public decimal QuantityNeeded
        {
            get { return this._quantityNeeded; }
            set { this._quantityNeeded = value; }
        }
    }
}
