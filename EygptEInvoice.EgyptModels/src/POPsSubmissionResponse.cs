using System.Collections.Generic;

namespace EygptEInvoice.EgyptModels
{
    public class POPsSubmissionResponse
    {
        public POPsSubmissionResponse()
        {

        }
        /// <summary>
        /// The validation state of a submitted receipt (SALE_EINVOICE_EGYPT.ValidationStatus); a
        /// receipt not yet checked is Waiting (0).
        /// </summary>
        public enum EGYPTValidationResult
        {
            Waiting,
            Valid,
            Invalid,
            Unknown
        }
        /// <summary>
        /// Per-submission result kept by this program, one entry per receipt sent under
        /// SubmissionId.
        /// </summary>
        public class POPsReceiptsSubmissionResponse
        {
            public string SubmissionId { get; set; }
            public List<POPsReceiptResponse> SubmissionResponse { get; set; }
        }
        public class POPsReceiptResponse
        {
            public string UUID { get; set; }

            /// <summary>
            /// ErrorMessage is left null or empty for receipts that went through without error.
            /// </summary>
            public string refNumber { get; set; }

            public string ErrorMessage { get; set; }

        }
    }
}
