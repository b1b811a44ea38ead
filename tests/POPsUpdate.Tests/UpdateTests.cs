using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using C1.C1Zip;
using POPs_UpdateMiddleEast.Classes;
using Xunit;

namespace POPsUpdate.Tests
{
    /// <summary>
    /// The updater's non-WPF steps (WPF doesn't run under Mono): reading the update server's
    /// Versions.xml, and downloading and extracting a version's zips as Logic.Update_Process does.
    /// </summary>
    public class UpdateTests
    {
        private const string VersionsXml =
            "<Root>" +
            "<Version number=\"1020000\"><NewFeatures>Old</NewFeatures><HasMEA>no</HasMEA><HasSQLCHANGE>no</HasSQLCHANGE><HasFiles>no</HasFiles></Version>" +
            "<Version number=\"1030000\"><NewFeatures>Kitchen display|Split bill</NewFeatures><HasMEA>yes</HasMEA><HasSQLCHANGE>yes</HasSQLCHANGE><HasFiles>no</HasFiles></Version>" +
            "<Version number=\"1040000\"><NewFeatures>Hidden</NewFeatures><HasMEA>no</HasMEA><HasSQLCHANGE>no</HasSQLCHANGE><HasFiles>no</HasFiles><Hide>1</Hide></Version>" +
            "<Version number=\"1035000\"><NewFeatures>Fiji SDC</NewFeatures><HasMEA>no</HasMEA><HasSQLCHANGE>no</HasSQLCHANGE><HasFiles>yes</HasFiles></Version>" +
            "</Root>";

        [Fact]
        public void VersionXML_picks_the_shown_versions_between_local_and_latest()
        {
            var versions = new VersionXML(VersionsXml);

            int latest = versions.GetLastVersion();

            Assert.Equal(1035000, latest);
            Assert.Equal(new[] { 1030000, 1035000 }, versions.GetAllVersionsBetween(1020000, latest));
            Assert.Equal(new[] { "Kitchen display", "Split bill" }, versions.GetVersionFeatures(1030000));
            Assert.True(versions.IsVersionHasMEA(1030000));
            Assert.False(versions.IsVersionHasFiles(1030000));
        }

        [Fact]
        public void A_version_is_downloaded_from_the_update_server_and_extracted()
        {
            var files = new Dictionary<string, byte[]>
            {
                ["/Versions.xml"] = Encoding.UTF8.GetBytes(VersionsXml),
                ["/pops/1035000/POPS.zip"] = Zip("POPsRestaurant.exe", "new build"),
            };
            string folder = Path.Combine(Path.GetTempPath(), "POPsUpdate.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (var server = new FileServer(files))
            {
                var download = new HTTP_Helper(server.Url, "user", "password");
                var done = new ManualResetEventSlim();
                string error = null;
                download.DownloadError += e => error = e;
                download.DownloadDataComplete += () => done.Set();

                var latest = new VersionXML(download.GetVersionsXML()).GetLastVersion();
                string zip = Path.Combine(folder, "POPsRestaurant.zip");
                download.Download_POPsExeZip(latest, zip);
                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));

                Assert.Null(error);
                Assert.True(C1ZipFile.IsZipFile(zip));
                new C1ZipFile(zip).Entries.ExtractFolder(Path.Combine(folder, "POPs"));
                Assert.Equal("new build", File.ReadAllText(Path.Combine(folder, "POPs", "POPsRestaurant.exe")));
            }
            Directory.Delete(folder, true);
        }

        private static byte[] Zip(string name, string content)
        {
            using (var stream = new MemoryStream())
            {
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Create))
                using (var writer = new StreamWriter(archive.CreateEntry(name).Open()))
                    writer.Write(content);
                return stream.ToArray();
            }
        }

        /// <summary>An HTTP server on 127.0.0.1 at a free port that serves the given files.</summary>
        private sealed class FileServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();

            public string Url { get; }

            public FileServer(Dictionary<string, byte[]> files)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
                probe.Stop();
                listener.Prefixes.Add(Url);
                listener.Start();
                Task.Run(async () =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext ctx;
                        try { ctx = await listener.GetContextAsync(); } catch { return; }
                        byte[] body;
                        ctx.Response.StatusCode = files.TryGetValue(ctx.Request.Url.AbsolutePath, out body) ? 200 : 404;
                        body = body ?? new byte[0];
                        ctx.Response.ContentLength64 = body.Length;
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                });
            }

            public void Dispose()
            {
                listener.Stop();
                listener.Close();
            }
        }
    }
}
