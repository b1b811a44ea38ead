using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using mqtt_broker;
using Xunit;

namespace mqtt_broker.Tests
{
    public class MqttBrokerTests
    {
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static async Task<bool> WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            for (int waited = 0; waited < milliseconds && !condition(); waited += 50)
                await Task.Delay(50);
            return condition();
        }

        [Fact]
        public async Task InjectedAndClientMessagesReachTheSubscriber()
        {
            var port = FreePort();
            var server = new MqttServer(port);
            await server.Start();
            var client = new MqttClient("127.0.0.1", port);
            var received = new ConcurrentQueue<MessageArgs>();
            client.MessageReceived += m => received.Enqueue(m);
            try
            {
                await client.Connect();
                Assert.True(client.IsConnected);
                await client.SubscripeToTopic("7/order-ready");

                await server.PublishMessage("7/order-ready", "{\"CheckNo\":\"12\"}");
                await client.PublishMessage("7/order-ready", "from client");
                await client.PublishMessage("7/item-ready", "not subscribed");

                Assert.True(await WaitFor(() => received.Count >= 2));
                await Task.Delay(300);
                Assert.Equal(new[] { "{\"CheckNo\":\"12\"}", "from client" }, received.Select(m => m.Message).ToArray());
                Assert.All(received, m => Assert.Equal("7/order-ready", m.Topic));
            }
            finally
            {
                await client.Close();
                await server.Close();
            }
        }

        [Fact]
        public async Task ClientReconnectsAfterTheBrokerDropsItButNotAfterClose()
        {
            var port = FreePort();
            var server = new MqttServer(port);
            await server.Start();
            var client = new MqttClient("127.0.0.1", port);
            int connected = 0, disconnected = 0;
            client.Connected += () => Interlocked.Increment(ref connected);
            client.Disconnected += () => Interlocked.Increment(ref disconnected);
            try
            {
                await client.Connect();
                Assert.Equal(1, connected);

                await server.Close();
                server = new MqttServer(port);
                await server.Start();

                Assert.True(await WaitFor(() => disconnected == 1 && connected == 2, 15000));
                Assert.True(client.IsConnected);

                await client.Close();
                await Task.Delay(1500);
                Assert.Equal(1, disconnected);
                Assert.Equal(2, connected);
                Assert.False(client.IsConnected);
            }
            finally
            {
                await client.Close();
                await server.Close();
            }
        }
    }
}
