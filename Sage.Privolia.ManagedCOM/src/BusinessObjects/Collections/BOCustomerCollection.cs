using System;
using System.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects.Collections
{
	/// <summary>
	/// A collection of <see cref="BOCustomer"/>
	/// </summary>
	public class BOCustomerCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOCustomer at a specifc index in the collection
		/// </summary>
		public BOCustomer this[int index] 
		{
			// The cast throws if a non-BOCustomer was stored through the untyped list.
			get					{ return (BOCustomer)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOCustomer object to the collection
		/// </summary>
		public void Add(BOCustomer item)
		{
			// Add refuses null, but assigning through the indexer can still store null.
			if (item == null)
				throw new Exception("BOCustomerCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOCustomer at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			// Index 0 is valid; only negatives throw.
			if (index < 0)
				throw new Exception("BOCustomerCollection.RemoveAt(): The index must be more than 0.");
			// Valid range is 0 to Count-1, so an empty collection rejects every index.
			if (index >= this.List.Count)
				throw new Exception("BOCustomerCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
	/// <summary>
	/// A collection of <see cref="BOCustomerShipToAddress"/>
	/// </summary>
	public class BOCustomerShipToAddressCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOCustomerShipToAddress at a specifc index in the collection
		/// </summary>
		public BOCustomerShipToAddress this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOCustomerShipToAddress)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOCustomerShipToAddress object to the collection
		/// </summary>
		public void Add(BOCustomerShipToAddress item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOCustomerShipToAddressCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOCustomerShipToAddress at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOCustomerShipToAddressCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOCustomerShipToAddressCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}

	/// <summary>
	/// A collection of <see cref="BOCustomerContact"/>
	/// </summary>
	public class BOCustomerContactCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOCustomerContact at a specifc index in the collection
		/// </summary>
		public BOCustomerContact this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOCustomerContact)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOCustomerContact object to the collection
		/// </summary>
		public void Add(BOCustomerContact item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOCustomerContactCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOCustomerContact at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOCustomerContactCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOCustomerContactCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
}
