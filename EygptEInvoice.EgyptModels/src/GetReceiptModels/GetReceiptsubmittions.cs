namespace EygptEInvoice.EgyptModels.GetReceiptModels
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class GetReceiptsubmittions
    {
        /// <summary>
        /// Document summary submission
        /// </summary>
        public class DocumentSummarySubmission
        {
            /// <summary>
            /// Gets or sets Submission ID
            /// </summary>
            [JsonProperty("submissionuuid")]
            public string submissionuuid { get; set; }

            /// <summary>
            /// Gets or sets Authenticated Seller ID in ETA's Middleware System
            /// </summary>
            [JsonProperty("sellerId")]
            public string sellerId { get; set; }

            /// <summary>
            /// Gets or sets Received date/time by the ETA's Middleware system
            /// </summary>
            [JsonProperty("dateTimeReceived")]
            public DateTime dateTimeReceived { get; set; }

            /// <summary>
            /// Gets or sets Issued date/time by the Seller
            /// </summary>
            [JsonProperty("dateTimeIssued")]
            public DateTime dateTimeIssued { get; set; }

            /// <summary>
            /// Gets or sets Submitter name. Default = API, but Web Portal for Portal submissions
            /// </summary>
            [JsonProperty("submitterName")]
            public string submitterName { get; set; }

            /// <summary>
            /// Gets or sets Device serial number
            /// </summary>
            [JsonProperty("deviceSerialNumber")]
            public string deviceSerialNumber { get; set; }

            /// <summary>
            /// Gets or sets SubmissionChannel
            /// </summary>
            [JsonProperty("submissionChannel")]
            public string submissionChannel { get; set; }

            /// <summary>
            /// Gets or sets Count of submitted receipts
            /// </summary>
            [JsonProperty("receiptsCount")]
            public int receiptsCount { get; set; }

            /// <summary>
            /// Gets or sets Count of invalid receipts
            /// </summary>
            [JsonProperty("invalidReceiptCount")]
            public int invalidReceiptCount { get; set; }

            /// <summary>
            /// Gets or sets Submission status
            /// </summary>
            [JsonProperty("status")]
            public string status { get; set; }

            /// <summary>
            /// Gets or sets Json of issues in case of badrequest
            /// </summary>
            [JsonProperty("submissionErrors")]
            public SubmissionError submissionErrors { get; set; }

            /// <summary>
            /// Gets or sets Documents response
            /// </summary>
            [JsonProperty("receipts")]
            public DocumentSubmission[] receipts { get; set; }

            /// <summary>
            /// Gets or sets MetaData
            /// </summary>
            [JsonProperty("metadata")]
            public MetaData metadata { get; set; }
        }

        /// <summary>
        /// Submission errors
        /// </summary>
        public class SubmissionError
        {
            /// <summary>
            /// Gets or sets Error path
            /// </summary>
            [JsonProperty("propertyPath")]
            public string propertyPath { get; set; }

            /// <summary>
            /// Gets or sets Error Code
            /// </summary>
            [JsonProperty("errorCode")]
            public string errorCode { get; set; }

            /// <summary>
            /// Gets or sets Error message to be returned in english
            /// </summary>
            [JsonProperty("error")]
            public string error { get; set; }

            /// <summary>
            /// Gets or sets Error message to be returned in arabic
            /// </summary>
            [JsonProperty("errorAr")]
            public string errorAr { get; set; }

            /// <summary>
            /// Gets or sets MetaData
            /// </summary>
            [JsonProperty("metadata")]
            public string metadata { get; set; }


            /// <summary>
            /// Gets or sets Error result
            /// </summary>
            [JsonProperty("innerError")]
            public List<SubmissionError> innerError { get; set; }
        }

        /// <summary>
        /// Document summary generated metadata
        /// </summary>
        public class MetaData
        {
            /// <summary>
            /// Gets or sets Step id
            /// </summary>
            [JsonProperty("stepId")]
            public string stepId { get; set; }

            /// <summary>
            /// Gets or sets Step english name
            /// </summary>
            [JsonProperty("stepName")]
            public string stepName { get; set; }

            /// <summary>
            /// Gets or sets Step Arabic name
            /// </summary>
            [JsonProperty("stepNameAr")]
            public string stepNameAr { get; set; }


            /// <summary>
            /// Gets or sets Submission errors
            /// </summary>
            [JsonProperty("error")]
            public SubmissionError error { get; set; }
        }

        /// <summary>
        /// Document submission
        /// </summary>
        public class DocumentSubmission
        {
            /// <summary>
            /// Gets or sets Document's UUID
            /// </summary>
            [JsonProperty("uuid")]
            public string uuid { get; set; }

            /// <summary>
            /// Gets or sets Document Number
            /// </summary>
            [JsonProperty("receiptNumber")]
            public string receiptNumber { get; set; }

            /// <summary>
            /// Gets or sets Data and time of document issuance date
            /// </summary>
            [JsonProperty("dateTimeIssued")]
            public DateTime dateTimeIssued { get; set; }

            /// <summary>
            /// Gets or sets Data and time of document receipt by ETA's middleware
            /// </summary>
            [JsonProperty("dateTimeReceived")]
            public DateTime dateTimeReceived { get; set; }

            /// <summary>
            /// Gets or sets Document type
            /// </summary>
            [JsonProperty("documentType")]
            public string documentType { get; set; }

            /// <summary>
            /// Gets or sets Document type name in primary language
            /// </summary>
            [JsonProperty("documentTypeNamePrimaryLanguage")]
            public string documentTypeNamePrimaryLanguage { get; set; }

            /// <summary>
            /// Gets or sets Document type name in secondary language
            /// </summary>
            [JsonProperty("documentTypeNameSecondaryLanguage")]
            public string documentTypeNameSecondaryLanguage { get; set; }

            /// <summary>
            /// Gets or sets Document currency
            /// </summary>
            [JsonProperty("currency")]
            public string currency { get; set; }

            /// <summary>
            /// Gets or sets Currency name in primary language
            /// </summary>
            [JsonProperty("currencyNamePrimaryLang")]
            public string currencyNamePrimaryLang { get; set; }

            /// <summary>
            /// Gets or sets Currency Name in secondary language
            /// </summary>
            [JsonProperty("currencyNameSecondaryLang")]
            public string currencyNameSecondaryLang { get; set; }

            /// <summary>
            /// Gets or sets Document's type version number
            /// </summary>
            [JsonProperty("documentTypeVersion")]
            public string documentTypeVersion { get; set; }

            /// <summary>
            /// Gets or sets Document total amount
            /// </summary>
            [JsonProperty("totalAmount")]
            public decimal totalAmount { get; set; }

            /// <summary>
            /// Gets or sets Exchange rate applicable if currency is foreign
            /// </summary>
            [JsonProperty("exchangeRate")]
            public decimal exchangeRate { get; set; }

            /// <summary>
            /// Gets or sets Seller ID Number
            /// </summary>
            [JsonProperty("sellerId")]
            public string sellerId { get; set; }

            /// <summary>
            /// Gets or sets Seller name
            /// </summary>
            [JsonProperty("sellerName")]
            public string sellerName { get; set; }

            /// <summary>
            /// Gets or sets Buyer ID Number
            /// </summary>
            [JsonProperty("buyerId")]
            public string buyerId { get; set; }

            /// <summary>
            /// Gets or sets Buyer name
            /// </summary>
            [JsonProperty("buyerName")]
            public string buyerName { get; set; }

            /// <summary>
            /// Gets or sets Buyer type
            /// </summary>
            [JsonProperty("buyerType")]
            public string buyerType { get; set; }

            /// <summary>
            /// Gets or sets Document status
            /// </summary>
            [JsonProperty("status")]
            public string status { get; set; }

            /// <summary>
            /// Gets or sets Document unique long id
            /// </summary>
            [JsonProperty("longId")]
            public string longId { get; set; }

            /// <summary>
            /// Gets or sets Device serial number
            /// </summary>
            [JsonProperty("deviceSerialNumber")]
            public string deviceSerialNumber { get; set; }


            /// <summary>
            /// Gets or sets Submission Errors
            /// </summary>
            [JsonProperty("errors")]
            public List<DocumentSummaryErrors> errors { get; set; }
        }

        /// <summary>
        /// Document summary errors
        /// </summary>
        public class DocumentSummaryErrors
        {
            /// <summary>
            /// Gets or sets Step id
            /// </summary>
            [JsonProperty("stepId")]
            public string stepId { get; set; }

            /// <summary>
            /// Gets or sets Step english name
            /// </summary>
            [JsonProperty("stepName")]
            public string stepName { get; set; }

            /// <summary>
            /// Gets or sets Step Arabic name
            /// </summary>
            [JsonProperty("stepNameAr")]
            public string stepNameAr { get; set; }

            /// <summary>
            /// Gets or sets Submission errors
            /// </summary>
            [JsonProperty("error")]
            public SubmissionError error { get; set; }
        }
    }
}
