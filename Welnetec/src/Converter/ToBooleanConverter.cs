/*
 * Reads a bool from either a JSON boolean or text through str2bool. true, "true" and "TRUE" give
 * true, while "yes", "1", null and anything else give false.
 */
using System;
using Newtonsoft.Json;

namespace Welnetec.Converter
{
    using static Class.Util;

    public class ToBooleanConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return str2bool(reader.Value?.ToString());
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {

        }
    }
}
