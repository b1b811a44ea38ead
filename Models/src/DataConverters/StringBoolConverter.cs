/*
 * Stores bools as "1" and "0": only "1" reads as true, and only a value that prints as "true" in
 * any case writes "1".
 */
using Models.Interface;

namespace Models.DataConverters
{
    public class StringBoolConverter : IPropertyToFieldConverter
    {
        public object FromSQLField(string field)
        {
            return field == "1" ? 1 == 1 : 1 != 1;
        }

        public string ToSQLField(object propertyValue)
        {
            return propertyValue?.ToString()?.ToLower() == "true" ? "1" : "0";
        }
    }
}
