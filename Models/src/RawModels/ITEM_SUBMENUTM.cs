/*
 * Assigns a SUBMENUTM_H to an item at a given decimal level, linking to both the ITEM and that
 * header.
 */
namespace Models.RawModels
{
    public class ITEM_SUBMENUTM
    {
        public string ITEM_CODE { get; set; }
        public decimal SUBMENU_LEVEL { get; set; }
        public string SUBMENUTM_CODE { get; set; }

        public virtual ITEM ITEM { get; set; }
        public virtual SUBMENUTM_H SUBMENUTM_H { get; set; }
    }

}
