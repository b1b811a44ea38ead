/*
 * Wraps Newtonsoft.Json so that ToJson and both FromJson overloads all pass the same shared
 * settings object, Converter.Settings, on every call.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Welnetec.Class
{
    public static class Serialize
    {
        public static string ToJson<T>(this T obj) where T : class
        {
            return JsonConvert.SerializeObject(obj, Converter.Settings);
        }

        public static T FromJson<T>(this T obj, string json) where T : class
        {
            // Returns a freshly deserialized object; the instance it is called on only supplies T
            // and is not filled in.
            return obj = JsonConvert.DeserializeObject<T>(json, Converter.Settings);
        }

        public static T FromJson<T>(string json) where T : class
        {
            return JsonConvert.DeserializeObject<T>(json, Converter.Settings);
        }
    }

    internal static class Converter
    {
        /// <summary>
        /// Unknown JSON properties are skipped, and nulls are neither written nor assigned.
        /// Date-like strings stay strings in the reader until the ISO converter turns them into
        /// DateTime, which treats values with no offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings()
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            NullValueHandling = NullValueHandling.Ignore,
            MissingMemberHandling = MissingMemberHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter {DateTimeStyles = DateTimeStyles.AssumeUniversal}
            }
        };
    }
}
