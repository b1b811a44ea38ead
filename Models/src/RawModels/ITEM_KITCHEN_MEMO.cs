/*
 * Pairs an ITEM_CODE and BAS_KM text with a virtual ITEM navigation.
 */
namespace Models.RawModels
{
    public partial class ITEM_KITCHEN_MEMO
    {
 		public string ITEM_CODE { get; set; }
 		public string BAS_KM { get; set; }
    
        public virtual ITEM ITEM { get; set; }
    }
}
