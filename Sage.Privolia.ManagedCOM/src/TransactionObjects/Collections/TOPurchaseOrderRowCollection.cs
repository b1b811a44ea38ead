using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// Represents a collection of TOPurchaseOrderRow objects
    /// </summary>
    public class TOPurchaseOrderRowCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOPurchaseOrderRow this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOPurchaseOrderRow.
            get { return (TOPurchaseOrderRow)List[index]; }
            // Setting through the indexer skips the null check in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add a item to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOPurchaseOrderRow item)
        {
            // Null rows are rejected before they are stored.
            if (item == null)
            {
                throw new Exception("TOPurchaseOrderRowCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Only negative indexes fail here. Index 0 is valid.
            if (index < 0)
            {
                throw new Exception("TOPurchaseOrderRowCollection.RemoveAt(): The index must be more than 0.");
            }

            // An index at or past Count throws, so an empty collection rejects every index.
            if (index >= List.Count)
            {
                throw new Exception("TOPurchaseOrderRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
