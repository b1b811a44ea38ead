/*
 * Pairs a source order number with a free-form string of source data.
 */
namespace Models
{
    public class SourceInfo
    {
        public string SourceOrderNumber { get; set; }
        public string SourceData { get; set; }
    }
}
