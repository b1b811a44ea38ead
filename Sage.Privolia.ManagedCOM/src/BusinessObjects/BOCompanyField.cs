/*
 * Holds the settings for one company-side field as plain properties: a custom flag, liability and
 * expense account IDs, a calculated flag with its calculation name, a dollar amount and an
 * adjustment code. The getters return the backing fields unchanged. The only processing is that
 * every string setter trims its input.
 */
using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// An object that defines employer taxes/fields required 
    /// for calculating the amounts paid to employees.
    /// </summary>
    public class BOCompanyField
    {
        bool _useCustom = false;
        /// <summary>
        /// String fields start as empty strings, so the getters return "" until a value is set.
        /// Each setter trims, so " 170001 " is stored as "170001". Assigning null throws
        /// NullReferenceException from Trim.
        /// </summary>
        string _liabilityAccountID = "";
        string _expenseAccountID = "";
        bool _isCalculated = false;
        string _calculationName = "";
        /// <summary>
        /// Stored exactly as given, with no rounding or range check, so a negative amount is kept.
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

        #region public string LiabilityAccountID
        public string LiabilityAccountID
        {
            get { return _liabilityAccountID; }
            set { _liabilityAccountID = value.Trim(); }
        }
        #endregion

        #region public string ExpenseAccountID
        public string ExpenseAccountID
        {
            get { return _expenseAccountID; }
            set { _expenseAccountID = value.Trim(); }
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
