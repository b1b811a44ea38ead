using System;
using Newtonsoft.Json;

namespace Welnetec.Converter
{
    using static Class.Util;

    /// <summary>
    /// Reads an enum from any token's text through str2enum, and writes it by member name.
    /// </summary>
    public class ToEnumConverter<T> : JsonConverter where T : struct, Enum
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(T);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return str2enum<T>(reader.Value?.ToString());
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value?.ToString());
        }
    }
}
