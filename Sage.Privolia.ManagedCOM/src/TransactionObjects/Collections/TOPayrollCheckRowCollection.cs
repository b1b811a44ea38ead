using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// A collection of TOPayrollCheckRow objects.
    /// </summary>
    public class TOPayrollCheckRowCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Gets or sets the given item in the list
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOPayrollCheckRow this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOPayrollCheckRow.
            get { return (TOPayrollCheckRow)List[index]; }
            // Assignment goes through List directly and skips the null check in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the given item to the list
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOPayrollCheckRow item)
        {
            // Rows are added only if non-null, so consumers can walk the list without null checks.
            if (item == null)
            {
                throw new Exception("TOPayrollCheckRowCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Remove the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Zero is accepted. This check rejects only negative indexes.
            if (index < 0)
            {
                throw new Exception("TOPayrollCheckRowCollection.RemoveAt(): The index must be more than 0.");
            }

            // The message reports both Count and the index. For example, Items=2 Index=2 fails
            // because the last valid index is 1.
            if (index >= List.Count)
            {
                throw new Exception("TOPayrollCheckRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
