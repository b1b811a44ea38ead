using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// This is the collection of TOInventoryAdjustment objects
    /// </summary>
    public class TOInventoryAdjustmentCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOInventoryAdjustment this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a
            // TOInventoryAdjustment.
            get { return (TOInventoryAdjustment)List[index]; }
            // Setting through the indexer skips the null check in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add a item to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOInventoryAdjustment item)
        {
            // A null adjustment is refused before it is stored.
            if (item == null)
            {
                throw new Exception("TOInventoryAdjustmentCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // This check rejects negative indexes only. Index 0 passes.
            if (index < 0)
            {
                throw new Exception("TOInventoryAdjustmentCollection.RemoveAt(): The index must be more than 0.");
            }

            // An index equal to or above Count throws, including any index on an empty collection.
            if (index >= List.Count)
            {
                throw new Exception("TOInventoryAdjustmentCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
