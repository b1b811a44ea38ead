/*
 * Keeps an ordered list of OrderList.Order entries, each wrapping a BaseKitchenMemoObject with an
 * IsOrder flag. Entries are appended without any duplicate check, Reverse flips their order in
 * place, and GetOrder finds an entry by four identifying values of its menu item.
 */
using System;
using System.Collections.Generic;

namespace Models.KitchenMemo
{
    public class OrderList
    {
        private List<Order> _orders = new List<Order>();

        /// <summary>
        /// Out-of-range indexes throw IndexOutOfRangeException with its own message instead of the
        /// ArgumentOutOfRangeException that List&lt;T&gt; would raise.
        /// </summary>
        public Order this[int index]
        {
            get
            {
                if (index < 0 || index >= _orders.Count)
                {
                    throw new IndexOutOfRangeException("Out of range orders");
                }

                return _orders[index];
            }
        }

        /// <summary>
        /// Yields lazily from the live list, so AddOrder or Reverse during iteration makes it throw
        /// InvalidOperationException.
        /// </summary>
        public IEnumerable<Order> Orders
        {
            get
            {
                foreach (Order pair in _orders)
                {
                    yield return pair;
                }
            }
        }

        public int GetOrdersCount
        {
            get
            {
                return _orders.Count;
            }
        }

        public void Reverse()
        {
            _orders.Reverse();
        }

        public void AddOrder(Order order)
        {
            _orders.Add(order);
        }

        /// <summary>
        /// Returns the first entry whose menu item matches SNO, Level, LNO and item code by Equals;
        /// entries with no menu item are skipped, and no match or any exception during the scan
        /// returns null.
        /// </summary>
        public Order GetOrder(string sno, string level, string lno, string itemCode)
        {
            try
            {
                foreach (var item in _orders)
                {
                    var menuItem = item.GetMenuItem;

                    if (menuItem != null &&
                        menuItem.SNO.Equals(sno) &&
                        menuItem.Level.Equals(level) &&
                        menuItem.LNO.Equals(lno) &&
                        menuItem.GetItemCode.Equals(itemCode))
                    {
                        return item;
                    }
                }

                return null;
            }
            catch { return null; }
        }

        #region ######
        public class Order
        {
            bool _isOrder;

            public bool IsOrder
            {
                get
                {
                    return _isOrder;
                }
                set
                {
                    _isOrder = value;
                }
            }

            BaseKitchenMemoObject _menuItem;

            public BaseKitchenMemoObject GetMenuItem
            {
                get
                {
                    return _menuItem;
                }
            }

            /// <summary>
            /// Without the flag, a new Order starts with IsOrder false.
            /// </summary>
            public Order(BaseKitchenMemoObject menuItem)
                : this(menuItem, false) { }

            public Order(BaseKitchenMemoObject menuItem, bool isOrder)
            {
                this._menuItem = menuItem;
                this._isOrder = isOrder;
            }
        }
        #endregion

    }
}
