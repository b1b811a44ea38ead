namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// Same shape as Error and Warning.
    /// </summary>
    public sealed class Info
    {
        public string description { get; set; }
        /// <summary>
        /// Exemple: Input(s)
        /// </summary>
        public string category { get; set; }
        /// <summary>
        /// Exemple: input-value-csr-invalid
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// Exemple: input-value-csr-invalid
        /// </summary>
        public string message { get; set; }
    }
}
