/*
 * Wraps the tax authority's REST endpoints used for onboarding and reporting. These cover
 * requesting a compliance CSID, running compliance checks, issuing or renewing a production CSID,
 * and reporting simplified invoices. One HttpClient per instance carries the base address and the
 * version and language headers for every request. Each method builds its own request message with
 * JSON content plus an OTP header, Basic credentials, or both. Failures become
 * HttpRequestException, with a 400 body used as the message, except in Reporting, which returns a
 * 400 body as its result.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using EInvoice.Models;
using EInvoice.Models.KSAModels;
using Newtonsoft.Json;

namespace EInvoice
{
    internal class KSAClientV21
    {        
        /// <summary>
        /// Shared by all calls. Relative paths such as "compliance" resolve against the configured
        /// base, which needs a trailing slash to keep its last segment.
        /// </summary>
        private readonly HttpClient client;
        /// <summary>
        /// Set once the HttpClient has been disposed, so later Dispose calls do nothing.
        /// </summary>
        private bool disposedValue;

        public KSAClientV21(bool useSandbox)
        {
            var cfg = Util.OpenConfiguration();

            // useSandbox, or the exact config value "1", selects the sandbox; any other config
            // value, including "true", uses production.
            string baseURL = useSandbox || cfg.AppSettings.Settings["UseSandbox"].Value == "1" ? cfg.AppSettings.Settings["ZatcaBaseURL_Sandbox"].Value : cfg.AppSettings.Settings["ZatcaBaseURL"].Value;
            client = new HttpClient();
            client.BaseAddress = new Uri(baseURL);
            // These headers go on every request, so each method adds only its per-call headers.
            client.DefaultRequestHeaders.TryAddWithoutValidation("Accept-Version", "V2");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Accept-Language", "en");
            // Changes process-wide ServicePointManager settings on every construction, affecting
            // all connections in the process, not only this client.
            ConfigureSSLForWebRequests();
        }

        private static void ConfigureSSLForWebRequests()
        {
            // ###
            // ZATCA webservice uses security protocols that are not enabled by default in .NET 4.5.2 now. 
            // Also, if the app is compiled against .NET 4.6, even if it's running under 4.7.2, 
            // SSL protocols are not backward-compatible, so newer ones must be enabled manually
            // see https://docs.microsoft.com/en-us/dotnet/framework/network-programming/tls
            ServicePointManager.Expect100Continue = true;
            // The value is assigned rather than combined, so TLS 1.2 becomes the only protocol
            // selected through this setting.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;           
        }

        /// <summary>
        /// Exchanges a CSR and a one-time password for a compliance CSID; the OTP travels in a
        /// header, and no Basic credentials are sent.
        /// </summary>
        public async Task<ComplianceResponse> ComplianceCSID(string csr, string otp)
        {
            string json = JsonConvert.SerializeObject(new CSRRequest()
            {
                csr = csr
            });

            using (var message = new HttpRequestMessage(HttpMethod.Post, "compliance"))
            {
                message.Content = Util.CreateJsonContent(json);
                message.Headers.Add("OTP", otp);

                var response = await client.SendAsync(message);

                if (response.IsSuccessStatusCode)
                    return JsonConvert.DeserializeObject<ComplianceResponse>(await response.Content.ReadAsStringAsync());
                else
                {
                    // A 400 carries the authority's error body, which becomes the exception
                    // message; any other failure reports only the status code.
                    if (response.StatusCode == HttpStatusCode.BadRequest)
                        throw await GenerateErrors(response);

                    throw new HttpRequestException("Status Code: " + response.StatusCode.ToString());
                }
            }
        }


        /// <summary>
        /// Please Note that both invoice.GetXMLContentAsBase64() and invoice.InvoiceHashBase64 MUST be issued first
        /// </summary>
        public async Task ComplianceCheck(InvoiceDescriber invoice, string complianceCSID, string secret)
        {
            // Sends the signed XML as Base64 with its hash and UUID, the same body shape that
            // Reporting uses.
            string json = JsonConvert.SerializeObject(new ComplienceCheckRequest()
            {
                invoice = invoice.GetXMLContentAsBase64(),
                invoiceHash = invoice.InvoiceHashBase64,
                uuid = invoice.Uuid
            });

            using (var message = new HttpRequestMessage(HttpMethod.Post, "compliance/invoices"))
            {
                message.Content = Util.CreateJsonContent(json);

                // Authenticated with the compliance credentials; the body of a successful response
                // is not read.
                message.Headers.Authorization = GenerateAuthToken(complianceCSID, secret);

                var resp = await client.SendAsync(message);

                if (resp.IsSuccessStatusCode)
                    return;
                else
                {
                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                        throw await GenerateErrors(resp);

                    throw new HttpRequestException("Status Code: " + resp.StatusCode.ToString());
                }
            }
        }

        public async Task<ReportingResponse> Reporting(InvoiceDescriber invoice, string productionCSID, string secret)
        {
            string json = JsonConvert.SerializeObject(new ReportingRequest()
            {
                invoice = invoice.GetXMLContentAsBase64(),
                invoiceHash = invoice.InvoiceHashBase64,
                uuid = invoice.Uuid
            });

            using (var message = new HttpRequestMessage(HttpMethod.Post, "invoices/reporting/single"))
            {
                message.Content = Util.CreateJsonContent(json);
                // Authenticated with the production credentials, unlike the compliance-stage
                // calls.
                message.Headers.Authorization = GenerateAuthToken(productionCSID, secret);
                message.Headers.TryAddWithoutValidation("Clearance-Status", "0");

                var resp = await client.SendAsync(message);

                if (resp.IsSuccessStatusCode)
                    return JsonConvert.DeserializeObject<ReportingResponse>(await resp.Content.ReadAsStringAsync());
                else
                {
                    // A 400 is returned as a ReportingResponse instead of thrown, so the caller
                    // receives the authority's result. Any other failure falls through to the
                    // throw below.
                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                        return JsonConvert.DeserializeObject<ReportingResponse>(await resp.Content.ReadAsStringAsync());
                }

                throw new HttpRequestException("Status Code: " + resp.StatusCode.ToString());
            }
        }

        public async Task<ProductionCSIDResponse> CreateProductionCSID(string base64CCSID, string secret, string requestId)
        {
            // Only the compliance request ID goes in the body; the compliance CSID and secret
            // authenticate the request.
            string json = JsonConvert.SerializeObject(new ProductionCSIDRequest()
            {
                compliance_request_id = requestId
            });

            using (var message = new HttpRequestMessage(HttpMethod.Post, "production/csids"))
            {
                message.Content = Util.CreateJsonContent(json);

                message.Headers.Authorization = GenerateAuthToken(base64CCSID, secret);

                var response = await client.SendAsync(message);

                if (response.IsSuccessStatusCode)
                    return JsonConvert.DeserializeObject<ProductionCSIDResponse>(await response.Content.ReadAsStringAsync());
                else
                {
                    if (response.StatusCode == HttpStatusCode.BadRequest)
                        throw await GenerateErrors(response);

                    throw new HttpRequestException("Status Code: " + response.StatusCode.ToString());
                }
            }
        }

        public async Task<RenewCSIDResponse> RenewProductionCSID(string base64CCSID, string secret, string csr, string otp)
        {
            string json = JsonConvert.SerializeObject(new RenewCSIDRequest()
            {
                csr = csr
            });

            // Renewal uses PATCH on the same path as issuance. It authenticates with the current
            // production credentials and carries the new CSR, with the OTP in a header.
            using (var message = new HttpRequestMessage(new HttpMethod("PATCH"), "production/csids"))
            {
                message.Content = Util.CreateJsonContent(json);

                message.Headers.Authorization = GenerateAuthToken(base64CCSID, secret);
                message.Headers.Add("OTP", otp);

                var response = await client.SendAsync(message);

                if (response.IsSuccessStatusCode)
                    return JsonConvert.DeserializeObject<RenewCSIDResponse>(await response.Content.ReadAsStringAsync());
                else
                {
                    if (response.StatusCode == HttpStatusCode.BadRequest)
                        throw await GenerateErrors(response);

                    throw new HttpRequestException("Status Code: " + response.StatusCode.ToString());
                }
            }
        }

        private System.Net.Http.Headers.AuthenticationHeaderValue GenerateAuthToken(string complianceCSID, string secret)
        {
            // Basic credentials are the Base64 of UTF-8 "csid:secret"; for example "abc" and "xy"
            // give "YWJjOnh5". A null secret concatenates as empty, giving "abc:".
            string authorizationToken = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(complianceCSID + ":" + secret));
            return new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", authorizationToken);
        }

        private static async Task<HttpRequestException> GenerateErrors(HttpResponseMessage resp)
        {
            // The whole body becomes the message, so the authority's error details reach the
            // caller unparsed.
            return new HttpRequestException(await resp.Content.ReadAsStringAsync());
        }

        #region IDisposable Support

        /// <summary>
        /// The disposedValue check makes repeated calls no-ops.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // dispose managed state (managed objects).
                client?.Dispose();

                disposedValue = true;
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~KSAClientV21()
        {
           Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
