using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// Represents a collection of TOPayrollCheck objects
    /// </summary>
    public class TOPayrollCheckCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOPayrollCheck this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOPayrollCheck.
            get { return (TOPayrollCheck)List[index]; }
            // The setter writes straight to List and does not go through the null check in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the new TOPayrollCheck to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOPayrollCheck item)
        {
            // Nulls are rejected here so the indexer cast never has to deal with a missing entry
            // from Add.
            if (item == null)
            {
                throw new Exception("TOPayrollCheckCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the TOPayrollCheck at the specified index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Index 0 passes this check. Only negative values are rejected here.
            if (index < 0)
            {
                throw new Exception("TOPayrollCheckCollection.RemoveAt(): The index must be more than 0.");
            }

            // The valid range is 0 to Count - 1. On an empty collection every index fails this
            // check.
            if (index >= List.Count)
            {
                throw new Exception("TOPayrollCheckCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
