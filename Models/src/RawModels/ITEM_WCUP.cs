/*
 * Pairs an item code with a BAS_CW string and links to the ITEM row.
 */
namespace Models.RawModels
{
    public class ITEM_WCUP
    {
        public string ITEM_CODE { get; set; }
        public string BAS_CW { get; set; }

        public virtual ITEM ITEM { get; set; }
    }

}
