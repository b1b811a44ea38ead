/*
 * Holds one row of an assembly adjustment as plain values: a GL account, a component ID and a
 * bank-reconciliation clear date kept as text, plus a decimal amount and quantity. String fields
 * start empty and numeric ones start at zero. Each string setter trims its input, so assigning
 * null to any of them throws when Trim is called.
 */
namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    public class TOAssemblyAdjustmentRow
    {
        #region Private Members

        private string _glAccount = "";
        private decimal _amount = 0.00M;
        private decimal _quantity = 0.00M;
        private string _componentID = "";
        private string _dateGLAccountClearedInBankRec = "";

        #endregion

        #region Public Members

        public string GLAccount
        {
            get { return _glAccount; }
            set
            {
                _glAccount = value.Trim();
            }
        }

        public decimal Amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
            }
        }

        public decimal Quantity
        {
            get { return _quantity; }
            set
            {
                _quantity = value;
            }
        }

        public string ComponentID
        {
            get { return _componentID; }
            set
            {
                _componentID = value.Trim();
            }
        }

        public string DateGLAccountClearedInBankRec
        {
            get { return _dateGLAccountClearedInBankRec; }
            set
            {
                // The date is kept as trimmed text, with no parsing or format check.
                _dateGLAccountClearedInBankRec = value.Trim();
            }
        }

        #endregion
    }
}
