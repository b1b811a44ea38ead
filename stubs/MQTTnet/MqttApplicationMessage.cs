// Stand-in for MQTTnet 4 (no served MQTTnet targets net48): the application message and its builder.
using System;
using System.Text;
using MQTTnet.Protocol;

namespace MQTTnet
{
    public class MqttApplicationMessage
    {
        public string Topic { get; set; }
        public ArraySegment<byte> PayloadSegment { get; set; }
        public MqttQualityOfServiceLevel QualityOfServiceLevel { get; set; }
        public bool Retain { get; set; }
    }

    public class MqttApplicationMessageBuilder
    {
        private readonly MqttApplicationMessage message = new MqttApplicationMessage { PayloadSegment = new ArraySegment<byte>(new byte[0]) };

        public MqttApplicationMessageBuilder WithTopic(string topic)
        {
            message.Topic = topic;
            return this;
        }

        public MqttApplicationMessageBuilder WithQualityOfServiceLevel(MqttQualityOfServiceLevel qualityOfServiceLevel)
        {
            message.QualityOfServiceLevel = qualityOfServiceLevel;
            return this;
        }

        public MqttApplicationMessageBuilder WithPayload(string payload)
        {
            message.PayloadSegment = new ArraySegment<byte>(Encoding.UTF8.GetBytes(payload ?? string.Empty));
            return this;
        }

        public MqttApplicationMessage Build() => message;
    }
}
