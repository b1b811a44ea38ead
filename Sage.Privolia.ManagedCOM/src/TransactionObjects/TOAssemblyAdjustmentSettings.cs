using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOAssemblyAdjustmentSettings
    {
        /// <summary>
        ///  COMUserName is the username you wish to authenticate as in Sage 50 Accounting
        /// </summary>
        public string COMUserName
        {get{ return _comUserName; } set { string temp = value.Trim(); _comUserName = temp;} }

        /// <summary>
        /// COMPassword is the password for the user that you wish to authenticate as in Sage 50 Accounting
        /// </summary>
        public string COMPassword
        {get{ return _comPassword; } set { string temp = value.Trim(); _comPassword = temp;} }        

        /// <summary>
        /// To specify that intermediary files should be deleted after the export process set to true. For debugging
        /// purposes it may be useful to set this to false
        /// </summary>
        public bool DeleteScratchFile
        { get { return _deleteScratchFile; } set { _deleteScratchFile = value; } }

        /// <summary>
        /// The name of the file that will be saved to the file location.
        /// </summary>
        public string Filename
        {
            // The stored name never carries a ".csv" or ".xml" extension, leaving the caller free
            // to append whichever one it writes.
            get{ return _filename; }
            set 
            {
                string temp = value.Trim();

                // Only one trailing ".csv" and then one ".xml" are removed, case-insensitively, so
                // "data.xml.csv" becomes "data" while "data.csv.xml" becomes "data.csv".
                if (temp.ToUpper().EndsWith(".CSV"))
                    temp = temp.Remove(temp.Length - 4);
                if (temp.ToUpper().EndsWith(".XML"))
                    temp = temp.Remove(temp.Length - 4);
                _filename = temp;
            } 
        }

        /// <summary>
        /// FileLocation is the location in which the final exported CSV file should be located - consider any folder names to be filename prefixes.
        /// Default is the documents folder for the current user.
        /// </summary>       
        public string FileLocation
        {
            get{ return _fileLocation; }
            set
            {
                string temp = value.Trim();

                // Only one trailing backslash is removed; "C:\out\\" keeps one backslash, and a
                // bare "C:\" becomes "C:", which Directory.Exists resolves relative to the current
                // directory on that drive.
                if (temp.EndsWith(@"\"))
                    temp = temp.Remove(temp.Length - 1);                
                // The folder must already exist when assigned; this setter never creates it, and
                // the field keeps its previous value when the exception is thrown.
                if (!Directory.Exists(temp))
                    throw new Exception("TOAssemblyAdjustmentSettings.FileLocation: The path \"" + temp + "\" does not exist.");
                _fileLocation = temp;
            }
        }

        /// <summary>
        /// Set to true to include the GUIDs of associated/linked entites in the exported data - beware this can drastically 
        /// increase the file size of the exported data. This flag should only be set when debugging devices outside of
        /// Sage 50 as these GUIDs have no bearing in the usage of Sage 50 and simply eat up memory and processing power.
        /// </summary>
        public bool IncludeGUIDs
        {
            get{ return _includeGUIDs; }
            set{ _includeGUIDs = value; }
        }

        /// <summary>
        /// Set to true to include Sage 50 Accounting internal infomation that will be of no use to the user of Sage 50. Again dramatically increases
        /// file size and array clutter so set only when debugging 3rd party device drivers.
        /// </summary>
        public bool IncludeSage50InternalInfo
        {
            get{ return _includeSage50InternalInfo; }
            set{ _includeSage50InternalInfo = value; }
        }

        private string _comUserName   = "";
        private string _comPassword   = "";

        /// <summary>
        /// Scratch files are deleted by default; set this to false to keep them for inspection.
        /// </summary>
        private bool _deleteScratchFile = true;        

        private bool _includeGUIDs = false;
        private bool _includeSage50InternalInfo = false;

        /// <summary>
        /// Defaults to the current user's documents folder, which the parameterless constructor
        /// creates if it is absent.
        /// </summary>
        private string _fileLocation  = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _filename      = "sage_managedcom_to_assembly_adjustments"; 

        /// <summary>
        /// Constructor by default for the TOAssemblyAdjustmentSettings class
        /// </summary>
        public TOAssemblyAdjustmentSettings()
        {
            // Only this constructor ensures the default folder exists; the overload taking
            // credentials skips the check.
            if (!Directory.Exists(_fileLocation))
                Directory.CreateDirectory(_fileLocation);
        }

        /// <summary>
        /// Constructor for the TOAssemblyAdjustmentSettings class, overloaded to take the UN / PW for 
        /// authentication and for interop purposes with languages that have limited support for default
        /// parameters in method calls.
        /// </summary>
        public TOAssemblyAdjustmentSettings(string comUserName, string comPassword)
        {
            // These assignments bypass the property setters, so the credentials are not trimmed
            // and null is stored as given instead of throwing.
            _comUserName = comUserName;
            _comPassword = comPassword;
        }
    }
}
