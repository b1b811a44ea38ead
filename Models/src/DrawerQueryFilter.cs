/*
 * Holds one cash-box code for a query. SetDrawer stores it and returns this instance. CanFilter
 * reports whether the code is non-empty.
 */
using System;

namespace Models
{
    [Serializable]
    public class DrawerQueryFilter : IQueryFilter
    {
        public string CASHBOX { get; set; }

        public DrawerQueryFilter SetDrawer(string cashBox)
        {
            CASHBOX = cashBox;

            return this;
        }

        public bool CanFilter()
        {
            return !String.IsNullOrEmpty(CASHBOX);
        }

        public DrawerQueryFilter(){}

        public DrawerQueryFilter(string cashBox) { CASHBOX = cashBox; }
    }
}
