/*
 * Response wrapper whose Currencies list starts empty, so a payload without the currencies key
 * yields an empty list, not null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class CurrencyResponse : Response
	{
		[JsonProperty("currencies")]
		public List<Currency> Currencies { get; set; } = new List<Currency>();
	}
}
