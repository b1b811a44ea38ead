/*
 * Holds one set of ISettings values: company and COM credentials, an output directory and base
 * filename, a scratch-file deletion flag, and ten boolean include flags. The setters for the COM
 * credentials, filename and location trim their input. The filename and location setters also
 * normalise it, and the location setter throws unless the directory exists. The parameterless
 * constructor creates the default location if it is missing. The two-argument constructor stores
 * the credentials untrimmed and leaves the directory alone.
 */
using System;
using System.IO;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public class BOCustomerSettings : ISettings
    {
        /// <summary>
        /// These three are auto-properties, so unlike the COM credentials below they keep their
        /// value as given, with no trimming or checks.
        /// </summary>
        public string CompanyFile { get; set; }
        public string CompanyUsername { get; set; }
        public string CompanyPassword { get; set; }

        public string COMUserName
        {
            get { return _comUserName; }
            // A null value fails here because Trim is called on it, so the stored credential is
            // never null when set through this property.
            set { string n = value.Trim(); _comUserName = n; }
        }
        public string COMPassword
        {
            get { return _comPassword; }
            set { string n = value.Trim(); _comPassword = n; }
        }

        public bool DeleteScratchFile
        {
            get { return _deleteScratchFile; }
            set { _deleteScratchFile = value; }
        }

        public string Filename
        {
            get 
            { 
                return _filename;
            }
            set 
            {
                // Both extension checks run in sequence, so " a.xml.CSV " becomes "a.xml.CSV",
                // then "a.xml", then "a". With "a.csv.xml" the CSV check fails first and only
                // ".xml" is removed, leaving "a.csv".
                string n = value.Trim();

                // Remove file extension of "CSV" and "XML" (case insensitive)
                if (n.ToUpper().EndsWith(".CSV"))
                {
                    // The four characters removed are exactly the dot and the three-letter
                    // extension matched above.
                    n = n.Remove(n.Length - 4);
                }
                if (n.ToUpper().EndsWith(".XML"))
                {
                    n = n.Remove(n.Length - 4);
                }

                _filename = n; 
            }
        }

        public string FileLocation
        {
            get 
            { 
                return _fileLocation; 
            }
            set
            {
                // Only one trailing backslash is stripped, so "C:\data\" becomes "C:\data" but
                // "C:\data\\" keeps one.
                string n = value.Trim();

                // Remove trailing "\"
                if (n.EndsWith(@"\"))
                {
                    n = n.Remove(n.Length - 1);
                }

                // "Directory.Exists" returns FALSE if the path to not exist, or is not a directory
                if (!Directory.Exists(n))
                {
                    // The throw comes before the assignment, so a rejected path leaves the
                    // previous location in place.
                    throw new Exception("BOCustomerSettings.FileLocation: The path \"" + n + "\" does not exist.");
                }

                _fileLocation = n;
            }
        }

        public bool IncludeGUIDs
        {
            get
            {
                return _includeGUIDs;
            }
            set
            {
                _includeGUIDs = value;
            }
        }

        public bool IncludeCurrentBalance
        {
            get
            {
                return _includeCurrentBalance;
            }
            set
            {
                _includeCurrentBalance = value;
            }
        }

        public bool IncludeSalesTaxInfo
        {
            get
            {
                return _includeSalesTaxInfo;
            }
            set
            {
                _includeSalesTaxInfo = value;
            }
        }

        public bool IncludeSalesRepInfo
        {
            get
            {
                return _includeSalesRepInfo;
            }
            set
            {
                _includeSalesRepInfo = value;
            }
        }

        public bool IncludeDefaultSalesGLAccount
        {
            get
            {
                return _includeDefaultSalesGLAccount;
            }
            set
            {
                _includeDefaultSalesGLAccount = value;
            }
        }

        public bool IncludeDefaultCashGLAccount
        {
            get
            {
                return _includeDefaultCashGLAccount;
            }
            set
            {
                _includeDefaultCashGLAccount = value;
            }
        }

        public bool IncludeHistoricalSummaries
        {
            get
            {
                return _includeHistoricalSummaries;
            }
            set
            {
                _includeHistoricalSummaries = value;
            }
        }

        public bool IncludeShipViaText
        {
            get
            {
                return _includeShipViaText;
            }
            set
            {
                _includeShipViaText = value;
            }
        }

        public bool IncludePriceLevelText
        {
            get
            {
                return _includePriceLevelText;
            }
            set
            {
                _includePriceLevelText = value;
            }
        }

        public bool IncludeLastUpdateCounter
        {
            get
            {
                return _includeLastUpdateCounter;
            }
            set
            {
                _includeLastUpdateCounter = value;
            }
        }

        /// <summary>
        /// The credentials start empty rather than null, so the getters return "" when nothing has
        /// been set.
        /// </summary>
        private string _comUserName = "";
        private string _comPassword = "";

        private bool _deleteScratchFile = true;
        /// <summary>
        /// The default resolves to the current user's Personal folder. It is assigned directly, so
        /// the existence check in the FileLocation setter does not apply to it.
        /// </summary>
        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _filename = "sage_managedcom_bo_customers";

        /// <summary>
        /// Every include flag starts false and stays off until a caller sets it.
        /// </summary>
        private bool _includeGUIDs = false;
        private bool _includeCurrentBalance = false;
        private bool _includeSalesTaxInfo = false;
        private bool _includeSalesRepInfo = false;
        private bool _includeDefaultSalesGLAccount = false;
        private bool _includeDefaultCashGLAccount = false;

        private bool _includeHistoricalSummaries = false;
        private bool _includeShipViaText = false;
        private bool _includePriceLevelText = false;
        private bool _includeLastUpdateCounter = false;

        /// <summary>
        /// Creating the default folder here makes up for the setter's existence check being skipped
        /// by the field initializer.
        /// </summary>
        public BOCustomerSettings()
        {
            if (!Directory.Exists(_fileLocation))
            {
                Directory.CreateDirectory(_fileLocation);
            }
        }

        /// <summary>
        /// Field initializers still run, so the default location and filename apply, but the
        /// directory is not created here. The credentials are stored without the trimming that the
        /// properties would apply.
        /// </summary>
        public BOCustomerSettings(string comUserName, string comPassword)
        {
            _comUserName = comUserName;
            _comPassword = comPassword;
        }
    }
}
