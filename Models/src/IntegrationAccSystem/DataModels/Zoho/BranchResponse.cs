/*
 * Response wrapper for a list of branches. branches has no initializer, so it is null when its key
 * is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class BranchResponse : Response
	{
		[JsonProperty("branches")]
		public List<Branch> branches { get; set; }
	}
}
