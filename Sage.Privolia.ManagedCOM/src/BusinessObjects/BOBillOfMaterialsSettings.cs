/*
 * Holds the COM login, the scratch-file name and the folder used for bill-of-materials work, and
 * cleans each value as it is set. The property setters trim their input. Filename stores the name
 * without a .csv or .xml ending, and FileLocation stores the folder without a trailing backslash
 * and rejects folders that do not exist. The parameterless constructor creates the default folder
 * if it is missing. The credential constructor skips that step and stores both strings untrimmed.
 */
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public class BOBillOfMaterialsSettings
    {
        // FIELDS
        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;
        /// <summary>
        /// Defaults to the Personal special folder, and only the parameterless constructor creates
        /// it when it is missing.
        /// </summary>
        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _filename = "sage_managedcom_bo_bill_of_materials";

        // PROPERTIES
        public string COMUserName
        {
            get 
            {
                return this._comUserName; 
            }

            set
            {
                // Trim throws NullReferenceException when null is assigned, so a null never
                // reaches the field.
                string comUserName = value.Trim();
                this._comUserName = comUserName;
            }
        }

        public string COMPassword
        {
            get 
            {
                return this._comPassword; 
            }

            set
            {
                string comPassword = value.Trim();
                this._comPassword = comPassword;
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
                string filename = value.Trim();

                // The two checks ignore case and run in order, so "bom.xml.csv" becomes "bom", but
                // "bom.csv.xml" becomes "bom.csv".
                if (filename.ToUpper().EndsWith(".CSV"))
                {
                    filename = filename.Remove(filename.Length - 4);
                }

                if (filename.ToUpper().EndsWith(".XML"))
                {
                    filename = filename.Remove(filename.Length - 4);
                }

                this._filename = filename;
            }
        }

        public string FileLocation
        {
            get { return this._fileLocation; }   

            set
            {
                string fileLocation = value.Trim();

                // Only one trailing backslash is removed, so "C:\Data\" is stored as "C:\Data".
                if (fileLocation.EndsWith("\\"))
                {
                    fileLocation = fileLocation.Remove(fileLocation.Length - 1);
                }

                // When the folder does not exist, the throw leaves the previously stored location
                // unchanged.
                if (!System.IO.Directory.Exists(fileLocation))
                {
                    throw new Exception("BOBillOfMaterialsSettings.FileLocation: The path \"" + fileLocation + "\" does not exist.");
                }

                this._fileLocation = fileLocation;
            }
        }

        // CONSTRUCTORS
        public BOBillOfMaterialsSettings()
        {
            if (!System.IO.Directory.Exists(this._fileLocation))
            {
                System.IO.Directory.CreateDirectory(this._fileLocation);
            }
        }

        public BOBillOfMaterialsSettings(string comUserName, string comPassword)
        {
            // Unlike the setters, this stores the values without trimming, and the folder-creation
            // step of the other constructor does not run.
            this._comUserName = comUserName;
            this._comPassword = comPassword;
        }
    }
}
