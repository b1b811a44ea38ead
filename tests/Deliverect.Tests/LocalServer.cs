using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace TestServer
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 at a free port that records each request and answers it with
    /// what the test's handler returns (status code, body).
    /// </summary>
    public sealed class LocalServer : IDisposable
    {
        public class Request
        {
            public string Method, PathAndQuery, Body;
            public WebHeaderCollection Headers;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Func<Request, Tuple<int, string>> handler;
        public readonly List<Request> Requests = new List<Request>();
        public string Url { get; }

        public LocalServer(Func<Request, Tuple<int, string>> handler)
        {
            this.handler = handler;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); } catch { return; }
                var req = new Request
                {
                    Method = ctx.Request.HttpMethod,
                    PathAndQuery = Uri.UnescapeDataString(ctx.Request.Url.PathAndQuery),
                    Headers = (WebHeaderCollection)ctx.Request.Headers,
                    Body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd()
                };
                lock (Requests) Requests.Add(req);
                var answer = handler(req);
                byte[] bytes = Encoding.UTF8.GetBytes(answer.Item2 ?? "");
                ctx.Response.StatusCode = answer.Item1;
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
