using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using RenneRix;
using RenneRix.Helpers;
using RenneRix.Models;
using Xunit;

namespace RenneRix.Tests
{
    public class SocketManagerTests
    {
        private class Receiver : ICommandReceiver
        {
            public string Name;
            public object[] Data;
            public SenderType Sender;
            public string SenderAddress;
            public Exception Fail;

            public object CommandReceived(string commandName, object[] commandData, string commandTag,
                SenderType senderType, string senderConnectionAddress, out Exception exception)
            {
                Name = commandName;
                Data = commandData;
                Sender = senderType;
                SenderAddress = senderConnectionAddress;
                exception = Fail;
                return "done:" + commandData[0];
            }
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static SocketManager StartServer(Receiver receiver)
        {
            var server = new SocketManager(TimeSpan.FromSeconds(10), receiver) { Port = FreePort() };
            server.StartReceiving();
            for (int i = 0; i < 50 && !server.IsListening; i++)
                Thread.Sleep(100);
            return server;
        }

        private static Task<Response> Send(SocketManager server, Request request)
        {
            var client = new SocketManager(TimeSpan.FromSeconds(10)) { Port = server.Port };
            return client.SendAndWaitForResponse(IPAddress.Loopback, request);
        }

        [Fact]
        public async Task Command_travels_from_sender_to_receiver_and_back()
        {
            var receiver = new Receiver();
            var server = StartServer(receiver);
            try
            {
                var response = await Send(server, new Request("get_version", new object[] { "A1" }, "tag"));

                Assert.False(response.CommandProcessError);
                Assert.Equal("done:A1", response.CommandResult);
                Assert.Equal("get_version", receiver.Name);
                Assert.Equal(SenderType.Socket, receiver.Sender);
                Assert.Equal(IPAddress.Loopback, IPAddress.Parse(receiver.SenderAddress).MapToIPv4());
            }
            finally
            {
                server.SutdownListener();
            }
        }

        [Fact]
        public async Task Exception_from_receiver_comes_back_as_error()
        {
            var receiver = new Receiver { Fail = new InvalidOperationException("no such order") };
            var server = StartServer(receiver);
            try
            {
                var response = await Send(server, new Request("get_order", new object[] { "7" }, null));

                Assert.True(response.CommandProcessError);
                Assert.Equal("no such order", response.CommandProcessErrorString);
            }
            finally
            {
                server.SutdownListener();
            }
        }

        [Fact]
        public void Binary_serializer_round_trips_a_request()
        {
            var bytes = BinarySerializer.SerializeToByte(new Request("print", new object[] { "K1", 2L }, "src"));
            var back = BinarySerializer.DeserializeFromByte<Request>(bytes);

            Assert.Equal("print", back.CommandName);
            Assert.Equal(new object[] { "K1", 2L }, back.CommandData);
            Assert.Equal("src", back.SourceAddress);
        }

        [Fact]
        public void Compressed_request_decompresses_to_the_same_command()
        {
            var back = Util.Decompress<Request>(new Request("sync", new object[] { "x" }, "s").Compress());

            Assert.Equal("sync", back.CommandName);
            Assert.Equal("x", back.CommandData[0]);
        }

        [Fact]
        public async Task Waiting_for_chunks_ends_when_they_run_past_the_expected_length()
        {
            var accumulator = new StringAccumulator();
            accumulator.AddString("abc");
            accumulator.AddString("de");

            var wait = accumulator.WaitTillValueReached(4);
            Assert.Same(wait, await Task.WhenAny(wait, Task.Delay(5000)));
            Assert.Equal("abcde", accumulator.Value);
        }

        [Fact]
        public async Task SignalR_connect_is_refused_without_a_valid_auth_key()
        {
            var manager = new SignalRManager(new IPEndPoint(IPAddress.Loopback, FreePort()), "user");
            manager.SetAuthKey(Convert.ToBase64String(new byte[] { 1, 2, 3 }));

            var ex = await Assert.ThrowsAsync<Exception>(() => manager.Connect());
            Assert.Equal("Not authorized", ex.Message);
        }
    }
}
