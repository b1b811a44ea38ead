using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// A collection of TOReceiptRow objects.
    /// </summary>
    public class TOReceiptRowCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Gets or sets the given item in the list
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOReceiptRow this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOReceiptRow.
            get { return (TOReceiptRow)List[index]; }
            // The indexer setter does not repeat the null check done in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the given item to the list
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOReceiptRow item)
        {
            // Rows must be non-null. A null row stops the add with an Exception.
            if (item == null)
            {
                throw new Exception("TOReceiptRowCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Remove the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Index 0 is allowed. Only negatives are rejected here.
            if (index < 0)
            {
                throw new Exception("TOReceiptRowCollection.RemoveAt(): The index must be more than 0.");
            }

            // The upper bound is Count - 1. For example, with 3 rows, index 3 throws and index 2
            // is removed.
            if (index >= List.Count)
            {
                throw new Exception("TOReceiptRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
