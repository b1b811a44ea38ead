/*
 * Reads text with int.TryParse, so null, decimals such as "3.5", and values beyond Int32 range all
 * read as 0.
 */
using Models.Interface;

namespace Models.DataConverters
{
    public class StringIntegerConverter : IPropertyToFieldConverter
    {
        public object FromSQLField(string field)
        {
            var value = 0;
            int.TryParse(field, out value);
            return value;
        }

        public string ToSQLField(object propertyValue)
        {
            return propertyValue.ToString();
        }
    }
}
