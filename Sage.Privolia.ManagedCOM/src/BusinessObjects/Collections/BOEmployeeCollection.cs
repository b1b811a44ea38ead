using System;
using System.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects.Collections
{
	/// <summary>
	/// A collection of <see cref="BOEmployee"/>
	/// </summary>
	public class BOEmployeeCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOEmployee at a specifc index in the collection
		/// </summary>
		public BOEmployee this[int index] 
		{
			// The cast throws if a non-BOEmployee was stored through the untyped list.
			get					{ return (BOEmployee)this.List[index]; }
			// No null check here, unlike Add, so null can be placed in an existing slot.
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOEmployee object to the collection
		/// </summary>
		public void Add(BOEmployee item)
		{
			// Add refuses null, so only the indexer can leave a null slot.
			if (item == null)
				throw new Exception("BOEmployeeCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOEmployee at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			// Index 0 is valid; only negatives throw.
			if (index < 0)
				throw new Exception("BOEmployeeCollection.RemoveAt(): The index must be more than 0.");
			// Valid range is 0 to Count-1, so an empty collection rejects every index.
			if (index >= this.List.Count)
				throw new Exception("BOEmployeeCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}

	/// <summary>
	/// A collection of <see cref="BOEmployeePayInfo"/>
	/// </summary>
	public class BOEmployeePayInfoCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOEmployeePayInfo at a specifc index in the collection
		/// </summary>
		public BOEmployeePayInfo this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOEmployeePayInfo)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOEmployeePayInfo object to the collection
		/// </summary>
		public void Add(BOEmployeePayInfo item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOEmployeePayInfoCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOEmployeePayInfo at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOEmployeePayInfoCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOEmployeePayInfoCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}

	/// <summary>
	/// A collection of <see cref="BOEmployeeDirectDepositAccount"/>
	/// </summary>
	public class BOEmployeeDirectDepositAccountCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOEmployeeDirectDepositAccount at a specifc index in the collection
		/// </summary>
		public BOEmployeeDirectDepositAccount this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOEmployeeDirectDepositAccount)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOEmployeeDirectDepositAccount object to the collection
		/// </summary>
		public void Add(BOEmployeeDirectDepositAccount item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOEmployeeDirectDepositAccountCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOEmployeeDirectDepositAccount at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOEmployeeDirectDepositAccountCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOEmployeeDirectDepositAccountCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}

	/// <summary>
	/// A collection of <see cref="BOEmployeeField"/>
	/// </summary>
	public class BOEmployeeFieldCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOEmployeeField at a specifc index in the collection
		/// </summary>
		public BOEmployeeField this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOEmployeeField)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOEmployeeField object to the collection
		/// </summary>
		public void Add(BOEmployeeField item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOEmployeeFieldCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOEmployeeField at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOEmployeeFieldCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOEmployeeFieldCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
/// <summary>
	/// A collection of <see cref="BOCompanyField"/>
	/// </summary>
	public class BOCompanyFieldCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOCompanyField at a specifc index in the collection
		/// </summary>
		public BOCompanyField this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOCompanyField)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOCompanyField object to the collection
		/// </summary>
		public void Add(BOCompanyField item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOCompanyFieldCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOCompanyField at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOCompanyFieldCollection.RemoveAt(): The index must be more than 0.");
			// With Count 2, indexes 0 and 1 are removable and 2 throws.
			if (index >= this.List.Count)
				throw new Exception("BOCompanyFieldCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
}
