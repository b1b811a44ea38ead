/*
 * Holds the settings for a contacts data file: COM credentials, a flag for deleting the scratch
 * file, and an output folder and base filename. The folder defaults to the user's Personal folder.
 * Setters trim their input, FileLocation rejects folders that do not exist, and Filename strips a
 * .csv or .xml extension, so that folder + "\\" + name + extension forms a valid path.
 */
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	public class BOCustomerContactSettings
	{
		#region Private variables

		private string _comUserName = "";
		private string _comPassword = "";
		private bool _deleteScratchFile = true;
		private string _fileLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal); //use "My Documents" to ensure write permissions
		private string _filename = "sage_managedcom_bo_contacts";

		#endregion

		#region Constructors

		public BOCustomerContactSettings()
		{
			//ensure this directory exists before it's needed at program execution
			if (!System.IO.Directory.Exists(_fileLocation)) { System.IO.Directory.CreateDirectory(_fileLocation); }
		}

		/// <summary>
		/// Field initializers still run here, so the folder defaults to the Personal folder, but
		/// unlike the parameterless constructor this one does not check that the folder exists or
		/// create it. These assignments bypass the trimming setters.
		/// </summary>
		public BOCustomerContactSettings(string comUserName, string comPassword)
		{
			//set defaults
			_comUserName = comUserName;
			_comPassword = comPassword;
		}

		#endregion

		#region Public properties

		public string COMUserName
		{
			get
			{
				return _comUserName;
			}
			set
			{
				// Trim makes null input throw NullReferenceException.
				string val = value.Trim();

				_comUserName = val;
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
				string val = value.Trim();

				_comPassword = val;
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
				string filename = value.Trim(); ;

				// The checks are case-insensitive and run in this order, so "a.xml.csv" loses both
				// extensions and becomes "a", while "a.csv.xml" becomes "a.csv".
				if (filename.ToUpper().EndsWith(".CSV")) { filename = filename.Remove((filename.Length - 4), 4); }
				if (filename.ToUpper().EndsWith(".XML")) { filename = filename.Remove((filename.Length - 4), 4); }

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
				string location = value.Trim();

				// Only one trailing backslash is removed, which keeps the path from doubling the
				// separator when a backslash and filename are appended.
				if (location.EndsWith("\\")) { location = location.Remove(location.Length - 1, 1); }

				// The setter throws for a missing folder instead of creating it as the
				// parameterless constructor does, and it leaves the previous value in place.
				if (!System.IO.Directory.Exists(location)) { throw new Exception("" + nameof(BOCustomerContactSettings) + "." + nameof(FileLocation) + ": The path \"" + location + "\" does not exist."); }

				_fileLocation = location;
			}
		}

		#endregion
	}
}
