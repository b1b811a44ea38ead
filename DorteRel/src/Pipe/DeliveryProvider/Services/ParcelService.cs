/*
 * Sends, tracks and cancels delivery orders through the provider's HTTP API, using one HttpClient
 * with a 15-second timeout and one cached token. Each public call authenticates first if no token
 * is held. Authentication reads the client id and secret from the stored provider parameters,
 * joins them as id:secret, Base64-encodes the result and sends it as Basic authorization to the
 * token endpoint. After that, each request clears the default headers, sets the raw access token
 * as authorization, sends JSON and parses the reply into the provider-specific response type.
 */
using Models.DeliveryProviders;
using Models.DeliveryProviders.Parcel;
using Models.Enum;
using Newtonsoft.Json;
using DorteRel.Pipe.DeliveryProvider.Interfaces;
using DorteRel.Repositories;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace DorteRel.Pipe.DeliveryProvider.Services
{
    public class ParcelService : IDeliveryProviderService
    {
        private string BaseAddress => "https://api.tryparcel.com/api/v4/";

        /// <summary>
        /// Stays null until a token request succeeds. Only Authentication assigns it, so once set
        /// it is reused for every later call in this class.
        /// </summary>
        private ParcelAuthenticationResponse Token { get; set; }

        private HttpClient httpClient = new HttpClient();

        public ParcelService()
        {
            httpClient.Timeout = TimeSpan.FromSeconds(15);
        }

        private string GetBase64Token()
        {
            var dp = Repositories.DeliveryProviderRepository.GeDeliveryProviderByType(DeliveryProviderTypeEnum.Parcel);
            // With no parameters the result is an empty string. If a named parameter is absent,
            // FirstOrDefault returns null and reading .Value throws NullReferenceException.
            if (dp.Parameters.Count > 0)
            {
                var clientId = dp.Parameters.FirstOrDefault(m => m.Name == "Client Id").Value;
                var secretKey = dp.Parameters.FirstOrDefault(m => m.Name == "Client Secret").Value;
                string toBase64 = string.Empty;
                
                    toBase64 = clientId + ":" + secretKey;
                
                // Example: id "abc" and secret "xyz" give "abc:xyz", which encodes to
                // "YWJjOnh5eg==". Encoding.Default follows the machine's code page.
                return Convert.ToBase64String(Encoding.Default.GetBytes(toBase64));
            }
            return string.Empty;
        }

        private async Task Authentication()
        {
            var accountXB64Token = GetBase64Token();
            if (accountXB64Token == null) { return; }
            var url = new Uri("https://auth.tryparcel.com/oauth2/token/");
            var request = new ParcelAuthenticationRequest();
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("authorization", "Basic " + accountXB64Token);
            var stringContent = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            var response = await httpClient.PostAsync(url, stringContent);
            var result = await response.Content.ReadAsStringAsync();
            // A failed status leaves Token null, so the caller's null check produces that caller's
            // failure result.
            if (response.IsSuccessStatusCode)
            {
                Token = JsonConvert.DeserializeObject<ParcelAuthenticationResponse>(result);
            }
        }

        public async Task<DeliveryProviderSendOrderResponse> SendOrder(SendOrderRequestBase request)
        {
            if (Token == null)
                await Authentication();

            // SendOrder also requires the token's status field to equal 200, while tracking and
            // cancelling only check for null.
            if (Token == null || Token.status != 200) { return new DeliveryProviderSendOrderResponse { Message = "Invalid credintials" }; }

            var url = new Uri(BaseAddress + "task");
            // Clearing removes the Basic header set during authentication, so only the access
            // token is sent.
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("authorization", Token.access_token);
            var stringContent = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            var response = await httpClient.PostAsync(url, stringContent);
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<ParcelSendOrderResponse>(result);
        }

        public async Task<OrdersTrackingResponse> TrackOrders(OrdersTrackingRequestBase request)
        {
            if (Token == null)
                await Authentication();

            if (Token == null) { return null; }

            var url = new Uri(BaseAddress + "task/search");
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("authorization", Token.access_token);
            var stringContent = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            var response = await httpClient.PostAsync(url, stringContent);
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<ParcelTrackOrdersResponse>(result);
        }

        public async Task<CancelOrderResponse> CancelOrder(CancelOrderRequestBase request)
        {
            if (Token == null)
                await Authentication();

            if (Token == null) { return null; }
            // The cast throws InvalidCastException unless the caller passed a
            // ParcelCancelOrderRequest.
            var req = (ParcelCancelOrderRequest)request;
            var url = new Uri(BaseAddress + "task/cancel/:" + req.TaskRelation + "/?cancellationReason=" + req.CancelReason);
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("authorization", Token.access_token);
            // The task relation and reason go in the URL, and the PUT carries an empty body
            // labelled as JSON.
            var stringContent = new StringContent("", Encoding.UTF8, "application/json");
            var response = await httpClient.PutAsync(url, stringContent);
            var result = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<ParcelCancelOrderResponse>(result);
        }
    }
}
