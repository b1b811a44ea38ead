/*
 * OAuth 2.0 client-credentials token request with a fixed default scope.
 */
namespace Models.DeliveryProviders.Parcel
{
    public class ParcelAuthenticationRequest
    {
        public string grant_type { get; set; } = "client_credentials";
        public string scope { get; set; } = "api/tasks";
    }
}
