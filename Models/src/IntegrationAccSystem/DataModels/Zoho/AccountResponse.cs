using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	/// <summary>
	/// The chart of accounts reply.
	/// </summary>
	public class AccountResponse : Response
	{
		[JsonProperty("chartofaccounts")]
		public List<Account> Accounts { get; set; }
	}
}
