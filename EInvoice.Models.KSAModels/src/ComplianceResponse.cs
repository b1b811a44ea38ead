namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// Answer to a compliance CSID request; lower-case names bind to the service's JSON fields.
    /// </summary>
    public sealed class ComplianceResponse
    {
        public long requestID { get; set; }

        public string binarySecurityToken { get; set; }

        public string secret { get; set; }
    }
}
