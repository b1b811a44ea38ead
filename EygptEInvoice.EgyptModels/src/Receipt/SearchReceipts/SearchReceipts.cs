/*
 * Gives Newtonsoft targets for deserializing a receipt search result: SearchedReceipts holds one
 * page of DocumentSummary entries together with MetaData paging counts. Each JsonProperty name
 * matches its property name, which pins the wire name so that renaming a C# property would not
 * change the mapping. The outer SearchReceipts class only groups the nested types.
 */
using Newtonsoft.Json;
using System;

namespace EygptEInvoice.EgyptModels.Receipt.SearchReceipts
{
    public class SearchReceipts
    {
        public SearchReceipts()
        {

        }
       
        /// <summary>
        /// This is the top-level object of a search result; if the JSON omits receipts or metadata,
        /// that property stays null instead of becoming empty.
        /// </summary>
        public class SearchedReceipts
        {
            [JsonProperty("receipts")]
            public DocumentSummary[] receipts { get; set; }

            [JsonProperty("metadata")]
            public MetaData metadata { get; set; }
          
        }

        /// <summary>
        /// Both counts are non-nullable Int32, so a missing value reads as 0 and looks the same as
        /// an empty result.
        /// </summary>
        public class MetaData
        {
            [JsonProperty("totalPages")]
            public Int32 totalPages { get; set; }
            [JsonProperty("totalCount")]
            public Int32 totalCount { get; set; }
        }

        /// <summary>
        /// One receipt row. The two DateTime properties are non-nullable, so a missing value leaves
        /// DateTime.MinValue, and a JSON null makes Newtonsoft throw while converting.
        /// </summary>
        public class DocumentSummary
        {
            [JsonProperty("submissionUuid")]
            public string submissionUuid { get; set; }
            [JsonProperty("uuid")]
            public string uuid { get; set; }
            [JsonProperty("referenceUuid")]
            public string referenceUuid { get; set; }
            /// <summary>
            /// direction is kept as a raw string, and no enum limits its values.
            /// </summary>
            [JsonProperty("direction")]

            public string direction { get; set; }
            [JsonProperty("receiptNumber")]
            public string receiptNumber { get; set; }
            [JsonProperty("dateTimeIssued")]
            public DateTime dateTimeIssued { get; set; }
            [JsonProperty("dateTimeReceived")]

            public DateTime dateTimeReceived { get; set; }
            /// <summary>
            /// decimal keeps the amount exact instead of rounding it through binary floating point.
            /// </summary>
            [JsonProperty("totalAmount")]
            
            public decimal totalAmount { get; set; }
            [JsonProperty("posSerialNumber")]
            public string posSerialNumber { get; set; }
            [JsonProperty("paymentMethod")]
            public string paymentMethod { get; set; }

            [JsonProperty("submitterName")]
            public string submitterName { get; set; }
            [JsonProperty("submissionChannel")]
            public string submissionChannel { get; set; }
            [JsonProperty("status")]
            public string status { get; set; }
            [JsonProperty("issuerId")]
            public string issuerId { get; set; }
            [JsonProperty("issuerName")]
            public string issuerName { get; set; }
            [JsonProperty("receiverId")]
            public string receiverId { get; set; }
            [JsonProperty("receiverName")]
            public string receiverName { get; set; }

            [JsonProperty("typeName")]
            public string typeName { get; set; }

            /// <summary>
            /// Type and currency names each arrive in a primary-language and a secondary-language
            /// variant, and both are kept as received.
            /// </summary>
            [JsonProperty("documentTypeNamePrimaryLanguage")]

            public string documentTypeNamePrimaryLanguage { get; set; }

            [JsonProperty("documentTypeNameSecondaryLanguage")]
            public string documentTypeNameSecondaryLanguage { get; set; }

            [JsonProperty("typeVersionName")]
            public string typeVersionName { get; set; }

            [JsonProperty("currency")]
            public string currency { get; set; }
            [JsonProperty("currencyNamePrimaryLang")]
            public string currencyNamePrimaryLang { get; set; }
            [JsonProperty("currencyNameSecondaryLang")]
            public string currencyNameSecondaryLang { get; set; }
            /// <summary>
            /// A missing exchangeRate deserializes to 0, not null.
            /// </summary>
            [JsonProperty("exchangeRate")]
            public decimal exchangeRate { get; set; }


        }
    }
}
