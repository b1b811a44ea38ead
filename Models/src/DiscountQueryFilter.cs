/*
 * Discount filter with no fields; CanFilter returns true every time because there is nothing to
 * check.
 */
using System;

namespace Models
{
    [Serializable]
    public class DiscountQueryFilter : IQueryFilter
    {
        public DiscountQueryFilter()
        {

        }

        public bool CanFilter()
        {
            return true;
        }
    }
}
