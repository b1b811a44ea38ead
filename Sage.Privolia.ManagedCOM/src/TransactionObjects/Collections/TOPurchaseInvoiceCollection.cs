using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// Represents a collection of TOPurchaseInvoice objects
    /// </summary>
    public class TOPurchaseInvoiceCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOPurchaseInvoice this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOPurchaseInvoice.
            get { return (TOPurchaseInvoice)List[index]; }
            // This setter skips the null check that Add performs.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add a item to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOPurchaseInvoice item)
        {
            // Null purchase invoices are rejected with a general Exception.
            if (item == null)
            {
                throw new Exception("TOPurchaseInvoiceCollection.Add(): The item being added to the collection cannot be null.");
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
                throw new Exception("TOPurchaseInvoiceCollection.RemoveAt(): The index must be more than 0.");
            }

            // An index of Count or more throws. For example, Items=2 Index=2.
            if (index >= List.Count)
            {
                throw new Exception("TOPurchaseInvoiceCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
