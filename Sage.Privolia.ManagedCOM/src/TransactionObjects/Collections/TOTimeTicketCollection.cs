using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// Represents a collection of TOTimeTicket objects
    /// </summary>
    public class TOTimeTicketCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOTimeTicket this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOTimeTicket.
            get { return (TOTimeTicket)List[index]; }
            // The setter writes through List without the null check in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the new TOTimeTicket to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOTimeTicket item)
        {
            // A null time ticket is refused with a general Exception.
            if (item == null)
            {
                throw new Exception("TOTimeTicketCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the TOTimeTicket at the specified index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Only negative values are rejected here. Index 0 is valid.
            if (index < 0)
            {
                throw new Exception("TOTimeTicketCollection.RemoveAt(): The index must be more than 0.");
            }

            // An index at or past Count throws. On an empty collection every index fails.
            if (index >= List.Count)
            {
                throw new Exception("TOTimeTicketCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
