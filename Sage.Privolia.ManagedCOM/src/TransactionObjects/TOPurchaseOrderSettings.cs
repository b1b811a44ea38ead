/*
 * Holds the options for exporting purchase orders: COM login credentials, the output folder and
 * base filename, whether the scratch file is deleted, and whether GUIDs and internal data are
 * included. The setters normalise their input by trimming and by dropping a file extension or a
 * trailing backslash, and FileLocation rejects folders that do not exist.
 */
namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOPurchaseOrderSettings
    {
        /// <summary>
        /// Field initializers run before this body, so _fileLocation already holds the Personal
        /// folder path, and that folder is created if it is missing.
        /// </summary>
        public TOPurchaseOrderSettings()
        {
            if (!System.IO.Directory.Exists(_fileLocation))
            {
                System.IO.Directory.CreateDirectory(_fileLocation);
            }
        }

        /// <summary>
        /// This overload does not run the parameterless constructor, so the default folder is not
        /// created, and the credentials are stored untrimmed.
        /// </summary>
        public TOPurchaseOrderSettings(string comUserName, string comPassword)
        {
            _comUserName = comUserName;
            _comPassword = comPassword;
        }

        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;
        private string _fileLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);  //Default is My Documents.
        private string _filename = "sage_managedcom_to_purchase_orders";
        private bool _includeGUIDs = false;
        private bool _includeSage50InternalInfo = false;

        public string COMUserName
        {
            get { return _comUserName; }
            set { string tmp = value.Trim(); _comUserName = tmp; }
        }

        public string COMPassword
        {
            get { return _comPassword; }
            set { string tmp = value.Trim(); _comPassword = tmp; }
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
                //Strip off a .CSV or .XML extension if one is being used.
                string tmp = value.Trim();
                // Each check removes one extension, case-insensitively: "orders.xml.csv" becomes
                // "orders", but "orders.csv.xml" becomes "orders.csv" because the .CSV check runs
                // first.
                if (tmp.ToUpper().EndsWith(".CSV")) tmp = tmp.Remove(tmp.Length - 4);
                if (tmp.ToUpper().EndsWith(".XML")) tmp = tmp.Remove(tmp.Length - 4);
                _filename = tmp;
            }
        }

        public string FileLocation
        {
            get { return _fileLocation; }
            set
            {
                // Only one trailing backslash is removed, so C:\Data\ is stored as C:\Data. If the
                // folder does not exist, an exception is thrown and the previous location is kept.
                string tmp = value.Trim();
                //If a backslash is at the end, strip it off to make a cleaner path.
                if (tmp.EndsWith(@"\")) tmp = tmp.Remove(tmp.Length - 1);

                //Check to see if the directory exists before we set, and throw an exception.
                if (!System.IO.Directory.Exists(tmp))
                    throw new System.Exception("TOPurchaseOrderSettings.FileLocation: The path \"" + tmp + "\" does not exist.");

                _fileLocation = tmp;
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
    }
}
