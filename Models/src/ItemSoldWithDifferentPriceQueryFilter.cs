/*
 * Filter with no fields; CanFilter returns true unconditionally, so it carries no criteria.
 */
using System;

namespace Models
{
    [Serializable]
    public class ItemSoldWithDifferentPriceQueryFilter : IQueryFilter
    {
        public bool CanFilter()
        {
            return true;
        }

        public ItemSoldWithDifferentPriceQueryFilter()
        {

        }
    }
}
