namespace Models.IntegrationAccSystem.DataModels.Zoho
{
    /// <summary>
    /// Shared base for reply classes: status code, message, paging context; code reads 0 when
    /// absent.
    /// </summary>
    public class Response
    {
        public int code { get; set; }
        public string message { get; set; }
        public PageContext page_context { get; set; }

    }
}
