/*
 * Keeps a group of KitchenMemos in insertion order under a group code and name, and treats each
 * memo's GetKitchenMemoCode as its key. Lookup, removal and selection all go through
 * GetIndexOfKitchenMemo(string), a linear scan with ordinal comparison, so each keyed operation
 * costs O(n) and acts on the first memo with that code. Selection lives on the memo objects
 * themselves, so SetSelected changes objects that any other holder of the same instance also sees.
 */
using System.Collections.Generic;

namespace Models.KitchenMemo
{
    public class KitchenMemoGroup
    {
        string _gCode = string.Empty;
        string _gName = string.Empty;
        List<KitchenMemos> _memos = new List<KitchenMemos>();

        public string GetGroupCode
        {
            get
            {
                return this._gCode;
            }
        }

        public string GetGroupName
        {
            get
            {
                return this._gName;
            }
        }

        public int SelectedMemoCount
        {
            get
            {
                int count = 0;

                foreach (var item in _memos)
                {
                    if (item.IsSelected) { count++; }
                }

                return count;
            }
        }

        /// <summary>
        /// Walks the list, so the result always equals the number of stored memos.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;

                foreach (var item in _memos)
                {
                    count++;
                }

                return count;
            }
        }

        /// <summary>
        /// Both enumerators yield lazily from the live list, so adding or removing memos while a
        /// caller is still iterating makes the enumeration throw InvalidOperationException.
        /// </summary>
        public IEnumerable<KitchenMemos> GetKitchenMemos
        {
            get
            {
                foreach (var item in _memos)
                {
                    yield return item;
                }
            }
        }

        public IEnumerable<KitchenMemos> GetSelectedKitchenMemos
        {
            get
            {
                foreach (KitchenMemos item in _memos)
                {
                    if (item.IsSelected)
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for a null or empty key or when no memo has that code, rather than
        /// throwing.
        /// </summary>
        public KitchenMemos this[string key]
        {
            get
            {
                if (string.IsNullOrEmpty(key))
                {
                    return null;
                }

                int index = GetIndexOfKitchenMemo(key);

                if (index < 0)
                {
                    return null;
                }

                return _memos[index];
            }
        }

        /// <summary>
        /// A memo is added only if no stored memo has the same code, so a second memo with code
        /// "01002" is silently ignored. An empty code never matches, so such memos are always added
        /// and cannot be found by code afterwards.
        /// </summary>
        public void AddKitchenMemo(KitchenMemos memo)
        {
            if (GetIndexOfKitchenMemo(memo) < 0)
            {
                _memos.Add(memo);
            }
        }

        /// <summary>
        /// Any exception during removal is swallowed and reported as false.
        /// </summary>
        public bool RemoveKitchenMemo(KitchenMemos memo)
        {
            try
            {
                if (memo == null)
                {
                    return false;
                }

                return RemoveKitchenMemo(memo.GetKitchenMemoCode);
            }
            catch { return false; }
        }

        public bool RemoveKitchenMemo(string basdCode)
        {
            if (string.IsNullOrEmpty(basdCode))
            {
                return false;
            }

            int index = GetIndexOfKitchenMemo(basdCode);

            if (index < 0)
            {
                return false;
            }

            _memos.RemoveAt(index);

            return true;
        }

        public int GetIndexOfKitchenMemo(KitchenMemos memo)
        {
            try
            {
                if (memo == null)
                {
                    return -1;
                }

                return GetIndexOfKitchenMemo(memo.GetKitchenMemoCode);
            }
            catch { return -1; }
        }

        public int GetIndexOfKitchenMemo(string basdCode)
        {
            if (string.IsNullOrEmpty(basdCode))
            {
                return -1;
            }

            for (int i = 0; i < _memos.Count; i++)
            {
                if (_memos[i].GetKitchenMemoCode.Equals(basdCode))
                {
                    return i;
                }
            }

            return -1;
        }

        public bool SetSelected(string mCode, bool isSelected)
        {
            try
            {
                int index = GetIndexOfKitchenMemo(mCode);

                if (index >= 0)
                {
                    _memos[index].IsSelected = isSelected;

                    return true;
                }

                return false;
            }
            catch { return false; }
        }

        public KitchenMemoGroup(string gCode)
            : this(gCode, string.Empty) { }

        public KitchenMemoGroup(string gCode, string gName)
        {
            this._gCode = gCode;
            this._gName = gName;
        }

        /// <summary>
        /// The group code is the plain concatenation of both parts, so "01" and "002" give "01002",
        /// the same shape KitchenMemos uses for its memo code.
        /// </summary>
        public KitchenMemoGroup(string bashCode, string basdCode, string gName)
        {
            this._gCode = bashCode + basdCode;
            this._gName = gName;
        }
    }
}
