/*
 * Holds one employee direct deposit account as plain properties: account type, account and routing
 * numbers, prenote status, date, GUID and index, and the account percent. The getters return the
 * backing fields unchanged. Every string setter trims its value, and the int and decimal setters
 * store whatever they are given.
 */
using System;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    // Declared inside the namespace: at file level the alias would clash with the namespace Interop.
    using Interop = Interop.PeachwServer;
    /// <summary>
    /// An object that defines a BOEmployeeDirectDepositAccount transaction and
    /// encapsulates various methods and properties for working with the object.
    /// </summary>
    /// 
    public class BOEmployeeDirectDepositAccount
    {

        /// <summary>
        /// Defaults to 0, which the BankAccountType summary lists as Savings. The setter accepts
        /// any int, so a value outside 0 to 3 is stored without error.
        /// </summary>
        private int _bankAccountType = 0;
        /// <summary>
        /// String fields start as empty strings, and the setters trim surrounding whitespace, so "
        /// 12345 " becomes "12345". A null value throws NullReferenceException from Trim.
        /// </summary>
        private string _bankAccountNumber = "";
        private string _routingNumber = "";
        private int _preNoteStatus = 0;
        /// <summary>
        /// Kept as text: the setter trims the value but does not parse it or check its date format.
        /// </summary>
        private string _preNoteDate = "";
        private string _preNoteGUID = "";
        /// <summary>
        /// Starts at 0.00M and is stored as given, with no range check.
        /// </summary>
        private decimal _accountPercent = 0.00M;
        private int _preNoteIndex = 0;

        #region public int BankAccountType
        /// <summary>
        /// 0=Savings 
        /// 1=Checking
        /// 2=Hold Savings
        /// 3=Hold Checking
        /// </summary>
        public int BankAccountType
        {
            get { return _bankAccountType; }
            set { _bankAccountType = value; }
        }
        #endregion

        #region public string BankAccountNumber
        public string BankAccountNumber
        {
            get { return _bankAccountNumber; }
            set { _bankAccountNumber = value.Trim(); }
        }
        #endregion

        #region public string RoutingNumber
        public string RoutingNumber
        {
            get { return _routingNumber; }
            set { _routingNumber = value.Trim(); }
        }
        #endregion

        #region public int PreNoteStatus
        /// <summary>
        /// 0=NonCheck
        /// 1=Check
        /// </summary>
        public int PreNoteStatus
        {
            get { return _preNoteStatus; }
            set { _preNoteStatus = value; }
        }
        #endregion

        #region public string PreNoteDate
        public string PreNoteDate
        {
            get { return _preNoteDate; }
            set { _preNoteDate = value.Trim(); }
        }
        #endregion

        #region public string PreNoteGUID
        public string PreNoteGUID
        {
            get { return _preNoteGUID; }
            set { _preNoteGUID = value.Trim(); }
        }
        #endregion		

        #region public decimal AccountPercent
        public decimal AccountPercent
        {
            get { return _accountPercent; }
            set { _accountPercent = value; }
        }
        #endregion		

        #region public int PreNoteIndex
        public int PreNoteIndex
        {
            get { return _preNoteIndex; }
            set { _preNoteIndex = value; }
        }
        #endregion

    }
}
