/*
 * Holds one component line of a bill of materials: its ID, number, description and quantity
 * needed. The string setters trim their input, so passing null throws, and every field starts as
 * an empty string or zero.
 */
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects {
    public class BOBillOfMaterialsComponent {
        public string ComponentID {
            get { return _componentID; }
            set { _componentID = value.Trim(); }
        }
        private int _componentNumber = 0;
        public int ComponentNumber {
            get { return _componentNumber; }
            set { _componentNumber = value; }
        }
        public string ComponentDescription {
            get { return _componentDescription; }
            set { _componentDescription = value.Trim(); }
        }
        private string _componentID = "";
        private string _componentDescription = "";
        /// <summary>
        /// Quantity has no range check, so zero or negative values are stored as given.
        /// </summary>
        private decimal _quantityNeeded = 0.00m;
        public decimal QuantityNeeded {
            get { return _quantityNeeded; }
            set { _quantityNeeded = value; }
        }
    }
}
