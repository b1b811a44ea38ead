using System;
using System.IO;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
  /// <summary>
  /// Settings for the time-ticket import. Unlike the other setters, FileLocation validates and can
  /// throw, so assigning it is not a plain store.
  /// </summary>
  public class TOTimeTicketSettings
  {
    /// COM userName value set by user
    public string COMUserName { 
      get { return _comUserName; }
      set { 
        string comUserName = value.Trim();
        _comUserName = comUserName; 
      }
    }
    private string _comUserName = "";

    /// COM password value set by user
    public string COMPassword {
      get { return _comPassword; }
      set {
        string comPassword = value.Trim();
        _comPassword = comPassword;
      }
    }
    private string _comPassword = "";

    /// Delete scratch file upon transaction completion
    public bool DeleteScratchFile { get { return _deleteScratchFile; } set { _deleteScratchFile = value; } }
    /// <summary>
    /// Defaults to true, so the scratch file is removed unless a caller opts out.
    /// </summary>
    private bool _deleteScratchFile = true;

    /// File location to store the .CSV and .XML files.
    /// Doesn't include the filename or file extension. Defaults to user's documents folder.
    /// If the directory doesn't exist, it will throw an error.
    public string FileLocation { 
      get { return _fileLocation; }
      set {
        string fileLocation = value.Trim();
        // Clean it up if they entered "C:\test\"
        if (fileLocation.EndsWith("\\")) {                    fileLocation = fileLocation.Remove(fileLocation.Length - 1);                  }
        // The check runs before the store, so a failed assignment leaves the previous location
        // unchanged.
        if (!Directory.Exists(fileLocation)) {                throw new Exception("TOTimeTicketSettings.FileLocation: The path \"" + fileLocation + "\" does not exist.");  }
        
        _fileLocation = fileLocation;
      }
    }
    /// <summary>
    /// Personal resolves to the current user's documents folder when the object is created.
    /// </summary>
    private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

    /// The name of the .CSV and .XML file to use. Doesn't include the file extension.
    /// If they enter "importPurchaseJobs.csv", it will strip off the ".CSV".
    public string Filename { 
      get { return _filename; }
      set {
        string filename = value.Trim();
        // Strip out the file extension if it got entered by mistake
        if (filename.ToUpper().EndsWith(".CSV")) {          filename = filename.Remove(filename.Length - 4);  }
        // Both checks run in order, so "jobs.xml.csv" loses both extensions and becomes "jobs",
        // while "jobs.csv.xml" becomes "jobs.csv".
        if (filename.ToUpper().EndsWith(".XML")) {          filename = filename.Remove(filename.Length - 4);  }
        
        _filename = filename; 
      } 
    }
    private string _filename = "sage_managedcom_to_time_tickets";

    /// Whether to include CY GUIDs.  Used for record initial import or if records are being deleted.
    public bool IncludeGUIDs { get { return _includeGUIDs; } set { _includeGUIDs = value; } }
    private bool _includeGUIDs = false;

    /// Whether to include Sage 50 Internal Info. If in doubt, leave this set to false, as it's for internal transfer of records between users.
    public bool IncludeSage50InternalInfo { get { return _includeSage50InternalInfo; } set { _includeSage50InternalInfo = value; } }
    private bool _includeSage50InternalInfo = false;
    
    /// Constructor to establish default file location in user's My Documents folder
    public TOTimeTicketSettings() {
      // Only the parameterless constructor creates the default folder; the two-argument
      // constructor skips this step.
      if (!Directory.Exists(_fileLocation)) {
        Directory.CreateDirectory(_fileLocation);
      }
    }

    /// Constructor to create transaction settings for processing Time Tickets
    public TOTimeTicketSettings(string comUserName, string comPassword) {
      // These assignments bypass the property setters, so the values are stored untrimmed and null
      // is accepted here.
      _comUserName    = comUserName;
      _comPassword    = comPassword;
    }
  }
}
