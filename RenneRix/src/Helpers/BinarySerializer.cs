namespace RenneRix.Helpers
{
    using System.Text;
    using Newtonsoft.Json;

    class BinarySerializer
    {
        internal static T DeserializeFromByte<T>(byte[] byteObject)
        {
            T newobj = JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(byteObject));
            return newobj;
        }
        internal static byte[] SerializeToByte(object obj)
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj));
        }
    }
}
