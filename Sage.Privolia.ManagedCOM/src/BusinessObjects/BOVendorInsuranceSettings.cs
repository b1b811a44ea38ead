using System;
using System.Collections.Generic;
using System.IO;

using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	/// <summary>
	/// The VendorInsuranceSettings class is used to customize the VendorInsurance objects behavior.
	/// </summary>
	public class BOVendorInsuranceSettings
	{
		#region Private Properties

		private string _comUserName = "";
		private string _comPassword = "";
		private bool _deleteScratchFile = true;
		private string _fileLocation = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		private string _filename = "sage_managedcom_bo_vendor_insurance";

		#endregion
		#region Public Properties

		/// <summary>
		/// Sage 50 user name used to connect to the data.
		/// </summary>
		public string COMUserName
		{
			// A null value throws here, since Trim is called on it.
			set { string val = value.Trim(); _comUserName = val; }
			get { return _comUserName; }
		}

		/// <summary>
		/// Sage 50 password used to connect to the data.
		/// </summary>
		public string COMPassword
		{
			set { string val = value.Trim(); _comPassword = val; }
			get { return _comPassword; }
		}

		/// <summary>
		/// Indicates whether the XML and CSV files should be erased after import or export
		/// </summary>
		public bool DeleteScratchFile
		{
			set { _deleteScratchFile = value; }
			get { return _deleteScratchFile; }
		}

		/// <summary>
		/// The name of the XML and CSV file used for import and export.
		/// </summary>
		public string Filename
		{
			set
			{
				string val = value.Trim();

				// Only one of each extension is stripped, CSV checked before XML, so "a.xml.csv"
				// becomes "a" but "a.csv.xml" becomes "a.csv".
				if (val.ToUpper().EndsWith(".CSV"))
				{
					val = val.Remove(val.Length - 4);
				}

				if (val.ToUpper().EndsWith(".XML"))
				{
					val = val.Remove(val.Length - 4);
				}

				_filename = val;
			}
			get { return _filename; }
		}

		/// <summary>
		/// The directory used for import and export.
		/// </summary>
		public string FileLocation
		{
			set
			{
				string val = value.Trim();

				// A single trailing backslash is dropped so the stored folder never ends in a
				// separator; only one is removed, so "C:\Data\\" keeps one.
				if (val.EndsWith(@"\"))
				{
					val = val.Remove(val.Length - 1);
				}

				// The setter throws instead of creating the folder, leaving the previous location
				// unchanged.
				if (Directory.Exists(val) == false)
				{
					System.Exception e = new Exception("BOVendorInsuranceSettings.FileLocation: The path \"" + val + "\" does not exist.");
					throw e;
				}

				_fileLocation = val;
			}
			get { return _fileLocation; }
		}

		#endregion
		#region COM Constructors

		/// <summary>Always declare a constructor when using COM with .NET</summary>
		public BOVendorInsuranceSettings()
		{
			// The default Personal folder may not exist yet; creating it keeps the stored location
			// valid, which the FileLocation setter also demands.
			if (Directory.Exists(_fileLocation) == false)
			{
				Directory.CreateDirectory(_fileLocation);
			}
		}

		/// <summary>Use COMUserName and COMPassword to assign credentials at run-time.</summary>
		/// <param name="comUserName">Sage 50 user name used to connect to the data.</param>
		/// <param name="comPassword">Sage 50 password used to connect to the data.</param>
		public BOVendorInsuranceSettings(string comUserName, string comPassword) {
			// Unlike the property setters, these values are stored without trimming, and this
			// constructor does not create the default folder.
			_comUserName = comUserName;
			_comPassword = comPassword;
		}

		#endregion
	}
}
