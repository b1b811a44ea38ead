namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// Answer to a production CSID request.
    /// </summary>
    public sealed class ProductionCSIDResponse
    {
        public string binarySecurityToken { get; set; }

        public string secret { get; set; }
    }
}
