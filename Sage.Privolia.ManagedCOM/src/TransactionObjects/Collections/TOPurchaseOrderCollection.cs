using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
	/// <summary>
	/// Represents a collection of TOPurchaseOrder objects
	/// </summary>
	public class TOPurchaseOrderCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Get or set the item at the given index
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public TOPurchaseOrder this[int index]
		{
			// The cast throws InvalidCastException if the stored item is not a TOPurchaseOrder.
			get { return (TOPurchaseOrder)List[index]; }
			// The setter bypasses the null check in Add.
			set { List[index] = value; }
		}

		/// <summary>
		/// Add a item to the collection
		/// </summary>
		/// <param name="item"></param>
		public void Add(TOPurchaseOrder item)
		{
			// A null purchase order is refused.
			if (item == null)
			{
				throw new Exception("TOPurchaseOrderCollection.Add(): The item being added to the collection cannot be null.");
			}

			List.Add(item);
		}

		/// <summary>
		/// Removes the item at the given index
		/// </summary>
		/// <param name="index"></param>
		public void RemoveAt(int index)
		{
			// Index 0 is accepted. Negatives fail.
			if (index < 0)
			{
				throw new Exception("TOPurchaseOrderCollection.RemoveAt(): The index must be more than 0.");
			}

			// Valid range is 0 to Count - 1.
			if (index >= List.Count)
			{
				throw new Exception("TOPurchaseOrderCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
			}

			List.RemoveAt(index);
		}
	}
}
