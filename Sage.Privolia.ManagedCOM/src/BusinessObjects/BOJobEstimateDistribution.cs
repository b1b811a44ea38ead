using System;
using System.Xml.Serialization;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	/// <summary>
	/// A business object for job estimate distribution.
	/// </summary>
	public class BOJobEstimateDistribution
	{
		#region Private members

		/// <summary>
		/// Both ID fields start as empty strings, so reading them before any set never yields null.
		/// </summary>
		private string _phaseID = "";
		private string _costCodeID = "";
		private decimal _estimatedRevenue = 0.00M;
		private decimal _estimatedExpense = 0.00M;
		private decimal _numberOfUnits = 0.00M;

		#endregion

		#region Public properties

		/// <summary>
		/// Sets/gets the phase.
		/// </summary>
		public string PhaseID
		{
			get	{ return _phaseID;	}
			// Trim runs on every set, so a null value throws here; stored IDs never carry leading
			// or trailing spaces.
			set { _phaseID = value.Trim(); }
		}

		/// <summary>
		/// Sets/gets the cost code.
		/// </summary>
		public string CostCodeID
		{
			get	{ return _costCodeID; }
			// Same rule as PhaseID: null throws, and surrounding spaces are removed before
			// storing.
			set { _costCodeID = value.Trim(); }
		}

		/// <summary>
		/// Sets/gets estimated revenue.
		/// </summary>
		public decimal EstimatedRevenue
		{
			get	{ return _estimatedRevenue;	}
			set { _estimatedRevenue = value; }
		}

		/// <summary>
		/// Sets/gets estimated expense.
		/// </summary>
		public decimal EstimatedExpense
		{
			get	{ return _estimatedExpense; }
			set { _estimatedExpense = value; }
		}

		/// <summary>
		/// Sets/gets the estimated units.
		/// </summary>
		public decimal NumberOfUnits
		{
			get	{ return _numberOfUnits; }
			set { _numberOfUnits = value; }
		}

		#endregion
	}
}
