/*
 * Represents a child line of a MenuItem that records its parent's item code and name and is built
 * with the SubMenu sub-process type. The shorter constructor leaves the parent name empty.
 */
namespace Models.KitchenMemo
{
    public class SubMenuItem : MenuItem
    {
        private string _pItemCode = string.Empty;
        private string _pItemName = string.Empty;

        public string ParentItemCode { get { return _pItemCode; } }

        public string ParentItemName { get { return _pItemName; } }

        public SubMenuItem(string sno, string level, string lno, string pItemCode, string itemCode, string itemName) : this(sno, level, lno, pItemCode, string.Empty, itemCode, itemName)
        { }

        public SubMenuItem(string sno, string level, string lno, string pItemCode, string pItemName, string itemCode, string itemName) : base(sno, level, lno, itemCode, itemName, SubProcessType.SubMenu)
        {
            _pItemCode = pItemCode;
            _pItemName = pItemName;
        }

        #region IKitchenMemoObject
        public override bool IsAddKitchenMemo
        {
            get
            {
                // Always true, so a child accepts memos even with an empty LNO, unlike a
                // SubMenu-typed MenuItem.
                return true;
            }
        }
        #endregion
    }
}
