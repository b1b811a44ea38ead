/*
 * Carries the options for exporting purchase invoices to CSV and XML files: COM login credentials,
 * whether to include GUIDs and internal attributes, whether to delete the scratch file, and the
 * target folder and base file name. String setters trim their input, and the file name and
 * location setters also strip an extension or a trailing backslash. The parameterless constructor
 * makes sure the default folder exists, while the credential constructor stores its arguments as
 * given.
 */
namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOPurchaseInvoiceSettings
    {
        #region Private Members

        private string _comUserName = "";
        private string _comPassword = "";

        private bool _includeGUIDs = false;                // should this file contain GUIDs?
        private bool _includeSage50InternalInfo = false;        // should this file contain attributes (e.g. AutoIncrementCounter="120") that can be used by the importing program?
        private bool _deleteScratchFile = true;                // delete the scratch file upon successful completion of the import?
        private string _fileLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);        // where to put the resulting csv and xml files
        private string _filename = "managedcom_to_purchase_invoices";  // file name without any extension (we'll add .csv and .xml later)

        #endregion

        #region Public Members

        public string COMUserName
        {
            get { return _comUserName; }
            set
            {
                string value_ = value.Trim();

                _comUserName = value_;
            }
        }

        public string COMPassword
        {
            get { return _comPassword; }
            set
            {
                string value_ = value.Trim();

                _comPassword = value_;
            }
        }

        public bool DeleteScratchFile
        {
            get { return _deleteScratchFile; }
            set { _deleteScratchFile = value; }
        }

        public string Filename
        {
            get { return _filename; }
            set
            {
                string value_ = value.Trim();

                // Each extension check ignores case and runs once, in this order: "data.xml.csv"
                // becomes "data", but "data.csv.xml" becomes "data.csv".
                if (value_.ToUpper().EndsWith(".CSV"))
                {
                    value_ = value_.Remove(value_.Length - 4);
                }

                if (value_.ToUpper().EndsWith(".XML"))
                {
                    value_ = value_.Remove(value_.Length - 4);
                }

                _filename = value_;
            }
        }

        public string FileLocation
        {
            get { return _fileLocation; }
            set
            {
                string value_ = value.Trim();

                // Only one trailing backslash is removed, so "C:\Out\" becomes "C:\Out". The
                // folder must already exist; otherwise an exception is raised and the previous
                // location is kept.
                if (value_.EndsWith("\\"))
                {
                    value_ = value_.Remove(value_.Length - 1);
                }

                if (!System.IO.Directory.Exists(value_))
                {
                    throw new System.Exception("TOPurchaseInvoiceSettings.FileLocation: The path \"" + value_ + "\" does not exist.");
                }

                _fileLocation = value_;
            }
        }

        public bool IncludeGUIDs
        {
            get { return _includeGUIDs; }
            set { _includeGUIDs = value; }
        }

        public bool IncludeSage50InternalInfo
        {
            get { return _includeSage50InternalInfo; }
            set { _includeSage50InternalInfo = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the default Personal folder if it is missing, so the initial location can be
        /// used.
        /// </summary>
        public TOPurchaseInvoiceSettings()
        {
            if (!System.IO.Directory.Exists(_fileLocation))
            {
                System.IO.Directory.CreateDirectory(_fileLocation);
            }
        }

        /// <summary>
        /// Writes the fields directly, so the credentials are not trimmed as the property setters
        /// would do, and the default folder is not created here.
        /// </summary>
        public TOPurchaseInvoiceSettings(string comUserName, string comPassword)
        {
            _comUserName = comUserName;
            _comPassword = comPassword;
        }

        #endregion
    }
}
