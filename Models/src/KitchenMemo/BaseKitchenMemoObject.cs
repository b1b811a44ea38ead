/*
 * Serves as the shared base for kitchen-memo holders. It keeps a list of KitchenMemos plus the
 * sno, level, lno and item code that identify a line, and it offers lookup, counting, sorting and
 * clearing over that list. Adding, removing and comparing are abstract, so subclasses decide how
 * memos enter the list and how holders order. Lookup by code goes through GetIndexOfKitchenMemo,
 * which the indexer and MenuItem's add and remove paths call.
 */
using System;
using System.Collections.Generic;
using Models.Interface;

namespace Models.KitchenMemo
{
    public abstract class BaseKitchenMemoObject : IKitchenMemoObject, IComparable<BaseKitchenMemoObject>
    {
        protected string _itemCode = string.Empty;
        protected string _itemName = string.Empty;
        protected string _sno = string.Empty;
        protected string _lno = string.Empty;
        protected string _level = string.Empty;
        protected bool _isEdit = false;
        protected List<KitchenMemos> _memos = new List<KitchenMemos>();
        protected SubProcessType _subProType;

        #region Properties
        public abstract bool IsAddKitchenMemo { get; }

        public string GetItemCode { get { return _itemCode; } }

        public string ItemName { get { return _itemName; } set { _itemName = value; } }

        public string SNO { get { return _sno; } }

        public string LNO { get { return _lno; } }

        public string Level { get { return _level; } set { _level = value; } }

        public bool IsEdit { get { return _isEdit; } set { _isEdit = value; } }

        public virtual SubProcessType SubProcessType { get { return _subProType; } set { _subProType = value; } }

        /// <summary>
        /// Yields from the live list, so adding or removing memos while a caller is still
        /// enumerating makes the list enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerable<KitchenMemos> GetKitchenMemos
        { get { foreach (KitchenMemos key in _memos) yield return key; } }

        /// <summary>
        /// Returns null rather than throwing when no memo has the given code.
        /// </summary>
        public KitchenMemos this[string key]
        {
            get
            {
                int index = GetIndexOfKitchenMemo(key);
                if (index < 0)
                    return null;
                return this._memos[index];
            }
        }

        public int GetKitchenMemoCount { get { return this._memos.Count; } }
        #endregion
        #region Methods
        public abstract bool AddKitchenMemo(KitchenMemos memo);
        /// <summary>
        /// A null memo, or any exception while reading its code, gives -1, so callers only ever see
        /// an index or -1.
        /// </summary>
        public int GetIndexOfKitchenMemo(KitchenMemos memo)
        {
            try
            {
                if (memo == null)
                    return -1;

                return GetIndexOfKitchenMemo(memo.GetKitchenMemoCode);
            }
            catch
            {
                return -1;
            }
        }

        public int GetIndexOfKitchenMemo(string basdCode)
        {
            for (int i = 0; i < this._memos.Count; i++)
            {
                // The code "KM999" is looked up as the empty string, so it finds a memo whose code
                // is empty; any other code must match exactly under ordinal Equals.
                if (basdCode == "KM999")
                    basdCode = string.Empty;
                if (_memos[i].GetKitchenMemoCode.Equals(basdCode))
                    return i;
            }
            return -1;
        }

        public abstract bool RemoveKitchenMemo(KitchenMemos memo);
        public abstract bool RemoveKitchenMemo(string mCode);

        public abstract int CompareTo(BaseKitchenMemoObject other);

        public virtual BaseKitchenMemoObject GetMenuItem(string sno, string level, string lno, string itemCode)
        {
            // All four keys must match exactly; a holder on the same line with a different item
            // code is not returned.
            if (SNO.Equals(sno) && Level.Equals(level) && LNO.Equals(lno) && GetItemCode.Equals(itemCode))
                return this;
            return null;
        }

        public void Sort()
        {
            // Uses the default comparer of KitchenMemos, so List.Sort throws
            // InvalidOperationException unless that type is comparable.
            _memos.Sort();
        }

        public virtual int GetCountInKitchenMemo(string gCode)
        {
            int count = 0;
            foreach (KitchenMemos memo in _memos)
            {
                if (memo.GetKitchenGroupCode.Equals(gCode))
                    count++;
            }
            return count;
        }

        public virtual void RemoveKitchenMemo()
        {
            _memos.Clear();
        }
        #endregion
    }
}
