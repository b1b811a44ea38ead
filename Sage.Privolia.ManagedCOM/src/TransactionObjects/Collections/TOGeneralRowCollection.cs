using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// A collection of TOGeneralRow objects.
    /// </summary>
    public class TOGeneralRowCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Gets or sets the given item in the list
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOGeneralRow this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOGeneralRow.
            get { return (TOGeneralRow)List[index]; }
            // Assignment here skips the null check that Add applies.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the given item to the list
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOGeneralRow item)
        {
            // Journal rows must be non-null to enter the collection through Add.
            if (item == null)
            {
                throw new Exception("TOGeneralRowCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Remove the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Only negatives are rejected here. Index 0 passes.
            if (index < 0)
            {
                throw new Exception("TOGeneralRowCollection.RemoveAt(): The index must be more than 0.");
            }

            // Valid indexes run from 0 to Count - 1. The message reports both values.
            if (index >= List.Count)
            {
                throw new Exception("TOGeneralRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
