using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// A collection of TOSalesOrderRow objects.
    /// </summary>
    public class TOSalesOrderRowCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Gets or sets the given item in the list
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOSalesOrderRow this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOSalesOrderRow.
            get { return (TOSalesOrderRow)List[index]; }
            // The indexer setter is not covered by the null check done in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the given item to the list
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOSalesOrderRow item)
        {
            // Rows are added only when non-null.
            if (item == null)
            {
                throw new Exception("TOSalesOrderRowCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Remove the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Only negatives are rejected here. Zero is the first valid index.
            if (index < 0)
            {
                throw new Exception("TOSalesOrderRowCollection.RemoveAt(): The index must be more than 0.");
            }

            // Valid range is 0 to Count - 1. For example, Items=2 with Index=5 throws and reports
            // both numbers.
            if (index >= List.Count)
            {
                throw new Exception("TOSalesOrderRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
