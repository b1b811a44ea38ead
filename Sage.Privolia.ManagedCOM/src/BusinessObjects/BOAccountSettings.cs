using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// Configuration settings used by the BOAccount business object object
    /// </summary>
    public class BOAccountSettings : ISettings
    {
        #region Properties shared by all settings objects
        private string _comUserName = "";
        /// <summary>
        /// COM and Managed COM User Name
        /// </summary>
        public string COMUserName
        {
            get { return _comUserName; }
            set
            {
                // The value is trimmed before storing, so a null value throws a
                // NullReferenceException and the previous name is kept.
                string newValue = value.Trim();
                _comUserName = newValue;
            }
        }

        private string _comPassword = "";
        /// <summary>
        /// COM and Managed COM Password
        /// </summary>
        public string COMPassword
        {
            get { return _comPassword; }
            set
            {
                // Trimming applies to the password as well, so leading or trailing spaces are
                // never kept. A null value throws.
                string newValue = value.Trim();
                _comPassword = newValue;
            }
        }

        /// <summary>
        /// Company filename
        /// </summary>
        public string CompanyFile { get; set; }

        /// <summary>
        /// Company username
        /// </summary>
        public string CompanyUsername { get; set; }

        /// <summary>
        /// Company password
        /// </summary>
        public string CompanyPassword { get; set; }

        /// <summary>
        /// Whether or not to clean up the deal with any left over scratch file
        /// </summary>
        private bool _deleteScratchFile = true;
        /// <summary>
        /// Defaults to true, so a leftover scratch file is removed unless a caller turns this off.
        /// </summary>
        public bool DeleteScratchFile
        {
            get { return _deleteScratchFile; }
            set { _deleteScratchFile = value; }
        }

        /// <summary>
        /// The folder that you want to write the CSV file to.
        /// Defaults to "My Documents" folder on Windows 7 and Windows XP.
        /// </summary>
        private string _fileLocation = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// The folder where the CSV file is written to.
        /// Defaults to "My Documents" folder on Windows 7 and Windows XP.
        /// </summary>
        public string FileLocation
        {
            get { return _fileLocation; }
            set
            {
                // A null value throws at the Trim call before any path check runs.
                string newValue = value.Trim();

                // Only one trailing backslash is removed. For example, "C:\\Data\\" becomes
                // "C:\\Data", but "C:\\Data\\\\" keeps one backslash.
                if (newValue.EndsWith("\\") == true)
                {
                    newValue = newValue.Remove(newValue.Length - 1);
                }

                // A missing folder throws, and the previous location is kept unchanged.
                if (Directory.Exists(newValue) == false)
                {
                    throw new Exception("BOAccountSettings.FileLocation: The path \"" + newValue + "\" does not exist.");
                }

                _fileLocation = newValue;
            }
        }

        private string _filename = "sage_managedcom_bo_accounts";
        /// <summary>
        /// The file where information is written to and read from
        /// </summary>
        public string Filename
        {
            get { return _filename; }
            set
            {
                string newValue = value.Trim();

                // Remove any file extensions the user may have accidentally entered in
                // because the TO and BO will automatically add a .csv or .xml extension
                if (newValue.ToUpper().EndsWith(".CSV") == true) { newValue = newValue.Remove(newValue.Length - 4); }
                // The two checks run in order, so "a.xml.csv" loses ".csv" first and then ".xml",
                // ending as "a". Only the last four characters are removed each time, for example
                // "accounts.CSV" becomes "accounts".
                if (newValue.ToUpper().EndsWith(".XML") == true) { newValue = newValue.Remove(newValue.Length - 4); }

                _filename = newValue;
            }
        }

        #endregion

        #region Properties specific to this settings object

        /// <summary>
        /// Defaults to false, so the GUID columns are written blank unless this is set.
        /// </summary>
        private bool _includeGUIDs = false;
        /// <summary>
        /// Whether or not to fill the GUID (Global Unique ID) columns with information.
        /// Defaults to false because the GUIDs isn't terribly useful unless reinterpreting 
        /// against the same company file the information was exported from. The GUID fields would
        /// be blank if false.
        /// </summary>
        public bool IncludeGUIDs
        {
            get { return _includeGUIDs; }
            set { _includeGUIDs = value; }
        }

        /// <summary>
        /// Defaults to false, so the balance field is left blank unless this is set.
        /// </summary>
        private bool _includeCurrentBalance = false;

        /// <summary>
        /// Whether or not to fill the account balance or leave it blank.
        /// Defaults to false because it doesn't make sense to pre-populate account balance unless
        /// the user is forcing account balance on import whenever possible. The account balance
        /// field would be blank if false.
        /// </summary>
        public bool IncludeCurrentBalance
        {
            get { return _includeCurrentBalance; }
            set { _includeCurrentBalance = value; }
        }

        private bool _includeAccountingPeriodSummaries = false;
        /// <summary>
        /// Whether or not to include the IncludeAccountingPeriodSummaries columns 
        /// Defaults to false.
        /// </summary>
        public bool IncludeAccountingPeriodSummaries
        {
            get { return _includeAccountingPeriodSummaries; }
            set { _includeAccountingPeriodSummaries = value; }
        }

        private bool _includePeriodBudgetInfo = false;
        /// <summary>
        /// Whether or not to include the IncludePeriodBudgetInfo columns 
        /// Defaults to false.
        /// </summary>
        public bool IncludePeriodBudgetInfo
        {
            get { return _includePeriodBudgetInfo; }
            set { _includePeriodBudgetInfo = value; }
        }

        private bool _includeAccountTypeDescription = false;
        /// <summary>
        /// Whether or not to include the IncludeAccountTypeDescription columns.
        /// Defaults to false.
        /// </summary>
        public bool IncludeAccountTypeDescription
        {
            get { return _includeAccountTypeDescription; }
            set { _includeAccountTypeDescription = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of this object.
        /// </summary>
        public BOAccountSettings()
        {
            // The default folder is created if it is missing, so the FileLocation default points
            // at an existing directory.
            if (Directory.Exists(_fileLocation) == false) { Directory.CreateDirectory(_fileLocation); }
        }

        /// <summary>
        /// Overloaded constructor that sets the login information.
        /// </summary>
        /// <param name="comUserName">Login name for COM</param>
        /// <param name="comPassword">Password for COM</param>
        public BOAccountSettings(string comUserName, string comPassword)
        {
            // These values are assigned without trimming and without a null check, unlike the
            // property setters. This constructor also does not create the default folder.
            _comUserName = comUserName;
            _comPassword = comPassword;
        }

        #endregion
    }
}
