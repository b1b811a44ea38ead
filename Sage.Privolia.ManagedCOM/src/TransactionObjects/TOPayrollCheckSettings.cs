using System;
using System.Collections.Generic;
using System.IO;


namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// This class sets a TOPayrollCheck instance.
    /// </summary>
    public class TOPayrollCheckSettings
    {
        /// <summary>
        /// This constructor initializes the object with some defaults values.
        /// </summary>
        public TOPayrollCheckSettings()
        {
            // By default, if a folder isn't specified, the TOPayrollCheck uses the user's documents folder.
            if (!Directory.Exists(_fileLocation))
                Directory.CreateDirectory(_fileLocation);
        }

        /// <summary>
        /// This constructor receives the username and the password related to a Privolia client.
        /// </summary>
        /// <param name="comUserName">The COM user name.</param>
        /// <param name="comPassword">The COM password.</param>
        public TOPayrollCheckSettings(string comUserName, string comPassword)
        {
            // Assigns the fields directly, so these values skip the Trim in the setters. This
            // overload also skips the folder creation.
            _comUserName = comUserName;
            _comPassword = comPassword;
        }


        private string _comUserName = "";
        /// <summary>
        /// This property gets/sets the Privolia user name related to the payroll checks.
        /// </summary>
        public string COMUserName
        {
            get { return _comUserName; }
            set
            {
                // A null value throws NullReferenceException here. The same applies to the other
                // trimming setters.
                String safeUserName = value.Trim();
                _comUserName = safeUserName;
            }
        }


        private string _comPassword = "";
        /// <summary>
        /// This property gets/sets the Privolia password related to the payroll checks.
        /// </summary>
        public string COMPassword
        {
            get { return _comPassword; }
            set
            {
                String safePassword = value.Trim();
                _comPassword = safePassword;
            }
        }

        private bool _deleteScratchFile = true;
        /// <summary>
        /// This property gets/sets whether the scratch file is deleted.
        /// </summary>
        public bool DeleteScratchFile
        {
            get { return _deleteScratchFile; }
            set { _deleteScratchFile = value; }
        }


        /// <summary>
        /// Stored without an extension. The export presumably adds .csv or .xml.
        /// </summary>
        private String _filename = "sage_managedcom_to_payroll_checks";
        /// <summary>
        /// This property gets/sets the filename for the exported Payroll Checks.
        /// </summary>
        public string Filename
        {
            get { return _filename; }
            set
            {
                String safeFilename = value.Trim();
                // The checks run in order .CSV then .XML, case-insensitively. "a.xml.csv" becomes
                // "a", but "a.csv.xml" becomes "a.csv".
                if (safeFilename.ToUpper().EndsWith(".CSV"))
                {
                    safeFilename = safeFilename.Remove(safeFilename.Length - 4);
                }
                if (safeFilename.ToUpper().EndsWith(".XML"))
                {
                    safeFilename = safeFilename.Remove(safeFilename.Length - 4);
                }
                _filename = safeFilename;
            }
        }

        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// This property gets/sets the location where the exported Payroll Checks are stored.
        /// </summary>
        public string FileLocation
        {
            get { return _fileLocation; }
            set
            {
                String safePath = value.Trim();
                // One trailing backslash is removed before the existence check, so "C:\Out\" is
                // stored as "C:\Out".
                if (safePath.EndsWith(@"\"))
                {
                    safePath = safePath.Remove(safePath.Length - 1);
                }

                // The folder must already exist. Unlike the constructor, this setter never creates
                // it and the old value is kept on error.
                if (!Directory.Exists(safePath))
                {
                    throw new Exception("TOPayrollCheckSettings.FileLocation: The path \"" + safePath + "\" does not exist.");
                }

                _fileLocation = safePath;
            }
        }


        private bool _includeGUIDs;
        /// <summary>
        /// This property gets/sets whether the Payroll Checks' export include GUIDs.
        /// </summary>
        public bool IncludeGUIDs
        {
            get { return _includeGUIDs; }
            set { _includeGUIDs = value; }
        }


        private bool _includeSage50InternalInfo;
        /// <summary>
        /// This property gets/sets whether export include Privolia internal information.
        /// </summary>
        public bool IncludeSage50InternalInfo
        {
            get { return _includeSage50InternalInfo; }
            set { _includeSage50InternalInfo = value; }
        }

    }
}
