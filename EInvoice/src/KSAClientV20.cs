/*
 * Wraps the tax authority's HTTP API in one HttpClient whose base address comes from the
 * "ZatcaBaseURL" app setting. Each call serializes a request model to JSON and sends it in its own
 * HttpRequestMessage, with the certificate token in a header. It then throws on any non-success
 * status and deserializes the response model. The client is shared by every call and lives until
 * Dispose.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using EInvoice.Models;
using EInvoice.Models.KSAModels;
using Newtonsoft.Json;

namespace EInvoice
{
    /// <summary>
    /// Earlier client that sends the certificate in custom headers and ignores the secret; nothing
    /// shown here creates it.
    /// </summary>
    internal class KSAClientV20
    {        
        private readonly HttpClient client;
        private bool disposedValue;

        public KSAClientV20()
        {
            // Throws NullReferenceException if the key is missing, and the Uri constructor throws
            // if the value is not an absolute URL.
            string baseURL = Util.OpenConfiguration().AppSettings.Settings["ZatcaBaseURL"].Value;
            client = new HttpClient();
            // Relative paths such as "compliance" resolve against this address, so without a
            // trailing slash the base's last path segment is replaced.
            client.BaseAddress = new Uri(baseURL);
            // Asks the server for English error messages.
            client.DefaultRequestHeaders.Add("accept-language", "en");
        }

        public async Task<ComplianceResponse> ComplianceCSID(string csr, string otp)
        {
            // Only the CSR goes in the body; the OTP travels as a header.
            string json = JsonConvert.SerializeObject(new CSRRequest()
            {
                csr = csr
            });

            using (var message = new HttpRequestMessage(HttpMethod.Post, "compliance"))
            {
                message.Content = Util.CreateJsonContent(json);
                // Headers.Add validates the header, so an OTP value with invalid characters throws
                // here.
                message.Headers.Add("OTP", otp);

                var response = await client.SendAsync(message);
                // A non-success status throws before the body is read, so the server's error text
                // is lost.
                response.EnsureSuccessStatusCode();

                return JsonConvert.DeserializeObject<ComplianceResponse>(await response.Content.ReadAsStringAsync());
            }
        }

        public async Task ComplianceCheck(InvoiceDescriber invoice, string complianceCSID, string secret)
        {
            // The whole describer is serialized, so its public members define the request body.
            string json = JsonConvert.SerializeObject(invoice);

            using (var message = new HttpRequestMessage(HttpMethod.Post, "compliance/invoices"))
            {
                message.Content = Util.CreateJsonContent(json);

                // TryAddWithoutValidation sends the token as given and returns false rather than
                // throwing; that result is ignored.
                message.Headers.TryAddWithoutValidation("Authentication-Certificate", complianceCSID);

                var resp = await client.SendAsync(message);
                // The body is read and thrown away before the status check, so failures keep no
                // server detail.
                await resp.Content.ReadAsStringAsync();

                resp.EnsureSuccessStatusCode();
            }
        }

        public async Task<ReportingResponse> Reporting(InvoiceDescriber invoice, string productionCSID, string secret)
        {
            string json = JsonConvert.SerializeObject(invoice);

            using (var message = new HttpRequestMessage(HttpMethod.Post, "invoices/reporting/single"))
            {
                message.Content = Util.CreateJsonContent(json);

                // HTTP header names are case-insensitive, so this lowercase spelling is the same
                // header as elsewhere.
                message.Headers.TryAddWithoutValidation("authentication-certificate", productionCSID);
                // "0" marks the request as reporting rather than clearance.
                message.Headers.TryAddWithoutValidation("Clearance-Status", "0");

                var resp = await client.SendAsync(message);
                resp.EnsureSuccessStatusCode();

                return JsonConvert.DeserializeObject<ReportingResponse>(await resp.Content.ReadAsStringAsync());
            }
        }

        public async Task<ProductionCSIDResponse> CreateProductionCSID(string base64CCSID, string secret, string requestId)
        {
            string json = JsonConvert.SerializeObject(new ProductionCSIDRequest()
            {
                compliance_request_id = requestId
            });

            using (var message = new HttpRequestMessage(HttpMethod.Post, "production/csids"))
            {
                message.Content = Util.CreateJsonContent(json);

                // This call authenticates with the compliance token passed in, not with a
                // production one.
                message.Headers.TryAddWithoutValidation("currentCCSID", base64CCSID);

                var response = await client.SendAsync(message);
                response.EnsureSuccessStatusCode();

                return JsonConvert.DeserializeObject<ProductionCSIDResponse>(await response.Content.ReadAsStringAsync());
            }
        }

        public async Task<RenewCSIDResponse> RenewProductionCSID(string base64CCSID, string secret, string csr, string otp)
        {
            string json = JsonConvert.SerializeObject(new RenewCSIDRequest()
            {
                csr = csr
            });

            // Renewal uses PATCH on the same path as creation, so the method alone tells the two
            // requests apart.
            using (var message = new HttpRequestMessage(new HttpMethod("PATCH"), "production/csids"))
            {
                message.Content = Util.CreateJsonContent(json);

                message.Headers.TryAddWithoutValidation("currentCCSID", base64CCSID);
                // Unlike the certificate header, Add validates, so an invalid OTP throws before
                // anything is sent.
                message.Headers.Add("OTP", otp);

                var response = await client.SendAsync(message);
                response.EnsureSuccessStatusCode();

                return JsonConvert.DeserializeObject<RenewCSIDResponse>(await response.Content.ReadAsStringAsync());
            }
        }

        #region IDisposable Support
        
        /// <summary>
        /// Only the HttpClient is released, and it is disposed even from the finalizer path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeat calls do nothing, so disposing twice is harmless.
            if (!disposedValue)
            {
                // dispose managed state (managed objects).
                client?.Dispose();

                disposedValue = true;
            }
        }

        /// <summary>
        /// This runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~KSAClientV20()
        {
           Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization stops the finalizer from running Dispose a second time
            // after explicit disposal.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
