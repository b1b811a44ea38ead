namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	public class BOJobSettings
	{
		#region "private members"
		private string _comUserName = "";
		private string _comPassword = "";

		private bool _deleteScratchFile = true;
		private bool _includeGUIDs = false;

		private string _fileLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
		private string _filename = "sage_managedcom_bo_jobs";
		#endregion

		#region "public properties"
		/// <summary>
		/// Username inside Sage 50, required if the Sage 50 company is secured
		/// </summary>
		public string COMUserName { get { return _comUserName; } set { _comUserName = value.Trim(); } }

		/// <summary>
		/// Password inside Sage 50, required if the Sage 50 company is secured
		/// </summary>
		public string COMPassword { get { return _comPassword; } set { _comPassword = value.Trim(); } }
		/// <summary>
		/// Delete the CSV after a successful load
		/// </summary>
		public bool DeleteScratchFile { get { return _deleteScratchFile; } set { _deleteScratchFile = value; } }
		/// <summary>
		/// file name to use when saving the CSV file, file header and failed data rows information
		/// </summary>
		public string Filename
		{
			get { return _filename; }
			set
			{
				// A name made only of spaces is stored as an empty string; nothing rejects it.
				string filename = value.Trim();

				// ensure user doesn't include the file extension
				if (filename.ToUpper().EndsWith(".CSV")) { filename = filename.Remove(filename.Length - 4); }
				// Only one extension is removed: "jobs.xml.csv" loses ".csv" and then ".xml", but
				// "jobs.csv.xml" keeps ".csv" because that check runs first.
				if (filename.ToUpper().EndsWith(".XML")) { filename = filename.Remove(filename.Length - 4); }

				_filename = filename;
			}
		}
		/// <summary>
		/// Location to save and load files to, e.g. "C:\\Users\\username\\Documents"
		/// </summary>
		public string FileLocation
		{
			get { return _fileLocation; }
			set
			{
				// A null value throws here before any check. A folder that does not exist is
				// rejected with an exception and the previous location is kept.
				string path = value.Trim();

				// strip trailing backslash, it's assumed in this property
				if (path.EndsWith("\\")) { path = path.Remove(path.Length - 1); }

				// ensure it exists
				if (System.IO.Directory.Exists(path) == false) { throw new System.Exception("BOJobSettings.FileLocation: The path \"" + path + "\" does not exist."); }

				_fileLocation = path;
			}
		}
		/// <summary>
		/// Include any new GUIDs created in the imported data
		/// </summary>
		public bool IncludeGUIDs { get { return _includeGUIDs; } set { _includeGUIDs = value; } }
		#endregion

		#region "creation"
		/// <summary>
		/// Create one of me
		/// </summary>
		public BOJobSettings()
		{
			// Only the parameterless constructor makes sure the default Documents folder exists;
			// the two-argument constructor skips this check.
			if (System.IO.Directory.Exists(_fileLocation) == false) { System.IO.Directory.CreateDirectory(_fileLocation); }
		}

		/// <summary>
		/// Create one of me
		/// </summary>
		/// <param name="comUserName">Username inside Sage 50, required if the Sage 50 company is secured</param>
		/// <param name="comPassword">Password inside Sage 50, required if the Sage 50 company is secured</param>
		public BOJobSettings(string comUserName, string comPassword)
		{
			_comUserName = comUserName;
			// This overload assigns the fields directly, so the values are not trimmed as the
			// property setters would trim them, and a null argument is stored rather than
			// throwing.
			_comPassword = comPassword;
		}
		#endregion
	}
}
