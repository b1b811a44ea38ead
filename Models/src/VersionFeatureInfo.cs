/*
 * Header text, detail text and a document link describing a feature for a version number.
 */
namespace Models
{
    public class VersionFeatureInfo
    {
        public int VersionNumber { get; set; }

        public string HeaderText { get; set; }
        public string DetailText { get; set; }
        public string DocumentLink { get; set; }
    }
}
