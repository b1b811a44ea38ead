using Models.CSharp;
using Models.Enum;
using Models.Interface;

namespace Models.DataConverters
{
    /// <summary>
    /// The field holds the enum's number, but the string written back is the enum's name.
    /// </summary>
    public class StringSourceTypeConverter : IPropertyToFieldConverter
    {
        public object FromSQLField(string field)
        {
            // Check Null
            if (string.IsNullOrWhiteSpace(field)) return null;

            // A member name or any integer parses, including integers no enum member defines; other text throws.
            return (SourceTypeEnum)global::System.Enum.Parse(typeof(SourceTypeEnum), field);
        }

        public string ToSQLField(object propertyValue)
        {
            // Check props
            if (propertyValue is SourceTypeEnum) return ((SourceTypeEnum)propertyValue).ToString();

            // Null or any non-SourceTypeEnum value gives null.
            return null;
        }
    }
}
