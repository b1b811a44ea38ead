namespace Sage.Privolia.ManagedCOM
{
	/// <summary>
	/// Interface for settings related to the Sage 50 Accounting API.
	/// </summary>
	public interface ISettings
	{
		/// <summary>
		/// Sets/gets the companyfile.
		/// </summary>
		string CompanyFile
		{
			// Gives the location of the company data to open; implementations decide how it is
			// checked.
			get;
			set;
		}

		/// <summary>
		/// Sets/gets the company username.
		/// </summary>
		string CompanyUsername
		{
			get;
			set;
		}

		/// <summary>
		/// Sets/gets the company password.
		/// </summary>
		string CompanyPassword
		{
			// Company credentials are kept apart from the COM credentials below; implementations
			// must provide both pairs.
			get;
			set;
		}

		/// <summary>
		/// Sets/gets the COM username.
		/// </summary>
		string COMUserName
		{
			get;
			set;
		}

		/// <summary>
		/// Sets/gets the COM Password.
		/// </summary>
		string COMPassword
		{
			get;
			set;
		}
	}
}
