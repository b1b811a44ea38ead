using System;
using System.Collections.Generic;

namespace Sage.Privolia.ManagedCOM.TransactionObjects.Collections
{
	/// <summary>
	/// Represents a collection of TOInventoryAdjustmentRow objects.
	/// </summary>
	public class TOInventoryAdjustmentRowCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Get or set the item at the given index
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public TOInventoryAdjustmentRow this[int index]
		{
			// The cast throws InvalidCastException if the stored item is not a
			// TOInventoryAdjustmentRow.
			get { return (TOInventoryAdjustmentRow)List[index]; }
			// The setter does not apply the null check from Add.
			set { List[index] = value; }
		}

		/// <summary>
		/// Add a item to the collection
		/// </summary>
		/// <param name="item"></param>
		public void Add(TOInventoryAdjustmentRow item)
		{
			// Null rows are rejected with a general Exception.
			if (item == null)
			{
				throw new Exception("TOInventoryAdjustmentRowCollection.Add(): The item being added to the collection cannot be null.");
			}

			List.Add(item);
		}

		/// <summary>
		/// Removes the item at the given index
		/// </summary>
		/// <param name="index"></param>
		public void RemoveAt(int index)
		{
			// Only negative values fail. Index 0 is valid.
			if (index < 0)
			{
				throw new Exception("TOInventoryAdjustmentRowCollection.RemoveAt(): The index must be more than 0.");
			}

			// The upper bound is Count - 1. For example, Items=3 allows indexes 0 to 2.
			if (index >= List.Count)
			{
				throw new Exception("TOInventoryAdjustmentRowCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
			}

			List.RemoveAt(index);
		}
	}
}
