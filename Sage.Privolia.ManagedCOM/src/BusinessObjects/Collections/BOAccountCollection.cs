using System;
using System.Collections;

namespace Sage.Privolia.ManagedCOM.BusinessObjects.Collections
{
	/// <summary>
	/// A collection of <see cref="BOAccount"/>
	/// </summary>
	public class BOAccountCollection : CollectionBase
	{
		#region private vars

		#endregion

		#region public properties

		/// <summary>
		/// Gets/Sets a BOAccount at a specifc item in the collection
		/// </summary>
		public BOAccount this[int index] 
		{
			// The cast throws InvalidCastException if a non-BOAccount slipped in through the
			// untyped IList view of CollectionBase.
			get					{ return (BOAccount)this.List[index]; }
			// Unlike Add, this setter does not reject null, so a slot can hold null after
			// assignment.
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOAccount object to the collection
		/// </summary>
		public void Add(BOAccount item)
		{
			// Null is refused here, so items added through Add are never null; the indexer setter
			// bypasses this check.
			if (item == null)
				throw new Exception("BOAccountCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOAccount at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			// Index 0 is accepted; only negative values throw, despite the wording of the message.
			if (index < 0)
				throw new Exception("BOAccountCollection.RemoveAt(): The index must be more than 0.");
			// Valid range is 0 to Count-1, so on an empty collection every index throws.
			if (index >= this.List.Count)
				throw new Exception("BOAccountCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}

	/// <summary>
	/// A collection of <see cref="BOAccountingPeriodSummary"/>
	/// </summary>
	public class BOAccountingPeriodSummaryCollection : CollectionBase
	{
		#region private vars

		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets a BOAccountingPeriodSummary at a specifc index in the collection
		/// </summary>
		public BOAccountingPeriodSummary this[int index] 
		{
			// The cast throws if a different type was stored through the untyped list.
			get					{ return (BOAccountingPeriodSummary)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOAccountingPeriodSummary object to the collection
		/// </summary>
		public void Add(BOAccountingPeriodSummary item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOAccountingPeriodSummaryCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOAccountingPeriodSummary at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			// Index 0 is valid; only negatives throw.
			if (index < 0)
				throw new Exception("BOAccountingPeriodSummaryCollection.RemoveAt(): The index must be more than 0.");
			if (index >= this.List.Count)
				throw new Exception("BOAccountingPeriodSummaryCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}

	/// <summary>
	/// A collection of <see cref="BOBudgetPeriod"/>
	/// </summary>
	public class BOBudgetPeriodCollection : CollectionBase
	{
		#region private vars

		#endregion

		#region public properties

		/// <summary>
		/// Gets/Sets a BOBudgetPeriod at a specifc item in the collection
		/// </summary>
		public BOBudgetPeriod this[int index] 
		{
			// The cast throws if a non-BOBudgetPeriod was stored through the untyped list.
			get					{ return (BOBudgetPeriod)this.List[index]; }
			set					{ this.List[index] = value; }
		}

		#endregion

		#region public methods

		/// <summary>
		/// Adds a BOBudgetPeriod object to the collection
		/// </summary>
		public void Add(BOBudgetPeriod item)
		{
			// Add refuses null; the indexer setter does not check.
			if (item == null)
				throw new Exception("BOBudgetPeriodCollection.Add(): The item being added to the collection cannot be null.");
			this.List.Add(item);
		}

		/// <summary>
		/// Removes an BOBudgetPeriod at a specific index in the collection.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
				throw new Exception("BOBudgetPeriodCollection.RemoveAt(): The index must be more than 0.");
			// With Count 3, indexes 0 to 2 are removable and 3 throws.
			if (index >= this.List.Count)
				throw new Exception("BOBudgetPeriodCollection.RemoveAt(): The index must be less than the number of items in the " +
					"collection. Items=" + this.List.Count.ToString() + " Index=" +index.ToString());

			this.List.RemoveAt(index);
		}
		#endregion
	}
}
