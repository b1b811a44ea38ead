using System;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// An object that defines a BOEmployeePayInfo transaction and encapsulates
    /// various methods and properties for working with the object.
    /// </summary>
    public class BOEmployeePayInfo
    {
        /// <summary>
        /// Defaults to true, so a new pay-info object uses the standard G/L account until this is
        /// cleared.
        /// </summary>
        private bool _useStandardGLAccount = true;
        private string _useAccountID = "";
        private decimal _payRate = 0.00M;


        #region public bool UseStandardGLAccount
        public bool UseStandardGLAccount
        {
            get { return _useStandardGLAccount; }
            set { _useStandardGLAccount = value; }
        }
        #endregion

        #region public string UseAccountID
        public string UseAccountID
        {
            get { return _useAccountID; }
            // Trim() on the value means assigning null throws a NullReferenceException instead of
            // storing null.
            set { _useAccountID = value.Trim(); }
        }
        #endregion

        #region public decimal PayRate
        public decimal PayRate
        {
            get { return _payRate; }
            set { _payRate = value; }
        }
        #endregion

    }
}
