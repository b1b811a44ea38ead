/*
 * Holds an item name for a query, with a chaining setter and a CanFilter check on that name.
 */
using System;

namespace Models
{
    [Serializable]
    public class ItemNameQueryFilter : IQueryFilter
    {
        public string ItemName { get; set; }

        public ItemNameQueryFilter SetEmployeeCode(string itemName)
        {
            ItemName = itemName;

            return this;
        }

        public bool CanFilter()
        {
            // Uses IsNullOrWhiteSpace, so a name of only spaces gives false. The other
            // single-string filters here check only null or empty.
            return !String.IsNullOrWhiteSpace(ItemName);
        }

        public ItemNameQueryFilter() { }

        public ItemNameQueryFilter(string itemName) { ItemName = itemName; }
    }
}
