// Stand-in for MQTTnet 4 (no served MQTTnet targets net48): an MQTT 3.1.1 broker over TCP that keeps
// clean sessions only (no stored sessions and no retained messages).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using MQTTnet.Internal;
using MQTTnet.Packets;
using MQTTnet.Protocol;

namespace MQTTnet.Server
{
    public sealed class MqttServer : IDisposable
    {
        private readonly MqttServerOptions options;
        private readonly List<Session> sessions = new List<Session>();
        private TcpListener listener;

        internal MqttServer(MqttServerOptions options)
        {
            this.options = options;
        }

        public Task StartAsync()
        {
            if (options.DefaultEndpointEnabled)
            {
                listener = new TcpListener(IPAddress.Any, options.DefaultEndpointPort);
                listener.Start(options.ConnectionBacklog);
                AcceptLoop(listener);
            }
            return Task.FromResult(0);
        }

        public Task StopAsync()
        {
            listener?.Stop();
            listener = null;
            Session[] open;
            lock (sessions)
                open = sessions.ToArray();
            foreach (var session in open)
                session.Channel.Dispose();
            return Task.FromResult(0);
        }

        public void Dispose() => StopAsync();

        /// <summary>Adds the filters to the session of the connected client with this id.</summary>
        public Task SubscribeAsync(string clientId, ICollection<MqttTopicFilter> topicFilters)
        {
            Session session;
            lock (sessions)
                session = sessions.FirstOrDefault(s => s.ClientId == clientId);
            if (session == null)
                throw new InvalidOperationException("No connected client has the id '" + clientId + "'.");
            foreach (var filter in topicFilters)
                session.Subscribe(filter.Topic, filter.QualityOfServiceLevel);
            return Task.FromResult(0);
        }

        /// <summary>Delivers the message to the matching subscribers as if a client had published it.</summary>
        public Task InjectApplicationMessage(InjectedMqttApplicationMessage injectedApplicationMessage)
            => RouteAsync(injectedApplicationMessage.ApplicationMessage);

        private async void AcceptLoop(TcpListener current)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await current.AcceptTcpClientAsync();
                }
                catch
                {
                    return;
                }
                Serve(new MqttChannel(client));
            }
        }

        private async void Serve(MqttChannel channel)
        {
            Session session = null;
            try
            {
                var connect = await channel.ReadAsync(10000);
                if (connect == null || connect.Type != MqttPacket.Connect)
                    return;

                int pos = 0;
                var protocol = MqttChannel.ReadString(connect.Body, ref pos);
                var level = connect.Body[pos++];
                var flags = connect.Body[pos++];
                var keepAlive = MqttChannel.ReadUInt16(connect.Body, ref pos);
                var clientId = MqttChannel.ReadString(connect.Body, ref pos);
                if (protocol != "MQTT" || level != 4)
                {
                    await channel.WriteAsync(MqttPacket.ConnAck, 0, new byte[] { 0, 1 });
                    return;
                }
                if (clientId.Length == 0)
                {
                    if ((flags & 0x02) == 0)
                    {
                        await channel.WriteAsync(MqttPacket.ConnAck, 0, new byte[] { 0, 2 });
                        return;
                    }
                    clientId = Guid.NewGuid().ToString("N");
                }

                session = new Session(clientId, channel);
                Session replaced;
                lock (sessions)
                {
                    replaced = sessions.FirstOrDefault(s => s.ClientId == clientId);
                    sessions.Remove(replaced);
                    sessions.Add(session);
                }
                replaced?.Channel.Dispose();
                await channel.WriteAsync(MqttPacket.ConnAck, 0, new byte[] { 0, 0 });

                MqttPacket packet;
                while ((packet = await channel.ReadAsync(keepAlive * 1500)) != null)
                {
                    if (!await HandleAsync(session, packet))
                        break;
                }
            }
            catch
            {
            }
            finally
            {
                if (session != null)
                    lock (sessions)
                        sessions.Remove(session);
                channel.Dispose();
            }
        }

        /// <summary>False when the client disconnects.</summary>
        private async Task<bool> HandleAsync(Session session, MqttPacket packet)
        {
            var channel = session.Channel;
            int pos = 0;
            switch (packet.Type)
            {
                case MqttPacket.Publish:
                    var message = MqttChannel.ReadPublish(packet, out var id);
                    if (message.QualityOfServiceLevel == MqttQualityOfServiceLevel.ExactlyOnce)
                    {
                        if (session.ReceivedExactlyOnce(id))
                            await RouteAsync(message);
                        await channel.WriteIdAsync(MqttPacket.PubRec, 0, id);
                    }
                    else
                    {
                        await RouteAsync(message);
                        if (message.QualityOfServiceLevel == MqttQualityOfServiceLevel.AtLeastOnce)
                            await channel.WriteIdAsync(MqttPacket.PubAck, 0, id);
                    }
                    return true;

                case MqttPacket.PubRel:
                    var released = MqttChannel.ReadUInt16(packet.Body, ref pos);
                    session.Released(released);
                    await channel.WriteIdAsync(MqttPacket.PubComp, 0, released);
                    return true;

                case MqttPacket.PubRec:
                    await channel.WriteIdAsync(MqttPacket.PubRel, 2, MqttChannel.ReadUInt16(packet.Body, ref pos));
                    return true;

                case MqttPacket.Subscribe:
                    var subscribeId = MqttChannel.ReadUInt16(packet.Body, ref pos);
                    var granted = new List<byte> { (byte)(subscribeId >> 8), (byte)subscribeId };
                    while (pos < packet.Body.Length)
                    {
                        var filter = MqttChannel.ReadString(packet.Body, ref pos);
                        var qos = (MqttQualityOfServiceLevel)Math.Min(packet.Body[pos++] & 3, 2);
                        session.Subscribe(filter, qos);
                        granted.Add((byte)qos);
                    }
                    await channel.WriteAsync(MqttPacket.SubAck, 0, granted);
                    return true;

                case MqttPacket.Unsubscribe:
                    var unsubscribeId = MqttChannel.ReadUInt16(packet.Body, ref pos);
                    while (pos < packet.Body.Length)
                        session.Unsubscribe(MqttChannel.ReadString(packet.Body, ref pos));
                    await channel.WriteIdAsync(MqttPacket.UnsubAck, 0, unsubscribeId);
                    return true;

                case MqttPacket.PingReq:
                    await channel.WriteAsync(MqttPacket.PingResp, 0, null);
                    return true;

                case MqttPacket.Disconnect:
                    return false;

                default:
                    // PUBACK and PUBCOMP end a delivery; nothing is kept to resend.
                    return true;
            }
        }

        private async Task RouteAsync(MqttApplicationMessage message)
        {
            Session[] open;
            lock (sessions)
                open = sessions.ToArray();
            foreach (var session in open)
            {
                var granted = session.GrantedQos(message.Topic);
                if (granted == null)
                    continue;
                var qos = (MqttQualityOfServiceLevel)Math.Min((int)granted.Value, (int)message.QualityOfServiceLevel);
                try
                {
                    await session.Channel.WritePublishAsync(message, qos, qos == MqttQualityOfServiceLevel.AtMostOnce ? (ushort)0 : session.NextPacketId());
                }
                catch
                {
                    session.Channel.Dispose();
                }
            }
        }

        /// <summary>
        /// '+' matches one level and '#' the rest; topics starting with '$' match no wildcard at the
        /// first level.
        /// </summary>
        internal static bool Matches(string filter, string topic)
        {
            var filterLevels = filter.Split('/');
            var topicLevels = topic.Split('/');
            if (topic.StartsWith("$") && (filterLevels[0] == "+" || filterLevels[0] == "#"))
                return false;
            for (int i = 0; i < filterLevels.Length; i++)
            {
                if (filterLevels[i] == "#")
                    return true;
                if (i >= topicLevels.Length || (filterLevels[i] != "+" && filterLevels[i] != topicLevels[i]))
                    return false;
            }
            return filterLevels.Length == topicLevels.Length;
        }

        private sealed class Session
        {
            private readonly Dictionary<string, MqttQualityOfServiceLevel> subscriptions = new Dictionary<string, MqttQualityOfServiceLevel>();
            private readonly HashSet<ushort> receivedExactlyOnce = new HashSet<ushort>();
            private int lastPacketId;

            public Session(string clientId, MqttChannel channel)
            {
                ClientId = clientId;
                Channel = channel;
            }

            public string ClientId { get; }
            public MqttChannel Channel { get; }

            public void Subscribe(string filter, MqttQualityOfServiceLevel qos)
            {
                lock (subscriptions)
                    subscriptions[filter] = qos;
            }

            public void Unsubscribe(string filter)
            {
                lock (subscriptions)
                    subscriptions.Remove(filter);
            }

            /// <summary>The highest QoS of the matching subscriptions, or null when none matches.</summary>
            public MqttQualityOfServiceLevel? GrantedQos(string topic)
            {
                lock (subscriptions)
                    return subscriptions.Where(s => Matches(s.Key, topic)).Select(s => (MqttQualityOfServiceLevel?)s.Value).Max();
            }

            /// <summary>True the first time a QoS 2 packet id arrives, until it is released.</summary>
            public bool ReceivedExactlyOnce(ushort packetId)
            {
                lock (receivedExactlyOnce)
                    return receivedExactlyOnce.Add(packetId);
            }

            public void Released(ushort packetId)
            {
                lock (receivedExactlyOnce)
                    receivedExactlyOnce.Remove(packetId);
            }

            public ushort NextPacketId()
            {
                lock (receivedExactlyOnce)
                {
                    lastPacketId = lastPacketId % 65535 + 1;
                    return (ushort)lastPacketId;
                }
            }
        }
    }
}
