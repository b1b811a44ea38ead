/*
 * Holds one account record: identity, description, type, status, balance and several sets of
 * budget figures. The constructor pre-fills every budget slot with blank periods, so a new object
 * never returns a null budget from its getters. Each string setter trims its input. Each
 * object-valued setter stores the given reference directly, and each getter returns the stored
 * instance, so callers edit these collections in place. No property checks or derives values from
 * any other property.
 */
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    public partial class BOAccount
    {
        #region "Private Member Variables"
        /// <summary>
        /// String fields start as "" and each setter stores a trimmed string, so these getters
        /// never return null.
        /// </summary>
        private string _guid = "";
        private string _accountID = "";
        private string _accountDescription = "";
        private string _taxCode = "";
        /// <summary>
        /// Stays at the default value of its type until AccountType is assigned.
        /// </summary>
        private BOAccount.Type _accountType;
        private string _nextCheckNumber = "";
        private bool _inactive;
        /// <summary>
        /// Starts at zero and changes only through the CurrentBalance setter; nothing here computes
        /// it from the period summaries.
        /// </summary>
        private decimal _currentBalance = 0.00M;
        private BOAccountingPeriodSummaryCollection _accountingPeriodSummaries;
        private int _settingsFor1099;
        private string _accountTypeDescription = "";
        /// <summary>
        /// Unlike the collections below, the beginning-of-year budget is a single period rather
        /// than a list.
        /// </summary>
        private BOBudgetPeriod _beginYearBudget;
        private BOBudgetPeriodCollection _closedYearBudget;
        private BOBudgetPeriodCollection _openYear1Budget;
        private BOBudgetPeriodCollection _openYear2Budget;
        private BOBudgetPeriodCollection _futureYearBudget;
        private BOBudgetPeriodCollection _openYear1Revised;
        private BOBudgetPeriodCollection _openYear2Revised;
        #endregion
        #region Constructor
        /// <summary>
        /// Builds each budget collection with 13 blank periods, so indexes 0 to 12 are valid on a
        /// new object without any further setup.
        /// </summary>
        public BOAccount()
        {
            // Starts empty, unlike the budget collections, so callers must add summaries
            // themselves.
            this._accountingPeriodSummaries = new BOAccountingPeriodSummaryCollection();
            this._beginYearBudget = new BOBudgetPeriod();
            this._beginYearBudget.Description = "";
            this._beginYearBudget.Amount = 0.00M;
            this._closedYearBudget = new BOBudgetPeriodCollection();
            // Each loop creates a new BOBudgetPeriod per slot, so the 13 entries are separate
            // objects and changing one amount leaves the others untouched.
            for (int index = 0; index < 13; ++index)
            {
                BOBudgetPeriod boBudgetPeriod = new BOBudgetPeriod();
                boBudgetPeriod.Description = "";
                boBudgetPeriod.Amount = 0.00M;
                this._closedYearBudget.Add(boBudgetPeriod);
            }
            // The same 13-slot fill is repeated for each of the six collections, including the two
            // revised ones.
            this._openYear1Budget = new BOBudgetPeriodCollection();
            for (int index = 0; index < 13; ++index)
            {
                BOBudgetPeriod boBudgetPeriod = new BOBudgetPeriod();
                boBudgetPeriod.Description = "";
                boBudgetPeriod.Amount = 0.00M;
                this._openYear1Budget.Add(boBudgetPeriod);
            }
            this._openYear2Budget = new BOBudgetPeriodCollection();
            for (int index = 0; index < 13; ++index)
            {
                BOBudgetPeriod boBudgetPeriod = new BOBudgetPeriod();
                boBudgetPeriod.Description = "";
                boBudgetPeriod.Amount = 0.00M;
                this._openYear2Budget.Add(boBudgetPeriod);
            }
            this._futureYearBudget = new BOBudgetPeriodCollection();
            for (int index = 0; index < 13; ++index)
            {
                BOBudgetPeriod boBudgetPeriod = new BOBudgetPeriod();
                boBudgetPeriod.Description = "";
                boBudgetPeriod.Amount = 0.00M;
                this._futureYearBudget.Add(boBudgetPeriod);
            }
            this._openYear1Revised = new BOBudgetPeriodCollection();
            for (int index = 0; index < 13; ++index)
            {
                BOBudgetPeriod boBudgetPeriod = new BOBudgetPeriod();
                boBudgetPeriod.Description = "";
                boBudgetPeriod.Amount = 0.00M;
                this._openYear1Revised.Add(boBudgetPeriod);
            }
            this._openYear2Revised = new BOBudgetPeriodCollection();
            for (int index = 0; index < 13; ++index)
            {
                BOBudgetPeriod boBudgetPeriod = new BOBudgetPeriod();
                boBudgetPeriod.Description = "";
                boBudgetPeriod.Amount = 0.00M;
                this._openYear2Revised.Add(boBudgetPeriod);
            }
        }
        #endregion       
        #region "Public Properties"
        /// <summary>
        /// Setter trims surrounding whitespace, so " ABC " is stored and returned as "ABC".
        /// </summary>
        public string GUID
        {
            set
            {
                // Calling Trim on a null value throws NullReferenceException, so assigning null to
                // any trimming setter fails instead of storing null.
                this._guid = value.Trim();
            }
            get
            {
                return this._guid;
            }
        }
        /// <summary>
        /// Trims like the other string setters; no format or uniqueness is checked here.
        /// </summary>
        public string AccountID
        {
            set
            {
                this._accountID = value.Trim();
            }
            get
            {
                return this._accountID;
            }
        }
        public string AccountDescription
        {
            set
            {
                this._accountDescription = value.Trim();
            }
            get
            {
                return this._accountDescription;
            }
        }
        /// <summary>
        /// Stored as given, with no link to AccountTypeDescription; keeping the two consistent is
        /// up to the caller.
        /// </summary>
        public BOAccount.Type AccountType
        {
            set
            {
                this._accountType = value;
            }
            get
            {
                return this._accountType;
            }
        }
        /// <summary>
        /// Plain flag with no effect on balance or budgets inside this class.
        /// </summary>
        public bool Inactive
        {
            set
            {
                this._inactive = value;
            }
            get
            {
                return this._inactive;
            }
        }
        /// <summary>
        /// The setter has no null check, so assigning null replaces the initial empty collection
        /// and the getter then returns null.
        /// </summary>
        public BOAccountingPeriodSummaryCollection AccountingPeriodSummaries
        {
            set
            {
                this._accountingPeriodSummaries = value;
            }
            get
            {
                return this._accountingPeriodSummaries;
            }
        }
        public string TaxCode
        {
            set
            {
                this._taxCode = value.Trim();
            }
            get
            {
                return this._taxCode;
            }
        }
        /// <summary>
        /// Kept as a trimmed string, so no numeric parsing or increment happens here.
        /// </summary>
        public string NextCheckNumber
        {
            set
            {
                this._nextCheckNumber = value.Trim();
            }
            get
            {
                return this._nextCheckNumber;
            }
        }
        /// <summary>
        /// Any decimal value, including negative, is accepted unchanged.
        /// </summary>
        public decimal CurrentBalance
        {
            set
            {
                this._currentBalance = value;
            }
            get
            {
                return this._currentBalance;
            }
        }
        /// <summary>
        /// Stored as a raw integer with no range check.
        /// </summary>
        public int SettingsFor1099
        {
            set
            {
                this._settingsFor1099 = value;
            }
            get
            {
                return this._settingsFor1099;
            }
        }
        /// <summary>
        /// Assigning replaces the constructor's blank period; null is accepted and returned as is.
        /// </summary>
        public BOBudgetPeriod BeginYearBudget
        {
            set
            {
                this._beginYearBudget = value;
            }
            get
            {
                return this._beginYearBudget;
            }
        }
        /// <summary>
        /// A replacement collection of any size is accepted, so the 13-entry shape holds only for
        /// collections the constructor created.
        /// </summary>
        public BOBudgetPeriodCollection ClosedYearBudget
        {
            set
            {
                this._closedYearBudget = value;
            }
            get
            {
                return this._closedYearBudget;
            }
        }
        /// <summary>
        /// Returns the live collection, so editing an entry's Amount through this getter changes
        /// the object's own data.
        /// </summary>
        public BOBudgetPeriodCollection OpenYear1Budget
        {
            set
            {
                this._openYear1Budget = value;
            }
            get
            {
                return this._openYear1Budget;
            }
        }
        public BOBudgetPeriodCollection OpenYear2Budget
        {
            set
            {
                this._openYear2Budget = value;
            }
            get
            {
                return this._openYear2Budget;
            }
        }
        /// <summary>
        /// Same replacement rules as the other budget collections: no size or null check.
        /// </summary>
        public BOBudgetPeriodCollection FutureYearBudget
        {
            set
            {
                this._futureYearBudget = value;
            }
            get
            {
                return this._futureYearBudget;
            }
        }
        /// <summary>
        /// Trimmed on set and independent of AccountType, so the two can disagree.
        /// </summary>
        public string AccountTypeDescription
        {
            set
            {
                this._accountTypeDescription = value.Trim();
            }
            get
            {
                return this._accountTypeDescription;
            }
        }
        /// <summary>
        /// Kept separate from OpenYear1Budget, so changing revised figures leaves the original
        /// budget entries unchanged.
        /// </summary>
        public BOBudgetPeriodCollection OpenYear1Revised
        {
            set
            {
                this._openYear1Revised = value;
            }
            get
            {
                return this._openYear1Revised;
            }
        }
        /// <summary>
        /// Like OpenYear1Revised, starts as 13 blank periods and may be replaced by any collection.
        /// </summary>
        public BOBudgetPeriodCollection OpenYear2Revised
        {
            set
            {
                this._openYear2Revised = value;
            }
            get
            {
                return this._openYear2Revised;
            }
        }
        #endregion
    }
}
