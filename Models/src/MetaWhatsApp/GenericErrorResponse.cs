/*
 * Wraps an ErrorResponse under a single Error property, matching an {"error": {...}} body.
 */
namespace Models.MetaWhatsApp
{
    public class GenericErrorResponse
    {
        public ErrorResponse Error { get; set; }
    }
}
