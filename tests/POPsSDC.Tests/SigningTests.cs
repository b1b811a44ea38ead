using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Models.SDC.Fiji;
using Newtonsoft.Json.Linq;
using RenneRix;
using TestServer;
using Xunit;
using ZENMETOR.Util;

namespace POPsSDC.Tests
{
    /// <summary>
    /// The V-SDC signing job: POPs_DB.dat [FIJI] points at a server on 127.0.0.1 and the client
    /// certificate is a test certificate in this user's personal store.
    /// </summary>
    public class SigningTests : IDisposable
    {
        // A self-signed certificate "CN=POPsSDC Test" (public part only, valid to 2126).
        private const string TestCertificate = "MIICDDCCAXWgAwIBAgIULJapUuVJg5JZtf6QF+HiGWwFxFkwDQYJKoZIhvcNAQELBQAwFzEVMBMGA1UEAwwMUE9Qc1NEQyBUZXN0MCAXDTI2MTIxNDE0MzQxNFoYDzIxMjYxMTIwMTQzNDE0WjAXMRUwEwYDVQQDDAxQT1BzU0RDIFRlc3QwgZ8wDQYJKoZIhvcNAQEBBQADgY0AMIGJAoGBAK2WGYC3HQlK+HM97EmhPHvsfdftXTnEhGc+VwVk+Ed65tUW9R1Sd6K9hhZeADb/7W5e8IxyBfE1IUjeIcOjCED+3+HSYn9+0HW1rVGqBUj7iRpG9JrGA0uqqLZ53leE11BUmHvFLDj9GesKDbsW0VW6n/Y9HY6hIaqK1NkwMvZfAgMBAAGjUzBRMB0GA1UdDgQWBBTLX+RuNWEnA23hkzqJKCG8ZGkjyzAfBgNVHSMEGDAWgBTLX+RuNWEnA23hkzqJKCG8ZGkjyzAPBgNVHRMBAf8EBTADAQH/MA0GCSqGSIb3DQEBCwUAA4GBAHiIEIyB6Tz8oIkqmizUXeaGc2WgSE34UyH6OlnKCwQ7wDpYkwcfk/UtvfozpjFovIapGH9BeiVBnYJQYNpHfvbx1Qc2munY9tXx038owWkgk5X7OlBNJcjxshvCQMEGV7PPpbfIsLGZkHqWyZ1FTdw8OaqClb4NswCZCqhDYRjv";

        private readonly X509Certificate2 certificate = new X509Certificate2(Convert.FromBase64String(TestCertificate));
        private readonly LocalServer vsdcServer = new LocalServer(Sign);

        public SigningTests()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificate);
            store.Close();
            File.WriteAllText(clsUtil.DatPath(), "[FIJI]\nSTAGING_BASE_URL=" + vsdcServer.Url + "\nLIVE_BASE_URL=" + vsdcServer.Url + "\n");
            File.WriteAllText(clsUtil.IniPath(), "[DB]\nDBIP=127.0.0.1\n");
        }

        public void Dispose()
        {
            vsdcServer.Dispose();
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Remove(certificate);
            store.Close();
        }

        /// <summary>
        /// The V-SDC stand-in: signs an invoice whose items add up and carries a PAC; anything
        /// else is refused with a 400 and a JSON message.
        /// </summary>
        private static Tuple<int, string> Sign(LocalServer.Request request)
        {
            if (request.Method != "POST" || request.PathAndQuery != "/api/Sign")
                return Tuple.Create(404, "{\"message\":\"not found\"}");
            var invoice = JObject.Parse(request.Body);
            var items = (JArray)invoice["Items"];
            double total = items.Sum(i => (double)i["TotalAmount"]);
            bool itemsAddUp = items.All(i => Math.Abs((double)i["Quantity"] * (double)i["UnitPrice"] - (double)i["TotalAmount"]) < 0.001);
            if (string.IsNullOrEmpty((string)invoice["PAC"]) || !itemsAddUp)
                return Tuple.Create(400, "{\"message\":\"invalid invoice\"}");
            return Tuple.Create(200, new JObject
            {
                ["IN"] = "TEST-" + (string)invoice["InvoiceNumber"],
                ["TotalAmount"] = total,
                ["SignedBy"] = "POPsSDC Test",
                ["TaxItems"] = new JArray(new JObject { ["Label"] = "A", ["Rate"] = 15, ["Amount"] = total * 15 / 115 })
            }.ToString());
        }

        private static NonFisicalInvoice TwoItemInvoice(string pac)
        {
            return new NonFisicalInvoice
            {
                InvoiceNumber = "1001",
                PAC = pac,
                Cashier = "1",
                IT = "Normal",
                TT = "Sale",
                Items =
                {
                    new NonFisicalInvoice.Item { Name = "Tea", Quantity = 2, UnitPrice = 3.5, TotalAmount = 7, Labels = { "A" } },
                    new NonFisicalInvoice.Item { Name = "Cake", Quantity = 1, UnitPrice = 8, TotalAmount = 8, Labels = { "A" } }
                }
            };
        }

        private static VSDC StartedVSDC()
        {
            var vsdc = new VSDC();
            vsdc.Configure(new VSDCConfig { StoreLocation = StoreLocation.CurrentUser, CertificateName = "POPsSDC Test", IsLiveMode = false });
            vsdc.Begin();
            return vsdc;
        }

        [Fact]
        public async Task GetInvoice_signs_a_two_item_invoice_at_the_VSDC()
        {
            var response = await StartedVSDC().GetInvoice(TwoItemInvoice("PAC1"));

            Assert.False(response.HasError);
            Assert.Equal("TEST-1001", response.FiscalInvoice.IN);
            Assert.Equal(15, response.FiscalInvoice.TotalAmount);
            Assert.Equal("A", response.FiscalInvoice.TaxItems.Single().Label);
            var sent = JObject.Parse(vsdcServer.Requests.Single().Body);
            Assert.Equal(new[] { "Tea", "Cake" }, sent["Items"].Select(i => (string)i["Name"]));
        }

        [Fact]
        public async Task GetInvoice_reports_a_refusal_of_the_VSDC()
        {
            var response = await StartedVSDC().GetInvoice(TwoItemInvoice(null));

            Assert.True(response.HasError);
            Assert.Contains("invalid invoice", response.ErrorMessage);
            Assert.Null(response.FiscalInvoice);
        }

        [Fact]
        public async Task TransportController_answers_get_invoice_fiji_from_the_POS()
        {
            // The tray program's state once started: its current SDC is the V-SDC.
            Program.App = new SDCApp();
            typeof(SDCApp).GetProperty(nameof(SDCApp.CurrentSDC)).SetValue(Program.App, StartedVSDC());
            // The command server as CommonucationCenter starts it behind the licence check.
            var server = new SocketManager(TimeSpan.FromSeconds(30), new TransportController()) { Port = 12419 };
            server.StartReceiving();
            for (int i = 0; i < 50 && !server.IsListening; i++)
                Thread.Sleep(100);
            try
            {
                // The POS side: DorteRel's client sends to POSGLOBAL.ini's server address on port 12419.
                DorteRel.Initializer.CommonucationCenter = new DorteRel.Common.CommonucationCenter();
                var response = await DorteRel.Pipe.Apps.SDCApp.Instance.GetFijiFisicalInvoice(TwoItemInvoice("PAC1"));

                Assert.False(response.HasError);
                Assert.Equal("TEST-1001", response.FiscalInvoice.IN);
            }
            finally
            {
                server.SutdownListener();
            }
        }
    }
}
