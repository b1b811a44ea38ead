using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// An object that encapsulates COM-related settings as well 
    /// as reporting and data filtering options used when performing 
    /// operations against an instance of BOVendor.
    /// </summary>
    public class BOVendorSettings
    {
        /// <summary>
        /// Credentials default to empty strings. The two-argument constructor replaces them as
        /// passed, without trimming.
        /// </summary>
        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;

        /// <summary>
        /// The default is the user's Personal (My Documents) folder. The parameterless constructor
        /// creates it if it is missing.
        /// </summary>
        private string _fileLocation = Environment.GetFolderPath(
               Environment.SpecialFolder.Personal);
        /// <summary>
        /// This base name carries no extension, and the setter below strips one if given.
        /// </summary>
        private string _filename = "sage_managedcom_bo_vendors";

        /// <summary>
        /// Every Include flag defaults to false, so a new settings object asks for only the basic
        /// vendor fields.
        /// </summary>
        bool _includeGUIDs = false;
        bool _includeCurrentBalance = false;
        bool _includeDefaultExpenseGLAccount = false;
        bool _includeHistoricalSummaries = false;
        bool _includeShipViaText = false;
        bool _includePurchaseRepInfo = false;
        bool _includeAddressTypeDesignations = false;


        #region public ... Settings...

        #region public string COMUserName
        /// <summary>
        /// [optional] The COM (OLE) userid to use when accessing Sage 50 functionality via the ManagedCOM middleware.
        /// </summary>
        public string COMUserName
        {
            get { return _comUserName; }
            set
            {
                string tmpValue = value.Trim();
                // Trim() throws on null, so clearing a credential means assigning an empty string.
                _comUserName = tmpValue;
            }
        }
        #endregion		

        #region public string COMPassword
        /// <summary>
        /// [optional] The COM (OLE) password to use when accessing Sage 50 functionality via the ManagedCOM middleware.
        /// </summary>
        public string COMPassword
        {
            get { return _comPassword; }
            set
            {
                string tmpValue = value.Trim();
                _comPassword = tmpValue;
            }
        }
        #endregion		

        #region public bool DeleteScratchFile
        /// <summary>
        /// Should temporary import and export '.xml' files be deleted during operations? [default = true]
        /// Note:  Retaining these files is usefulness when testing and developing.
        /// </summary>
        public bool DeleteScratchFile
        {
            get { return _deleteScratchFile; }
            set { _deleteScratchFile = value; }
        }
        #endregion

        #region public string Filename
        /// <summary>
        /// The filename [no extension, i.e., no .XML or .CSV] used to create intermediate supplementary backup import/export files 
        /// used during BOVendor operations [defaults to sage_managedcom_bo_vendors]. The intermediate files are stored in the 'FileLocation' path. 
        /// The DeleteScratchFile flag controls 
        /// whether this file is deleted or not after operations are completed; however, these files can be very useful 
        /// for debugging and are typically ignored by version control software such as Git and SVN since they are 
        /// generated programmatically at runtime.
        /// </summary>
        public string Filename
        {
            get { return _filename; }
            set
            {
                string tmpValue = value.Trim();
                // The ".csv" check runs before the ".xml" check. "v.xml.csv" loses both suffixes,
                // but "v.csv.xml" keeps ".csv".
                if (tmpValue.ToUpper().EndsWith(".CSV")) tmpValue = tmpValue.Remove(tmpValue.Length - 4);
                if (tmpValue.ToUpper().EndsWith(".XML")) tmpValue = tmpValue.Remove(tmpValue.Length - 4);
                _filename = tmpValue;
            }
        }
        #endregion		

        #region public string FileLocation
        /// <summary>
        /// The folder location to store the intermediate supplementary backup import/export xml and csv files 
        /// used during BOVendor.XXX operations. The files are stored in the MyDocuments folder by default. 
        /// The default may be changed to any valid folder to which the user account has write access. The filename itself 
        /// is controlled by the 'Filename' property and defaults to 'sage_managedcom_bo_vendors'.
        /// </summary>
        public string FileLocation
        {
            get { return _fileLocation; }
            set
            {
                string tmpValue = value.Trim();
                // Only one trailing backslash is removed. The result is joined to file names with
                // "\\", so "C:\\out\\\\" keeps one backslash and paths get a doubled separator.
                if (tmpValue.EndsWith("\\")) tmpValue = tmpValue.Remove(tmpValue.Length - 1);
                // This throws rather than creating the folder, so FileLocation always holds a path
                // that existed when it was set.
                if (!Directory.Exists(tmpValue)) throw new Exception("BOVendorSettings.FileLocation: The path \"" + tmpValue + "\" does not exist.");
                _fileLocation = tmpValue;
            }
        }
        #endregion		

        #region public bool IncludeGUIDs
        /// <summary>
        /// Include GUIDs or not (GUIDs should only ever be used in unattended automation).
        /// </summary>
        public bool IncludeGUIDs
        {
            get { return _includeGUIDs; }
            set { _includeGUIDs = value; }
        }
        #endregion

        #region public bool IncludeCurrentBalance
        /// <summary>
        /// Include the customer's/vendor's current Balance amount or not.
        /// </summary>
        public bool IncludeCurrentBalance
        {
            get { return _includeCurrentBalance; }
            set { _includeCurrentBalance = value; }
        }
        #endregion

        #region public bool IncludeDefaultExpenseGLAccount
        /// <summary>
        /// Include the customer's/vendor's default Expense G/L Account id or not.
        /// </summary>
        public bool IncludeDefaultExpenseGLAccount
        {
            get { return _includeDefaultExpenseGLAccount; }
            set { _includeDefaultExpenseGLAccount = value; }
        }
        #endregion

        #region public bool IncludeHistoricalSummaries
        /// <summary>
        /// Include the customer's/vendor's historical summary totals or not.
        /// </summary>
        public bool IncludeHistoricalSummaries
        {
            get { return _includeHistoricalSummaries; }
            set { _includeHistoricalSummaries = value; }
        }
        #endregion		

        #region public bool IncludeShipViaText
        /// <summary>
        /// Include Ship Via text rather than a Numeric[1-5] designation with text property or not.
        /// </summary>
        public bool IncludeShipViaText
        {
            get { return _includeShipViaText; }
            set { _includeShipViaText = value; }
        }
        #endregion		

        #region public bool IncludePurchaseRepInfo
        /// <summary>
        /// Include the customer's/vendor's sales representative id and commission rate associated or not.
        /// </summary>
        public bool IncludePurchaseRepInfo
        {
            get { return _includePurchaseRepInfo; }
            set { _includePurchaseRepInfo = value; }
        }
        #endregion		

        #region public bool IncludeAddressTypeDesignations
        /// <summary>
        /// Include the customer's/vendor's designation indicators as to which
        /// address is which [i.e., Address #1 is "Billing Address", 
        /// whereas Address #2 is a "Ship To Address" not an additional "Billing Address", 
        /// etc].
        /// </summary>
        public bool IncludeAddressTypeDesignations
        {
            get { return _includeAddressTypeDesignations; }
            set { _includeAddressTypeDesignations = value; }
        }
        #endregion

        #endregion

        #region public BOVendorSettings()
        /// <summary>
        /// Create a new instance of a BOVendorSettings object.
        /// </summary>
        public BOVendorSettings()
        {
            // The default folder is created only by this constructor. The credential constructor
            // below skips this step.
            if (Directory.Exists(_fileLocation) == false) Directory.CreateDirectory(_fileLocation);
        }
        #endregion

        #region public BOVendorSettings(string comUserName, string comPassword)
        /// <summary>
        /// Create a new instance of a BOVendorSettings object.
        /// </summary>
        public BOVendorSettings(string comUserName, string comPassword)
        {
            // The setters are bypassed here, so a null argument is stored as null, and later reads
            // of COMUserName or COMPassword return null.
            _comUserName = comUserName;
            _comPassword = comPassword;
        }
        #endregion		

    }
}
