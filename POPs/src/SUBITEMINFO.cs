using System.Collections;
using System.Collections.Generic;
using Models;
using Models.KitchenMemo;

namespace POPs
{
    /// <summary>
    /// One item chosen in a set menu's sub-group: the item, its size, unit, quantity and price
    /// (kept as text), its kitchen memos, and the modifiers chosen for it (SetExtend/GetExtend).
    /// </summary>
    public struct SUBITEMINFO
    {
        public int subgrpidx;
        public int islimitgrp;
        public int lno;
        public string itemcode;
        public string name1;
        public string price;
        public string subprocess;
        public string tm_code;
        public string sizeCode;
        public string UnitCode;
        public bool isWeight;
        public double qty;
        public ItemSize SizeData;
        public Dictionary<string, KitchenMemos> KitchenMemoTypeKitchenMemo;
        private SortedList extend;

        public void SetExtend(SortedList modifiers)
        {
            extend = modifiers;
        }

        public SortedList GetExtend()
        {
            return extend;
        }

        /// <summary>The same chosen entry (sub-group, line, item, size and unit), whatever its quantity.</summary>
        public bool EqualExQty(SUBITEMINFO other)
        {
            return subgrpidx == other.subgrpidx && lno == other.lno && itemcode == other.itemcode && sizeCode == other.sizeCode && UnitCode == other.UnitCode;
        }
    }

    public static class SUBITEMINFOList
    {
        /// <summary>Takes the entry equal to item but for its quantity out of the list.</summary>
        public static bool RemoveExQty(this List<SUBITEMINFO> list, SUBITEMINFO item)
        {
            int index = list.FindIndex(m => m.EqualExQty(item));
            if (index < 0) return false;
            list.RemoveAt(index);
            return true;
        }
    }
}
