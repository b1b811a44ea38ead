/*
 * Converts a property value to an SQL field string and back.
 */
namespace Models.Interface
{
    public interface IPropertyToFieldConverter
    {
        string ToSQLField(object propertyValue);
        object FromSQLField(string field);
    }
}
