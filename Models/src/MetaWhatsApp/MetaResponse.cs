/*
 * Generic result wrapper holding any Data object, a success flag and error messages.
 */
namespace Models.MetaWhatsApp
{
    public class MetaResponse
    {
        public object Data { get; set; }
        public bool Success { get; set; }
        public string[] Errors { get; set; }
    }
}
