using System;
using System.IO;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
     /// <summary>
     /// Settings based on Sage 50 Advanced Security Roles (COM Security Level)
     /// </summary>
     public class TOSalesInvoiceSettings : ISettings
     {
          #region Private instance variables

          private string _comUserName = "";
          private string _comPassword = "";
          private bool _deleteScratchFile = true;
          private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
          private string _filename = "sage_managedcom_to_sales_invoices";

          private bool _includeGUIDs;
          private bool _includeSage50InternalInfo;

          #endregion


          #region Constructors

          /// <summary>
          /// Creates the user's Personal folder if it is missing, so the default FileLocation
          /// exists even though it never went through the FileLocation setter's check.
          /// </summary>
          public TOSalesInvoiceSettings()
          {
               // make sure this directory exists
               if (Directory.Exists(_fileLocation) == false)
               {
                    Directory.CreateDirectory(_fileLocation);
               }
          }

          /// <summary>
          /// Unlike the parameterless constructor, this overload does not create the default
          /// folder. The credentials are stored as given, without the Trim the COM properties
          /// apply.
          /// </summary>
          public TOSalesInvoiceSettings(string comUserName, string comPassword)
          {
               this._comUserName = comUserName;
               this._comPassword = comPassword;
          }

          #endregion

          #region Public properties

          /// <summary>
          /// The company file you want to read or write into (UNC path not required)
          /// </summary>
          public string CompanyFile { get; set; }

          /// <summary>
          /// Login to the desired company file to complete the request
          /// </summary>
          public string CompanyUsername { get; set; }

          /// <summary>
          /// Use password for company login if one is set on the company file
          /// </summary>
          public string CompanyPassword { get; set; }

          /// <summary>
          /// UserName for Sage 50 security level
          /// </summary>
          public string COMUserName
          {
               get
               {
                    return this._comUserName;
               }
               set
               {
                    // Trim throws on a null value, so the setter never stores null. The
                    // constructor overload can still store null.
                    string userName = value.Trim();
                    this._comUserName = userName;
               }
          }

          /// <summary>
          /// Password for Sage 50 security level
          /// </summary>
          public string COMPassword
          {
               get
               {
                    return this._comPassword;
               }
               set
               {
                    string password = value.Trim();
                    this._comPassword = password;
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

          /// <summary>
          /// File name with no extension. Sage 50 will append .csv or .xml depending upon your selection
          /// </summary>
          public string Filename
          {
               get
               {
                    return _filename;
               }
               set
               {
                    // A null value makes Trim throw, so a null file name is never stored.
                    string filename = value.Trim();

                    // remove just in case it has been furnished with an extension
                    if (filename.ToUpper().EndsWith(".CSV"))
                    {
                         // Removes exactly the four characters of the matched extension, for
                         // example "Sales.CSV" becomes "Sales".
                         filename = filename.Remove(filename.Length - 4);
                    }
                    // Runs after the .csv check rather than as an else, so a name like "a.xml.csv"
                    // loses both extensions and becomes "a". Matching is case-insensitive through
                    // ToUpper.
                    if (filename.ToUpper().EndsWith(".XML"))
                    {
                         filename = filename.Remove(filename.Length - 4);
                    }

                    _filename = filename;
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
                    string path = value.Trim();
                    // Only one trailing backslash is removed: "C:\Exports\\" becomes
                    // "C:\Exports\", and "C:\" becomes "C:".
                    if (path.EndsWith("\\"))
                    {
                         path = path.Remove(path.Length - 1);
                    }

                    // The folder must already exist. The setter throws rather than create it, and
                    // on failure the previous location is kept.
                    if (Directory.Exists(path) == false)
                    {
                         throw new Exception("TOSalesInvoiceSettings.FileLocation: The path \"" + path + "\" does not exist.");
                    }

                    _fileLocation = path;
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

          public bool IncludeSage50InternalInfo
          {
               get
               {
                    return _includeSage50InternalInfo;
               }
               set
               {
                    _includeSage50InternalInfo = value;
               }
          }


          #endregion

     }
}
