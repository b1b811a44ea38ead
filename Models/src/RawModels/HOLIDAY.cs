/*
 * Three-string holder; YYYYMMDD is text, so matching on it compares strings.
 */
namespace Models.RawModels
{
    public partial class HOLIDAY
    {
        public string YYYYMMDD { get; set; }
        public string PAYTYPE { get; set; }
        public string NOTE { get; set; }
    }
}
