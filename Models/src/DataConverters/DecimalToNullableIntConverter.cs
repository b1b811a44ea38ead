using Models.Interface;

namespace Models.DataConverters
{
    /// <summary>
    /// Null stays null; anything else must parse as a decimal, which is rounded to an int.
    /// </summary>
    public class DecimalToNullableIntConverter : IPropertyToFieldConverter
    {
        /// <summary>
        /// Text with a decimal point, e.g. "3.00", reads as 3.
        /// </summary>
        public object FromSQLField(string field)
        {
            // Check Null
            if (field == null) return null;

            // Parse Int
            return System.Convert.ToInt32(System.Convert.ToDecimal(field));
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
