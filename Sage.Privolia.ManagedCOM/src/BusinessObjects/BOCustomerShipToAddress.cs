/*
 * Holds one extra shipping address for a customer as seven trimmed strings. WriteDataFile walks a
 * customer's ShipToAddressList of these and writes each one as a ShipToAddress element, adding the
 * tax code only when it is non-empty.
 */
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects {
    public class BOCustomerShipToAddress {

        #region Fields

        /// <summary>
        /// Every backing field starts as "" and every setter stores value.Trim(), so no property
        /// ever returns null. Assigning null throws a NullReferenceException from Trim.
        /// WriteDataFile relies on this when it reads SalesTax.Length.
        /// </summary>
        private string _line1 = "";
        public string Line1 {
            get {
                return _line1;
            }
            set {
                _line1 = value.Trim();
            }
        }

        private string _line2 = "";
        public string Line2 {
            get {
                return _line2;
            }
            set {
                _line2 = value.Trim();
            }
        }

        private string _city = "";
        public string City {
            get {
                return _city;
            }
            set {
                _city = value.Trim();
            }
        }

        private string _state = "";
        public string State {
            get {
                return _state;
            }
            set {
                _state = value.Trim();
            }
        }

        private string _zip = "";
        public string Zip {
            get {
                return _zip;
            }
            set {
                _zip = value.Trim();
            }
        }

        private string _country = "";
        public string Country {
            get {
                return _country;
            }
            set {
                _country = value.Trim();
            }
        }
        private string _salesTax = "";
        public string SalesTax {
            get {
                return _salesTax;
            }
            set {
                _salesTax = value.Trim();
            }
        }

        #endregion
    }
}
