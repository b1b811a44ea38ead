using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// This is the collection of TOSalesOrder objects
    /// </summary>
    public class TOSalesOrderCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOSalesOrder this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOSalesOrder.
            get { return (TOSalesOrder)List[index]; }
            // The setter goes straight to List and skips the null check in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add a item to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOSalesOrder item)
        {
            // A null sales order is refused with a general Exception.
            if (item == null)
            {
                throw new Exception("TOSalesOrderCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Negative indexes fail here. Index 0 remains valid.
            if (index < 0)
            {
                throw new Exception("TOSalesOrderCollection.RemoveAt(): The index must be more than 0.");
            }

            // The index must be less than Count, so an empty collection rejects every index.
            if (index >= List.Count)
            {
                throw new Exception("TOSalesOrderCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
