/*
 * Gives the OrderStatus enum a one-letter wire form and is attached to Models.OrderStatus.Status
 * by attribute. Reading and writing are not symmetric: reading tolerates numbers and unknown text,
 * while writing accepts only declared members.
 */
using System;
using Models =Welnetec.Models;
using Welnetec.Models.Enum;
using Newtonsoft.Json;

namespace Welnetec.Converter
{
    using static Class.Util;

    /// <summary>
    /// Writes OrderStatus as one-letter codes, and reads back those codes or numeric text through str2int.
    /// </summary>
    public class OrderStatusConverter : JsonConverter
    {
        /// <summary>
        /// Matches only the exact enum type, so a nullable OrderStatus registered in a converter
        /// list would not use this converter.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Models.Enum.OrderStatus);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Reading accepts the one-letter codes written below, or numeric text such as "2"
            // (OutForDelivery). Null, other letters or other unparsable text give 0, which is New.
            switch (reader.Value?.ToString())
            {
                case "N": return Models.Enum.OrderStatus.New;
                case "A": return Models.Enum.OrderStatus.Accepted;
                case "O": return Models.Enum.OrderStatus.OutForDelivery;
                case "D": return Models.Enum.OrderStatus.Delivered;
                case "C": return Models.Enum.OrderStatus.Cancelled;
                case "R": return Models.Enum.OrderStatus.Rejected;
                case "T": return Models.Enum.OrderStatus.TimedOut;
                // Numbers are cast without a range check. For example, "9" yields (OrderStatus)9,
                // which WriteJson then rejects, so that value cannot make a round trip.
                default: return (Models.Enum.OrderStatus) str2int(reader.Value?.ToString());
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Any value that is not the enum throws instead of writing something.
            if(!(value is Models.Enum.OrderStatus status))
                throw new JsonSerializationException("Expected Status object.");

            switch (status)
            {
                case Models.Enum.OrderStatus.New:
                    writer.WriteValue("N");
                    break;
                case Models.Enum.OrderStatus.Accepted:
                    writer.WriteValue("A");
                    break;
                case Models.Enum.OrderStatus.OutForDelivery:
                    writer.WriteValue("O");
                    break;
                case Models.Enum.OrderStatus.Delivered:
                    writer.WriteValue("D");
                    break;
                case Models.Enum.OrderStatus.Cancelled:
                    writer.WriteValue("C");
                    break;
                case Models.Enum.OrderStatus.Rejected:
                    writer.WriteValue("R");
                    break;
                case Models.Enum.OrderStatus.TimedOut:
                    writer.WriteValue("T");
                    break;
                // Only the seven declared members have a letter, so undefined numeric values that
                // came in through ReadJson end here.
                default:
                    throw new JsonSerializationException($"Unsupported status value: {status}");
            }
        }
    }
}
