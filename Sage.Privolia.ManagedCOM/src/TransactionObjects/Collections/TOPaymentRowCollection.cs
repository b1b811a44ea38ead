using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// A collection of TOPaymentRow objects.
    /// </summary>
    public class TOPaymentRowCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Gets or sets the given item in the list
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOPaymentRow this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOPaymentRow.
            get { return (TOPaymentRow)List[index]; }
            // Assignment here skips the null check in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the given item to the list
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOPaymentRow item)
        {
            // A null row is rejected before it reaches the underlying list.
            if (item == null)
            {
                throw new Exception("TOPaymentRowCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Remove the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Zero is a valid index. This check stops only negatives.
            if (index < 0)
            {
                throw new Exception("TOPaymentRowCollection.RemoveAt(): The index must be more than 0.");
            }

            // Valid indexes run from 0 to Count - 1. For example, Items=1 allows only Index=0.
            if (index >= List.Count)
            {
                throw new Exception("TOPaymentRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
