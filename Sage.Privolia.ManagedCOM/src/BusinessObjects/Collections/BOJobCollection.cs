using System;
using System.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects.Collections
{
	/// <summary>
	/// A collection of <see cref="BOPhase"/>
	/// </summary>
	public class BOPhaseCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOPhase at a specifc index in the collection
		/// </summary>
		public BOPhase this[int index] 
		{
			// The cast throws if a non-BOPhase was stored through the untyped list.
			get					{ return (BOPhase)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOPhase object to the collection
		/// </summary>
		public void Add(BOPhase item)
		{
			// Add refuses null, but the indexer setter can still store null.
			if (item == null)
				throw new Exception("BOPhaseCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOPhase at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			// Index 0 is valid; only negatives throw.
			if (index < 0)
				throw new Exception("BOPhaseCollection.RemoveAt(): The index must be more than 0.");
			// Valid range is 0 to Count-1, so an empty collection rejects every index.
			if (index >= this.List.Count)
				throw new Exception("BOPhaseCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
	/// <summary>
	/// A collection of <see cref="BOCostCode"/>
	/// </summary>
	public class BOCostCodeCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOCostCode at a specifc index in the collection
		/// </summary>
		public BOCostCode this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOCostCode)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOCostCode object to the collection
		/// </summary>
		public void Add(BOCostCode item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOCostCodeCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOCostCode at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOCostCodeCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOCostCodeCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
	/// <summary>
	/// A collection of <see cref="BOJob"/>
	/// </summary>
	public class BOJobCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOJob at a specifc index in the collection
		/// </summary>
		public BOJob this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOJob)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOJob object to the collection
		/// </summary>
		public void Add(BOJob item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOJobCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOJob at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOJobCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOJobCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
	/// <summary>
	/// A collection of <see cref="BOJobEstimateDistribution"/>
	/// </summary>
	public class BOJobEstimateDistributionCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOJobEstimateDistribution at a specifc index in the collection
		/// </summary>
		public BOJobEstimateDistribution this[int index] 
		{
			// The cast throws if another type was stored through the untyped list.
			get					{ return (BOJobEstimateDistribution)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOJobEstimateDistribution object to the collection
		/// </summary>
		public void Add(BOJobEstimateDistribution item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOJobEstimateDistributionCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOJobEstimateDistribution at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOJobEstimateDistributionCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOJobEstimateDistributionCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
}
