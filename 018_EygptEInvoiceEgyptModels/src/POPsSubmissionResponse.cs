using System.Collections.Generic;

namespace EygptEInvoice.EgyptModels
{
    public class POPsSubmissionResponse
    {
        public POPsSubmissionResponse()
        {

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
