/*
 * Turns loosely typed parameter values, often JSON objects, into objects of a target type for
 * reflection calls. TypeValuesToObjectArray converts each TypeValue by its stored Type through
 * GetValue. PopulateParameters converts an argument array against a method's declared parameter
 * types through TryConvertObject. Both paths deserialize JObject values with
 * TypeNameHandling.Auto, but only after CheckTypeNames has scanned the JSON and rejected any
 * "$type" that fails IsKnownType. GetValue lets a failed conversion fall back to JSON
 * deserialization, while TryConvertObject swallows the failure and hands the value back unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DorteRel.Common
{
    /// <summary>
    /// Pairs a target type with a raw value to be converted to it; both are settable and either may
    /// be null.
    /// </summary>
    public class TypeValue
    {
        public Type Type { get; set; }
        public object Value { get; set; }

        public TypeValue(Type type, object value)
        {
            this.Type = type;
            this.Value = value;
        }

        /// <summary>
        /// The result keeps the input's order and length, one element per TypeValue; a null entry
        /// in the array would throw when item.Type is read.
        /// </summary>
        public static object[] TypeValuesToObjectArray(TypeValue[] typesWithValues)
        {
            var list = new List<object>();
            foreach (var item in typesWithValues)
            {
                // A null Type yields null even when a Value is present.
                if (item.Type == null)
                {
                    list.Add(null);
                }
                else if (item.Type.IsEnum)
                {
                    list.Add(GetValue(item));
                }
                else
                {
                    list.Add(GetValue(item));
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Null stays null, a JObject is deserialized to item.Type, and anything else goes through
        /// Convert.ChangeType, so the string "42" with Type int gives 42. If any of that throws,
        /// the catch reads the value's text as JSON for item.Type. A rejected "$type" therefore
        /// fails a second time in the catch, and that exception reaches the caller.
        /// </summary>
        private static object GetValue(TypeValue item)
        {
            try
            {
                //The value is already json object and just needs to be converted(probably nested could have class name that are known)
                if (item.Value==null)
                {
                    return null;
                }
                else if (item.Value.GetType() == typeof(JObject))
                {
                    var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
                    return JsonConvert.DeserializeObject(CheckTypeNames(item.Value.ToString()), item.Type, settings);
                }
                else
                {
                    return System.Convert.ChangeType(item.Value, item.Type);
                }
            }
            catch
            {
                //Covert jtoken to object
                var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
                return JsonConvert.DeserializeObject(CheckTypeNames(item.Value?.ToString()), item.Type, settings);
            }
        }

        /// <summary>
        /// Reads the JSON with a token reader only to validate it; the same string is returned when
        /// every "$type" passes, and null input comes back as null. Each "$type" value must resolve
        /// through Type.GetType without throwing and must satisfy IsKnownType, otherwise a
        /// JsonSerializationException is raised.
        /// </summary>
        private static string CheckTypeNames(string json)
        {
            if (json != null)
            {
                using (var reader = new JsonTextReader(new StringReader(json)))
                {
                    while (reader.Read())
                    {
                        if (reader.TokenType == JsonToken.PropertyName && (string)reader.Value == "$type")
                        {
                            // Moves from the property name to its value; a value that is not a
                            // string gives a null name, which is rejected.
                            reader.Read();
                            var typeName = reader.Value as string;
                            var type = typeName == null ? null : System.Type.GetType(typeName, false);
                            if (type == null || !IsKnownType(type))
                            {
                                throw new JsonSerializationException("Type '" + typeName + "' is not allowed in parameter values.");
                            }
                        }
                    }
                }
            }
            return json;
        }

        /// <summary>
        /// Arrays are judged by their element type, so Foo[][] reduces to Foo. A generic type
        /// passes when it is defined in this assembly or in the assembly of object and every type
        /// argument passes too. So List&lt;Foo&gt;, with Foo in this assembly, is accepted, but
        /// List&lt;int&gt; is refused because int alone is not in this assembly.
        /// </summary>
        private static bool IsKnownType(Type type)
        {
            if (type.IsArray)
            {
                return IsKnownType(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                return (type.Assembly == typeof(TypeValue).Assembly || type.Assembly == typeof(object).Assembly)
                    && type.GetGenericArguments().All(IsKnownType);
            }
            return type.Assembly == typeof(TypeValue).Assembly;
        }

        /// <summary>
        /// Returns one entry per declared parameter: arguments fill the slots in order and any
        /// further parameters get Type.Missing, so three parameters and two arguments give [a, b,
        /// Type.Missing]. Arguments beyond the parameter count are dropped. A null argument array
        /// makes the comparison false, so every slot becomes Type.Missing.
        /// </summary>
        public static object[] PopulateParameters(MethodInfo mInfo, object[] candidateMethodParameters)
        {
            var type = mInfo.GetParameters();
            var list = new List<object>();
            int i = 0;

            foreach (var parameterInfo in type)
            {
                if (i < (candidateMethodParameters?.Length))
                {
                    // The converted value is written back into the caller's array, so the input is
                    // changed in place.
                    candidateMethodParameters[i] = TryConvertObject(candidateMethodParameters[i], parameterInfo);
                    list.Add(candidateMethodParameters[i]);
                    i++;
                }
                else
                {
                    list.Add(System.Type.Missing);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Only a JObject is converted, to the parameter's declared type. Any other value, and a
        /// JObject whose conversion throws (a rejected "$type" included), comes back as it was.
        /// </summary>
        private static object TryConvertObject(object value, ParameterInfo parameterInfo)
        {
            try
            {
                if (value != null && value.GetType() == typeof(JObject))
                {
                    //The value is already json object and just needs to be converted(probably nested could have class name that are known)
                    var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
                    value = JsonConvert.DeserializeObject(CheckTypeNames(value.ToString()), parameterInfo.ParameterType, settings);
                }
                return value;
            }
            catch
            {
                return value;
            }
        }

    }
}
