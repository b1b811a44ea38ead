namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// Lower-case member names bind to the service's JSON fields.
    /// </summary>
    public sealed class Error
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
