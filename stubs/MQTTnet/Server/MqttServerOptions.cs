// Stand-in for MQTTnet 4 (no served MQTTnet targets net48): broker options and the injected message.
namespace MQTTnet.Server
{
    public class MqttServerOptions
    {
        public bool DefaultEndpointEnabled { get; set; }
        public int DefaultEndpointPort { get; set; } = 1883;
        public int ConnectionBacklog { get; set; } = 100;
    }

    public class MqttServerOptionsBuilder
    {
        private readonly MqttServerOptions options = new MqttServerOptions();

        public MqttServerOptionsBuilder WithConnectionBacklog(int value)
        {
            options.ConnectionBacklog = value;
            return this;
        }

        public MqttServerOptionsBuilder WithDefaultEndpoint()
        {
            options.DefaultEndpointEnabled = true;
            return this;
        }

        public MqttServerOptionsBuilder WithDefaultEndpointPort(int value)
        {
            options.DefaultEndpointPort = value;
            return this;
        }

        public MqttServerOptions Build() => options;
    }

    public class InjectedMqttApplicationMessage
    {
        public InjectedMqttApplicationMessage(MqttApplicationMessage applicationMessage)
        {
            ApplicationMessage = applicationMessage;
        }

        public MqttApplicationMessage ApplicationMessage { get; }
    }
}
