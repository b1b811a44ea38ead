/*
 * Newtonsoft converter for bool that goes through text in both directions using the ToBool
 * extension. A null value writes a JSON null, and a null token reads back as null rather than
 * false. CanConvert matches only bool, not bool?.
 */
using Models.CSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Models.JsonConverters
{
    public class BoolConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value?.ToString()?.ToBool());
        }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return reader.Value?.ToString()?.ToBool();
        }
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool);
        }
    }
}
