// Stand-in for MQTTnet 4 (no served MQTTnet targets net48): MQTT 3.1.1 packet framing over a TCP
// stream, shared by the client and the broker of this stand-in.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet.Exceptions;
using MQTTnet.Protocol;

namespace MQTTnet.Internal
{
    internal sealed class MqttPacket
    {
        public const byte Connect = 1, ConnAck = 2, Publish = 3, PubAck = 4, PubRec = 5, PubRel = 6, PubComp = 7,
            Subscribe = 8, SubAck = 9, Unsubscribe = 10, UnsubAck = 11, PingReq = 12, PingResp = 13, Disconnect = 14;

        public byte Type;
        public byte Flags;
        public byte[] Body;
    }

    internal sealed class MqttChannel : IDisposable
    {
        private readonly TcpClient tcp;
        private readonly NetworkStream stream;
        private readonly SemaphoreSlim writeLock = new SemaphoreSlim(1, 1);

        public MqttChannel(TcpClient tcp)
        {
            this.tcp = tcp;
            stream = tcp.GetStream();
        }

        /// <summary>
        /// Returns null when the peer closed the connection; with a timeout above 0 the connection
        /// is closed when no packet arrives in time.
        /// </summary>
        public async Task<MqttPacket> ReadAsync(int timeoutMs)
        {
            var read = ReadPacketAsync();
            if (timeoutMs > 0 && await Task.WhenAny(read, Task.Delay(timeoutMs)) != read)
            {
                Dispose();
                throw new MqttCommunicationException("No packet received within the keep alive period.");
            }
            return await read;
        }

        private async Task<MqttPacket> ReadPacketAsync()
        {
            var header = await ReadExactAsync(1);
            if (header == null)
                return null;

            int length = 0, multiplier = 1;
            byte digit;
            do
            {
                var next = await ReadExactAsync(1);
                if (next == null)
                    return null;
                digit = next[0];
                length += (digit & 0x7F) * multiplier;
                multiplier *= 128;
                if (multiplier > 128 * 128 * 128 * 128)
                    throw new MqttCommunicationException("Malformed remaining length.");
            }
            while ((digit & 0x80) != 0);

            var body = length == 0 ? new byte[0] : await ReadExactAsync(length);
            if (body == null)
                return null;
            return new MqttPacket { Type = (byte)(header[0] >> 4), Flags = (byte)(header[0] & 0x0F), Body = body };
        }

        private async Task<byte[]> ReadExactAsync(int count)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = await stream.ReadAsync(buffer, read, count - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return buffer;
        }

        public async Task WriteAsync(byte type, byte flags, IList<byte> body)
        {
            var packet = new List<byte> { (byte)(type << 4 | flags) };
            int length = body?.Count ?? 0;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                packet.Add(length > 0 ? (byte)(digit | 0x80) : digit);
            }
            while (length > 0);
            if (body != null)
                packet.AddRange(body);

            var bytes = packet.ToArray();
            await writeLock.WaitAsync();
            try
            {
                await stream.WriteAsync(bytes, 0, bytes.Length);
                await stream.FlushAsync();
            }
            finally
            {
                writeLock.Release();
            }
        }

        public Task WriteIdAsync(byte type, byte flags, ushort packetId)
            => WriteAsync(type, flags, new[] { (byte)(packetId >> 8), (byte)packetId });

        public void Dispose()
        {
            try { tcp.Close(); } catch { }
        }

        public static void WriteString(List<byte> to, string value)
        {
            var bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
            to.Add((byte)(bytes.Length >> 8));
            to.Add((byte)bytes.Length);
            to.AddRange(bytes);
        }

        public static ushort ReadUInt16(byte[] from, ref int pos)
        {
            var value = (ushort)(from[pos] << 8 | from[pos + 1]);
            pos += 2;
            return value;
        }

        public static string ReadString(byte[] from, ref int pos)
        {
            int length = ReadUInt16(from, ref pos);
            var value = Encoding.UTF8.GetString(from, pos, length);
            pos += length;
            return value;
        }

        public Task WritePublishAsync(MqttApplicationMessage message, MqttQualityOfServiceLevel qos, ushort packetId)
        {
            var body = new List<byte>();
            WriteString(body, message.Topic);
            if (qos != MqttQualityOfServiceLevel.AtMostOnce)
            {
                body.Add((byte)(packetId >> 8));
                body.Add((byte)packetId);
            }
            var payload = message.PayloadSegment;
            if (payload.Array != null)
                body.AddRange(payload);
            return WriteAsync(MqttPacket.Publish, (byte)((int)qos << 1 | (message.Retain ? 1 : 0)), body);
        }

        public static MqttApplicationMessage ReadPublish(MqttPacket packet, out ushort packetId)
        {
            int pos = 0;
            var topic = ReadString(packet.Body, ref pos);
            var qos = (MqttQualityOfServiceLevel)((packet.Flags >> 1) & 3);
            packetId = qos == MqttQualityOfServiceLevel.AtMostOnce ? (ushort)0 : ReadUInt16(packet.Body, ref pos);
            return new MqttApplicationMessage
            {
                Topic = topic,
                QualityOfServiceLevel = qos,
                Retain = (packet.Flags & 1) != 0,
                PayloadSegment = new ArraySegment<byte>(packet.Body, pos, packet.Body.Length - pos)
            };
        }
    }
}
