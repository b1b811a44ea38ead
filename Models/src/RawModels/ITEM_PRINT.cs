/*
 * Pairs an item code with a BAS_PT string and links to the ITEM row.
 */
namespace Models.RawModels
{
    public class ITEM_PRINT
    {
        public string ITEM_CODE { get; set; }
        public string BAS_PT { get; set; }

        public virtual ITEM ITEM { get; set; }
    }

}
