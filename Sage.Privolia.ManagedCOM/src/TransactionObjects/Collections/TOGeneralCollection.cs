using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// This is the collection of TOGeneral objects
    /// </summary>
    public class TOGeneralCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOGeneral this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOGeneral.
            get { return (TOGeneral)List[index]; }
            // The indexer setter does not go through the null check in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add a item to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOGeneral item)
        {
            // A null general entry is refused with a general Exception.
            if (item == null)
            {
                throw new Exception("TOGeneralCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Negative values fail. Zero is accepted.
            if (index < 0)
            {
                throw new Exception("TOGeneralCollection.RemoveAt(): The index must be more than 0.");
            }

            // The upper bound is Count - 1. For example, Items=1 Index=1 throws.
            if (index >= List.Count)
            {
                throw new Exception("TOGeneralCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
