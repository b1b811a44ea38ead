// Stand-in for MQTTnet 4 (no served MQTTnet targets net48): creates this stand-in's client and broker.
using MQTTnet.Client;
using MQTTnet.Server;

namespace MQTTnet
{
    public class MqttFactory
    {
        public IMqttClient CreateMqttClient() => new MqttClient();

        public MqttServer CreateMqttServer(MqttServerOptions options) => new MqttServer(options);
    }
}
