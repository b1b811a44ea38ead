/*
 * Holds the settings for a cost-code file export: COM login credentials, output folder, base file
 * name, whether a scratch file is deleted and whether GUIDs are included. String setters trim
 * their input and normalise it, and FileLocation only accepts an existing folder.
 */
namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    using System;

    public class BOCostCodeSettings
    {
        private bool _includeGUIDs;
        public string COMUserName
        {
            get
            {
                return _comUserName;
            }
            set
            {
                // A null value makes Trim throw NullReferenceException.
                string value2 = value.Trim();
                _comUserName = value2;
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
                string value2 = value.Trim();
                _comPassword = value2;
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
            set
            {
                string text = value.Trim();
                // Strips one trailing .csv and then one trailing .xml, ignoring case, so
                // "codes.xml.csv" becomes "codes" but "codes.csv.xml" becomes "codes.csv".
                if (text.ToUpper().EndsWith(".CSV"))
                {
                    text = text.Remove(text.Length - 4);
                }
                if (text.ToUpper().EndsWith(".XML"))
                {
                    text = text.Remove(text.Length - 4);
                }
                _filename = text;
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
                string text = value.Trim();
                // Only one trailing backslash is removed, so C:\data\ is stored as C:\data.
                if (text.EndsWith("\\"))
                {
                    text = text.Remove(text.Length - 1);
                }
                // A missing folder throws before assignment, leaving the previous location
                // unchanged.
                if (!System.IO.Directory.Exists(text))
                {
                    throw new Exception("BOCostCodeSettings.FileLocation: The path \u0022" + text + "\u0022 does not exist.");
                }
                _fileLocation = text;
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
        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;
        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _filename = "sage_managedcom_bo_cost_codes";
        public BOCostCodeSettings()
        {
            // Only this constructor creates the default Personal folder when it is missing; the
            // credential overload skips this.
            if (!System.IO.Directory.Exists(_fileLocation))
            {
                System.IO.Directory.CreateDirectory(_fileLocation);
            }
        }
        public BOCostCodeSettings(string comUserName, string comPassword)
        {
            // Assigns the fields directly, so unlike the property setters these values are not
            // trimmed.
            _comUserName = comUserName;
            _comPassword = comPassword;
        }
    }
}
