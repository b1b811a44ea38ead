/*
 * Turns stored text into an Order.OrderTypeEnum value by reflecting over the enum's members and
 * picking the one whose BusinessTypeAttribute value, as text, equals the field.
 */
using Models.CSharp;
using Models.Interface;
using Newtonsoft.Json.Linq;
using System;
using System.Reflection;

namespace Models.DataConverters
{
    public class OrderTypeToBusiTypeConverter : IPropertyToFieldConverter
    {
        public object FromSQLField(string field)
        {
            foreach (var item in typeof(Order.OrderTypeEnum).GetMembers())
            {
                // GetMembers also returns methods and other members; those without the attribute
                // give null and never match, and the first match wins.
                if (item.GetCustomAttribute<BusinessTypeAttribute>()?.BusinessType.ToString() == field)
                {
                    return System.Enum.Parse(typeof(Order.OrderTypeEnum), item.Name);
                }
            }

            return null;
        }

        public string ToSQLField(object propertyValue)
        {
            throw new NotImplementedException("No time");
        }
    }
}
