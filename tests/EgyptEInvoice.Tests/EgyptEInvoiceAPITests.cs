using EgyptEInvoice;
using EygptEInvoice.Common;
using EygptEInvoice.EgyptModels;
using EygptEInvoice.EgyptModels.GetReceiptModels;
using EygptEInvoice.EgyptModels.SubmitReceiptModels;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using TestServer;
using Xunit;

namespace EgyptEInvoice.Tests
{
    public class EgyptEInvoiceAPITests
    {
        private class MemoryProvider : IEgyptDataProvider
        {
            public string ClientId = "client-1", Secret = "secret-1", Serial = "SN-42", OsVersion = "os-7";
            public string PosID => "01";
            public void SaveClientIDAndSecret(string clientID, string clientSecret1) { ClientId = clientID; Secret = clientSecret1; }
            public void SaveSerialNumberAndOSVersion(string serial, string osVersion) { Serial = serial; OsVersion = osVersion; }
            public void SaveOnboardingDate(DateTime? now) { }
            public void Reset() { ClientId = Secret = null; }
            public string[] GetComplianceClientIDAndSecret() => new[] { ClientId, Secret };
            public string[] GetClientIDAndSecret() => new[] { ClientId, Secret };
            public string[] GetSerialNumberAndOSVersion() => new[] { Serial, OsVersion };
            public DateTime? GetOnboardingDate() => null;
            public int GetPriceDecimalPoint() => 2;
        }

        private const string TokenReply = "{\"access_token\":\"tok-1\",\"expires_in\":3600,\"token_type\":\"Bearer\",\"scope\":\"InvoicingAPI\"}";

        private static SubmitReceipt.Receipt Receipt(string number, decimal total = 10.5m)
        {
            return new SubmitReceipt.Receipt
            {
                header = new SubmitReceipt.Header { dateTimeIssued = "2024-01-02T10:00:00Z", receiptNumber = number, currency = "EGP", exchangeRate = 0 },
                totalSales = total,
                totalAmount = total,
            };
        }

        private static Tuple<int, string> Route(LocalServer.Request r, string submissionReply, int submissionStatus = 202)
        {
            if (r.PathAndQuery.StartsWith("/connect/token"))
                return Tuple.Create(200, TokenReply);
            return Tuple.Create(submissionStatus, submissionReply);
        }

        [Fact]
        public async Task ValidatePOS_asks_the_identity_server_once_and_keeps_the_token()
        {
            var provider = new MemoryProvider();
            using (var server = new LocalServer(r => Route(r, "")))
            {
                var api = new EgyptEInvoiceAPI(provider, server.Url + "api", server.Url);
                var first = await api.ValidatePOS();
                var second = await api.ValidatePOS();

                Assert.Equal("tok-1", first.Token.access_token);
                Assert.Same(first, second);
                var request = Assert.Single(server.Requests);
                Assert.Equal("POST", request.Method);
                Assert.Equal("/connect/token", request.PathAndQuery);
                Assert.Contains("grant_type=client_credentials", request.Body);
                Assert.Contains("client_id=client-1", request.Body);
                Assert.Contains("client_secret=secret-1", request.Body);
                Assert.Equal("SN-42", request.Headers["posserial"]);
                Assert.Equal("os-7", request.Headers["pososversion"]);
            }
        }

        [Fact]
        public async Task ValidatePOS_without_client_id_gives_null_and_sends_nothing()
        {
            var provider = new MemoryProvider { ClientId = "" };
            using (var server = new LocalServer(r => Route(r, "")))
            {
                var api = new EgyptEInvoiceAPI(provider, server.Url, server.Url);
                Assert.Null(await api.ValidatePOS());
                Assert.Empty(server.Requests);
            }
        }

        [Fact]
        public async Task ValidatePOS_refused_gives_null()
        {
            using (var server = new LocalServer(r => Tuple.Create(400, "{\"error\":\"invalid_client\"}")))
            {
                var api = new EgyptEInvoiceAPI(new MemoryProvider(), server.Url, server.Url);
                Assert.Null(await api.ValidatePOS());
            }
        }

        [Fact]
        public void posserial_is_the_providers_serial()
        {
            Assert.Equal("SN-42", new EgyptEInvoiceAPI(new MemoryProvider(), "http://x", "http://y").posserial);
        }

        [Fact]
        public void GetReceiptUUID_is_a_sha256_hex_that_ignores_the_uuid_field_and_follows_the_content()
        {
            var api = new EgyptEInvoiceAPI(new MemoryProvider(), "http://x", "http://y");
            var a = Receipt("R-1");
            string uuid = api.GetReceiptUUID(a);

            Assert.Matches("^[0-9a-f]{64}$", uuid);
            Assert.Null(a.header.uuid);

            a.header.uuid = "something else";
            Assert.Equal(uuid, api.GetReceiptUUID(a));
            Assert.Equal("something else", a.header.uuid);

            Assert.Equal(uuid, api.GetReceiptUUID(Receipt("R-1")));
            Assert.NotEqual(uuid, api.GetReceiptUUID(Receipt("R-2")));
            Assert.NotEqual(uuid, api.GetReceiptUUID(Receipt("R-1", 11m)));
        }

        [Fact]
        public async Task ReceiptSubmission_sends_the_receipts_with_their_uuids_and_maps_the_reply()
        {
            var api0 = new EgyptEInvoiceAPI(new MemoryProvider(), "http://x", "http://y");
            var r1 = Receipt("R-1");
            var r2 = Receipt("R-2");
            string uuid1 = api0.GetReceiptUUID(r1);
            string reply = "{\"submissionId\":\"SUB-9\",\"acceptedDocuments\":[{\"uuid\":\"" + uuid1 + "\",\"longId\":\"L1\",\"receiptNumber\":\"R-1\"}]," +
                           "\"rejectedDocuments\":[{\"receiptNumber\":\"R-2\",\"uuid\":\"u2\",\"error\":{\"message\":\"Validation error\",\"details\":[{\"message\":\"totalAmount is wrong\"}]}}]}";
            using (var server = new LocalServer(r => Route(r, reply)))
            {
                var api = new EgyptEInvoiceAPI(new MemoryProvider(), server.Url.TrimEnd('/'), server.Url);
                var result = await api.ReceiptSubmission(new SubmitReceipt.SubmitReceiptModel { receipts = new[] { r1, r2 } });

                Assert.Equal("SUB-9", result.SubmissionId);
                var accepted = result.SubmissionResponse.Single(o => o.refNumber == "R-1");
                Assert.Equal(uuid1, accepted.UUID);
                Assert.True(string.IsNullOrEmpty(accepted.ErrorMessage));
                var rejected = result.SubmissionResponse.Single(o => o.refNumber == "R-2");
                Assert.True(string.IsNullOrEmpty(rejected.UUID));
                Assert.Contains("Validation error", rejected.ErrorMessage);
                Assert.Contains("totalAmount is wrong", rejected.ErrorMessage);

                var post = server.Requests.Single(o => o.PathAndQuery == "/api/v1/receiptsubmissions");
                Assert.Equal("POST", post.Method);
                Assert.Equal("Bearer tok-1", post.Headers["Authorization"]);
                Assert.Contains("\"uuid\":\"" + uuid1 + "\"", post.Body);
                Assert.Equal(uuid1, r1.header.uuid);
            }
        }

        [Fact]
        public async Task ReceiptSubmission_uuid_is_the_hash_of_the_amounts_as_sent()
        {
            var receipt = Receipt("R-1", 182.40m);
            using (var server = new LocalServer(r => Route(r, "{}")))
            {
                var api = new EgyptEInvoiceAPI(new MemoryProvider(), server.Url.TrimEnd('/'), server.Url);
                await api.ReceiptSubmission(new SubmitReceipt.SubmitReceiptModel { receipts = new[] { receipt } });

                // The portal's side: the receipt as sent, uuid blank, each value as the body writes
                // it ("NAME""value", nulls left out; this receipt has no arrays).
                string body = server.Requests.Single(o => o.PathAndQuery == "/api/v1/receiptsubmissions").Body.Replace(receipt.header.uuid, "");
                Assert.Contains("\"totalAmount\":182.40", body);
                string canonical = string.Concat(Regex.Matches(body, "\"(\\w+)\":(\"[^\"]*\"|[^,{}\\[\\]]+|\\{)").Cast<Match>()
                    .Where(m => m.Groups[2].Value != "null")
                    .Select(m => "\"" + m.Groups[1].Value.ToUpperInvariant() + "\"" + (m.Groups[2].Value == "{" ? "" : "\"" + m.Groups[2].Value.Trim('"') + "\"")));
                using (var sha = SHA256.Create())
                    Assert.Equal(string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(canonical)).Select(b => b.ToString("x2"))), receipt.header.uuid);
            }
        }

        [Fact]
        public async Task ReceiptSubmission_refused_gives_null()
        {
            using (var server = new LocalServer(r => Route(r, "{\"error\":{\"message\":\"bad\"}}", 400)))
            {
                var api = new EgyptEInvoiceAPI(new MemoryProvider(), server.Url.TrimEnd('/'), server.Url);
                Assert.Null(await api.ReceiptSubmission(new SubmitReceipt.SubmitReceiptModel { receipts = new[] { Receipt("R-1") } }));
            }
        }

        [Fact]
        public async Task ReceiptSubmission_without_token_throws()
        {
            using (var server = new LocalServer(r => Tuple.Create(401, "")))
            {
                var api = new EgyptEInvoiceAPI(new MemoryProvider(), server.Url.TrimEnd('/'), server.Url);
                await Assert.ThrowsAsync<InvalidOperationException>(() => api.ReceiptSubmission(new SubmitReceipt.SubmitReceiptModel { receipts = new[] { Receipt("R-1") } }));
            }
        }

        [Fact]
        public async Task CheckSubmission_reads_the_summary_or_the_error()
        {
            string summary = "{\"submissionuuid\":\"SUB-9\",\"status\":\"Valid\",\"receiptsCount\":1,\"receipts\":[]}";
            using (var server = new LocalServer(r => r.PathAndQuery.StartsWith("/connect/token") ? Tuple.Create(200, TokenReply)
                                                   : r.PathAndQuery.Contains("SUB-9") ? Tuple.Create(200, summary)
                                                   : Tuple.Create(404, "{\"error\":{\"code\":\"NotFound\",\"message\":\"no such submission\"}}")))
            {
                var api = new EgyptEInvoiceAPI(new MemoryProvider(), server.Url.TrimEnd('/'), server.Url);

                var found = Assert.IsType<GetReceiptsubmittions.DocumentSummarySubmission>(await api.CheckSubmission(ePortalSubmissionUUID: "SUB-9"));
                Assert.Equal("Valid", found.status);
                Assert.Equal(1, found.receiptsCount);
                Assert.Contains(server.Requests, o => o.Method == "GET" && o.PathAndQuery == "/api/v1/receiptsubmissions/SUB-9/details?PageNo=1&PageSize=100");

                var missing = Assert.IsType<ErrorResponseStructure.ErrorResponse>(await api.CheckSubmission(ePortalSubmissionUUID: "SUB-0"));
                Assert.Equal("NotFound", missing.code);
                Assert.Equal("no such submission", missing.message);
            }
        }

        [Fact]
        public async Task FindCodes_and_GetRegisteredEGSCodes_read_the_codes_of_the_reply()
        {
            string reply = "{\"result\":[{\"codeLookupValue\":\"6221234\",\"itemCode\":\"EG-1-6221234\"}],\"metadata\":{}}";
            using (var server = new LocalServer(r => Route(r, reply, 200)))
            {
                var api = new EgyptEInvoiceAPI(new MemoryProvider(), server.Url.TrimEnd('/'), server.Url);

                var gs1 = await api.FindCodes(EgyptEInvoiceAPI.CodeType.GSCode, "6221234");
                Assert.Equal("6221234", gs1.ECodes.Single().CodeLookupValue);
                Assert.Contains(server.Requests, o => o.PathAndQuery == "/api/v1.0/codetypes/GS1/codes?CodeLookupValue=6221234");

                var mine = await api.GetRegisteredEGSCodes(true, "", 9999, 1, "EG-1-6221234");
                Assert.Equal("EG-1-6221234", mine.ECodes.Single().ItemCode);
                Assert.Contains(server.Requests, o => o.PathAndQuery == "/api/v1.0/codetypes/requests/my?Active=true&Status=&PageSize=9999&PageNumber=1&ItemCode=EG-1-6221234");
            }
        }
    }
}
