/*
 * Defines three EventArgs payloads: one carries a kitchen memo group's code and name, one a memo's
 * group code, code, name and selection flag, and one an order line's SNO, level and LNO with an
 * optional item code and name. Each stores its constructor arguments as given, including null, and
 * exposes them only through read-only getters, so a handler cannot change what the raiser sent.
 */
using System;

namespace Models.KitchenMemo
{
    public class EventClickKitchenMemoGroupArgs : EventArgs
    {
        /// <summary>
        /// The empty-string initializers are always overwritten by the constructor, so a null
        /// argument still comes back as null from the getter.
        /// </summary>
        string _gCode = string.Empty;
        string _gName = string.Empty;

        public string GetGroupCode
        {
            get
            {
                return _gCode;
            }
        }

        public string GetGroupName
        {
            get
            {
                return _gName;
            }
        }

        public EventClickKitchenMemoGroupArgs(string gCode, string gName)
        {
            this._gCode = gCode;
            this._gName = gName;
        }
    }

    public class EventClickKitchenMemoArgs : EventArgs
    {
        string _gCode = string.Empty;
        string _mCode = string.Empty;
        string _mName = string.Empty;
        /// <summary>
        /// IsSelected is a bool copied at construction; later changes to any memo's selection do
        /// not update it.
        /// </summary>
        bool _isSelected;

        public string GetGroupCode
        {
            get
            {
                return _gCode;
            }
        }

        public string GetMemoCode
        {
            get
            {
                return _mCode;
            }
        }

        public string GetMemoName
        {
            get
            {
                return _mName;
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
        }

        public EventClickKitchenMemoArgs(string gCode, string mCode, string mName, bool isSelected)
        {
            this._gCode = gCode;
            this._mCode = mCode;
            this._mName = mName;
            this._isSelected = isSelected;
        }
    }

    public class EventChangeOrderArgs : EventArgs
    {
        string _sno = string.Empty;
        string _level = string.Empty;
        string _lno = string.Empty;
        string _itemCode = string.Empty;
        string _itemName = string.Empty;

        public string GetSNO
        {
            get { return this._sno; }
        }

        public string GetLevel
        {
            get { return this._level; }
        }

        public string GetLNO
        {
            get { return this._lno; }
        }

        public string GetItemCode
        {
            get { return this._itemCode; }
        }

        public string GetItemName
        {
            get { return this._itemName; }
        }

        /// <summary>
        /// The three-argument form sets item code and name to empty strings, not null, so
        /// GetItemCode and GetItemName return "" when no item was given.
        /// </summary>
        public EventChangeOrderArgs(string sno, string level, string lno)
            : this(sno, level, lno, string.Empty, string.Empty) { }

        public EventChangeOrderArgs(string sno, string level, string lno, string itemCode, string itemName)
        {
            this._sno = sno;
            this._level = level;
            this._lno = lno;
            this._itemCode = itemCode;
            this._itemName = itemName;
        }
    }
}
