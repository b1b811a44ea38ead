using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// This is the collection of TOSalesInvoice objects
    /// </summary>
    public class TOSalesInvoiceCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOSalesInvoice this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOSalesInvoice.
            get { return (TOSalesInvoice)List[index]; }
            // This setter bypasses the null check that Add enforces.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add a item to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOSalesInvoice item)
        {
            // Invoices must be non-null to be added through this method.
            if (item == null)
            {
                throw new Exception("TOSalesInvoiceCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // This check blocks negative indexes only. Zero passes.
            if (index < 0)
            {
                throw new Exception("TOSalesInvoiceCollection.RemoveAt(): The index must be more than 0.");
            }

            // The upper limit is Count - 1. For example, with Items=4, Index=4 throws.
            if (index >= List.Count)
            {
                throw new Exception("TOSalesInvoiceCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
