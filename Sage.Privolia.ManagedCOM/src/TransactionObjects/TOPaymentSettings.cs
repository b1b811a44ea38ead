/*
 * Holds the settings for a payment export: COM login credentials, the output folder and base file
 * name, and flags for scratch-file cleanup, a CSV debug dump and extra GUID and internal fields.
 * The string setters trim their input and normalise it before storing. FileLocation also checks
 * that the folder exists.
 */
using System;
using System.Collections.Generic;
using Sage.IO;
using System.IO;
using System.Security.Cryptography;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOPaymentSettings
    {
        #region Private Variables
        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;
        /// <summary>
        /// Defaults to the user's Personal folder, which the parameterless constructor creates if
        /// it is missing.
        /// </summary>
        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Kept without an extension, because the Filename setter strips .csv and .xml suffixes.
        /// </summary>
        private string _filename = "sage_managedcom_to_payments";
        private bool _generateCSVDebugDumpFile = false;
        private bool _includeGUIDs = false;
        private bool _includeSage50InternalInfo = false; 
        #endregion
        #region Properties
        public string COMUserName
        {
            get { return _comUserName; }
            set
            { 
                // Trim is called on the value itself, so assigning null here or in the other
                // string setters throws a NullReferenceException.
                string s = value.Trim();
                _comUserName = s;
            }
        }
        public string COMPassword
        {
            get { return _comPassword; }
            set
            {
                string s = value.Trim();
                _comPassword = s;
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
                string s = value.Trim();
                // The suffix checks are case-insensitive and run in this order, so " Pay.XML.csv"
                // becomes "Pay" while "pay.csv.xml" becomes "pay.csv".
                if (s.ToUpper().EndsWith(".CSV"))
                {
                    s = s.Remove(s.Length - 4);
                }
                if (s.ToUpper().EndsWith(".XML"))
                {
                    s = s.Remove(s.Length - 4);
                }
                _filename = s;
            }
        }
        public string FileLocation
        {
            get { return _fileLocation; }
            set
            {
                string s = value.Trim();
                // Only one trailing backslash is removed.
                if (s.EndsWith("\\"))
                {
                    s = s.Remove(s.Length - 1);
                }
                // A missing folder throws before the field is assigned, so the previous location
                // is kept.
                if (!Directory.Exists(s))
                {
                    throw new Exception("TOPaymentSettings.FileLocation: The path \"" + s + "\" does not exist.");
                }
                _fileLocation = s;
            }
        }
        public bool GenerateCSVDebugDumpFile
        {
            get { return _generateCSVDebugDumpFile; }
            set { _generateCSVDebugDumpFile = value; }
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
        #region Constructor
        public TOPaymentSettings()
        {
            // Only this constructor ensures the default folder exists.
            if (!Directory.Exists(_fileLocation))
            {
                Directory.CreateDirectory(_fileLocation);
            }
        }
        public TOPaymentSettings(string comUserName, string comPassword)
        {
            // The credentials are stored as given, without the trimming that the properties apply.
            _comUserName = comUserName;
            _comPassword = comPassword;
        }  
        #endregion
    }
}
