using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// Represents a collection of TOAssemblyAdjustmentRow objects.
    /// </summary>
    public class TOAssemblyAdjustmentRowCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Gets or sets the given item in the list
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOAssemblyAdjustmentRow this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a
            // TOAssemblyAdjustmentRow.
            get { return (TOAssemblyAdjustmentRow)List[index]; }
            // The indexer setter writes without the null check done in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the given item to the list
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOAssemblyAdjustmentRow item)
        {
            // A null row is refused before reaching the underlying list.
            if (item == null)
            {
                throw new Exception("TOAssemblyAdjustmentRowCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Remove the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Negative values fail this check. Zero is accepted.
            if (index < 0)
            {
                throw new Exception("TOAssemblyAdjustmentRowCollection.RemoveAt(): The index must be more than 0.");
            }

            // Valid indexes are 0 to Count - 1, so removing from an empty collection always
            // throws.
            if (index >= List.Count)
            {
                throw new Exception("TOAssemblyAdjustmentRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
