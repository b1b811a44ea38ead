/*
 * OAuth-style token reply; expires_in is the token lifetime in seconds.
 */
namespace Models.DeliveryProviders.Parcel
{
    public class ParcelAuthenticationResponse
    {
        public int status { get; set; }
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
    }
}
