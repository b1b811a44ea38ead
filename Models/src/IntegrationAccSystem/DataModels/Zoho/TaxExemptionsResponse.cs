/*
 * Response wrapper for tax exemptions. TaxesExemption has no initializer, so it is null when the
 * tax_exemptions key is absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class TaxExemptionsResponse : Response
	{
		[JsonProperty("tax_exemptions")]
		public List<TaxExemption> TaxesExemption { get; set; }
	}
}
