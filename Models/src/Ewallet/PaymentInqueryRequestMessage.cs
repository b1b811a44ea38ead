/*
 * Request message holding a reference number and a payment date, both plain strings.
 */
using Newtonsoft.Json;

namespace Models.Ewallet
{
    [JsonObject("PaymentInqueryRequestMessage")]
    public class PaymentInqueryRequestMessage
    {
        public string RefNum { get; set; }
        public string PaymentsDate { get; set; }
    }
}
