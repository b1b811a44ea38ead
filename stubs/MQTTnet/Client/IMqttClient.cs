// Stand-in for MQTTnet 4 (no served MQTTnet targets net48): the client interface, with the helpers
// that MQTTnet offers as extension methods written as members.
using System;
using System.Threading.Tasks;
using MQTTnet.Protocol;

namespace MQTTnet.Client
{
    public interface IMqttClient : IDisposable
    {
        bool IsConnected { get; }

        event Func<MqttClientDisconnectedEventArgs, Task> DisconnectedAsync;

        event Func<MqttApplicationMessageReceivedEventArgs, Task> ApplicationMessageReceivedAsync;

        Task<MqttClientConnectResult> ConnectAsync(MqttClientOptions options);

        /// <summary>Connects again with the options of the last ConnectAsync.</summary>
        Task ReconnectAsync();

        Task SubscribeAsync(string topic, MqttQualityOfServiceLevel qualityOfServiceLevel = MqttQualityOfServiceLevel.AtMostOnce);

        Task PublishAsync(MqttApplicationMessage applicationMessage);

        /// <summary>False when the broker did not answer the ping in time.</summary>
        Task<bool> TryPingAsync();

        /// <summary>Sends DISCONNECT where it can and closes the connection; never throws.</summary>
        Task TryDisconnectAsync();
    }
}
