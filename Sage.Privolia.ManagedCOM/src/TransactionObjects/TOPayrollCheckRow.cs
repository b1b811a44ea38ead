using System;
using System.Xml.Serialization;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Holds information about a row that is used with the methods AddPayrollCheck and UpdatePayrollCheck.
    /// </summary>
    public class TOPayrollCheckRow
    {
        /// <summary>
        /// Zero is outside the documented range of 1 to 7, so a row left at its default must have
        /// this set before it is passed to AddPayrollCheck or UpdatePayrollCheck.
        /// </summary>
        private int _payFieldNumber = 0;

        /// <summary>
        /// The account string fields start empty rather than null, so reading them before any
        /// assignment gives "" instead of throwing.
        /// </summary>
        private string _payFieldAccount = "";

        private string _payFieldExpenseAccount = "";

        /// <summary>
        /// Amounts are decimal so that currency values such as 0.10 are held exactly, with no
        /// binary rounding.
        /// </summary>
        private decimal _payFieldAmount = 0.00M;

        private decimal _payFieldMemoAmount = 0.00M;

        /// <summary>
        /// The default is an empty string, not "00000000", so a caller must still supply the
        /// placeholder for a non-reconcilable account.
        /// </summary>
        private string _payAccountDateClearedInBankReconciliation = "";

        private int _jobPayFieldNumber = 0;

        private string _jobID = "";

        private decimal _jobPayFieldHours = 0.00M;

        private decimal _jobPayFieldAmount = 0.00M;

        /// <summary>
        /// The percent only matters while LaborBurdenAmount is 0.00; both default to zero, so no
        /// burden is implied unless one is set.
        /// </summary>
        private decimal _laborBurdenPercent = 0.00M;

        private decimal _laborBurdenAmount = 0.00M;

        /// <summary>
        /// Only AddPayrollCheck requires this flag, so its value is not required for
        /// UpdatePayrollCheck.
        /// </summary>
        private bool _usedForReimbursableExpense = false;

        private string _expenseAccountDateClearedInBankReconciliation = "";

        /// <summary>
        /// Gets or sets the pay field number for this pay field row.  Must be one of the pay fields defined in the Sage 50 company, otherwise an error is thrown.  Valid values are 1 (regular) to 7 (pay field 7).
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public int PayFieldNumber
        {
            get
            {
                return _payFieldNumber;
            }
            set
            {
                _payFieldNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the pay field's offset company account/expense account.  Must be a valid general ledger account ID as defined in the Sage 50 company, otherwise an error is thrown.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public string PayFieldAccount
        {
            get
            {
                return _payFieldAccount;
            }
            set
            {
                // Trimming means " 1000 " is stored as "1000" and matches the account ID.
                // Assigning null throws a NullReferenceException, because Trim is called on the
                // value.
                _payFieldAccount = value.Trim();
            }
        }

        /// <summary>
        /// Gets or sets the pay field's company account.  Must be a valid general ledger account ID as defined in the Sage 50 company, otherwise an error is thrown.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.        
        /// </summary>
        public string PayFieldExpenseAccount
        {
            get
            {
                return _payFieldExpenseAccount;
            }
            set
            {
                _payFieldExpenseAccount = value.Trim();
            }
        }

        /// <summary>
        /// Gets or sets the pay field's amount.  This is the amount that posted to either this pay field's company account or expense account, depending on this pay field's settings.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public decimal PayFieldAmount
        {
            get
            {
                return _payFieldAmount;
            }
            set
            {
                _payFieldAmount = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the pay fields "Pay" amount.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public decimal PayFieldMemoAmount
        {
            get
            {
                return _payFieldMemoAmount;
            }
            set
            {
                _payFieldMemoAmount = value;
            }
        }

        /// <summary>
        /// Gets or sets the date cleared to use for the bank reconcilation for the pay field's company account or expense account if pay field account or expense account is a reconcilable company bank account, otherwise set it to "00000000".  Value is always 8 characters and dates should be entered as "ccyymmdd".  For example: "20100101" is January 1, 2010.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public string PayAccountDateClearedInBankReconciliation
        {
            get
            {
                return _payAccountDateClearedInBankReconciliation;
            }
            set
            {
                // Surrounding spaces are removed before storing, so " 20100101 " keeps its
                // required 8 characters. The setter does not check length or digits, and a null
                // value throws.
                _payAccountDateClearedInBankReconciliation = value.Trim();
            }
        }

        /// <summary>
        /// Gets or sets the pay breakdown number.  Valid values are 1 (regular) to 7 (pay breakdown 7).
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public int JobPayFieldNumber
        {
            get
            {
                return _jobPayFieldNumber;
            }
            set
            {
                _jobPayFieldNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the job that the pay breakdown is related to.  This can be empty if the pay field account and 401K company account both can omit Job IDs, otherwise an error is thrown.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public string JobID
        {
            get
            {
                return _jobID;
            }
            set
            {
                // The trimmed empty string is the value that means "no job". A value of only
                // spaces becomes "" and is treated the same way.
                _jobID = value.Trim();
            }
        }

        /// <summary>
        /// Gets or sets the number of hours day worked per employee per job.  Defaults to 0.00.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public decimal JobPayFieldHours
        {
            get
            {
                return _jobPayFieldHours;
            }
            set
            {
                // Fractional hours such as 7.5 are kept exactly because the field is decimal.
                _jobPayFieldHours = value;
            }
        }

        /// <summary>
        /// Gets or sets the amount of the pay breakdown.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public decimal JobPayFieldAmount
        {
            get
            {
                return _jobPayFieldAmount;
            }
            set
            {
                _jobPayFieldAmount = value;
            }
        }

        /// <summary>
        /// Gets or sets the labor burden percentage.  Ignored if LaborBurdenAmount is not 0.00.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public decimal LaborBurdenPercent
        {
            get
            {
                return _laborBurdenPercent;
            }
            set
            {
                _laborBurdenPercent = value;
            }
        }

        /// <summary>
        /// Gets or sets the labor burden amount.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public decimal LaborBurdenAmount
        {
            get
            {
                return _laborBurdenAmount;
            }
            set
            {
                _laborBurdenAmount = value;
            }
        }

        /// <summary>
        /// Gets or sets whether or not this pay field row is a reimbursable expense.
        /// Required for: AddPayrollCheck only.
        /// </summary>
        public bool UsedForReimbursableExpense
        {
            get
            {
                return _usedForReimbursableExpense;
            }
            set
            {
                _usedForReimbursableExpense = value;
            }
        }

        /// <summary>
        /// Gets or sets the date cleared to use for the bank reconcilation for the pay field's expense account if pay field account or expense account is a reconcilable company bank account, otherwise set it to "00000000".  Value is always 8 characters and dates should be entered as "ccyymmdd".  For example: "20100101" is January 1, 2010.
        /// Required for: AddPayrollCheck and UpdatePayrollCheck.
        /// </summary>
        public string ExpenseAccountDateClearedInBankReconciliation
        {
            get
            {
                return _expenseAccountDateClearedInBankReconciliation;
            }
            set
            {
                // This setter follows the same rule as PayAccountDateClearedInBankReconciliation:
                // spaces are trimmed, the format is not validated, and null throws.
                _expenseAccountDateClearedInBankReconciliation = value.Trim();
            }
        }
    }
}
