using System;
using System.IO;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Holds information about settings for receipts.
    /// </summary>
    public class TOReceiptSettings : ISettings
    {
        private string _comUserName = "";

        private string _comPassword = "";

        private bool _deleteScratchFile = true;

        /// <summary>
        /// The default export folder is the user's Personal folder, resolved once when the object
        /// is created.
        /// </summary>
        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        private string _filename = "sage_managedcom_to_receipts";

        /// <summary>
        /// Both include flags default to false, so the export adds no extra columns unless they are
        /// turned on.
        /// </summary>
        private bool _includeGUIDs;

        private bool _includeSage50InternalInfo;

        /// <summary>
        /// Constructs a new TOReceiptSettings object.
        /// </summary>
        public TOReceiptSettings()
        {
            // Only this constructor makes sure the default folder exists. The FileLocation setter
            // rejects a missing path instead of creating it.
            if (!Directory.Exists(_fileLocation))
            {
                Directory.CreateDirectory(_fileLocation);
            }
        }

        /// <summary>
        /// Constructs a new TOReceiptSettings object with a predefined COM user name and password.  If the COM username and password are blank, the COM username found in sage_userdef.xml is used.  If a COM password is needed, but not supplied, you will be prompted for it when the first COM interface to Sage 50 is created.
        /// </summary>
        /// <param name="comUserName">The COM user name for this Sage 50 receipt session.</param>
        /// <param name="comPassword">The COM user's password for this Sage 50 receipt session.</param>
        public TOReceiptSettings(string comUserName, string comPassword)
        {
            // These values are stored exactly as passed, with no trimming. The default folder
            // existence check is not run on this path.
            _comUserName = comUserName;

            _comPassword = comPassword;
        }

        /// <summary>
        /// Gets or sets the COM interface username to use for the COM. If blank, the COM username found in sage_userdef.xml is used.
        /// </summary>
        public string COMUserName
        {
            get
            {
                return _comUserName;
            }
            set
            {
                // A username of only spaces becomes "", which selects the username from
                // sage_userdef.xml. A null value throws.
                var comUsername = value.Trim();

                _comUserName = comUsername;
            }
        }

        /// <summary>
        /// Gets or sets the password for the associated COM username.   If blank, a prompt for the password (for the username passed in COMUserName property) will be shown when the first COM interface to Sage 50 is created.
        /// </summary>
        public string COMPassword
        {
            get
            {
                return _comPassword;
            }
            set
            {
                // A password of only spaces becomes "", which leads to the password prompt.
                var password = value.Trim();

                _comPassword = password;
            }
        }

        /// <summary>
        /// Gets or sets whether or not the receipt routine should delete the staging file after it has been used.
        /// </summary>
        public bool DeleteScratchFile
        {
            get
            {
                return _deleteScratchFile;
            }
            set
            {
                _deleteScratchFile = value;
            }
        }

        /// <summary>
        /// Gets or sets the filename for the export, without a ".csv" or ".xml" extension.
        /// </summary>
        public string Filename
        {
            get
            {
                return _filename;
            }
            set
            {
                var filename = value.Trim();

                // The check is case-insensitive, so "Receipts.CSV" becomes "Receipts". Only one
                // suffix is removed by each check.
                if (filename.ToUpper().EndsWith(".CSV")) { filename = filename.Remove(filename.Length - 4); }
                // This runs after the CSV check, so "a.xml.csv" loses ".csv" first and then
                // ".xml", ending as "a". "a.csv.xml" ends as "a.csv" because the CSV check has
                // already run.
                if (filename.ToUpper().EndsWith(".XML")) { filename = filename.Remove(filename.Length - 4); }

                _filename = filename;
            }
        }

        /// <summary>
        /// Gets or sets the file path for the export.  A trailing backslash is removed and the path must exist.
        /// </summary>
        public string FileLocation
        {
            get
            {
                return _fileLocation;
            }
            set
            {
                var fileLocation = value.Trim();

                // Only a single trailing backslash is removed, so "C:\Exports\\" is stored as
                // "C:\Exports\".
                if (fileLocation.EndsWith(@"\")) { fileLocation = fileLocation.Remove(fileLocation.Length - 1); }

                // When the path does not exist, the exception is thrown before assignment, so the
                // previous location is kept.
                if (!Directory.Exists(fileLocation))
                {
                    throw new Exception("TOReceiptSettings.FileLocation: The path \"" + fileLocation + "\" does not exist.");
                }

                _fileLocation = fileLocation;
            }
        }

        /// <summary>
        /// Gets or sets whether or not to include GUIDs in the CSV export.
        /// </summary>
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

        /// <summary>
        /// Gets or sets whether or not to include internal information in the CSV export.
        /// </summary>
        public bool IncludeSage50InternalInfo
        {
            get
            {
                return _includeSage50InternalInfo;
            }
            set
            {
                _includeSage50InternalInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets the Sage 50 company file to open.
        /// </summary>
        public string CompanyFile
        {
            // The company login properties have no trimming or validation, and they are null until
            // set.
            get; set;
        }

        /// <summary>
        /// Gets or sets the company file username to login as.
        /// </summary>
        public string CompanyUsername
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the company file password to login as.
        /// </summary>
        public string CompanyPassword
        {
            get; set;
        }
    }
}
