/*
 * Reads a stored flag as a bool: exactly "0" gives false, and any other text, including null or
 * empty, gives true.
 */
using Models.Interface;
using System;

namespace Models.DataConverters
{
    public class SaleDIDToBoolConverter : IPropertyToFieldConverter
    {
        public object FromSQLField(string field)
        {
            return field == "0" ? 0 == 1 : 0 != 1;
        }

        public string ToSQLField(object propertyValue)
        {
            throw new Exception("Cannot be determined without additional information passed to this object");
        }
    }
}
