using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// A collection of TOSalesInvoiceRow objects.
    /// </summary>
    public class TOSalesInvoiceRowCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Gets or sets the given item in the list
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOSalesInvoiceRow this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOSalesInvoiceRow.
            get { return (TOSalesInvoiceRow)List[index]; }
            // Assignment through the indexer does not apply Add's null check.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the given item to the list
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOSalesInvoiceRow item)
        {
            // Null rows are rejected so invoice rows can be read without null checks.
            if (item == null)
            {
                throw new Exception("TOSalesInvoiceRowCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Remove the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Index 0 is accepted. Only negative values fail here.
            if (index < 0)
            {
                throw new Exception("TOSalesInvoiceRowCollection.RemoveAt(): The index must be more than 0.");
            }

            // Indexes from Count upward throw. The message lists both Count and the index.
            if (index >= List.Count)
            {
                throw new Exception("TOSalesInvoiceRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
