using EygptEInvoice.Common;
using EygptEInvoice.EgyptModels;
using EygptEInvoice.EgyptModels.GetReceiptModels;
using EygptEInvoice.EgyptModels.Receipt.SubmitReceiptModels;
using EygptEInvoice.EgyptModels.SubmitReceiptModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace EgyptEInvoice
{
    /// <summary>
    /// Client of Egypt's e-receipt service for one POS. The access token is taken from the
    /// identity server with the POS's client id and secret, and sent with the POS serial and OS
    /// version that the data provider holds. baseUrl is the service's API address, srvBaseUrl
    /// the identity server's (EGYPT_EINVOICE BASE_URL and SRVBASE_URL in the settings file).
    /// </summary>
    public class EgyptEInvoiceAPI
    {
        /// <summary>
        /// An access token and the time it stops being valid.
        /// </summary>
        public class TokenHandle
        {
            public TokenResponse Token { get; set; }
            public DateTime ExpiresAt { get; set; }
            public bool IsValid => !string.IsNullOrWhiteSpace(Token?.access_token) && DateTime.Now < ExpiresAt;
        }

        public class TokenResponse
        {
            public string access_token { get; set; }
            public int expires_in { get; set; }
            public string token_type { get; set; }
            public string scope { get; set; }
        }

        /// <summary>
        /// The two kinds of item code: a GS1 code (published) and an EGS code (the taxpayer's own).
        /// </summary>
        public enum CodeType { GSCode, EGSCode }

        /// <summary>
        /// One code the service returns: the published code value, or the item code of one of
        /// the taxpayer's registered codes.
        /// </summary>
        public class Ecode
        {
            public string CodeLookupValue { get; set; }
            public string ItemCode { get; set; }
            public string CodeNamePrimaryLang { get; set; }
            public string CodeNameSecondaryLang { get; set; }
        }

        public class CodesResult
        {
            public IList<Ecode> ECodes { get; set; } = new List<Ecode>();
        }

        private static readonly HttpClient client = new HttpClient();

        private readonly IEgyptDataProvider provider;
        private readonly string baseUrl;
        private readonly string srvBaseUrl;
        private TokenHandle token;

        public EgyptEInvoiceAPI(IEgyptDataProvider provider, string baseUrl, string srvBaseUrl)
        {
            this.provider = provider;
            this.baseUrl = baseUrl?.TrimEnd('/');
            this.srvBaseUrl = srvBaseUrl?.TrimEnd('/');
        }

        /// <summary>
        /// The POS serial number registered with the service, as the data provider holds it.
        /// </summary>
        public string posserial => provider?.GetSerialNumberAndOSVersion()?.FirstOrDefault() ?? "";

        private string pososversion
        {
            get
            {
                var values = provider?.GetSerialNumberAndOSVersion();
                return values != null && values.Length > 1 ? values[1] : "";
            }
        }

        /// <summary>
        /// A token for this POS: the one held while it is valid, else a new one from the identity
        /// server. Null when the POS has no client id or the server refuses it.
        /// </summary>
        public async Task<TokenHandle> ValidatePOS()
        {
            if (token != null && token.IsValid)
                return token;

            var idAndSecret = provider?.GetClientIDAndSecret();
            if (idAndSecret == null || idAndSecret.Length < 2 || string.IsNullOrWhiteSpace(idAndSecret[0]))
                return null;

            using (var request = new HttpRequestMessage(HttpMethod.Post, srvBaseUrl + "/connect/token"))
            {
                request.Content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "grant_type", "client_credentials" },
                    { "client_id", idAndSecret[0] },
                    { "client_secret", idAndSecret[1] },
                });
                request.Headers.TryAddWithoutValidation("posserial", posserial);
                request.Headers.TryAddWithoutValidation("pososversion", pososversion);

                using (var response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        return null;

                    var tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(body);
                    // A minute is kept in hand so a token is not used at the edge of its life.
                    token = new TokenHandle
                    {
                        Token = tokenResponse,
                        ExpiresAt = DateTime.Now.AddSeconds(Math.Max(0, (tokenResponse?.expires_in ?? 0) - 60)),
                    };
                    return token;
                }
            }
        }

        private async Task<HttpRequestMessage> AuthorizedRequest(HttpMethod method, string url)
        {
            var handle = await ValidatePOS().ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(handle?.Token?.access_token))
                throw new InvalidOperationException("The POS is not activated for Egypt e-receipts: no access token.");

            var request = new HttpRequestMessage(method, baseUrl + url);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", handle.Token.access_token);
            return request;
        }

        /// <summary>
        /// The published codes of a type (GS1 or EGS) whose lookup value is code. Null when the
        /// service refuses the search.
        /// </summary>
        public async Task<CodesResult> FindCodes(CodeType type, string code)
        {
            string url = "/api/v1.0/codetypes/" + (type == CodeType.GSCode ? "GS1" : "EGS") + "/codes?CodeLookupValue=" + Uri.EscapeDataString(code ?? "");
            return await GetCodes(url).ConfigureAwait(false);
        }

        /// <summary>
        /// The EGS codes this taxpayer registered (active or not, of a request status, "" for
        /// any), one page, narrowed to itemCode when it is given. Null when the service refuses.
        /// </summary>
        public async Task<CodesResult> GetRegisteredEGSCodes(bool active, string status, int pageSize, int pageNumber, string itemCode)
        {
            string url = "/api/v1.0/codetypes/requests/my?Active=" + active.ToString().ToLower() + "&Status=" + Uri.EscapeDataString(status ?? "")
                + "&PageSize=" + pageSize + "&PageNumber=" + pageNumber + "&ItemCode=" + Uri.EscapeDataString(itemCode ?? "");
            return await GetCodes(url).ConfigureAwait(false);
        }

        private async Task<CodesResult> GetCodes(string url)
        {
            using (var request = await AuthorizedRequest(HttpMethod.Get, url).ConfigureAwait(false))
            using (var response = await client.SendAsync(request).ConfigureAwait(false))
            {
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return null;
                var result = JObject.Parse(string.IsNullOrWhiteSpace(body) ? "{}" : body)["result"];
                return new CodesResult { ECodes = result?.ToObject<List<Ecode>>() ?? new List<Ecode>() };
            }
        }

        /// <summary>
        /// Sends the receipts in one submission. Each receipt is given its UUID first. The result
        /// lists every receipt by its number: accepted ones with their UUID, rejected ones with
        /// the error text. Null when the service refuses the whole submission.
        /// </summary>
        public async Task<POPsSubmissionResponse.POPsReceiptsSubmissionResponse> ReceiptSubmission(SubmitReceipt.SubmitReceiptModel submission)
        {
            foreach (var receipt in submission.receipts)
                receipt.header.uuid = GetReceiptUUID(receipt);

            using (var request = await AuthorizedRequest(HttpMethod.Post, "/api/v1/receiptsubmissions").ConfigureAwait(false))
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(submission), Encoding.UTF8, "application/json");
                using (var response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        return null;

                    var result = JsonConvert.DeserializeObject<ReceiptSubmitResponse.SubmittionResponse>(body);
                    var list = new List<POPsSubmissionResponse.POPsReceiptResponse>();
                    foreach (var accepted in result?.acceptedDocuments ?? new ReceiptSubmitResponse.AcceptedDocument[0])
                        list.Add(new POPsSubmissionResponse.POPsReceiptResponse { UUID = accepted.uuid, refNumber = accepted.receiptNumber });
                    foreach (var rejected in result?.rejectedDocuments ?? new ReceiptSubmitResponse.RejectedDocument[0])
                        list.Add(new POPsSubmissionResponse.POPsReceiptResponse { refNumber = rejected.receiptNumber, ErrorMessage = ErrorText(rejected.error) });

                    return new POPsSubmissionResponse.POPsReceiptsSubmissionResponse
                    {
                        SubmissionId = result?.submissionUUID,
                        SubmissionResponse = list,
                    };
                }
            }
        }

        /// <summary>
        /// The error message followed by the messages of its details, one a line.
        /// </summary>
        private static string ErrorText(ReceiptSubmitResponse.ErrorSubmitResponse error)
        {
            if (error == null)
                return "";
            var lines = new List<string> { error.message };
            foreach (var detail in error.details ?? new ReceiptSubmitResponse.ErrorSubmitResponse[0])
                lines.Add(ErrorText(detail));
            return string.Join(Environment.NewLine, lines.Where(o => !string.IsNullOrWhiteSpace(o)));
        }

        /// <summary>
        /// The state of a submission: a DocumentSummarySubmission when the service answers, an
        /// ErrorResponseStructure.ErrorResponse when it refuses the request.
        /// </summary>
        public async Task<object> CheckSubmission(string ePortalSubmissionUUID, int pageNo = 1, int pageSize = 100)
        {
            string url = "/api/v1/receiptsubmissions/" + Uri.EscapeDataString(ePortalSubmissionUUID ?? "") + "/details?PageNo=" + pageNo + "&PageSize=" + pageSize;
            using (var request = await AuthorizedRequest(HttpMethod.Get, url).ConfigureAwait(false))
            using (var response = await client.SendAsync(request).ConfigureAwait(false))
            {
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (response.IsSuccessStatusCode)
                    return JsonConvert.DeserializeObject<GetReceiptsubmittions.DocumentSummarySubmission>(body);
                var error = JObject.Parse(string.IsNullOrWhiteSpace(body) ? "{}" : body)["error"];
                return error?.ToObject<ErrorResponseStructure.ErrorResponse>()
                    ?? new ErrorResponseStructure.ErrorResponse { code = ((int)response.StatusCode).ToString(), message = response.ReasonPhrase };
            }
        }

        /// <summary>
        /// The receipt's UUID: the SHA-256, in lower-case hex, of the receipt in the service's
        /// canonical form, computed with the uuid field blank. The same receipt always gives the
        /// same UUID, so it can be shown (in the QR code) before the receipt is sent.
        /// </summary>
        public string GetReceiptUUID(SubmitReceipt.Receipt receipt)
        {
            string saved = receipt.header.uuid;
            receipt.header.uuid = "";
            try
            {
                // Dates stay text and amounts decimal (182.40 stays 182.40), exactly as they are sent.
                var json = JsonConvert.DeserializeObject<JToken>(JsonConvert.SerializeObject(receipt), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal });
                using (var sha = SHA256.Create())
                {
                    byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Canonical(json)));
                    return string.Concat(hash.Select(b => b.ToString("x2")));
                }
            }
            finally
            {
                receipt.header.uuid = saved;
            }
        }

        /// <summary>
        /// The canonical form: a value is written in double quotes; an object as each of its
        /// properties' names in upper case, quoted, followed by its value; an array as, for each
        /// element, the array's name again followed by the element. Nulls are left out.
        /// For example {"a":"1","b":[{"c":2}]} gives "A""1""B""B""C""2".
        /// </summary>
        private static string Canonical(JToken token, string arrayName = null)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    var sb = new StringBuilder();
                    foreach (var property in ((JObject)token).Properties())
                    {
                        if (property.Value.Type == JTokenType.Null)
                            continue;
                        string name = "\"" + property.Name.ToUpperInvariant() + "\"";
                        sb.Append(name);
                        sb.Append(Canonical(property.Value, name));
                    }
                    return sb.ToString();
                case JTokenType.Array:
                    var items = new StringBuilder();
                    foreach (var item in (JArray)token)
                    {
                        items.Append(arrayName);
                        items.Append(Canonical(item));
                    }
                    return items.ToString();
                case JTokenType.Null:
                    return "";
                case JTokenType.String:
                    return "\"" + token.Value<string>() + "\"";
                default:
                    return "\"" + ((JValue)token).ToString(Newtonsoft.Json.Formatting.None).Trim('"') + "\"";
            }
        }
    }
}
