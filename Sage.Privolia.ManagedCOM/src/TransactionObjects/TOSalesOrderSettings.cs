/*
 * Holds option values: a COM user name and password, the folder and base name of a scratch file,
 * whether to delete that file, and flags for including GUIDs and internal data. The default folder
 * is the user's Personal folder, created if missing by the parameterless constructor. The
 * FileLocation setter rejects folders that don't exist, and the Filename setter strips a trailing
 * .csv or .xml so the stored name carries no extension.
 */
using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOSalesOrderSettings
    {
        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;
        /// <summary>
        /// Evaluated for each new instance before the constructor body runs.
        /// </summary>
        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _filename = "sage_managedcom_to_sales_orders";
        private bool _includeGUIDs = false;
        private bool _includeSage50InternalInfo = false;

        public string COMUserName
        {
            get { return this._comUserName; }
            set
            {
                // Trimmed on set; a null value throws from Trim.
                string val = value.Trim();
                this._comUserName = val;
            }
        }
        public string COMPassword
        {
            get { return this._comPassword; }
            set
            {
                string val = value.Trim();
                this._comPassword = val;
            }
        }
        public bool DeleteScratchFile
        {
            get { return this._deleteScratchFile; }
            set { this._deleteScratchFile = value; }
        }
        public string Filename
        {
            get { return this._filename; }
            set
            {
                string val = value.Trim();
                // Checked in order .csv then .xml, case-insensitively: "Orders.CSV" becomes
                // "Orders", "a.xml.csv" becomes "a", but "a.csv.xml" becomes "a.csv".
                if (val.ToUpper().EndsWith(".CSV")) val = val.Remove(val.Length - 4);
                if (val.ToUpper().EndsWith(".XML")) val = val.Remove(val.Length - 4);
                this._filename = val;
            }
        }
        public string FileLocation
        {
            get { return this._fileLocation; }
            set
            {
                string val = value.Trim();
                // Only one trailing backslash is removed: "C:\Data\" is stored as "C:\Data".
                if (val.EndsWith("\\")) val = val.Remove(val.Length - 1);
                // When the folder is missing, the exception leaves the previous location in place.
                if (!System.IO.Directory.Exists(val))
                {
                    throw new Exception("TOSalesOrderSettings.FileLocation: The path \"" + val + "\" does not exist.");
                }
                else
                {
                    this._fileLocation = val;
                }
            }
        }
        public bool IncludeGUIDs
        {
            get { return this._includeGUIDs; }
            set { this._includeGUIDs = value; }
        }
        public bool IncludeSage50InternalInfo
        {
            get { return this._includeSage50InternalInfo; }
            set { this._includeSage50InternalInfo = value; }
        }

        public TOSalesOrderSettings()
        {
            // Only this constructor makes sure the default folder exists.
            if (!System.IO.Directory.Exists(this._fileLocation)) System.IO.Directory.CreateDirectory(this._fileLocation);
        }
        public TOSalesOrderSettings(string comUserName, string comPassword)
        {
            // Stores the arguments as given, without the trimming the setters do, and skips the
            // folder check and creation.
            this._comUserName = comUserName;
            this._comPassword = comPassword;
        }
    }
}
