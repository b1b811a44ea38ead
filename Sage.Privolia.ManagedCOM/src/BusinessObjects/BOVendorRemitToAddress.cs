/*
 * Holds one vendor remit-to address as seven strings, which WriteDataFile copies into a nested
 * RemitToAddress element. Each setter trims surrounding whitespace, and each field starts as an
 * empty string, so a getter never returns null.
 */
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public class BOVendorRemitToAddress
    {
        #region Properties
        public string Name
        {
            get { return _name; }
            // Assigning null throws from Trim() instead of being stored, which keeps the field
            // non-null.
            set { _name = value.Trim(); }
        }

        public string Line1
        {
            get { return _line1; }
            set { _line1 = value.Trim(); }
        }

        public string Line2
        {
            get { return _line2; }
            set { _line2 = value.Trim(); }
        }

        public string City
        {
            get { return _city; }
            set { _city = value.Trim(); }
        }

        public string State
        {
            get { return _state; }
            set { _state = value.Trim(); }
        }

        public string Zip
        {
            get { return _zip; }
            set { _zip = value.Trim(); }
        }

        public string Country
        {
            get { return _country; }
            set { _country = value.Trim(); }
        }
        #endregion

        #region Private Members
        private string _name = "";
        private string _line1 = "";
        private string _line2 = "";
        private string _city = "";
        private string _state = "";
        private string _zip = "";
        private string _country = "";
        #endregion
    }
}
