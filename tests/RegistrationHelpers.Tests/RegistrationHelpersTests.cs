using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POPsAuthService.Models;
using RegistrationHelpers;
using RegistrationHelpers.Models;
using Xunit;

namespace RegistrationHelpers.Tests
{
    [CollectionDefinition("EncryptDecrypt key", DisableParallelization = true)]
    public class KeyCollection { }

    [Collection("EncryptDecrypt key")]
    public class EncryptDecryptTests
    {
        [Fact]
        public void Without_a_key_nothing_is_encrypted()
        {
            EncryptDecrypt.KEY = null;
            Assert.Throws<InvalidOperationException>(() => EncryptDecrypt.Encrypt("x"));
        }

        [Fact]
        public void SendRequest_posts_the_encrypted_json_and_reads_the_reply()
        {
            EncryptDecrypt.KEY = "store-key-1";
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string prefix = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            string received = null;
            var server = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                using (var reader = new StreamReader(ctx.Request.InputStream))
                    received = reader.ReadToEnd();
                byte[] reply = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new POPsPostBack { Pass = false, Notes = "refused" }));
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            });
            string oldUrl = Util.SERVICE_URL, oldUrl1 = Util.SERVICE_URL1;
            try
            {
                // Both hosts point here, so a failed try never reaches the second server.
                Util.SERVICE_URL = Util.SERVICE_URL1 = prefix;
                var result = Util.SendRequest(new POPsData { productKey = "K-1" }, prefix + "api/verfiyKey", "POST");
                server.Wait();

                Assert.False(result.Pass);
                Assert.Equal("refused", result.Notes);
                string sent = EncryptDecrypt.Decrypt(JObject.Parse(received)["data"].ToString());
                Assert.Equal("K-1", JObject.Parse(sent)["productKey"].ToString());
            }
            finally
            {
                Util.SERVICE_URL = oldUrl;
                Util.SERVICE_URL1 = oldUrl1;
                listener.Stop();
            }
        }
    }

    public class ModelTests
    {
        [Fact]
        public void Last_version_is_the_highest_number_even_after_a_BOM()
        {
            string xml = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble()) +
                "<Root><Version number=\"120\"/><Version number=\"131\"/><Version number=\"99\"/></Root>";

            Assert.Equal(131, new VersionXML().GetLastVersion(xml));
        }

        [Fact]
        public void Free_app_release_query_escapes_quotes_and_writes_NULL_for_a_blank_reason()
        {
            var log = new LogHistory("K'1", "adm", "  ", LogHistory.TypeEnum.ReleaseFreeApp) { LinkedWith = "M-2" };
            string sql = log.GetQuery();

            Assert.Contains("INSERT INTO FreeAppReleaseHistory", sql);
            Assert.Contains("'K''1','M-2','adm',GETDATE(),NULL)", sql);
        }

        [Fact]
        public void Licence_dates_round_trip_in_the_invariant_format()
        {
            var date = new DateTime(2024, 3, 5, 17, 4, 9);
            Assert.Equal("3/5/2024 5:04:09 PM", Util.DateTimeToString(date));
            Assert.Equal(date, Util.StringToDateTime(Util.DateTimeToString(date)));
        }
    }
}
