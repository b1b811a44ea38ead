using System.Collections.Generic;
using Models;
using Models.KitchenMemo;

namespace POPs
{
    /// <summary>
    /// What a row of the order grid carries in UserData: the item data (or a course header's
    /// data), the chosen modifier entry, the size, the kitchen memos and the row's line numbers.
    /// </summary>
    public struct Grd_UserData
    {
        public enum RowTypeEnum
        {
            Item,
            Course
        }

        public RowTypeEnum RowType;
        public object Data;
        public object ModifierData;
        public ItemSize SizeData;
        public Dictionary<string, KitchenMemos> KitchenMemoTypeOfKitchenMemo;
        public string lno;
        public string sno;
    }
}
