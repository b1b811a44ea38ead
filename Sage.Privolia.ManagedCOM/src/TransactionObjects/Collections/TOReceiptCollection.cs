using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// This is the collection of TOReceipt objects
    /// </summary>
    public class TOReceiptCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOReceipt this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOReceipt.
            get { return (TOReceipt)List[index]; }
            // This setter bypasses the null check performed by Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add a item to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOReceipt item)
        {
            // A null receipt is refused with a general Exception, not an ArgumentNullException.
            if (item == null)
            {
                throw new Exception("TOReceiptCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Only negative values fail here. Index 0 is valid.
            if (index < 0)
            {
                throw new Exception("TOReceiptCollection.RemoveAt(): The index must be more than 0.");
            }

            // Any index equal to or above Count fails, including 0 on an empty collection.
            if (index >= List.Count)
            {
                throw new Exception("TOReceiptCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
