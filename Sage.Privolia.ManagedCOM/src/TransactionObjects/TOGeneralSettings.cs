using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Connection, login and export options. Only the parameterless constructor checks the default
    /// folder.
    /// </summary>
    public class TOGeneralSettings : ISettings
    {
        /// <summary>
        /// Full path of your *.sdf company file.
        /// </summary>
        public string CompanyFile { get; set; }
        /// <summary>
        /// Company file username.
        /// </summary>
        public string CompanyUsername { get; set; }
        /// <summary>
        /// Company file password.
        /// </summary>
        public string CompanyPassword { get; set; }

        private string _comUserName = "";
        /// <summary>
        /// Desired user name to be used when establishing SDOConnection.SessionLogin.
        /// </summary>
        public string COMUserName { get { return _comUserName; } set { string trimmed = value.Trim(); _comUserName = trimmed; } }

        private string _comPassword = "";
        /// <summary>
        /// Desired password to be used when establishing SDOConnection.SessionLogin.
        /// </summary>
        public string COMPassword { get { return _comPassword; } set { string trimmed = value.Trim(); _comPassword = trimmed; } }

        private bool _deleteScratchFile = true;
        /// <summary>
        /// Delete the scratch file used during processing. Default value is true.
        /// </summary>
        public bool DeleteScratchFile { get { return _deleteScratchFile; } set { _deleteScratchFile = value; } }

        private string _filename = "sage_managedcom_to_general";
        /// <summary>
        /// Filename of file containing Sage 50 data. Omit the extension.
        /// </summary>
        public string Filename { get { return _filename; } 
            set {
                string trimmed = value.Trim();
                // Each known extension is removed at most once and ".csv" is checked first, so
                // "data.xml.csv" becomes "data" while "data.csv.xml" becomes "data.csv". Matching
                // ignores case.
                if (trimmed.ToUpper().EndsWith(".CSV"))
                {
                    trimmed = trimmed.Remove(trimmed.Length - 4);
                }
                if (trimmed.ToUpper().EndsWith(".XML"))
                {
                    trimmed = trimmed.Remove(trimmed.Length - 4);
                }
                _filename = trimmed; } }

        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Full file path to the folder where your *.csv or *.xml file containing Sage 50 data will be generated.
        /// </summary>
        public string FileLocation { get { return _fileLocation; }
            set { string trimmed = value.Trim();
                // Only one trailing backslash is removed, so "C:\out\\" keeps one.
                if (trimmed.EndsWith("\\")) { trimmed = trimmed.Remove(trimmed.Length - 1); }
                // Setting a folder that does not exist throws and keeps the previous value, so it
                // never creates the folder.
                if (!Directory.Exists(trimmed))
                { throw new Exception("TOGeneralSettings.FileLocation: The path \"" + trimmed + "\" does not exist."); }
                _fileLocation = trimmed;
            } }

        private bool _includeGUIDs = false;
        /// <summary>
        /// Control inclusion of Guids like Invoice.GUID, Vendor.VendorGUID in your file(s) containing Sage 50 data.
        /// </summary>
        public bool IncludeGUIDs { get { return _includeGUIDs; } set { _includeGUIDs = value; } }

        private bool _includeSage50InternalInfo = false;
        /// <summary>
        /// Control inclusion of Sage 50 info like FiscalYear, FiscalPeriod in your file(s) containing Sage 50 data.
        /// </summary>
        public bool IncludeSage50InternalInfo { get { return _includeSage50InternalInfo; } set { _includeSage50InternalInfo = value; } }

        public TOGeneralSettings()
        {
            // The default is the user's Documents folder. It is created here if missing, because
            // the FileLocation setter would reject it.
            if (!Directory.Exists(_fileLocation))
            {
                Directory.CreateDirectory(_fileLocation);
            }
        }

        /// <summary>
        /// This overload skips the folder check done by the parameterless constructor.
        /// </summary>
        public TOGeneralSettings(string comUserName, string comPassword)
        {
            _comUserName = comUserName;
            _comPassword = comPassword;
        }

    }
}
