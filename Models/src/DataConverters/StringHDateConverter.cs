/*
 * Converts between stored text and DateTime through the ToHdateDateTime and ToHdateFormat
 * extension methods; writing needs a boxed DateTime, or the cast throws.
 */
using Models.CSharp;
using Models.Interface;
using System;

namespace Models.DataConverters
{
    public class StringHDateConverter : IPropertyToFieldConverter
    {
        public object FromSQLField(string field)
        {
            return field.ToHdateDateTime();
        }

        public string ToSQLField(object propertyValue)
        {
            return ((DateTime)propertyValue).ToHdateFormat();
        }
    }
}
