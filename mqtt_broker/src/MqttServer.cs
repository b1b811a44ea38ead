/*
 * Hosts an MQTTnet broker on the given port and lets local code subscribe and publish through it.
 * Start must run before the other methods, since it creates the server object they use, and Close
 * stops and disposes that object.
 */
using MQTTnet;
using MQTTnet.Packets;
using MQTTnet.Protocol;
using MQTTnet.Server;
using System;
using System.Threading.Tasks;

namespace mqtt_broker
{
    public class MqttServer
    {
        private readonly int port;
        private MQTTnet.Server.MqttServer mqttServer;

        public event Action<MessageArgs> MessageReceived;

        public MqttServer(int port)
        {
            this.port = port;
        }

        public async Task Start()
        {
            var mqttServerOptions = new MqttServerOptionsBuilder()
            .WithConnectionBacklog(100)
            .WithDefaultEndpoint()
            .WithDefaultEndpointPort(port)
            .Build();

            var factory = new MqttFactory();
            mqttServer = factory.CreateMqttServer(mqttServerOptions);
            await mqttServer.StartAsync();
        }

        public async Task SubscripeToTopic(string topic)
        {
            await mqttServer.SubscribeAsync(topic, new MqttTopicFilter[0]);
        }

        public async Task PublishMessage(string topic, string message)
        {
            var applicationMessage = new MqttApplicationMessageBuilder()
                .WithTopic(topic)
                .WithQualityOfServiceLevel(MqttQualityOfServiceLevel.ExactlyOnce)
                .WithPayload(message)
                .Build();

            // The message is injected as if it came from the broker itself, so matching
            // subscribers receive it without a client connection.
            await mqttServer.InjectApplicationMessage(new InjectedMqttApplicationMessage(applicationMessage));
        }

        public async Task Close()
        {
            await mqttServer.StopAsync();
            mqttServer.Dispose();
        }
    }
}
