using System;
using System.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects.Collections
{
	/// <summary>
	/// A collection of <see cref="BOVendor"/>
	/// </summary>
	public class BOVendorCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOVendor at a specifc index in the collection
		/// </summary>
		public BOVendor this[int index] 
		{
			// The cast throws if a non-BOVendor was stored through the untyped list.
			get					{ return (BOVendor)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOVendor object to the collection
		/// </summary>
		public void Add(BOVendor item)
		{
			// Add refuses null, but the indexer setter can still store null.
			if (item == null)
				throw new Exception("BOVendorCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOVendor at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			// Index 0 is valid; only negatives throw.
			if (index < 0)
				throw new Exception("BOVendorCollection.RemoveAt(): The index must be more than 0.");
			// Valid range is 0 to Count-1, so an empty collection rejects every index.
			if (index >= this.List.Count)
				throw new Exception("BOVendorCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}

	/// <summary>
	/// A collection of <see cref="BOVendorRemitToAddress"/>
	/// </summary>
	public class BOVendorRemitToAddressCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOVendorRemitToAddress at a specifc index in the collection
		/// </summary>
		public BOVendorRemitToAddress this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOVendorRemitToAddress)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOVendorRemitToAddress object to the collection
		/// </summary>
		public void Add(BOVendorRemitToAddress item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOVendorRemitToAddressCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOVendorRemitToAddress at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOVendorRemitToAddressCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOVendorRemitToAddressCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}

	/// <summary>
	/// A collection of <see cref="BOVendorInsurance"/>
	/// </summary>
	public class BOVendorInsuranceCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOVendorInsurance at a specifc index in the collection
		/// </summary>
		public BOVendorInsurance this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOVendorInsurance)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOVendorInsurance object to the collection
		/// </summary>
		public void Add(BOVendorInsurance item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOVendorInsuranceCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOVendorInsurance at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOVendorInsuranceCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOVendorInsuranceCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
}
