/*
 * Represents a menu line that holds its own kitchen memos and a flat list of SubMenuItem children,
 * keyed by sno, level, lno and item code. Lookups check the item itself first and then its direct
 * children. Adding a child that is already present changes nothing, and adding a memo that is
 * already present updates the stored one. Holders order by LNO.
 */
using System.Collections.Generic;

namespace Models.KitchenMemo
{
    public class MenuItem : BaseKitchenMemoObject
    {
        private List<SubMenuItem> _subMenuItems = new List<SubMenuItem>();

        /// <summary>
        /// Returns the list itself, so additions made through it skip the duplicate check in
        /// AddSubMenuItem.
        /// </summary>
        public List<SubMenuItem> SubMenuItems { get { return _subMenuItems; } }

        public IEnumerable<SubMenuItem> GetSubMenus { get { foreach (var subMenu in _subMenuItems) yield return subMenu;  } }

        public int GetSubMenuCount { get { return _subMenuItems.Count; } }

        public MenuItem(string sno, string level, string lno, string itemCode, string itemName) : this(sno, level, lno, itemCode, itemName, SubProcessType.None)
        { }

        public MenuItem(string sno, string level, string lno, string itemCode, string itemName, SubProcessType sType)
        {
            _sno = sno;
            _level = level;
            _lno = lno;
            _itemCode = itemCode;
            _itemName = itemName;
            _subProType = sType;
        }

        public override BaseKitchenMemoObject GetMenuItem(string sno, string level, string lno, string itemCode)
        {
            BaseKitchenMemoObject bko = base.GetMenuItem(sno, level, lno, itemCode);

            if (bko == null)
            {
                // Only direct children are searched; a child's own sub items are not reached from
                // here.
                int index = GetIndexOfSubMenuItem(sno, level, lno, itemCode);
                if (index >= 0)
                    bko = _subMenuItems[index];
            }
            return bko;
        }

        public bool AddSubMenuItem(SubMenuItem subMenuItem)
        {
            try
            {
                int itemIndex = GetIndexOfSubMenuItem(subMenuItem);
                // A child already present with the same four keys is left as is and the call still
                // returns true, so true means present, not newly added.
                if (itemIndex < 0)
                    _subMenuItems.Add(subMenuItem);
                return true;
            }
            catch { return false; }
        }

        public int GetIndexOfSubMenuItem(SubMenuItem subMenuItem)
        {
            try
            {
                if (subMenuItem == null)
                    return -1;
                return GetIndexOfSubMenuItem(subMenuItem.SNO, subMenuItem.Level, subMenuItem.LNO, subMenuItem.GetItemCode);
            }
            catch { return -1; }
        }

        public int GetIndexOfSubMenuItem(string sno, string level, string lno, string itemCode)
        {
            // A null or empty item code matches nothing, even when a child's code is empty.
            if (string.IsNullOrEmpty(itemCode))
                return -1;

            for (int i = 0; i < _subMenuItems.Count; i++)
            {
                if (_subMenuItems[i].SNO.Equals(sno) && _subMenuItems[i].Level.Equals(level)
                    && _subMenuItems[i].LNO.Equals(lno) && _subMenuItems[i].GetItemCode.Equals(itemCode))
                    return i;
            }
            return -1;
        }

        #region IKitchenMemoObject
        public override bool IsAddKitchenMemo
        {
            get
            {
                // Returns false only for a SubMenu-type item without an LNO; every other
                // combination accepts memos.
                if(_subProType == SubProcessType.SubMenu && string.IsNullOrEmpty(LNO))
                    return false;
                return true;
            }
        }

        public override bool AddKitchenMemo(KitchenMemos memo)
        {
            try
            {
                int index = GetIndexOfKitchenMemo(memo);
                // A new memo is stored as memo.Clone() rather than the caller's object. A null
                // memo gets -1 here and then fails at Clone, and the catch turns that failure into
                // false.
                if (index < 0)
                    _memos.Add((KitchenMemos)memo.Clone());
                else
                {
                    // For a memo already present, only GetKitchenMemo, IsSelected and IsUserInput
                    // are copied onto the stored entry; its other fields keep their first values.
                    KitchenMemos mMemo = _memos[index];

                    mMemo.GetKitchenMemo = memo.GetKitchenMemo;
                    mMemo.IsSelected = memo.IsSelected;
                    mMemo.IsUserInput = memo.IsUserInput;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool RemoveKitchenMemo(KitchenMemos memo)
        {
            try
            {
                if (memo == null)
                    return false;
                return RemoveKitchenMemo(memo.GetKitchenMemoCode);
            }
            catch { return false; }
        }

        public override bool RemoveKitchenMemo(string mCode)
        {
            // With an empty code, no memo is removed.
            int index = 0;
            if(!string.IsNullOrEmpty(mCode))
                index= GetIndexOfKitchenMemo(mCode);
            else
                index = -1;
            if (index < 0)
                return false;
            // Removes only the first memo with that code.
            _memos.RemoveAt(index);
            return true;
        }
        #endregion

        public override int CompareTo(BaseKitchenMemoObject other)
        {
            // Ordering follows string comparison of LNO, so "10" comes before "9" while "09" comes
            // before "10".
            return _lno.CompareTo(other.LNO);
        }

    }
}
