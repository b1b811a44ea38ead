using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// This is the collection of TOPayment objects
    /// </summary>
    public class TOPaymentCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOPayment this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOPayment.
            get { return (TOPayment)List[index]; }
            // The setter does not share the null guard used by Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add a item to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOPayment item)
        {
            // Null payments are refused so the list holds only real TOPayment entries added this
            // way.
            if (item == null)
            {
                throw new Exception("TOPaymentCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Only negative indexes fail this first check. Index 0 passes.
            if (index < 0)
            {
                throw new Exception("TOPaymentCollection.RemoveAt(): The index must be more than 0.");
            }

            // An index of Count or more throws. The message includes both values to help trace the
            // mismatch.
            if (index >= List.Count)
            {
                throw new Exception("TOPaymentCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
