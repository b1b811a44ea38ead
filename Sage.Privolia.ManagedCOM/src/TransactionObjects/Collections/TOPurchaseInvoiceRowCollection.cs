using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// Represents a collection of TOPurchaseInvoiceRow objects
    /// </summary>
    public class TOPurchaseInvoiceRowCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOPurchaseInvoiceRow this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a
            // TOPurchaseInvoiceRow.
            get { return (TOPurchaseInvoiceRow)List[index]; }
            // Assignment through the indexer does not apply Add's null check.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add a item to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOPurchaseInvoiceRow item)
        {
            // Rows must be non-null to be added.
            if (item == null)
            {
                throw new Exception("TOPurchaseInvoiceRowCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // This check rejects only negatives. Zero passes.
            if (index < 0)
            {
                throw new Exception("TOPurchaseInvoiceRowCollection.RemoveAt(): The index must be more than 0.");
            }

            // The index must be below Count. The message includes both numbers.
            if (index >= List.Count)
            {
                throw new Exception("TOPurchaseInvoiceRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
