/*
 * Holds access and refresh tokens with their expiry values, API domain and token type. Property
 * names are in snake case, and the two expiry fields have different integer widths.
 */
namespace Models
{
    public class OAuth
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public int expires_in_sec { get; set; }
        public string api_domain { get; set; }
        public string token_type { get; set; }
        public long expires_in { get; set; }
    }
}
