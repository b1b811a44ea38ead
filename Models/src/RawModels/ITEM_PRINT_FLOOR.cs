/*
 * Adds a TABG_CODE and a TAB_GROUP link to the item and BAS_PT pair that ITEM_PRINT holds.
 */
namespace Models.RawModels
{
    public class ITEM_PRINT_FLOOR
    {
        public string ITEM_CODE { get; set; }
        public string BAS_PT { get; set; }
        public string TABG_CODE { get; set; }

        public virtual ITEM ITEM { get; set; }
        public virtual TAB_GROUP TAB_GROUP { get; set; }
    }

}
