/*
 * Holds one accounting period's description and its debit, credit and net totals, which
 * WriteDataFile writes as an Amount element. The net total is stored as given and is not derived
 * from the other two.
 */
namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	public class BOAccountingPeriodSummary
	{
		#region Private variables

		private string _description = "";
		private decimal _totalDebitAmount = 0.00M;
		private decimal _totalCreditAmount = 0.00M;
		private decimal _totalNetAmount = 0.00M;

		#endregion

		#region Public properties

		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				// Trim makes the setter throw NullReferenceException for null, so callers must
				// pass a string.
				_description = value.Trim();
			}
		}

		public decimal TotalDebitAmount
		{
			get
			{
				return _totalDebitAmount;
			}
			set
			{
				_totalDebitAmount = value;
			}
		}

		public decimal TotalCreditAmount
		{
			get
			{
				return _totalCreditAmount;
			}
			set
			{
				_totalCreditAmount = value;
			}
		}

		public decimal TotalNetAmount
		{
			get
			{
				return _totalNetAmount;
			}
			set
			{
				_totalNetAmount = value;
			}
		}

		#endregion
	}
}
