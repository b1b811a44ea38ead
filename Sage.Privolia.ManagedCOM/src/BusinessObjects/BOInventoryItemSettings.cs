/*
 * Holds connection credentials, output file settings and a set of include flags, all with
 * defaults, in one object implementing ISettings. The string setters trim input, and the name and
 * location setters also normalise it. Filename keeps a base name without a .csv or .xml suffix.
 * FileLocation keeps a folder path without a trailing backslash and rejects folders that do not
 * exist. Only the parameterless constructor creates the default folder.
 */
using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public class BOInventoryItemSettings : ISettings
    {
        public string CompanyFile { get; set; }
        public string CompanyUsername { get; set; }
        public string CompanyPassword { get; set; }

        private string _comUserName = "";
        public string COMUserName
        {
            get { return _comUserName; }
            set
            {
                // Calling Trim on a null value throws NullReferenceException, so a null value is
                // never stored here.
                string v = value.Trim();
                _comUserName = v;
            }
        }

        private string _comPassword = "";
        public string COMPassword
        {
            get { return _comPassword; }
            set
            {
                string v = value.Trim();
                _comPassword = v;
            }
        }

        private bool _deleteScratchFile = true;
        public bool DeleteScratchFile
        {
            get { return _deleteScratchFile; }
            set { _deleteScratchFile = value; }
        }

        /// <summary>
        /// Defaults to the current user's Personal folder, resolved once per instance when the
        /// field initialises.
        /// </summary>
        private string _fileLocation =
            Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Kept as a base name with no extension, the same form the Filename setter produces.
        /// </summary>
        private string _filename = "sage_managedcom_bo_inventory_items";

        public string Filename
        {
            get { return _filename; }
            set
            {
                string v = value.Trim();
                // The check ignores case, and .csv is removed before .xml: "items.xml.CSV" becomes
                // "items.xml" and then "items", while "items.csv.xml" only loses ".xml" and
                // becomes "items.csv".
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
            get { return _fileLocation; }
            set
            {
                string v = value.Trim();
                // Only one trailing backslash is removed, so "C:\Data\" becomes "C:\Data".
                if (v.EndsWith("\\"))
                {
                    v = v.Remove(v.Length - 1);
                }

                // The check runs on the trimmed path, and throwing here leaves the previous
                // location unchanged.
                if (!System.IO.Directory.Exists(v))
                {
                    throw new System.Exception("BOInventoryItemSettings.FileLocation: The path \"" + v + "\"" +
                        " does not exist.");
                }

                _fileLocation = v;
            }
        }

        #region include

        /// <summary>
        /// All include flags default to false, so optional values are left out unless set.
        /// </summary>
        private bool _includeGUIDs = false;
        public bool IncludeGUIDs
        {
            get { return _includeGUIDs; }
            set { _includeGUIDs = value; }
        }

        private bool _includeSalesGLAccount = false;
        public bool IncludeSalesGLAccount
        {
            get { return _includeSalesGLAccount; }
            set { _includeSalesGLAccount = value; }
        }

        private bool _includeInventoryGLAccount = false;
        public bool IncludeInventoryGLAccount
        {
            get { return _includeInventoryGLAccount; }
            set { _includeInventoryGLAccount = value; }
        }

        private bool _includeCOGSGLAccount = false;
        public bool IncludeCOGSGLAccount
        {
            get { return _includeCOGSGLAccount; }
            set { _includeCOGSGLAccount = value; }
        }

        private bool _includeTaxTypeName = false;
        public bool IncludeTaxTypeName
        {
            get { return _includeTaxTypeName; }
            set { _includeTaxTypeName = value; }
        }
        
        private bool _includeClassDescription = false;
        public bool IncludeClassDescription
        {
            get { return _includeClassDescription; }
            set { _includeClassDescription = value; }
        }
              
        #endregion

        public BOInventoryItemSettings()
        {
            // create the location directory if it doesn't currently exist.
            if (!System.IO.Directory.Exists(_fileLocation))
            {
                System.IO.Directory.CreateDirectory(_fileLocation);
            }
        }

        /// <summary>
        /// Assigns the fields directly, so these values are not trimmed and a null is stored as
        /// given; this constructor does not create the default folder.
        /// </summary>
        public BOInventoryItemSettings(string comUserName, string comPassword)
        {
            _comUserName = comUserName;
            _comPassword = comPassword;
        }
    }
}
