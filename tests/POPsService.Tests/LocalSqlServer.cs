using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TestServer
{
    /// <summary>
    /// SQL Server stood in for by a TDS listener on 127.0.0.1 at a free port: it accepts one
    /// connection's pre-login and login, hands the request after them to the test's handler and
    /// sends back the tokens the handler returns.
    /// </summary>
    public sealed class LocalSqlServer : IDisposable
    {
        /// <summary>A DONE token: the request is over.</summary>
        public static readonly byte[] Done = { 0xFD, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>NVARCHAR result sets as the server sends them: each table is its column names, then its rows.</summary>
        public static byte[] ResultSets(params string[][][] tables)
        {
            var tokens = new List<byte>();
            for (int t = 0; t < tables.Length; t++)
            {
                tokens.Add(0x81);
                tokens.AddRange(BitConverter.GetBytes((ushort)tables[t][0].Length));
                foreach (string column in tables[t][0])
                {
                    tokens.AddRange(new byte[] { 0, 0, 0, 0, 1, 0, 0xE7, 200, 0, 9, 4, 0xD0, 0, 0x34, (byte)column.Length });
                    tokens.AddRange(Encoding.Unicode.GetBytes(column));
                }
                foreach (string[] row in tables[t].Skip(1))
                {
                    tokens.Add(0xD1);
                    foreach (string value in row)
                    {
                        tokens.AddRange(BitConverter.GetBytes((ushort)Encoding.Unicode.GetByteCount(value)));
                        tokens.AddRange(Encoding.Unicode.GetBytes(value));
                    }
                }
                tokens.AddRange(new byte[] { 0xFD, (byte)(t < tables.Length - 1 ? 0x11 : 0x10), 0, 0xC1, 0 });
                tokens.AddRange(BitConverter.GetBytes((long)tables[t].Length - 1));
            }
            return tokens.ToArray();
        }

        /// <summary>The SQL text of a request, read both ways, since the text's offset in the packet may be odd.</summary>
        public static string Text(byte[] request)
        {
            return Encoding.Unicode.GetString(request) + Encoding.Unicode.GetString(request, 1, request.Length - 1);
        }

        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        /// <summary>The server name for clsDBProcess.SetConnectionString.</summary>
        public string Server { get; }

        /// <param name="everyRequest">Hands on every request of the connection, not just the first.</param>
        public LocalSqlServer(Func<byte[], byte[]> handler, bool everyRequest = false)
        {
            listener.Start();
            Server = "127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(() => Serve(handler, everyRequest)) { IsBackground = true }.Start();
        }

        private void Serve(Func<byte[], byte[]> handler, bool everyRequest)
        {
            try
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var s = client.GetStream();
                    Read(s);
                    // Pre-login: version 15.0, no encryption.
                    Reply(s, 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 15, 0, 7, 0xD0, 0, 0, 2);
                    Read(s);
                    // Login ack (TDS 7.4, server "S"), the collation, done.
                    Reply(s, 0xAD, 12, 0, 1, 0x74, 0, 0, 4, 1, (byte)'S', 0, 15, 0, 7, 0xD0, 0xE3, 8, 0, 7, 5, 9, 4, 0xD0, 0, 0x34, 0,
                        0xFD, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
                    do Reply(s, handler(Read(s))); while (everyRequest);
                    Read(s);
                }
            }
            catch (Exception)
            {
            }
        }

        private static byte[] Read(Stream s)
        {
            var data = new MemoryStream();
            byte[] head = new byte[8];
            do
            {
                Fill(s, head);
                var body = new byte[(head[2] << 8 | head[3]) - 8];
                Fill(s, body);
                data.Write(body, 0, body.Length);
            } while ((head[1] & 1) == 0);
            return data.ToArray();
        }

        private static void Fill(Stream s, byte[] b)
        {
            for (int n = 0, r; n < b.Length; n += r)
                if ((r = s.Read(b, n, b.Length - n)) == 0)
                    throw new EndOfStreamException();
        }

        private static void Reply(Stream s, params byte[] tokens)
        {
            s.Write(new byte[] { 4, 1, (byte)((tokens.Length + 8) >> 8), (byte)(tokens.Length + 8), 0, 0, 1, 0 }, 0, 8);
            s.Write(tokens, 0, tokens.Length);
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
