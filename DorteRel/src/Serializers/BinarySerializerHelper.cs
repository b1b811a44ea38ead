using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DorteRel.Serializers
{
    /// <summary>
    /// Copies objects of [Serializable] types through a binary round trip.
    /// </summary>
    public static class BinarySerializerHelper
    {
        public static byte[] SerializeToByte(object obj)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        public static T DeserializeFromByte<T>(byte[] bytes)
        {
            using (var stream = new MemoryStream(bytes))
            {
                return (T)new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
