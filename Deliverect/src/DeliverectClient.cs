/*
 * Calls a REST ordering API over one shared HttpClient using client-credentials bearer tokens.
 * Every public method except GetMachine2MachineToken first awaits EnsureAuthorization, which
 * caches the token in AuthToken and keeps the default Authorization header in step with it. The
 * paged GETs add max_results through Wrap_MaxResults and deserialize through ParseResponse, which
 * rejects results longer than one page. The bare-array GETs deserialize directly. Every request
 * calls EnsureSuccessStatusCode, so a non-success status surfaces as HttpRequestException before
 * any body is read.
 */
using Deliverect.Enum;
using Deliverect.Models;
using Deliverect.RequestModels;
using Deliverect.ResponseModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Deliverect
{
    public class DeliverectClient
    {
        /// <summary>
        /// Created once in the constructor and shared by all calls. Relative paths such as
        /// "accounts" resolve against BaseAddress by standard URI rules, so a base with a path
        /// keeps that path only when it ends in '/'.
        /// </summary>
        private HttpClient httpClient;
        /// <summary>
        /// Last token fetched by EnsureAuthorization; it is null until the first authorized call.
        /// </summary>
        public OAuth AuthToken { get; private set; }
        private readonly string clientID;
        private readonly string clientSecret;
        private readonly Uri baseURL;
        /// <summary>
        /// Page size sent as max_results on paged GETs, 500 by default; ParseResponse checks the
        /// max_results the server echoes back, not this value.
        /// </summary>
        public int GETMaxResult { get; set; } = 500;
        /// <summary>
        /// Ignoring nulls leaves unset optional fields out of request bodies, e.g.
        /// UpdateOrderStatus with reason null sends no statusReason key.
        /// </summary>
        private readonly JsonSerializerSettings jsonSeriallizeSettings;

        public DeliverectClient(string clientID, string clientSecret, Uri baseURL)
        {
            this.clientID = clientID;
            this.clientSecret = clientSecret;
            this.baseURL = baseURL;
            jsonSeriallizeSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            InitHttpClient();
        }

        private void InitHttpClient()
        {
            httpClient = new HttpClient();
            httpClient.BaseAddress = baseURL;
        }

        /// <summary>
        /// Fetches a new token when none is cached, when its access_token is blank, or when more
        /// than 3500 seconds have passed since GeneratedAt on the local clock. For example, a token
        /// stamped 3600 seconds ago is replaced, and one stamped 3000 seconds ago is reused.
        /// </summary>
        private async Task EnsureAuthorization()
        {
            if (AuthToken == null || string.IsNullOrWhiteSpace(AuthToken.access_token) ||
                (DateTime.Now - AuthToken.GeneratedAt).TotalSeconds > 3500)
            {
                AuthToken = await GetMachine2MachineToken();
            }

            if (AuthToken != null)
            {
                // The header is rebuilt only when the cached token differs from the one already
                // being sent; the ?. covers the first call, when no header exists yet.
                if (AuthToken.access_token != httpClient.DefaultRequestHeaders.Authorization?.Parameter)
                {
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", AuthToken.access_token);
                }
            }
            else
            {
                // Reached when the token endpoint's body deserialized to null.
                throw new Exception("Cannot generate Auth Token");
            }
        }

        /// <summary>
        /// Picks the separator by whether a query already exists: "accounts" becomes
        /// "accounts?max_results=500", and "locations?where={...}" becomes
        /// "locations?where={...}&amp;max_results=500".
        /// </summary>
        private string Wrap_MaxResults(string url)
        {
            string operatorSign = (url.Contains("?")) ? "&" : "?";
            return url + $"{operatorSign}max_results={GETMaxResult}";
        }
        /// <summary>
        /// Callers run EnsureSuccessStatusCode first, so only a success body reaches here. A
        /// response with no _meta passes through. Otherwise a total above max_results means more
        /// than one page exists: total 620 with max_results 500 throws, while total 500 passes.
        /// </summary>
        private async Task<T> ParseResponse<T>(HttpResponseMessage httpResponse) where T : BaseResponse
        {
            T parsedResult = JsonConvert.DeserializeObject<T>(await httpResponse.Content.ReadAsStringAsync());
            if (parsedResult._meta != null && parsedResult._meta.total > parsedResult._meta.max_results)
            {
                throw new TooMuchResultException("Too Much results has been returned, which is not supported yet.");
            }
            return parsedResult;
        }

        // -------------------------------------------------------------------------------------------------
        //  GENERATE RELATED
        // -------------------------------------------------------------------------------------------------

        /// <summary>
        /// To retrieve an access token with the client credentials
        /// </summary>
        public async Task<OAuth> GetMachine2MachineToken()
        {
            // Needs no prior token, so it skips EnsureAuthorization. The OAuth it returns is not
            // stored, so calling it directly leaves AuthToken and the header unchanged.
            var response = await httpClient.PostAsync("oauth/token",
               new StringContent(JsonConvert.SerializeObject(new
               {
                   client_id = clientID,
                   client_secret = clientSecret,
                   audience = "https://api.deliverect.com",
                   grant_type = "client_credentials"
               }, jsonSeriallizeSettings),
               Encoding.UTF8, "application/json")
            );

            response.EnsureSuccessStatusCode();
            // OAuth's constructor stamps GeneratedAt during this deserialization, and
            // EnsureAuthorization later uses that stamp as the token's age.
            return JsonConvert.DeserializeObject<OAuth>(await response.Content.ReadAsStringAsync());
        }

        // -------------------------------------------------------------------------------------------------
        //  GET RELATED
        // -------------------------------------------------------------------------------------------------

        /// <summary>
        /// To retrieve account_id
        /// </summary>
        public async Task<Account[]> GetLinkedAccounts()
        {
            await EnsureAuthorization();

            // Requests "accounts?max_results=500" with the default page size and returns the
            // _items array.
            var response = await httpClient.GetAsync(Wrap_MaxResults("accounts"));
            response.EnsureSuccessStatusCode();
            AccountResponse deserializedResponse = await ParseResponse<AccountResponse>(response);

            return deserializedResponse.Accounts;
        }

        /// <summary>
        /// To retrieve channel_id
        /// </summary>
        public async Task<Channel[]> GetIntegratedChannels()
        {
            await EnsureAuthorization();

            // The body is a bare JSON array with no _meta, so no max_results parameter is sent and
            // no page check is made.
            var response = await httpClient.GetAsync("allChannels");
            response.EnsureSuccessStatusCode();

            var json = await response.Content.ReadAsStringAsync();

            Channel[] channels = JsonConvert.DeserializeObject<Channel[]>(json);

            return channels;
        }

        /// <summary>
        /// If accountId not specified, then get all account with bearer token
        /// </summary>
        public async Task<Location[]> GetLocations(string accountId)
        {
            await EnsureAuthorization();

            StringBuilder whereParams = new StringBuilder();
            whereParams.Append("{");
            whereParams.Append($"\"account\":\"{accountId}\"");
            whereParams.Append("}");
            // A null or blank accountId drops the filter and requests plain
            // "locations?max_results=500"; accountId "abc" gives
            // "locations?where={"account":"abc"}&max_results=500".
            string requestUrl = Wrap_MaxResults((string.IsNullOrWhiteSpace(accountId)) ? "locations" : $"locations?where={whereParams}");
            var response = await httpClient.GetAsync(requestUrl);
            response.EnsureSuccessStatusCode();
            LocationResponse deserializedResponse = await ParseResponse<LocationResponse>(response);

            return deserializedResponse.Locations;
        }

        /// <summary>
        /// AccountId must be specified on the request. You cannot get all products without account id.
        /// </summary>
        public async Task<Product[]> GetProducts(string accountId, string locationId = null)
        {
            await EnsureAuthorization();

            StringBuilder whereParams = new StringBuilder();
            whereParams.Append("{");
            // accountId is always written; a null value interpolates as empty text, giving
            // "account":"".
            whereParams.Append($"\"account\":\"{accountId}\"");
            // Only a null locationId is skipped; an empty string is still sent as "location":"".
            if (locationId != null)
            {
                whereParams.Append($",\"location\":\"{locationId}\"");
            }
            whereParams.Append("}");
            string requestUrl = Wrap_MaxResults($"products?where={whereParams}");
            var response = await httpClient.GetAsync(requestUrl);
            response.EnsureSuccessStatusCode();
            ProductResponse deserializedResponse = await ParseResponse<ProductResponse>(response);

            return deserializedResponse.Products;
        }

        /// <summary>
        /// AccountId must be specified on the request; locationId, status and start time are optional filters.
        /// </summary>
        public async Task<Order[]> GetMyOrders(string accountId, string locationId, OrderStatus? status, DateTime? getOrdersFrom, string sortBy = "-_created")
        {
            await EnsureAuthorization();

            StringBuilder whereParams = new StringBuilder();
            whereParams.Append("{");
            whereParams.Append($"\"account\":\"{accountId}\"");
            if (locationId != null)
            {
                whereParams.Append($",\"location\":\"{locationId}\"");
            }
            if (status != null)
            {
                // The enum is sent as its numeric code, e.g. OrderStatus.ACCEPTED adds
                // "status":20.
                whereParams.Append($",\"status\":{(int)status.Value}");
            }
            if (getOrdersFrom != null)
            {
                // Doubled braces in the interpolated string emit literal ones, giving
                // "_updated":{"$gte":"...Z"}, with the time converted to UTC by
                // ToDeliverectFormatUTC.
                whereParams.Append($",\"_updated\":{{\"$gte\":\"{getOrdersFrom.Value.ToDeliverectFormatUTC()}\"}}");
            }
            whereParams.Append("}");

            // The URL already holds '?', so Wrap_MaxResults appends with '&', e.g.
            // my-orders?where={"account":"abc"}&sort=-_created&max_results=500.
            string requestUrl = Wrap_MaxResults($"my-orders?where={whereParams}&sort={sortBy}");

            var response = await httpClient.GetAsync(requestUrl);
            response.EnsureSuccessStatusCode();
            OrderResponse deserializedResponse = await ParseResponse<OrderResponse>(response);
            return deserializedResponse.Orders;
        }

        // -------------------------------------------------------------------------------------------------
        //  POST RELATED
        // -------------------------------------------------------------------------------------------------

        public async Task UpdateOrderStatus(string orderId, string receiptId, OrderStatus newStatus, DateTime statusTime, string reason = null)
        {
            await EnsureAuthorization();

            // orderId goes both in the path and as _id in the body. A null reason is omitted, and
            // statusTime is sent as UTC text.
            var result = await httpClient.PostAsync("orderStatus/" + orderId,
              new StringContent(JsonConvert.SerializeObject(new
              {
                  _id = orderId,
                  status = (int)newStatus,
                  statusReason = reason,
                  time = statusTime.ToDeliverectFormatUTC(),
                  pos_receiptId = receiptId
              }, jsonSeriallizeSettings),
              Encoding.UTF8, "application/json")
            );
            result.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// To retry when the first failed (implement on Post Order and Prep Time)
        /// </summary>
        /// <param name="channelOrderId">The channel order id of the failed order</param>
        public async Task RetryFailedOrder(string channelOrderId)
        {
            await EnsureAuthorization();

            // Only the status code is checked; the response body is not read.
            var result = await httpClient.GetAsync("retry/" + channelOrderId);
            result.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Implement POST /productAndCategories
        /// </summary>
        public async Task<InsertProductsResponse> InsertProductsAndCategories(string accountId, string locationId, List<Product> products, List<Category> categories)
        {
            await EnsureAuthorization();

            // Null products or categories lists are left out of the body by the serializer
            // settings.
            var result = await httpClient.PostAsync("productAndCategories",
              new StringContent(JsonConvert.SerializeObject(new InsertProductsRequest
              {
                  accountId = accountId,
                  locationId = locationId,
                  products = products,
                  categories = categories
              }, jsonSeriallizeSettings),
              Encoding.UTF8, "application/json")
            );
            result.EnsureSuccessStatusCode();

            // InsertProductsResponse does not derive from BaseResponse, so it is deserialized
            // directly without the page check.
            return JsonConvert.DeserializeObject<InsertProductsResponse>(await result.Content.ReadAsStringAsync());
        }

        public async Task UpdatePreparationTime(string orderId, int minutes)
        {
            await EnsureAuthorization();

            // minutes is sent unchanged as preparationTime for the order _id.
            var result = await httpClient.PostAsync("updatePreparationTime",
              new StringContent(JsonConvert.SerializeObject(new
              {
                  _id = orderId,
                  preparationTime = minutes
              }, jsonSeriallizeSettings),
              Encoding.UTF8, "application/json")
            );
            result.EnsureSuccessStatusCode();
        }

        public async Task<Tag[]> GetTags()
        {
            await EnsureAuthorization();
            var result = await httpClient.GetAsync("allAllergens");
            result.EnsureSuccessStatusCode();

            var json = await result.Content.ReadAsStringAsync();
            // A bare array, as with allChannels; entries whose allergenId equals 1 are removed
            // before the array is returned.
            List<Tag> tags = JsonConvert.DeserializeObject<List<Tag>>(json);
            tags.RemoveAll(x => x.allergenId == 1);

            return tags.ToArray();
        }
    }
}
