// Stand-in for MQTTnet 4 (no served MQTTnet targets net48): client options, connect result and
// event arguments.
using System;
using MQTTnet.Protocol;

namespace MQTTnet.Client
{
    public class MqttClientOptions
    {
        public string Host { get; set; }
        public int Port { get; set; } = 1883;
        public string ClientId { get; set; } = Guid.NewGuid().ToString("N");
        public bool CleanSession { get; set; } = true;
        public MqttQualityOfServiceLevel WillQualityOfServiceLevel { get; set; }
        /// <summary>Declared to the broker; the callers ping every 30 s, well inside it.</summary>
        public TimeSpan KeepAlivePeriod { get; set; } = TimeSpan.FromSeconds(60);
        /// <summary>How long a request waits for the broker's answer.</summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(10);
    }

    public class MqttClientOptionsBuilder
    {
        private readonly MqttClientOptions options = new MqttClientOptions();

        public MqttClientOptionsBuilder WithTcpServer(string host, int port)
        {
            options.Host = host;
            options.Port = port;
            return this;
        }

        /// <summary>Kept in the options only: no will message is set, so none is sent.</summary>
        public MqttClientOptionsBuilder WithWillQualityOfServiceLevel(MqttQualityOfServiceLevel qualityOfServiceLevel)
        {
            options.WillQualityOfServiceLevel = qualityOfServiceLevel;
            return this;
        }

        public MqttClientOptionsBuilder WithCleanSession(bool cleanSession)
        {
            options.CleanSession = cleanSession;
            return this;
        }

        public MqttClientOptions Build() => options;
    }

    /// <summary>The CONNACK return codes of MQTT 3.1.1.</summary>
    public enum MqttClientConnectResultCode
    {
        Success = 0,
        UnacceptableProtocolVersion = 1,
        ClientIdentifierNotValid = 2,
        ServerUnavailable = 3,
        BadUserNameOrPassword = 4,
        NotAuthorized = 5
    }

    public class MqttClientConnectResult
    {
        public MqttClientConnectResultCode ResultCode { get; set; }
    }

    public class MqttClientDisconnectedEventArgs : EventArgs
    {
        public MqttClientDisconnectedEventArgs(bool clientWasConnected, Exception exception)
        {
            ClientWasConnected = clientWasConnected;
            Exception = exception;
        }

        public bool ClientWasConnected { get; }
        public Exception Exception { get; }
    }

    public class MqttApplicationMessageReceivedEventArgs : EventArgs
    {
        public MqttApplicationMessageReceivedEventArgs(MqttApplicationMessage applicationMessage)
        {
            ApplicationMessage = applicationMessage;
        }

        public MqttApplicationMessage ApplicationMessage { get; }
    }
}
