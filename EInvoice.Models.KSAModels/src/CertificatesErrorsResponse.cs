/*
 * Holds two error-response shapes: a list of structured Error objects, or a list of plain strings.
 */
using System.Collections.Generic;

namespace EInvoice.Models.KSAModels
{
    public sealed class CertificatesErrorsResponse
    {
        public List<Error> errors { get; set; }
    }

    public sealed class CertificatesErrorsResponse2
    {
        public List<string> errors { get; set; }
    }
}
