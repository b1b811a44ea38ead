// Stand-in for MQTTnet 4 (no served MQTTnet targets net48): the QoS levels, topic filters and the
// communication error, in the namespaces where the callers look for them.
using System;

namespace MQTTnet.Protocol
{
    public enum MqttQualityOfServiceLevel
    {
        AtMostOnce = 0,
        AtLeastOnce = 1,
        ExactlyOnce = 2
    }
}

namespace MQTTnet.Packets
{
    public class MqttTopicFilter
    {
        public string Topic { get; set; }
        public MQTTnet.Protocol.MqttQualityOfServiceLevel QualityOfServiceLevel { get; set; }
    }
}

namespace MQTTnet.Exceptions
{
    public class MqttCommunicationException : Exception
    {
        public MqttCommunicationException(string message) : base(message) { }

        public MqttCommunicationException(Exception innerException) : base(innerException.Message, innerException) { }
    }
}
