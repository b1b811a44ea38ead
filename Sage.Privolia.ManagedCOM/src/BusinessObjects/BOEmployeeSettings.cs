/*
 * Holds the options for one employee export run: COM login credentials, where the scratch file is
 * written and what it is called, and switches that choose which extra employee data to include.
 * Setters normalize what they are given: credentials and names are trimmed, a trailing .csv or
 * .xml extension is dropped from the filename, and the folder must already exist. By default the
 * scratch file is deleted and is placed in the user's Personal special folder. Only the
 * parameterless constructor makes sure that default folder exists.
 */
using System;
using System.IO;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public class BOEmployeeSettings
    {
        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;
        /// <summary>
        /// Resolved once per instance from the current user's profile, and used when FileLocation
        /// is never set.
        /// </summary>
        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _filename = "sage_managedcom_bo_employees";

        private bool _generateCSVDebugDumpFile;
        private bool _includeGUIDs;
        private bool _includeCSVOnlyAccessibleFields;
        private bool _includePayInfoAccountIDs;
        private bool _includeDirectDeposit;
        private bool _includeRaiseHistory;
        private bool _includeReviewInformation;
        private bool _includeLiabilityAccounts;
        private bool _includeExpenseAccounts;
        private bool _includeFieldsForGross;

        public string COMUserName
        {
            get { return _comUserName; }
            // Trim is called on the value directly, so assigning null throws
            // NullReferenceException.
            set { string temp = value.Trim(); _comUserName = temp; }
        }
        public string COMPassword
        {
            get { return _comPassword; }
            set { string temp = value.Trim(); _comPassword = temp; }
        }
        public bool DeleteScratchFile
        {
            get { return _deleteScratchFile; }
            set { _deleteScratchFile = value; }
        }
        public string Filename
        {
            get { return _filename; }
            // The extension is stored without its dot suffix, so the base name can take either a
            // .csv or an .xml ending.
            set { string temp = value.Trim();
                // The CSV check runs before the XML check, so " a.xml.CSV " becomes "a.xml" and
                // then "a"; "a.csv.xml" only loses ".xml" and stays "a.csv".
                if (temp.ToUpper().EndsWith(".CSV")) temp = temp.Remove(temp.Length - 4);
                if (temp.ToUpper().EndsWith(".XML")) temp = temp.Remove(temp.Length - 4);
                _filename = temp; }
        }
        public string FileLocation
        {
            get { return _fileLocation; }
            set { 
                string temp = value.Trim();
                // Only one trailing backslash is removed, so "C:\Data\" is stored as "C:\Data".
                if (temp.EndsWith("\\")) temp = temp.Remove(temp.Length - 1);
                // On this exception the previous location is kept unchanged.
                if (!Directory.Exists(temp)) throw new Exception("BOEmployeeSettings.FileLocation: The path \"" + temp + "\" does not exist.");
                _fileLocation = temp; 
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
        public bool IncludeCSVOnlyAccessibleFields
        {
            get { return _includeCSVOnlyAccessibleFields; }
            set { _includeCSVOnlyAccessibleFields = value; }
        }
        public bool IncludePayInfoAccountIDs
        {
            get { return _includePayInfoAccountIDs; }
            set { _includePayInfoAccountIDs = value; }
        }
        public bool IncludeDirectDeposit
        {
            get { return _includeDirectDeposit; }
            set { _includeDirectDeposit = value; }
        }
        public bool IncludeRaiseHistory
        {
            get { return _includeRaiseHistory; }
            set { _includeRaiseHistory = value; }
        }
        public bool IncludeReviewInformation
        {
            get { return _includeReviewInformation; }
            set { _includeReviewInformation = value; }
        }
        public bool IncludeLiabilityAccounts
        {
            get { return _includeLiabilityAccounts; }
            set { _includeLiabilityAccounts = value; }
        }
        public bool IncludeExpenseAccounts
        {
            get { return _includeExpenseAccounts; }
            set { _includeExpenseAccounts = value; }
        }
        public bool IncludeFieldsForGross
        {
            get { return _includeFieldsForGross; }
            set { _includeFieldsForGross = value; }
        }

        public BOEmployeeSettings()
        {
            // Creates the default Personal folder if it is missing, so the default location is a
            // usable path.
            if (!Directory.Exists(_fileLocation)) Directory.CreateDirectory(_fileLocation);
        }
        /// <summary>
        /// The credentials are stored as given, without the trimming the setters apply. This
        /// constructor does not create the default folder.
        /// </summary>
        public BOEmployeeSettings(string comUserName, string comPassword)
        {
            _comUserName = comUserName;
            _comPassword = comPassword;
        }
    }
}
