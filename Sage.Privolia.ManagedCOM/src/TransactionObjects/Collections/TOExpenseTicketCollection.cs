using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// Represents a collection of TOExpenseTicket objects
    /// </summary>
    public class TOExpenseTicketCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Get or set the item at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOExpenseTicket this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a TOExpenseTicket.
            get { return (TOExpenseTicket)List[index]; }
            // The setter assigns through List without the null check that Add applies.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the new TOExpenseTicket to the collection
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOExpenseTicket item)
        {
            // Tickets must be non-null to enter the collection through Add.
            if (item == null)
            {
                throw new Exception("TOExpenseTicketCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Removes the TOExpenseTicket at the specified index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // A negative index fails here. Index 0 is accepted.
            if (index < 0)
            {
                throw new Exception("TOExpenseTicketCollection.RemoveAt(): The index must be more than 0.");
            }

            // The index must be below Count, so removing from an empty collection always throws.
            if (index >= List.Count)
            {
                throw new Exception("TOExpenseTicketCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
