/*
 * Wraps one HttpClient to call a REST API for products, categories, branches and webhook
 * registration. Each endpoint method builds a JSON body with Serialize.ToJson and goes through
 * Send, which first makes sure a bearer token is set. Send then passes the request to SendRequest,
 * which performs the HTTP exchange and hands the reply to Serialize.FromJson. The HttpClient's
 * default headers are the shared state: the API key header is fixed at construction, while
 * GetToken fills the Authorization header lazily and it is cleared and refilled when a call gets a
 * 401. Because this state is shared, concurrent calls on one instance all use the same token.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Welnetec.Class;
using Welnetec.Models;
using Newtonsoft.Json.Linq;

namespace Welnetec
{
    public class WelnetecClient
    {
        private readonly string apiKey;
        private readonly HttpClient welnetecClient;
        private readonly string secretKey;

        public WelnetecClient(string _apiKey, string _secretKey, string _baseUrl)
        {
            welnetecClient = new HttpClient();
            // Relative paths in every call resolve against this base address.
            welnetecClient.BaseAddress = new Uri(_baseUrl);
            // The API key goes on every request, including the token request.
            welnetecClient.DefaultRequestHeaders.Add("x-api-key", _apiKey);
            apiKey = _apiKey;
            secretKey = _secretKey;
        }

        public async Task<Response> CreateUpdateProduct(Product product)
        {
            return await Send<Response>(HttpMethod.Post, "/products/product", Serialize.ToJson(product));
        }

        public async Task<Response> CreateUpdateProduct(ProductUpdate product)
        {
            return await Send<Response>(HttpMethod.Post, "/products/product", Serialize.ToJson(product));
        }

        public async Task<Response> CreateUpdateProducts(Products products)
        {
            return await Send<Response>(HttpMethod.Post, "/products/products_upload", Serialize.ToJson(products));
        }

        public async Task<ProductResponse> GetProduct(string productId)
        {
            return await Send<ProductResponse>(HttpMethod.Get, "/products/product?productId=" + productId);
        }

        public async Task<Response> DelProduct(string productId)
        {
            return await Send<Response>(HttpMethod.Delete, "/products/product?productId=" + productId);
        }

        public async Task<Response> VisibilityProduct(string productId, ProductVisibility productVisibility)
        {
            return await Send<Response>(HttpMethod.Delete, "/products/product?productId=" + productId,
                Serialize.ToJson(productVisibility));
        }

        public async Task<Response> HideAllProducts(int branchId)
        {
            return await Send<Response>(HttpMethod.Post, string.Format("/products/hide_all?branchId={0}", branchId));
        }

        public async Task<Response> CreateUpdateCategory(Category category)
        {
            return await Send<Response>(HttpMethod.Post, "/categories/category", Serialize.ToJson(category));
        }

        public async Task<Response> CreateUpdateCategories(Categories categories)
        {
            return await Send<Response>(HttpMethod.Post, "/categories/categories_upload", Serialize.ToJson(categories));
        }

        public async Task<Response> GetCategory(int categoryId)
        {
            return await Send<Response>(HttpMethod.Get, string.Format("/categories/category?categoryId={0}", categoryId));
        }

        public async Task<Response> DelCategory(int categoryId)
        {
            return await Send<Response>(HttpMethod.Delete, string.Format("/categories/category?categoryId={0}", categoryId));
        }

        public async Task<Response> HideAllCategories(int branchId)
        {
            return await Send<Response>(HttpMethod.Post, string.Format("/categories/hide_all?branchId={0}", branchId));
        }

        public async Task<Response> CreateUpdateBranch(Branch branch)
        {
            return await Send<Response>(HttpMethod.Post, "/branches/branch", Serialize.ToJson(branch));
        }

        public async Task<Response> GetBranch(int branchId)
        {
            return await Send<Response>(HttpMethod.Get, string.Format("/branches/branch?branchId={0}", branchId));
        }

        public async Task<Response> DelBranch(int branchId)
        {
            return await Send<Response>(HttpMethod.Delete, string.Format("/branches/branch?branchId={0}", branchId));
        }

        public async Task<Response> VisibilityBranch(BranchVisibility categoryVisibility)
        {
            return await Send<Response>(HttpMethod.Post, "/branches/visibility",
                Serialize.ToJson(categoryVisibility));
        }

        public async Task<Response> CreateOrderEndpointWebhook(string urlEndpoint)
        {
            // The anonymous object serializes to a JSON body of the form {"url": ...}.
            var body = new {url = urlEndpoint};
            return await Send<Response>(HttpMethod.Post, "/webhooks/welnetec_create_endpoint", Serialize.ToJson(body));
        }

        public async Task<Response> UpdateOrderEndpointWebhook(string urlEndpoint)
        {
            var body = new {url = urlEndpoint};
            return await Send<Response>(HttpMethod.Post, "/webhooks/order_update_endpoint", Serialize.ToJson(body));
        }

        public async Task<Response> UpdateOrderStatusEndpointWebhook(OrderStatus status)
        {
            return await Send<Response>(HttpMethod.Post, "/webhooks/status_update", Serialize.ToJson(status));
        }

        /// <summary>
        /// When an Authorization header already exists, this returns the cached token without
        /// calling the API. Otherwise it posts the secret key to "token" and installs the reply as
        /// a Bearer header. If the reply has no token, or Send returns null, no header is set, so
        /// the next Send tries again; in that case this method can return null.
        /// </summary>
        public async Task<TokenResponse> GetToken()
        {
            TokenResponse authToken = null;
            if (!welnetecClient.DefaultRequestHeaders.Contains("Authorization"))
            {
                var credential = new {secret_key = secretKey};
                // forToken stops Send from calling EnsureAuthenticated, which would call back into
                // GetToken. The path has no leading slash, so it resolves against the base
                // address's path rather than from the host root as the other paths do.
                authToken = await Send<TokenResponse>(HttpMethod.Post, "token", Serialize.ToJson(credential), true);
                if (!string.IsNullOrEmpty(authToken?.Token))
                    welnetecClient.DefaultRequestHeaders.Authorization =
                        new AuthenticationHeaderValue("Bearer", authToken.Token);
            }
            else
            {
                // Reads the token back out of the header, so callers get a TokenResponse even when
                // no request was made.
                var token = welnetecClient.DefaultRequestHeaders.Authorization.Parameter;
                authToken = new TokenResponse {Success = true, Token = token};
            }

            return authToken;
        }

        public async Task EnsureAuthenticated()
        {
            if (!welnetecClient.DefaultRequestHeaders.Contains("Authorization")) await GetToken();
        }

        /// <summary>
        /// A null or empty serializedObject sends no body; this is how the GET and DELETE calls and
        /// the hide_all POSTs are issued.
        /// </summary>
        public async Task<T> Send<T>(HttpMethod method, string reqUrl,
            string serializedObject = null, bool forToken = false)
            where T : class
        {
            if (!forToken) await EnsureAuthenticated();
            var request = new HttpRequestMessage(method, reqUrl);
            if (!string.IsNullOrEmpty(serializedObject))
            {
                var requestContent = new StringContent(serializedObject, Encoding.UTF8, "application/json");
                request.Content = requestContent;
            }

            return await SendRequest<T>(request);
        }

        /// <summary>
        /// Returns default(T), which is null because T is a class, unless deserialization sets it.
        /// Non-success replies other than a retriable 401 are still passed to Serialize.FromJson
        /// along with their body.
        /// </summary>
        public async Task<T> SendRequest<T>(HttpRequestMessage request)
            where T : class
        {
            var result = default(T);
            // The body is captured before sending because the retry below must build a new request
            // and new content; an HttpRequestMessage cannot be sent twice.
            var body = request.Content != null ? await request.Content.ReadAsStringAsync() : null;

            using (var response = await welnetecClient.SendAsync(request))
            {
                var responseContent = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                    result = Serialize.FromJson(result, responseContent);
                else if (response.StatusCode == HttpStatusCode.Unauthorized &&
                         welnetecClient.DefaultRequestHeaders.Authorization != null)
                {
                    // Clearing the header first makes GetToken fetch a fresh token instead of
                    // returning the stale one. The condition above also means a 401 on the token
                    // request itself, when no header is set, is not retried, which prevents
                    // recursion.
                    welnetecClient.DefaultRequestHeaders.Authorization = null;
                    await GetToken();
                    // There is only one retry: its reply is deserialized whatever its status, with
                    // no further 401 handling.
                    var retry = new HttpRequestMessage(request.Method, request.RequestUri);
                    if (body != null) retry.Content = new StringContent(body, Encoding.UTF8, "application/json");
                    using (var retryResponse = await welnetecClient.SendAsync(retry))
                        result = Serialize.FromJson(result, await retryResponse.Content.ReadAsStringAsync());
                }
                else result = Serialize.FromJson(result, responseContent);
            }

            return result;
        }
    }
}
