/*
 * Pairs a budget description with an amount; WriteDataFile writes one of these per Budget_Period
 * element.
 */
namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
	public class BOBudgetPeriod
	{
		#region Private variables

		private string _description = "";
		private decimal _amount = 0.00M;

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
				// Unlike BOAccountingPeriodSummary, this stores the description untrimmed and
				// accepts null.
				_description = value;
			}
		}

		public decimal Amount
		{
			get
			{
				return _amount;
			}
			set
			{
				_amount = value;
			}
		}

		#endregion
	}
}
