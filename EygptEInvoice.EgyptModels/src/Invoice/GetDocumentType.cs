namespace EygptEInvoice.EgyptModels.Invoice
{
    /// <summary>
    /// Container for the document-type lookup models. Unlike the receipt models, these properties
    /// carry no JsonProperty attributes, so Json.NET matches JSON keys to property names,
    /// case-insensitively by default; renaming any property here changes which JSON field it reads.
    /// The activeFrom and activeTo fields are kept as strings, not DateTime, so no date parsing
    /// happens on read and callers must parse them before comparing periods.
    /// WorkflowParameters.value is an int, so a non-integer JSON value there fails deserialization,
    /// and an absent value reads as zero. The id fields are int and likewise read as zero when
    /// missing. The documentTypeVersions and workflowParameters arrays are null when the JSON omits
    /// them and empty when it sends an empty array, so callers must handle both before iterating.
    /// </summary>
    public class GetDocumentType
    {
        /// <summary>
        /// Document type detail
        /// </summary>
        public class GetDocumentTypeResponse
        {
            /// <summary>
            /// Gets or sets document type id
            /// </summary>
            public int id { get; set; }

            /// <summary>
            /// Gets or sets document type name
            /// </summary>
            public string name { get; set; }

            /// <summary>
            /// Gets or sets document type description
            /// </summary>
            public string description { get; set; }

            /// <summary>
            /// Gets or sets version active from
            /// </summary>
            public string activeFrom { get; set; }

            /// <summary>
            /// Gets or sets version active to
            /// </summary>
            public string activeTo { get; set; }

            /// <summary>
            /// Gets or sets document types
            /// </summary>
            public DocumentTypeVersion[] documentTypeVersions { get; set; }

            /// <summary>
            /// Gets or sets document's workflow parameters
            /// </summary>
            public WorkflowParameters[] workflowParameters { get; set; }
        }

        /// <summary>
        /// Document version
        /// </summary>
        public class DocumentTypeVersion
        {
            /// <summary>
            /// Gets or sets document type id
            /// </summary>
            public int id { get; set; }

            /// <summary>
            /// Gets or sets document type name
            /// </summary>
            public string name { get; set; }

            /// <summary>
            /// Gets or sets document type description
            /// </summary>
            public string description { get; set; }

            /// <summary>
            /// Gets or sets version number
            /// </summary>
            public string versionNumber { get; set; }

            /// <summary>
            /// Gets or sets version status
            /// </summary>
            public string status { get; set; }

            /// <summary>
            /// Gets or sets version active from
            /// </summary>
            public string activeFrom { get; set; }

            /// <summary>
            /// Gets or sets version active to
            /// </summary>
            public string activeTo { get; set; }
        }

        /// <summary>
        /// Defines document's workflow parameters
        /// </summary>
        public class WorkflowParameters
        {
            /// <summary>
            /// Gets or sets request id
            /// </summary>
            public int id { get; set; }

            /// <summary>
            /// Gets or sets request parameter
            /// </summary>
            public string parameter { get; set; }

            /// <summary>
            /// Gets or sets request value
            /// </summary>
            public int value { get; set; }

            /// <summary>
            /// Gets or sets version active from
            /// </summary>
            public string activeFrom { get; set; }

            /// <summary>
            /// Gets or sets version active to
            /// </summary>
            public string activeTo { get; set; }
        }
    }
}
