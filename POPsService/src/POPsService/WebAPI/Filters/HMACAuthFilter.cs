/*
 * Rejects a request with 401 unless its X-Server-Authorization-HMAC-SHA256 header carries the
 * HMAC-SHA256 of the raw request body. The HMAC key is derived once from the activated product
 * key. A missing key or header, a mismatch, or any exception during the check all lead to the same
 * 401.
 */
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Security.Cryptography;
using System;

using System.Linq;
using NorsaBex.Helper;

namespace POPsService.WebAPI.Filters
{
    public class HMACAuthFilter : AuthorizationFilterAttribute
    {
        static string hmacKey;
        static string popsKey;
        /// <summary>
        /// Runs once per process; if no product key is available, hmacKey stays null and every
        /// request is rejected.
        /// </summary>
        static HMACAuthFilter()
        {
            popsKey = NorsaBex.Helper.ActiviationHelper.GetInfo(true)?.Product_Key;
            if (!string.IsNullOrWhiteSpace(popsKey))
            {
                // Dashes are stripped and letters upper-cased, so a product key "ab-12"
                // contributes "AB12" after the fixed prefix.
                hmacKey = $"<HMAC_KEY_PREFIX>"+(popsKey.Replace("-","").ToUpper());
            }
        }
        public override void OnAuthorization(HttpActionContext actionContext)
        {
            try
            {
                if (!string.IsNullOrEmpty(hmacKey) &&
                    actionContext.Request.Headers.Contains("X-Server-Authorization-HMAC-SHA256") &&
                    actionContext.Request.Headers.TryGetValues("X-Server-Authorization-HMAC-SHA256", out var authorizationHMAC) &&
                    authorizationHMAC.Count() > 0)
                {
                    var signature = authorizationHMAC.First();
                    var content = Task.Run(() => actionContext.Request.Content.ReadAsStringAsync()).Result;
                    var computedSignature = HashHMAC(content);
                    // Case is ignored, so an upper-case hex signature also matches the lower-case
                    // hex produced by HashHMAC.
                    if (computedSignature.Equals(signature, StringComparison.OrdinalIgnoreCase))
                        return;
                }
            }catch
            { }

            actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
        }

        private static string HashHMAC(string message)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(hmacKey)))
            {
                var hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(message));
                var sb = new StringBuilder();
                // Each byte becomes two lower-case hex digits, giving a 64-character string for
                // the 32-byte hash.
                foreach (var b in hash)
                    sb.Append(b.ToString("x2"));

                return sb.ToString();
            }
        }
    }
}
