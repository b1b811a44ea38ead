using System;
using System.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects.Collections
{
	/// <summary>
	/// A collection of <see cref="BOInventoryItem"/>
	/// </summary>
	public class BOInventoryItemCollection : CollectionBase
	{
		#region public properties

		/// <summary>
		/// Gets/Sets a BOInventoryItem at a specifc index in the collection
		/// </summary>
		public BOInventoryItem this[int index] 
		{
			// The cast throws if a non-BOInventoryItem was stored through the untyped list.
			get					{ return (BOInventoryItem)this.List[index]; }
			// The indexer setter does not reject null; GetItem and ItemExists would then throw
			// when they reach that slot.
			set					{ this.List[index] = value; }
		}
		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOInventoryItem object to the collection
		/// </summary>
		public void Add(BOInventoryItem item)
		{
			// Add refuses null, so only the indexer can leave a null slot for the lookups to trip
			// on.
			if (item == null)
				throw new Exception("BOInventoryItemCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOInventoryItem at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			// Index 0 is valid; only negatives throw.
			if (index < 0)
				throw new Exception("BOInventoryItemCollection.RemoveAt(): The index must be more than 0.");
			// Valid range is 0 to Count-1, so an empty collection rejects every index.
			if (index >= this.List.Count)
				throw new Exception("BOInventoryItemCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		/// <summary>
		/// Gets an item matching the given ID.
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>The item with the matching ID; null if not found.</returns>
		public BOInventoryItem GetItem(string id)
		{
			// A null ID throws instead of returning null; null is returned only when an ID is not
			// found.
			if (id == null)
				throw new Exception("BOInventoryItemCollection.GetItem(): The specified ID cannot be null.");
			// convert to uppper then trim (trimming is quicker when less spaces are in the string...
			// usually there are no spaces to trim!
			id = id.ToUpper().Trim();
			// An ID made only of spaces trims to empty and is rejected, so "   " throws rather
			// than matching nothing.
			if (id.Length < 1)
				throw new Exception("BOInventoryItemCollection.GetItem(): The specified ID cannot be less than one character in length.");

			// Count is read once, so the loop assumes the list is not changed while it runs.
			int len = this.List.Count;
			for (int i = 0; i < len; ++i)
			{
				// The comparison ignores case, but only the search ID is trimmed: "abc" finds an
				// item "ABC" and misses "ABC ". A null ItemID throws here.
				if (((BOInventoryItem)this.List[i]).ItemID.ToUpper() == id)
					return ((BOInventoryItem)this.List[i]);
			}
			// Returns the first match in list order, so with duplicate IDs later items are never
			// returned.
			return null;
		}

		/// <summary>
		/// Tests if an item matching the given ID exists in the collection.
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>True if item found; false otherwise.</returns>
		public bool ItemExists(string id)
		{
			// Stays false unless the loop finds a match, so an empty collection returns false
			// after the argument checks.
			bool returnValue = false;

			// A null ID throws instead of returning false.
			if (id == null)
				throw new Exception("BOInventoryItemCollection.ItemExists(): The specified ID cannot be null.");
			// convert to uppper then trim (trimming is quicker when less spaces are in the string...
			// usually there are no spaces to trim!
			id = id.ToUpper().Trim();
			// An ID made only of spaces is rejected rather than reported as missing.
			if (id.Length < 1)
				throw new Exception("BOInventoryItemCollection.ItemExists(): The specified ID cannot be less than one character in length.");

			int len = this.List.Count;
			for (int i = 0; i < len; ++i)
			{
				// Uses the same rule as GetItem: case is ignored, and the stored ID is not
				// trimmed.
				if (((BOInventoryItem)this.List[i]).ItemID.ToUpper() == id)
				{
					returnValue = true;
					// Stops at the first match, since only whether an item exists matters.
					break;
				}
			}
			return returnValue;
		}

		#endregion
	}
	
	/// <summary>
	/// A collection of <see cref="BOInventoryItemPriceLevel"/>
	/// </summary>
	public class BOInventoryItemPriceLevelCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOInventoryItemPriceLevel at a specifc index in the collection
		/// </summary>
		public BOInventoryItemPriceLevel this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOInventoryItemPriceLevel)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOInventoryItemPriceLevel object to the collection
		/// </summary>
		public void Add(BOInventoryItemPriceLevel item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOInventoryItemPriceLevelCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOInventoryItemPriceLevel at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOInventoryItemPriceLevelCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOInventoryItemPriceLevelCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}

	/// <summary>
	/// A collection of <see cref="BOInventorySubStockItemAttribute"/>
	/// </summary>
	public class BOInventorySubStockItemAttributeCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOInventorySubStockItemAttribute at a specifc index in the collection
		/// </summary>
		public BOInventorySubStockItemAttribute this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOInventorySubStockItemAttribute)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOInventorySubStockItemAttribute object to the collection
		/// </summary>
		public void Add(BOInventorySubStockItemAttribute item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOInventorySubStockItemAttributeCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOInventorySubStockItemAttribute at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOInventorySubStockItemAttributeCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOInventorySubStockItemAttributeCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
	/// <summary>
	/// A collection of <see cref="BOInventoryAssemblyComponent"/>
	/// </summary>
	public class BOInventoryAssemblyComponentCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOInventoryAssemblyComponent at a specifc index in the collection
		/// </summary>
		public BOInventoryAssemblyComponent this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOInventoryAssemblyComponent)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOInventoryAssemblyComponent object to the collection
		/// </summary>
		public void Add(BOInventoryAssemblyComponent item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOInventoryAssemblyComponentCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOInventoryAssemblyComponent at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOInventoryAssemblyComponentCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOInventoryAssemblyComponentCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
	/// <summary>
	/// A collection of <see cref="BOBillOfMaterials"/>
	/// </summary>
	public class BOBillOfMaterialsCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOBillOfMaterials at a specifc index in the collection
		/// </summary>
		public BOBillOfMaterials this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOBillOfMaterials)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOBillOfMaterials object to the collection
		/// </summary>
		public void Add(BOBillOfMaterials item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOBillOfMaterialsCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOBillOfMaterials at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOBillOfMaterialsCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOBillOfMaterialsCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
	
	/// <summary>
	/// A collection of <see cref="BOBillOfMaterialsComponent"/>
	/// </summary>
	public class BOBillOfMaterialsComponentCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOBillOfMaterialsComponent at a specifc index in the collection
		/// </summary>
		public BOBillOfMaterialsComponent this[int index] 
		{
			get					{ return (BOBillOfMaterialsComponent)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOBillOfMaterialsComponent object to the collection
		/// </summary>
		public void Add(BOBillOfMaterialsComponent item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOBillOfMaterialsComponentCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOBillOfMaterialsComponent at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOBillOfMaterialsComponentCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOBillOfMaterialsComponentCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
}
