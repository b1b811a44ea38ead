using System;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// An object that represents a GeneralRow Transaction Object. This is used strictly when working
    /// with General Journal Entry.
    /// </summary>
    public class TOGeneralRow
    {
        /// <summary>
        /// Defaults to false, so a new row is not marked as a reimbursable expense unless a caller
        /// sets it.
        /// </summary>
        private bool _usedForReimbursableExpenses = false;

        private string _description = "";
        /// <summary>
        /// Description of the transaction
        /// </summary>
        public string Description
        {
            get { return _description; }
            // The value is trimmed on the way in, so a null value throws a NullReferenceException
            // instead of being stored. The same holds for every trimmed string property in this
            // class.
            set { _description = value.Trim(); }
        }

        /// <summary>
        /// This is zero with a scale of 2, so an unset amount formats as "0.00" rather than "0".
        /// </summary>
        private decimal _amount = new decimal(0, 0, 0, false, 2);
        /// <summary>
        /// Amount of the transaction
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private string _glAccountGUID = "";
        /// <summary>
        /// The Global Unique ID that identifies this GL account in Sage 50, Canada Edition (U.S.).
        /// </summary>
        public string GLAccountGUID
        {
            get { return _glAccountGUID; }
            // A GUID with stray spaces is stored trimmed, so comparisons against it are not thrown
            // off by padding.
            set { _glAccountGUID = value.Trim(); }
        }

        private string _glAccount = "";
        /// <summary>
        /// The GL account ID
        /// </summary>
        public string GLAccount
        {
            get { return _glAccount; }
            set { _glAccount = value.Trim(); }
        }

        private string _jobGUID = "";
        /// <summary>
        /// Global Unique ID for the Job (Project) if the user is using that (AccountID=Job.ID)
        /// </summary>
        public string JobGUID
        {
            get { return _jobGUID; }
            set { _jobGUID = value.Trim(); }
        }

        private string _jobID = "";
        /// <summary>
        /// The Job (Project) ID
        /// </summary>
        public string JobID
        {
            get { return _jobID; }
            set { _jobID = value.Trim(); }
        }

        /// <summary>
        /// Set to true if this is a reimbersable expense
        /// </summary>
        public bool UsedForReimbursableExpenses
        {
            get { return _usedForReimbursableExpenses; }
            set { _usedForReimbursableExpenses = value; }
        }

        private string _dateClearedInAccountReconciliation = "";
        /// <summary>
        /// The string representation of the date when the bank transaction was reconciled
        /// </summary>
        public string DateClearedInAccountReconciliation
        {
            get { return _dateClearedInAccountReconciliation; }
            // This is kept as text, not a DateTime, so any format the caller supplies is stored as
            // given, apart from trimming.
            set { _dateClearedInAccountReconciliation = value.Trim(); }
        }
    }
}
