namespace Models.Interface
{
    /// <summary>
    /// Marks a settings model that is stored as XML in a database column.
    /// </summary>
    public interface IXmlDataModel
    {
    }
}
