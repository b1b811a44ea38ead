// Stand-in for MQTTnet 4 (no served MQTTnet targets net48): an MQTT 3.1.1 client over TCP.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading.Tasks;
using MQTTnet.Exceptions;
using MQTTnet.Internal;
using MQTTnet.Protocol;

namespace MQTTnet.Client
{
    public sealed class MqttClient : IMqttClient
    {
        private readonly object sync = new object();
        private readonly Dictionary<int, TaskCompletionSource<MqttPacket>> pending = new Dictionary<int, TaskCompletionSource<MqttPacket>>();
        private readonly HashSet<ushort> receivedExactlyOnce = new HashSet<ushort>();
        private MqttClientOptions options;
        private MqttChannel channel;
        private Task deliveries = Task.FromResult(0);
        private int lastPacketId;

        public bool IsConnected { get; private set; }

        public event Func<MqttClientDisconnectedEventArgs, Task> DisconnectedAsync;

        public event Func<MqttApplicationMessageReceivedEventArgs, Task> ApplicationMessageReceivedAsync;

        public async Task<MqttClientConnectResult> ConnectAsync(MqttClientOptions options)
        {
            this.options = options;
            var tcp = new TcpClient();
            try
            {
                await tcp.ConnectAsync(options.Host, options.Port);
            }
            catch (Exception e)
            {
                tcp.Close();
                await RaiseAsync(DisconnectedAsync, new MqttClientDisconnectedEventArgs(false, e));
                throw new MqttCommunicationException(e);
            }

            var current = new MqttChannel(tcp);
            lock (sync)
                channel = current;
            var connAck = Expect(MqttPacket.ConnAck, 0);
            ReceiveLoop(current);

            var body = new List<byte>();
            MqttChannel.WriteString(body, "MQTT");
            body.Add(4);
            body.Add((byte)(options.CleanSession ? 0x02 : 0x00));
            var keepAlive = (int)options.KeepAlivePeriod.TotalSeconds;
            body.Add((byte)(keepAlive >> 8));
            body.Add((byte)keepAlive);
            MqttChannel.WriteString(body, options.ClientId);
            MqttPacket answer;
            try
            {
                await SendAsync(current, () => current.WriteAsync(MqttPacket.Connect, 0, body));
                answer = await WaitAsync(connAck);
            }
            catch
            {
                current.Dispose();
                throw;
            }
            var code = (MqttClientConnectResultCode)answer.Body[1];
            if (code == MqttClientConnectResultCode.Success)
                IsConnected = true;
            else
                current.Dispose();
            return new MqttClientConnectResult { ResultCode = code };
        }

        public async Task ReconnectAsync()
        {
            if (options == null)
                throw new InvalidOperationException("ConnectAsync must run before ReconnectAsync.");
            var result = await ConnectAsync(options);
            if (result.ResultCode != MqttClientConnectResultCode.Success)
                throw new InvalidOperationException("Cannot reconnect, code:" + result.ResultCode);
        }

        public async Task SubscribeAsync(string topic, MqttQualityOfServiceLevel qualityOfServiceLevel = MqttQualityOfServiceLevel.AtMostOnce)
        {
            var current = ConnectedChannel();
            var id = NextPacketId();
            var body = new List<byte> { (byte)(id >> 8), (byte)id };
            MqttChannel.WriteString(body, topic);
            body.Add((byte)qualityOfServiceLevel);
            var subAck = Expect(MqttPacket.SubAck, id);
            await SendAsync(current, () => current.WriteAsync(MqttPacket.Subscribe, 2, body));
            var answer = await WaitAsync(subAck);
            if (answer.Body.Length > 2 && answer.Body[2] == 0x80)
                throw new MqttCommunicationException("The broker refused the subscription to '" + topic + "'.");
        }

        /// <summary>
        /// Returns when the broker has acknowledged the message as its QoS requires: at once for
        /// QoS 0, after PUBACK for QoS 1, after PUBREC, PUBREL and PUBCOMP for QoS 2.
        /// </summary>
        public async Task PublishAsync(MqttApplicationMessage applicationMessage)
        {
            var current = ConnectedChannel();
            var qos = applicationMessage.QualityOfServiceLevel;
            var id = qos == MqttQualityOfServiceLevel.AtMostOnce ? (ushort)0 : NextPacketId();
            var ack = qos == MqttQualityOfServiceLevel.AtLeastOnce ? Expect(MqttPacket.PubAck, id)
                : qos == MqttQualityOfServiceLevel.ExactlyOnce ? Expect(MqttPacket.PubRec, id) : null;
            await SendAsync(current, () => current.WritePublishAsync(applicationMessage, qos, id));
            if (ack == null)
                return;
            await WaitAsync(ack);
            if (qos == MqttQualityOfServiceLevel.ExactlyOnce)
            {
                var comp = Expect(MqttPacket.PubComp, id);
                await SendAsync(current, () => current.WriteIdAsync(MqttPacket.PubRel, 2, id));
                await WaitAsync(comp);
            }
        }

        public async Task<bool> TryPingAsync()
        {
            try
            {
                var current = ConnectedChannel();
                var pong = Expect(MqttPacket.PingResp, 0);
                await SendAsync(current, () => current.WriteAsync(MqttPacket.PingReq, 0, null));
                await WaitAsync(pong);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public async Task TryDisconnectAsync()
        {
            MqttChannel current;
            lock (sync)
                current = channel;
            if (current == null)
                return;
            try
            {
                if (IsConnected)
                    await current.WriteAsync(MqttPacket.Disconnect, 0, null);
            }
            catch
            {
            }
            current.Dispose();
        }

        public void Dispose()
        {
            lock (sync)
                channel?.Dispose();
        }

        private async void ReceiveLoop(MqttChannel current)
        {
            Exception error = null;
            try
            {
                MqttPacket packet;
                while ((packet = await current.ReadAsync(0)) != null)
                    await HandleAsync(current, packet);
            }
            catch (Exception e)
            {
                error = e;
            }
            current.Dispose();

            bool wasConnected;
            List<TaskCompletionSource<MqttPacket>> waiting;
            lock (sync)
            {
                if (channel != current)
                    return;
                waiting = new List<TaskCompletionSource<MqttPacket>>(pending.Values);
                pending.Clear();
                wasConnected = IsConnected;
                IsConnected = false;
            }
            foreach (var request in waiting)
                request.TrySetException(new MqttCommunicationException("The connection to the broker was closed."));
            await RaiseAsync(DisconnectedAsync, new MqttClientDisconnectedEventArgs(wasConnected, error));
        }

        private async Task HandleAsync(MqttChannel current, MqttPacket packet)
        {
            switch (packet.Type)
            {
                case MqttPacket.Publish:
                    var message = MqttChannel.ReadPublish(packet, out var id);
                    bool deliver = true;
                    if (message.QualityOfServiceLevel == MqttQualityOfServiceLevel.ExactlyOnce)
                    {
                        lock (sync)
                            deliver = receivedExactlyOnce.Add(id);
                        await current.WriteIdAsync(MqttPacket.PubRec, 0, id);
                    }
                    else if (message.QualityOfServiceLevel == MqttQualityOfServiceLevel.AtLeastOnce)
                        await current.WriteIdAsync(MqttPacket.PubAck, 0, id);

                    // Handed on in order, but off the receive loop, so a handler that publishes
                    // can still get its acknowledgements.
                    if (deliver)
                        lock (sync)
                            deliveries = deliveries.ContinueWith(_ => RaiseAsync(ApplicationMessageReceivedAsync, new MqttApplicationMessageReceivedEventArgs(message))).Unwrap();
                    break;

                case MqttPacket.PubRel:
                    int pos = 0;
                    var released = MqttChannel.ReadUInt16(packet.Body, ref pos);
                    lock (sync)
                        receivedExactlyOnce.Remove(released);
                    await current.WriteIdAsync(MqttPacket.PubComp, 0, released);
                    break;

                default:
                    int at = 0;
                    var answerId = packet.Type == MqttPacket.ConnAck || packet.Type == MqttPacket.PingResp ? 0 : MqttChannel.ReadUInt16(packet.Body, ref at);
                    TaskCompletionSource<MqttPacket> request;
                    lock (sync)
                    {
                        if (pending.TryGetValue(packet.Type << 16 | answerId, out request))
                            pending.Remove(packet.Type << 16 | answerId);
                    }
                    request?.TrySetResult(packet);
                    break;
            }
        }

        private static async Task RaiseAsync<T>(Func<T, Task> handlers, T args)
        {
            if (handlers == null)
                return;
            foreach (Func<T, Task> handler in handlers.GetInvocationList())
            {
                try
                {
                    await handler(args);
                }
                catch
                {
                }
            }
        }

        private MqttChannel ConnectedChannel()
        {
            lock (sync)
            {
                if (!IsConnected || channel == null)
                    throw new MqttCommunicationException("The client is not connected.");
                return channel;
            }
        }

        private ushort NextPacketId()
        {
            lock (sync)
            {
                lastPacketId = lastPacketId % 65535 + 1;
                return (ushort)lastPacketId;
            }
        }

        private Task<MqttPacket> Expect(byte type, ushort packetId)
        {
            var request = new TaskCompletionSource<MqttPacket>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (sync)
                pending[type << 16 | packetId] = request;
            return request.Task;
        }

        private async Task<MqttPacket> WaitAsync(Task<MqttPacket> answer)
        {
            if (await Task.WhenAny(answer, Task.Delay(options.Timeout)) != answer)
                throw new MqttCommunicationException("The broker did not answer in time.");
            return await answer;
        }

        private static async Task SendAsync(MqttChannel current, Func<Task> write)
        {
            try
            {
                await write();
            }
            catch (Exception e)
            {
                current.Dispose();
                throw new MqttCommunicationException(e);
            }
        }
    }
}
