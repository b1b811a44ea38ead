/*
 * Reads text with double.TryParse, so null or unparsable text yields 0.0; writing uses the value's
 * own ToString.
 */
using Models.Interface;

namespace Models.DataConverters
{
    public class StringDoubleConverter : IPropertyToFieldConverter
    {
        public object FromSQLField(string field)
        {
            var value = 0.0;
            double.TryParse(field, out value);
            return value;
        }

        public string ToSQLField(object propertyValue)
        {
            return propertyValue.ToString();
        }
    }
}
