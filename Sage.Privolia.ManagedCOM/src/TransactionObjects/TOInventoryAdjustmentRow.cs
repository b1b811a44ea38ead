using System;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// The TOInventoryAdjustmentRow class defines the line item
    /// that will make up each row in an inventory adjustment.
    /// The reason for possible adjustment is one of:
    /// Shrinkage 
    /// Obsolescence 
    /// Receiving Error 
    /// Stock Take 
    /// Damaged Goods 
    /// Needs Assembly 
    /// Customer Return 
    /// Company Use 
    /// Marketing 
    /// </summary>
    public class TOInventoryAdjustmentRow
    {
        /// <summary>
        /// This is contra account to the inventory account for a stock item.
        /// </summary>
        public string GLSourceAccount
        { get{ return _glSourceAccount; } set { _glSourceAccount = value.Trim(); } }

        /// <summary>
        /// The unit cost of the stock item that you are adjusting
        /// </summary>
        public decimal UnitCost
        { get { return _unitCost; } set { _unitCost = value; } }
        
        /// <summary>
        /// The number of units of the item and the items unified unit of measure that are being adjusted
        /// </summary>
        public decimal Quantity
        { get{ return _quantity; } set { _quantity = value; } }

        /// <summary>
        /// The total amount of the adjustment. Because this property is input only, it is recomended to not pass any
        /// values in when creating an adjustment as it is calculated based upon the unit cost and quantity provided.
        /// </summary>
        public decimal Amount
        { get{ return _amount; } set { _amount = value; } }               

        /// <summary>
        /// The date that the inventory account is cleared in the bank reconciliation
        /// </summary>
        public string DateGLAccountClearedInBankRec
        { get{ return _dateGLAccountClearedInBankRec; } set { _dateGLAccountClearedInBankRec = value.Trim(); } }

        /// <summary>
        /// The string fields start as empty strings so reads never return null; the setters call
        /// Trim on the incoming value, so assigning null throws a NullReferenceException.
        /// </summary>
        private string   _glSourceAccount               = "";
        private decimal  _unitCost                      = 0.00M;
        private decimal  _quantity                      = 0.00M;
        /// <summary>
        /// Amount is stored as given and is not computed here from UnitCost and Quantity; with unit
        /// cost 2.50 and quantity 4 it stays 0.00 unless set.
        /// </summary>
        private decimal  _amount                        = 0.00M;                
        private string   _dateGLAccountClearedInBankRec = "";                        
    }
}
