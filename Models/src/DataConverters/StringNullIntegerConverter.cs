/*
 * Keeps null as null both ways; other text goes through Convert.ToInt32, so "3.00" or empty text
 * throws FormatException and values beyond Int32 range throw OverflowException instead of reading
 * as 0.
 */
using Models.Interface;

namespace Models.DataConverters
{
    public class StringNullIntegerConverter : IPropertyToFieldConverter
    {
        public object FromSQLField(string field)
        {
            // Check Null
            if (field == null) return null;

            // Parse Int
            return System.Convert.ToInt32(field);
        }

        public string ToSQLField(object propertyValue)
        {
            // Check Null Value
            if (propertyValue == null) return null;

            // Convert To String
            return propertyValue.ToString();
        }
    }
}
