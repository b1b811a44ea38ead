/*
 * Holds the settings for one employee-side field: a custom flag, a single account ID, a calculated
 * flag with its calculation name, a dollar amount and an adjustment code. It matches the company
 * field except that it has one account ID in place of separate liability and expense accounts.
 */
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// An object that defines the employee taxes fields 
    /// and details, such as G/L account ids and adjustment codes.
    /// </summary>
    public class BOEmployeeField
    {
        bool _useCustom = false;
        /// <summary>
        /// Strings start empty and are trimmed on set, so " FIT " is stored as "FIT". Assigning
        /// null throws NullReferenceException from Trim.
        /// </summary>
        string _accountID = "";
        bool _isCalculated = false;
        string _calculationName = "";
        /// <summary>
        /// Stored unchanged, with no rounding or sign check.
        /// </summary>
        decimal _dollarAmount = 0.00M;
        string _adjustmentCode = "";


        #region public bool UseCustom
        public bool UseCustom
        {
            get { return _useCustom; }
            set { _useCustom = value; }
        }
        #endregion

        #region public string AccountID
        public string AccountID
        {
            get { return _accountID; }
            set { _accountID = value.Trim(); }
        }
        #endregion

        #region public bool IsCalculated
        public bool IsCalculated
        {
            get { return _isCalculated; }
            set { _isCalculated = value; }
        }
        #endregion

        #region public string CalculationName
        public string CalculationName
        {
            get { return _calculationName; }
            set { _calculationName = value.Trim(); }
        }
        #endregion

        #region public decimal DollarAmount
        public decimal DollarAmount
        {
            get { return _dollarAmount; }
            set { _dollarAmount = value; }
        }
        #endregion

        #region public string AdjustmentCode
        public string AdjustmentCode
        {
            get { return _adjustmentCode; }
            set { _adjustmentCode = value.Trim(); }
        }
        #endregion

    }
}
