/*
 * Holds the options sent with an expense ticket: the COM credentials, the scratch file's name and
 * folder, whether to delete that file, and flags for extra output. String setters trim their
 * input, so a null value throws. The parameterless constructor creates the default folder if it is
 * missing, but the credential constructor does not.
 */
using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Pass an instance of this object when sending an Expense Ticket to the TOManager.
    /// </summary>
    public class TOExpenseTicketSettings
    {
        /// <summary>
        /// Field initializers run before this body, so _fileLocation already holds the default
        /// folder here.
        /// </summary>
        public TOExpenseTicketSettings()
        {
            if (!System.IO.Directory.Exists(_fileLocation))
            {
                System.IO.Directory.CreateDirectory(_fileLocation);
            }
        }

        /// <summary>
        /// This constructor skips the folder check and stores the credentials without trimming
        /// them, unlike the setters.
        /// </summary>
        public TOExpenseTicketSettings(string comUserName, string comPassword)
        {
            _comUserName = comUserName;
            _comPassword = comPassword;
        }

        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;
        /// <summary>
        /// Defaults to the current user's Personal folder, which the parameterless constructor
        /// creates if needed.
        /// </summary>
        private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _filename = "acct_managedcom_to_expense_tickets";
        private bool _includeGUIDs = false;
        private bool _includeSage50InternalInfo = false;

        public string COMUserName
        {

            get { return _comUserName; }
            set
            {
                string _value = value.Trim();

                _comUserName = _value;
            }
        }

        public string COMPassword
        {

            get { return _comPassword; }
            set
            {
                string _value = value.Trim();

                _comPassword = _value;
            }
        }

        public bool DeleteScratchFile
        {
            get { return _deleteScratchFile; }
            set { _deleteScratchFile = value; }
        }

        /// <summary>
        /// The filename WITH OUT the extension.
        /// </summary>
        public string Filename
        {
            get { return _filename; }
            set
            {
                string _value = value.Trim();

                // Both checks ignore case and run in order, so "tickets.xml.csv" becomes
                // "tickets.xml" and then "tickets".
                if (_value.ToUpper().EndsWith(".CSV"))
                {
                    _value = _value.Remove(_value.Length - 4);
                }

                if (_value.ToUpper().EndsWith(".XML"))
                {
                    _value = _value.Remove(_value.Length - 4);
                }

                _filename = _value;
            }
        }

        /// <summary>
        /// Do not include a trailing slash.
        /// </summary>
        public string FileLocation
        {
            get { return _fileLocation; }
            set
            {
                string _value = value.Trim();

                // Only one trailing backslash is removed, so a path ending in two backslashes
                // keeps one.
                if (_value.EndsWith("\\"))
                {
                    _value = _value.Remove(_value.Length - 1);
                }

                // A missing folder throws here and leaves the previous location unchanged.
                if (!System.IO.Directory.Exists(_value))
                {
                    throw new Exception("TOExpenseTicketSettings.FileLocation: The path \"" + _value + "\" does not exist.");
                }

                _fileLocation = _value;
            }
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
    }
}
