using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DorteRel.Exceptions;
using Newtonsoft.Json.Linq;
using DorteRel.Common;
using DorteRel.Helper;
using Models;
using RenneRix;
using TestServer;
using Xunit;

namespace DorteRel.Tests
{
    public class CommandsAndIntegrationTests
    {
        public CommandsAndIntegrationTests()
        {
            TestSetup.UseTaxes();
            TestSetup.UseSettings(("SR113", 2, "Corner Cafe"));
        }

        [Fact]
        public void CommandReceived_answers_calculate_tax_basic_without_a_database()
        {
            var result = (TaxCalcResult)new CommandsReceiver().CommandReceived("calculate_tax_basic", new object[] { "115", "15", true }, null, default(SenderType), "127.0.0.1", out Exception error);

            Assert.Null(error);
            Assert.Equal(100, result.Amount, 2);
            Assert.Equal(15, result.TaxAmount, 2);
        }

        [Fact]
        public void CommandReceived_calculate_tax_takes_its_flag_as_inclusive_or_exclusive()
        {
            // GST (id 2, record type 0: a tax item; 5%, set up exclusive) on 105, as a remote caller sends it.
            var inclusive = (TaxCalcResult)new CommandsReceiver().CommandReceived("calculate_tax", new object[] { "105", "2", "0", null, true }, null, default(SenderType), "127.0.0.1", out Exception error);
            var exclusive = (TaxCalcResult)new CommandsReceiver().CommandReceived("calculate_tax", new object[] { "105", "2", "0", null, false }, null, default(SenderType), "127.0.0.1", out error);

            Assert.Null(error);
            Assert.Equal(new[] { 100.0, 5 }, new[] { inclusive.Amount, inclusive.TaxAmount });
            Assert.Equal(new[] { 105.0, 5.25 }, new[] { exclusive.Amount, exclusive.TaxAmount });
        }

        [Fact]
        public void CommandReceived_prints_a_remote_print_job_on_the_printer_at_the_port()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task<byte[]> received = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (var data = new MemoryStream())
                    {
                        client.GetStream().CopyTo(data);
                        return data.ToArray();
                    }
                });
                var lines = JArray.FromObject(new[] { new[] { "STR", "STORENAME", "Corner Cafe" }, new[] { "STR", "ALIGNDOUBLE", "Burger x 2|120.00" } });
                string port = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;

                object answer = new CommandsReceiver().CommandReceived("print", new object[] { port, lines, 1, 0, false }, null, default(SenderType), "127.0.0.1", out Exception error);

                Assert.Equal(0, answer);
                Assert.True(received.Wait(10000));
                string text = Encoding.GetEncoding(28591).GetString(received.Result);
                Assert.Contains("Corner Cafe", text);
                Assert.Contains("Burger x 2", text);
                Assert.Contains("120.00", text);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void CommandReceived_reports_a_printer_that_cannot_be_reached()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var lines = JArray.FromObject(new[] { new[] { "STR", "", "Burger" } });

            Assert.Throws<PrintFailedException>(() => new CommandsReceiver().CommandReceived("print", new object[] { port, lines, 1, 0, false }, null, default(SenderType), "127.0.0.1", out _));
        }

        /// <summary>Runs command against a server that answers every request with answer, and returns the SQL it was sent.</summary>
        private static List<string> SentBy(string command, object[] data, byte[] answer, out object result)
        {
            var sent = new List<string>();
            using (var server = new LocalSqlServer(request => { sent.Add(LocalSqlServer.Text(request)); return answer; }, everyRequest: true))
            {
                object answered = null;
                TestSetup.WithServer(server, () =>
                {
                    answered = new CommandsReceiver().CommandReceived(command, data, null, default(SenderType), "127.0.0.1", out Exception error);
                    Assert.Null(error);
                });
                result = answered;
            }
            return sent;
        }

        // A received order (table 1000) asked for by its sale date and check, locked by check number.
        [Fact]
        public void CommandReceived_received_order_status_checks_the_lock_of_that_sale_date_and_check()
        {
            List<string> sent = SentBy("received_order_status", new object[] { "20240101", "00042", 2 }, LocalSqlServer.Done, out _);

            string lockQuery = sent.Single(sql => sql.Contains("check_lock"));
            Assert.Contains("TAB_CODE = '1000'", lockQuery);
            Assert.Contains("SALEDATE = '20240101'", lockQuery);
        }

        // A void sent without a receipt type, of a sale paid on the card terminal: nothing is voided and no receipt comes back.
        [Fact]
        public void CommandReceived_void_cancel_all_without_a_receipt_type_answers_without_an_image()
        {
            byte[] terminalPayments = LocalSqlServer.ResultSets(new[] { new[] { "N" }, new[] { "1" } });

            SentBy("void_cancel_all", new object[] { "0", null, "2024010100042", "1", "", "", "", "" }, terminalPayments, out object result);

            Assert.Null(result);
        }

        [Fact]
        public void KangarooRewards_payload_is_AES_encrypted_with_the_configured_key()
        {
            byte[] key = Convert.FromBase64String(KangarooRewards.keyBase64), iv = Convert.FromBase64String(KangarooRewards.ivBase64);

            string body = KangarooRewards.EncryptString("{\"brand\":\"B1\"}", key, iv);

            Assert.NotEqual("{\"brand\":\"B1\"}", body);
            Assert.Equal("{\"brand\":\"B1\"}", KangarooRewards.DecryptString(body, key, iv));
            // Without the sale in the database there is nothing to pay for.
            Assert.ThrowsAny<Exception>(() => KangarooRewards.GeneratePayLoad(true, "20260101", "0001"));
        }

        [Fact]
        public void MenuTree_notify_order_paid_without_its_order_reports_the_failure_to_the_sender()
        {
            new MenuTreeReceiver().CommandReceived("notify_order_paid", new object[0], null, default(SenderType), "127.0.0.1", out Exception error);

            Assert.NotNull(error);
        }

        [Fact]
        public void BuildQR_Phase1_holds_the_seller_the_tax_number_the_total_and_the_VAT()
        {
            Initializer.InitKSAEInvoice();

            string qr = KSAEInvoiceUtils.BuildQR_Phase1(115m, 15m, new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc));

            byte[] tlv = Convert.FromBase64String(qr);
            var values = new System.Collections.Generic.List<string>();
            for (int i = 0; i < tlv.Length; i += 2 + tlv[i + 1])
            {
                values.Add(tlv[i] + "=" + Encoding.UTF8.GetString(tlv, i + 2, tlv[i + 1]));
            }
            Assert.Equal("1=Corner Cafe", values[0]);
            Assert.Equal("2=300000000000003", values[1]);
            Assert.StartsWith("3=2026-01-02T03:04:05", values[2]);
            Assert.Equal(new[] { "4=115.00", "5=15.00" }, values.Skip(3).Take(2));
        }

        [Fact]
        public void FromToClause_filters_the_business_date_and_with_a_time_the_registration_moment()
        {
            var from = new DateTime(2026, 1, 2, 6, 0, 0);
            var to = new DateTime(2026, 1, 3, 5, 59, 59);

            Assert.Equal("WHERE H.HDATE BETWEEN '20260102' AND '20260103'", Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", from, to));
            Assert.Equal("AND H.HDATE BETWEEN ''20260102'' AND ''20260103'' AND H.REG_DATE BETWEEN ''2026-01-02 06:00:00'' AND ''2026-01-03 05:59:59''",
                Util.FromToClause("AND", "H.HDATE", "H.REG_DATE", from, to, timeSelected: true, inDynamicSql: true));
        }

        private class BenefitPayQR : DorteRel.PayMethodProcessors.BenefitPay
        {
            public BenefitPayQR() : base(new EWalletBenefitPaySettings("M1", "A1", "key", true, "127.0.0.1")) { }

            public Models.Ewallet.MeesageBenefitPay Request(double amount) => CreateQRRequest("1234", amount, "BHD");
        }

        [Fact]
        public void BenefitPay_QR_request_sends_the_amount_with_a_point_on_a_comma_decimal_machine()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");

                Assert.Equal("12.5", new BenefitPayQR().Request(12.5).data.transactionAmount);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        // The ordering platform asks for the receipt of a closed sale of 19.99 with a 1.15 tax, paid in cash.
        [Fact]
        public void Deliverect_receipt_sends_each_amount_with_all_its_cents()
        {
            var deliverect = new DorteRel.Pipe.WebApps.DeliverectController();
            typeof(DorteRel.Pipe.WebApps.DeliverectController).GetProperty("IsEanbled").SetValue(deliverect, true);
            typeof(DorteRel.Pipe.WebApps.DeliverectController).GetField("_client", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(deliverect, new Deliverect.DeliverectClient("id", "secret", new Uri("http://127.0.0.1/")));
            Deliverect.Models.Receipt receipt = null;
            using (var server = new LocalSqlServer(request =>
            {
                string sql = LocalSqlServer.Text(request);
                if (sql.Contains("TOP 1 CHECK_LINK"))
                    return LocalSqlServer.ResultSets(new[] { new[] { "CHECK_LINK" }, new[] { "2026031500042" } });
                if (sql.Contains("TOTAL_INVOICE"))
                    return LocalSqlServer.ResultSets(
                        new[] { new[] { "HDATE", "HNO", "TAB_CODE", "REG_DATE", "FIRST_DATE", "LASTNAME", "TOTAL_INVOICE", "TAX" },
                            new[] { "20260315", "0042", "1000", "2026-03-15 12:30:00", "2026-03-15 12:00:00", "Roe", "19.99", "1.15" } },
                        new[] { new[] { "ITEM_SUBMENU", "NAME1", "QTY", "AMT" }, new[] { "000001", "Burger", "1", "19.99" } });
                if (sql.Contains("TAB_INFORMATION"))
                    return LocalSqlServer.ResultSets(new[] { new[] { "NAME", "GR_NAME" }, new[] { "T1", "Main" } });
                if (sql.Contains("VIEW_SALE_AC_PAYTYPE"))
                    return LocalSqlServer.ResultSets(new[] { new[] { "PAY_TYPE", "AMT", "NAME" }, new[] { "PY101", "19.99", "Cash" } });
                return LocalSqlServer.Done;
            }, everyRequest: true))
            {
                TestSetup.WithServer(server, () => receipt = deliverect.GenerateReceipt("2026031500042", "receiptId"));
            }

            Assert.Equal(new[] { 1999, 1999, 1999, 115 }, new[] { receipt.total, receipt.items.Single().price, receipt.payments.Single().amount, receipt.taxes.Single().total });
        }

        // The menu is uploaded, a category is renamed in the back office, and the menu is uploaded again.
        [Fact]
        public void Welnetec_menu_uploaded_again_carries_the_edits_made_since_the_last_upload()
        {
            var welnetec = new DorteRel.Pipe.WebApps.WelnetecController(false, null, null) { IsEnabled = true };
            welnetec.welnetecClient = new Welnetec.WelnetecClient("key", "secret", "http://127.0.0.1/");
            string name = "Burgers";
            Func<byte[], byte[]> menu = request => !LocalSqlServer.Text(request).Contains("FROM MENU_GROUP") ? LocalSqlServer.Done : LocalSqlServer.ResultSets(
                new[] { new[] { new[] { "GROUP_CODE", "CategoryName", "CategoryName2", "ShowInWelnetecIntegration", "WelnetecMenuAr", "WelnetecMenuEn" }, new[] { "01", name, name, "1", "", "" } } }
                    .Concat(Enumerable.Repeat(new[] { new[] { "ITEM_CODE" } }, 15)).ToArray());
            var names = new List<string>();
            using (var server = new LocalSqlServer(menu, everyRequest: true))
            {
                TestSetup.WithServer(server, () =>
                {
                    names.Add(welnetec.GenerateWelnetecMenu().Result.Item2.Single().Name.En);
                    name = "Grills";
                    names.Add(welnetec.GenerateWelnetecMenu().Result.Item2.Single().Name.En);
                });
            }

            Assert.Equal(new[] { "Burgers", "Grills" }, names);
        }

        private class EgyptPos : EygptEInvoice.Common.IEgyptDataProvider
        {
            public string PosID => "01";
            public void SaveClientIDAndSecret(string clientID, string clientSecret1) { }
            public void SaveSerialNumberAndOSVersion(string serial, string osVersion) { }
            public void SaveOnboardingDate(DateTime? now) { }
            public void Reset() { }
            public string[] GetComplianceClientIDAndSecret() => GetClientIDAndSecret();
            public string[] GetClientIDAndSecret() => new[] { "client-1", "secret-1" };
            public string[] GetSerialNumberAndOSVersion() => new[] { "SN-42", "os-7" };
            public DateTime? GetOnboardingDate() => null;
            public int GetPriceDecimalPoint() => 2;
        }

        // Two receipts sent in one batch, one of them rejected: the status check gives each receipt its own result and errors.
        [Fact]
        public void Egypt_receipt_status_check_marks_each_receipt_of_a_partly_valid_batch_by_its_own_result()
        {
            string details = "{\"submissionuuid\":\"SUB-1\",\"status\":\"PartiallyValid\",\"receipts\":["
                + "{\"uuid\":\"uuid-b\",\"status\":\"Valid\",\"errors\":[]},"
                + "{\"uuid\":\"uuid-a\",\"status\":\"Invalid\",\"errors\":[{\"stepId\":\"1\",\"stepName\":\"Totals\",\"error\":{\"errorCode\":\"E1\",\"error\":\"Total mismatch\",\"innerError\":[]}}]}]}";
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var http = new HttpListener();
            http.Prefixes.Add(url);
            http.Start();
            Task.Run(() =>
            {
                while (http.IsListening)
                {
                    HttpListenerContext ctx = http.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes(ctx.Request.Url.AbsolutePath.StartsWith("/connect/token") ? "{\"access_token\":\"tok-1\",\"expires_in\":3600}" : details);
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            });
            var sent = new List<string>();
            var before = Initializer.EGYPTInvoice;
            try
            {
                typeof(Initializer).GetProperty("EGYPTInvoice").SetValue(null, new EgyptEInvoice.EgyptEInvoiceAPI(new EgyptPos(), url, url));
                byte[] waiting = LocalSqlServer.ResultSets(new[] { new[] { "UUID", "ePortalSubmissionUUID" }, new[] { "uuid-a", "SUB-1" }, new[] { "uuid-b", "SUB-1" } });
                using (var server = new LocalSqlServer(request => { string sql = LocalSqlServer.Text(request); sent.Add(sql); return sql.Contains("SELECT UUID") ? waiting : LocalSqlServer.Done; }, everyRequest: true))
                {
                    TestSetup.WithServer(server, () => Assert.True(EGYPTEInvoiceUtils.CheckEReceiptStatus("01").Result));
                }
            }
            finally
            {
                typeof(Initializer).GetProperty("EGYPTInvoice").SetValue(null, before);
                http.Stop();
            }
            string valid = sent.Single(sql => sql.Contains("UPDATE SALE_EINVOICE_EGYPT") && sql.Contains("'uuid-b'"));
            string invalid = sent.Single(sql => sql.Contains("UPDATE SALE_EINVOICE_EGYPT") && sql.Contains("'uuid-a'"));
            Assert.Contains("ValidationStatus = '1'", valid);
            Assert.Contains("ValidationStatus = '2'", invalid);
            Assert.Contains("Total mismatch", invalid);
        }
    }
}
