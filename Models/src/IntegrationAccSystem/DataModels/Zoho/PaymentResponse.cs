/*
 * Response wrapper that accepts payments under the customerpayments, customer_payments or payments
 * keys, or a single payment. The first two lists start empty, while Payments3 and Payment stay
 * null when absent, so callers check each one.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class PaymentResponse : Response
	{
		[JsonProperty("customerpayments")]
		public List<Payment> Payments { get; set; } = new List<Payment>();

		[JsonProperty("customer_payments")]
		public List<Payment> Payments2 { get; set; } = new List<Payment>();

		[JsonProperty("payments")]
		public List<Payment> Payments3 { get; set; }

		[JsonProperty("payment")]
		public Payment Payment { get; set; }
	}
}
