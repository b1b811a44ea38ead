using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
    /// <summary>
    /// Represents a collection of TOAssemblyAdjustment objects.
    /// </summary>
    public class TOAssemblyAdjustmentCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Gets or sets the given item in the list
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public TOAssemblyAdjustment this[int index]
        {
            // The cast throws InvalidCastException if the stored item is not a
            // TOAssemblyAdjustment.
            get { return (TOAssemblyAdjustment)List[index]; }
            // Assignment here bypasses the null check in Add.
            set { List[index] = value; }
        }

        /// <summary>
        /// Add the given item to the list
        /// </summary>
        /// <param name="item"></param>
        public void Add(TOAssemblyAdjustment item)
        {
            // Assembly adjustments must be non-null to be added through this method.
            if (item == null)
            {
                throw new Exception("TOAssemblyAdjustmentCollection.Add(): The item being added to the collection cannot be null.");
            }

            List.Add(item);
        }

        /// <summary>
        /// Remove the item at the given index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // Index 0 passes. Only negative indexes are stopped here.
            if (index < 0)
            {
                throw new Exception("TOAssemblyAdjustmentCollection.RemoveAt(): The index must be more than 0.");
            }

            // An index at Count or above throws, and the message shows both values.
            if (index >= List.Count)
            {
                throw new Exception("TOAssemblyAdjustmentCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
            }

            List.RemoveAt(index);
        }
    }
}
