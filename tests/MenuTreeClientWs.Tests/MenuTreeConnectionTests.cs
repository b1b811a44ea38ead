using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MenuTreeClientWs.Tests
{
    public class MenuTreeConnectionTests
    {
        private class Receiver : ISignalReceiver
        {
            public readonly BlockingCollection<MenuTreeMessage> Messages = new BlockingCollection<MenuTreeMessage>();
            public void OnMessageReceived(MenuTreeMessage message) { Messages.Add(message); }
        }

        // A one-client WebSocket server on 127.0.0.1 that plays the menu server's side.
        private class MenuServer
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private NetworkStream stream;
            public string Url => "ws://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/menutree";
            public string RequestLine;

            public MenuServer() { listener.Start(); }

            public async Task Accept()
            {
                TcpClient client = await listener.AcceptTcpClientAsync();
                stream = client.GetStream();
                var request = new StringBuilder();
                var buffer = new byte[1];
                while (!request.ToString().EndsWith("\r\n\r\n") && await stream.ReadAsync(buffer, 0, 1) == 1)
                    request.Append((char)buffer[0]);
                string[] lines = request.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None);
                RequestLine = lines[0];
                string key = lines.First(l => l.StartsWith("Sec-WebSocket-Key:", StringComparison.OrdinalIgnoreCase)).Substring(18).Trim();
                string accept = Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
                await stream.WriteAsync(reply, 0, reply.Length);
            }

            // head 0x81 is a whole text message; 0x01 opens a split one and 0x80 ends it.
            public async Task Send(string json, byte head = 0x81)
            {
                byte[] payload = Encoding.UTF8.GetBytes(json);
                var frame = new List<byte> { head };
                if (payload.Length < 126) frame.Add((byte)payload.Length);
                else { frame.Add(126); frame.Add((byte)(payload.Length >> 8)); frame.Add((byte)payload.Length); }
                frame.AddRange(payload);
                await stream.WriteAsync(frame.ToArray(), 0, frame.Count);
            }

            public async Task<string> Receive()
            {
                byte[] head = await Read(2);
                int length = head[1] & 0x7F;
                if (length == 126) { byte[] ext = await Read(2); length = ext[0] << 8 | ext[1]; }
                byte[] mask = await Read(4);
                byte[] payload = await Read(length);
                return Encoding.UTF8.GetString(payload.Select((b, i) => (byte)(b ^ mask[i % 4])).ToArray());
            }

            private async Task<byte[]> Read(int count)
            {
                var data = new byte[count];
                for (int read = 0; read < count;)
                    read += await stream.ReadAsync(data, read, count - read);
                return data;
            }
        }

        [Fact]
        public async Task Opens_on_acceptance_asks_for_the_connected_users_and_hands_on_other_messages()
        {
            var server = new MenuServer();
            var receiver = new Receiver();
            var connection = new MenuTreeConnection(server.Url, "T0KEN", receiver);
            try
            {
                Task accepting = server.Accept().ContinueWith(_ => server.Send("{\"action\":\"connection_accepted\"}")).Unwrap();
                await connection.Open();
                await accepting;
                Assert.True(connection.IsConnected);
                Assert.Contains("/menutree?token=T0KEN", server.RequestLine);

                Task<List<string>> users = connection.GetConnectedUsers();
                Assert.Equal("_getConnectedUsers", (string)JObject.Parse(await server.Receive())["action"]);
                await server.Send("{\"action\":\"user_connected\",\"data\":[\"till-1\",\"kitchen\"]}");
                Assert.Equal(new List<string> { "till-1", "kitchen" }, await users);

                await server.Send("{\"action\":\"menu_updated\",\"errorCode\":0,\"data\":{\"menuId\":7}}");
                // Taken off the socket's thread, on which the awaited reply above resumed.
                MenuTreeMessage message = null;
                Assert.True(await Task.Run(() => receiver.Messages.TryTake(out message, 10000)));
                Assert.Equal("menu_updated", message.action);
                Assert.Equal(7, (int)((JObject)message.data)["menuId"]);
            }
            finally { connection.Dispose(); }
        }

        [Fact]
        public async Task V2_hands_on_a_message_split_over_two_frames()
        {
            var server = new MenuServer();
            var receiver = new Receiver();
            var connection = new MenuTreeConnectionV2(server.Url, "T0KEN", receiver);
            try
            {
                Task accepting = server.Accept().ContinueWith(_ => server.Send("{\"action\":\"connection_accepted\"}")).Unwrap();
                await connection.Open();
                await accepting;

                await server.Send("{\"action\":\"menu_up", 0x01);
                await server.Send("dated\",\"data\":{\"menuId\":7}}", 0x80);
                MenuTreeMessage message = null;
                Assert.True(await Task.Run(() => receiver.Messages.TryTake(out message, 10000)));
                Assert.Equal("menu_updated", message.action);
            }
            finally { connection.Dispose(); }
        }
    }
}
