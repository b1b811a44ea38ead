namespace Models.MetaWhatsApp
{
    /// <summary>
    /// Extra error context nested inside ErrorResponse.
    /// </summary>
    public class ErrorData
    {
        public string MessagingProduct { get; set; }
        public string Details { get; set; }  // More specific error description
    }
}
