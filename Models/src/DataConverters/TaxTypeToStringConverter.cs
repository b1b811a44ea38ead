/*
 * Reads any integer text as a TaxType, even one with no named member, and int.Parse throws on null
 * or non-integer text.
 */
using Models.Enum;
using Models.Interface;

namespace Models.DataConverters
{
    public class TaxTypeToStringConverter : IPropertyToFieldConverter
    {
        public object FromSQLField(string field)
        {
            return (TaxType)int.Parse(field);
        }

        public string ToSQLField(object propertyValue)
        {
            // NoTax, Tax and TaxIncluded write "0", "1" and "2", and any other value writes "0";
            // the unboxing cast throws on null or a non-TaxType value.
            switch ((TaxType)propertyValue)
            {
                case TaxType.NoTax:
                    return "0";
                case TaxType.Tax:
                    return "1";
                case TaxType.TaxIncluded:
                    return "2";
                default:
                    return "0";
            }
        }
    }
}
