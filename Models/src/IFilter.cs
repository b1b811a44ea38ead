namespace Models
{
    /// <summary>
    /// Marks the criteria a filter dialog hands back to its report.
    /// </summary>
    public interface IFilter
    {
    }
}
