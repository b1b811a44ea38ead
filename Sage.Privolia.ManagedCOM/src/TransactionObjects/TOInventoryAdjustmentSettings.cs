/*
 * Holds the options for exporting inventory adjustments: COM and company credentials, the folder
 * and base name of a scratch file, whether that file is deleted, and whether GUIDs and internal
 * fields are included. The string setters trim their input, so assigning null throws
 * NullReferenceException from Trim. Filename and FileLocation also normalise what they receive,
 * and FileLocation rejects any folder that does not exist.
 */
using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOInventoryAdjustmentSettings : ISettings
    {
        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;
        /// <summary>
        /// Defaults to the user's Personal special folder, which the parameterless constructor
        /// creates if it is missing, so the default location exists before it is first used.
        /// </summary>
        private string _fileLocation = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _filename = "sage_managedcom_to_inventory_adjustments";
        private bool _includeGUIDs = false;
        private bool _includeSage50InternalInfo = false;

        public TOInventoryAdjustmentSettings()
        {
            if (!System.IO.Directory.Exists(_fileLocation))
            {
                System.IO.Directory.CreateDirectory(_fileLocation);
            }
        }

        /// <summary>
        /// Stores the credentials exactly as passed, without the trimming the COM setters apply,
        /// and skips the directory check that the parameterless constructor performs.
        /// </summary>
        public TOInventoryAdjustmentSettings(string comUserName, string comPassword)
        {
            _comUserName = comUserName;
            _comPassword = comPassword;
        }

        public string CompanyFile { get; set; }
        public string CompanyUsername { get; set; }
        public string CompanyPassword { get; set; }
        public string COMUserName
        {
            get
            {
                return _comUserName;
            }
            set
            {
                string v = value.Trim();
                _comUserName = v;
            }
        }
        public string COMPassword
        {
            get
            {
                return _comPassword;
            }
            set
            {
                string v = value.Trim();
                _comPassword = v;
            }
        }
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
        public string Filename
        {
            get
            {
                return _filename;
            }
            // Strips at most one trailing ".csv" and then one ".xml", ignoring case. "Stock.XML"
            // becomes "Stock" and "a.xml.csv" becomes "a", but "a.csv.xml" becomes "a.csv" because
            // the .csv check runs first.
            set
            {
                string v = value.Trim();
                if (v.ToUpper().EndsWith(".CSV"))
                {
                    v = v.Remove(v.Length - 4);
                }
                if (v.ToUpper().EndsWith(".XML"))
                {
                    v = v.Remove(v.Length - 4);
                }
                _filename = v;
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
                string v = value.Trim();

                // Only one trailing backslash is removed, so a value ending in two backslashes
                // still ends in one.
                if (v.EndsWith("\\"))
                {
                    v = v.Remove(v.Length - 1);
                }

                // When the folder does not exist, the exception is thrown before assignment, so
                // the previous location stays in place.
                if (!System.IO.Directory.Exists(v))
                {
                    throw new Exception("TOInventoryAdjustmentSettings.FileLocation: The path \"" + v + "\" does not exist.");
                }
                else
                {
                    _fileLocation = v;
                }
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
    } // end of TOInventoryAdjustmentSettings class
} // end of Sage.Privolia.ManagedCOM.TransactionObjects namespace
