/*
 * Holds settings for writing a phases file: credentials, a folder and base filename, and flags for
 * deleting the scratch file and producing a CSV debug dump. The string setters trim their input,
 * so passing null throws. Filename is stored without a .csv or .xml extension, and FileLocation
 * accepts only a directory that already exists. The parameterless constructor makes sure the
 * default folder exists, while the credential constructor sets only the two credentials.
 */
using System;
using System.IO;

namespace Sage.Privolia.ManagedCOM.BusinessObjects {
    public class BOPhaseSettings {
        public string COMUserName {
            get { return _comUserName; }
            set {
                string _value = value.Trim();
                _comUserName = _value;
            }
        }
        public string COMPassword {
            get { return _comPassword; }
            set {
                string _value = value.Trim();
                _comPassword = _value;
            }
        }
        public bool DeleteScratchFile {
            get { return _deleteScratchFile; }
            set { _deleteScratchFile = value; }
        }
        public string Filename {
            get { return _filename; }
            set {
                string _value = value.Trim();
                // The upper-cased text is checked, so any letter case matches; .csv is stripped
                // before .xml, so "data.xml.csv" becomes "data.xml" and then "data".
                if (_value.ToUpper().EndsWith(".CSV")) {
                    //Delete last 4 chars if it ends with .csv
                    _value = _value.Remove(_value.Length - 4);
                }
                if (_value.ToUpper().EndsWith(".XML")) {
                    //Delete last 4 chars if it ends with .xml
                    _value = _value.Remove(_value.Length - 4);
                }
                _filename = _value;
            }
        }
        public string FileLocation {
            get { return _fileLocation; }
            set {
                string path = value.Trim();
                // Only one trailing backslash is dropped, so "C:\Data\" is stored as "C:\Data".
                if (path.EndsWith("\\")) {
                    // Delete last char if it ends with backslash
                    path = path.Remove(path.Length - 1);
                }
                // The directory is never created here; a missing path throws and leaves the
                // previous location unchanged.
                if (!Directory.Exists(path)) {
                    throw new Exception("BOPhaseSettings.FileLocation: The path \"" + path + "\" does not exist.");
                }
                _fileLocation = path;
            }
        }
        public bool GenerateCSVDebugDumpFile {
            get { return _generateCSVDebugDumpFile; }
            set { _generateCSVDebugDumpFile = value; }
        }
        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;
        /// <summary>
        /// Defaults to the Personal special folder, which the parameterless constructor creates if
        /// it is missing.
        /// </summary>
        private string _fileLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        private string _filename = "sage_managedcom_bo_phases";
        private bool _generateCSVDebugDumpFile = false;

        public BOPhaseSettings() {
            //Create folder if does not exist
            if (!Directory.Exists(_fileLocation)) {
                Directory.CreateDirectory(_fileLocation);
            }
        }
        /// <summary>
        /// Stores the credentials exactly as passed, without the trimming the property setters
        /// apply, and does not create the default folder.
        /// </summary>
        public BOPhaseSettings(string comUserName, string comPassword) {
            _comUserName = comUserName;
            _comPassword = comPassword;
        }
    }
}
