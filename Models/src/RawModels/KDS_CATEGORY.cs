/*
 * Pairs a POS_GUID with a GROUP_CODE; both are plain strings with no links.
 */
namespace Models.RawModels
{
    public class KDS_CATEGORY
    {
        public string POS_GUID { get; set; }
        public string GROUP_CODE { get; set; }
    }

}
