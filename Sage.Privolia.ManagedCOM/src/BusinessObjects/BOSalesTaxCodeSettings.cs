using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// An object that encapsulates COM-related settings as well 
    /// as reporting and data filtering options used when performing 
    /// operations against an instance of BOSalesTaxCode.
    /// </summary>
    public class BOSalesTaxCodeSettings : ISettings
    {

        /// <summary>
        /// Sage 50 Company data file
        /// </summary>
        public string CompanyFile { get; set; }
        /// <summary>
        /// Sage 50 Company data userid access
        /// </summary>
        public string CompanyUsername { get; set; }
        /// <summary>
        /// Sage 50 Company data password access
        /// </summary>
        public string CompanyPassword { get; set; }


        private string _comUserName = "";
        private string _comPassword = "";
        private bool _deleteScratchFile = true;

        /// <summary>
        /// The default is the user's Personal (My Documents) folder. It is read once per instance,
        /// when the object is created.
        /// </summary>
        private string _fileLocation = Environment.GetFolderPath(
               Environment.SpecialFolder.Personal);
        /// <summary>
        /// This base name gets ".xml" appended by BOSalesTaxCode.LoadAll, so it must stay free of
        /// an extension.
        /// </summary>
        private string _filename = "sage_managedcom_bo_tax_codes";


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
                // Trim() on the value throws on null. The two-argument constructor skips this
                // setter and can leave the field null or untrimmed.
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

        #region public bool IncludeGUIDs
        /// <summary>
        /// Include GUIDs or not (GUIDs should only ever be used in unattended automation).
        /// </summary>
        public bool IncludeGUIDs { get; set; }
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
        /// used during BOSalesTaxCode operations [defaults to sage_managedcom_bo_tax_codes]. The intermediate files are stored in the 'FileLocation' path. 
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
                // Only one trailing ".csv" and then one ".xml" is stripped, case-insensitively.
                // For example "codes.XML" becomes "codes", but "codes.xml.csv" becomes "codes"
                // too, because both checks run in turn.
                if (tmpValue.ToUpper().EndsWith(".CSV")) tmpValue = tmpValue.Remove(tmpValue.Length - 4);
                if (tmpValue.ToUpper().EndsWith(".XML")) tmpValue = tmpValue.Remove(tmpValue.Length - 4);
                _filename = tmpValue;
            }
        }
        #endregion

        #region public string FileLocation
        /// <summary>
        /// The folder location to store the intermediate supplementary backup import/export xml and csv files 
        /// used during BOSalesTaxCode.XXX operations. The files are stored in the MyDocuments folder by default. 
        /// The default may be changed to any valid folder to which the user account has write access. The filename itself 
        /// is controlled by the 'Filename' property and defaults to 'sage_managedcom_bo_tax_codes'.
        /// </summary>
        public string FileLocation
        {
            get { return _fileLocation; }
            set
            {
                string tmpValue = value.Trim();
                // A single trailing backslash is removed because callers join the path with "\\".
                // "C:\\data\\" becomes "C:\\data".
                if (tmpValue.EndsWith("\\")) tmpValue = tmpValue.Remove(tmpValue.Length - 1);
                // Unlike the constructor, this setter never creates the folder. A missing path
                // throws instead.
                if (!Directory.Exists(tmpValue)) throw new Exception("BOtax codeItemSettings.FileLocation: The path \"" + tmpValue + "\" does not exist.");
                _fileLocation = tmpValue;
            }
        }
        #endregion		

        #endregion


        #region public BOSalesTaxCodeSettings()
        /// <summary>
        /// Create a new instance of a BOSalesTaxCodeSettings object.
        /// </summary>
        public BOSalesTaxCodeSettings()
        {
            // The folder is created only by this constructor. The credential constructor below
            // does not do this.
            if (Directory.Exists(_fileLocation) == false) Directory.CreateDirectory(_fileLocation);
        }
        #endregion

        #region public BOSalesTaxCodeSettings(string comUserName, string comPassword)
        /// <summary>
        /// Create a new instance of a BOSalesTaxCodeSettings object.
        /// </summary>
        public BOSalesTaxCodeSettings(string comUserName, string comPassword)
        {
            // These assignments bypass the trimming setters, so the values are stored exactly as
            // passed, null included.
            _comUserName = comUserName;
            _comPassword = comPassword;
        }
        #endregion		

    }
}
