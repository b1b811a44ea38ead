/*
 * Wraps an MQTTnet client that connects to a broker at a fixed host and port, passes incoming
 * payloads on as UTF-8 strings through its own events, and keeps the link alive. Connect must run
 * before subscribing or publishing, since those use the client object it creates. After a
 * successful connect, a one-shot 30-second timer pings the broker; two failed pings 30 seconds
 * apart force a disconnect, which the disconnect handler turns into a retry loop. The
 * closeRequested flag, set by Close and cleared by Connect, stops both the ping handler and the
 * reconnect loop.
 */
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Exceptions;
using MQTTnet.Protocol;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace mqtt_broker
{
    public class MessageArgs
    {
        public MessageArgs(string message, string topic)
        {
            Message = message;
            Topic = topic;
        }

        public string Message { get; set; }
        public string Topic { get; set; }
    }

    public class MqttClient
    {
        private readonly string host;
        private readonly int port;
        private IMqttClient mqttClient;
        private bool closeRequested;
        private System.Timers.Timer pingTimer;


        public bool AutoReconnect { get; set; }

        public bool IsConnected => mqttClient?.IsConnected ?? false;

        public event Action<MessageArgs> MessageReceived;
        public event Action Disconnected;
        public event Action Connected;

        public MqttClient(string host, int port)
        {
            this.host = host;
            this.port = port;
        }

        public async Task Connect()
        {
            // Cleared so that a client closed earlier can connect again and have its ping and
            // reconnect handlers run.
            closeRequested = false;
            var factory = new MqttFactory();
            mqttClient = factory.CreateMqttClient();
            var options = new MqttClientOptionsBuilder()
                .WithTcpServer(host, port)
                .WithWillQualityOfServiceLevel(MqttQualityOfServiceLevel.ExactlyOnce)
                .WithCleanSession(true)
                .Build();

            var result = await mqttClient.ConnectAsync(options);
            // A non-success result code becomes an exception naming that code, and no handlers or
            // timer are installed.
            if (result.ResultCode == MqttClientConnectResultCode.Success)
            {
                StartTimer();
                // Handlers are attached only after success, so a failed attempt leaves none wired;
                // each successful call creates a new client object with a fresh set.
                mqttClient.DisconnectedAsync += MqttClient_DisconnectedAsync;
                mqttClient.ApplicationMessageReceivedAsync += e =>
                {
                    // Payload bytes are decoded as UTF-8, and the topic is passed through as
                    // received.
                    MessageReceived?.Invoke(new MessageArgs(System.Text.Encoding.UTF8.GetString(e.ApplicationMessage.PayloadSegment.ToArray()), e.ApplicationMessage.Topic));
                    return Task.FromResult(0);
                };
                Connected?.Invoke();
            }
            else
            {
                throw new Exception($"Cannot connect, code:{result.ResultCode.ToString()}");
            }
        }


        /// <summary>
        /// Replaces any earlier timer and swallows errors from stopping or disposing it, so only
        /// one ping timer is live per client.
        /// </summary>
        private void StartTimer()
        {
            try
            {
                pingTimer?.Stop();
                pingTimer?.Dispose();
            }
            catch { }

            pingTimer = new System.Timers.Timer();
            // With AutoReset off the timer fires once; the elapsed handler restarts it only after
            // a successful ping, so pings never overlap.
            pingTimer.AutoReset = false;
            pingTimer.Interval = 30000;
            pingTimer.Elapsed += PingTimer_Elapsed;
            pingTimer.Start();
        }

        
        private async void PingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (closeRequested)
                return;

            // Example: a ping fails at 30 s, the handler waits 30 s, and a second ping fails at
            // about 60 s, so the client disconnects; the timer is not restarted, and the
            // disconnect handler takes over.
            if (!await mqttClient.TryPingAsync())
            {
                await Task.Delay(30000);
                if (!await mqttClient.TryPingAsync())
                {
                    await mqttClient.TryDisconnectAsync();
                    return;
                }
            }
            pingTimer.Start();
        }
        

        private async Task MqttClient_DisconnectedAsync(MqttClientDisconnectedEventArgs arg)
        {
            if (closeRequested)
                return;

            // Only a drop from an established connection starts reconnecting; a connect attempt
            // that never succeeded does not.
            if (arg.ClientWasConnected)
            {
                Disconnected?.Invoke();
                await Task.Delay(1000);
                // Retries every 10 seconds on communication errors; any other exception ends the
                // loop without reconnecting.
                while (true)
                {
                    try
                    {
                        await mqttClient.ReconnectAsync();
                        Connected?.Invoke();
                        // Restarts the ping cycle that the ping handler left stopped.
                        pingTimer.Start();
                        break;
                    }
                    catch (MqttCommunicationException)
                    {

                        await Task.Delay(10000);
                    }
                    catch
                    {
                        break;
                    }
                }
            }

        }

        public async Task SubscripeToTopic(string topic)
        {
            await mqttClient.SubscribeAsync(topic);
        }

        public async Task PublishMessage(string topic, string message)
        {
            var applicationMessage = new MqttApplicationMessageBuilder()
                .WithTopic(topic)
                .WithQualityOfServiceLevel(MqttQualityOfServiceLevel.ExactlyOnce)
                .WithPayload(message)
                .Build();

            await mqttClient.PublishAsync(applicationMessage);
        }

        public async Task Close()
        {
            // Set first so the ping and disconnect handlers see it and skip pinging or
            // reconnecting during shutdown.
            closeRequested = true;
            try
            {
                pingTimer?.Stop();
                pingTimer?.Dispose();
            }
            catch { }
            try
            {
                // Errors from disconnecting or disposing are swallowed, so Close does not throw on
                // a client that is already gone.
                await mqttClient.TryDisconnectAsync();
                mqttClient.Dispose();
            }
            catch { }
        }

    }
}
