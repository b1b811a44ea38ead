using Models.Interface;

namespace Models.DataConverters
{
    /// <summary>
    /// Same handling as StringNullIntegerConverter: null stays null, anything else must parse as an
    /// int.
    /// </summary>
    public class DecimalToNullableIntConverter : IPropertyToFieldConverter
    {
        /// <summary>
        /// Text with a decimal point, e.g. "3.0", throws FormatException in Convert.ToInt32.
        /// </summary>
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
