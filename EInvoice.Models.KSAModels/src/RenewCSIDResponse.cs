namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// Answer to a production CSID renewal; the JSON field binarySecurityToken binds here
    /// whatever its case.
    /// </summary>
    public sealed class RenewCSIDResponse
    {
        public string BinarySecurityToken { get; set; }

        public string secret { get; set; }
    }
}
