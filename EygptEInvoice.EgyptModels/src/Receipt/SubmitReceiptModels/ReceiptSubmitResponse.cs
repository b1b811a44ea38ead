using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace EygptEInvoice.EgyptModels.Receipt.SubmitReceiptModels
{
    /// <summary>
    /// This model will discribe the Response message of recipt submission which is approved by The tax authrioty
    /// </summary>
    public class ReceiptSubmitResponse
    {
        public ReceiptSubmitResponse()
        {

        }
        /// <summary>
        /// this model will decscribe the messages of errors which can be detemined at the process of Submition
        /// </summary>
        public class ErrorSubmitResponse
        {
            [JsonProperty("message")]
            public string message { get; set; }
            [JsonProperty("target")]

            public string target { get; set; }
            [JsonProperty("propertyPath")]

            public string propertyPath { get; set; }

            [JsonProperty("details")]
            public ErrorSubmitResponse[] details { get; set; }

        }
        /// <summary>
        /// This model will define  the document rejected from being eValuated for being in appropriate structure  by tax authority 
        /// </summary>
        public class RejectedDocument
        {
            [JsonProperty("receiptNumber")]
            public string receiptNumber { get; set; }

            [JsonProperty("uuid")]

            public string uuid { get; set; }

            [JsonProperty("error")]
            public ErrorSubmitResponse error { get; set; }

        }
        /// <summary>
        /// This Model will detemrin the List of Document  succufully submitted to the tax authrioty 
        /// </summary>
        public class AcceptedDocument
        {
            [JsonProperty("uuid")]
            public string uuid { get; set; }

            [JsonProperty("longId")]
            public string longId { get; set; }

            [JsonProperty("receiptNumber")]
            public string receiptNumber { get; set; }
        }
        /// <summary>
        /// it will declare the acceptable abdrejected Documnet at the submittionat eInvioceEynpt 
        /// </summary>
        public class SubmittionResponse
        {
            /// <summary>
            /// The JSON field "submissionId" is read into a property named submissionUUID; rename
            /// the attribute, not the property, to follow the wire name.
            /// </summary>
            [JsonProperty("submissionId")]
            public string submissionUUID { get; set; }

            [JsonProperty("acceptedDocuments")]
            public AcceptedDocument[] acceptedDocuments { get; set; }

            [JsonProperty("rejectedDocuments")]
            public RejectedDocument[] rejectedDocuments { get; set; }
        }
    }
}
