/*
 * Represents one line of a deleted order: item, quantity, several price, tax and discount amounts,
 * seat, size and staff meal data. It sits under a DELETED_ORDER_H header and owns collections of
 * DELETED_ORDER_K and DELETED_ORDER_M rows, and each of those points back to it.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class DELETED_ORDER_D
    {
        /// <summary>
        /// Starts both child collections as empty HashSets, so callers can add to them or enumerate
        /// them right after construction without a null check; adding the same object twice keeps
        /// only one copy, because these classes use reference equality.
        /// </summary>
        public DELETED_ORDER_D()
        {
            this.DELETED_ORDER_K = new HashSet<DELETED_ORDER_K>();
            this.DELETED_ORDER_M = new HashSet<DELETED_ORDER_M>();
        }

        /// <summary>
        /// TAB_CODE, SALEDATE and CHECK_NO also appear on DELETED_ORDER_H, DELETED_ORDER_K,
        /// DELETED_ORDER_M and DELETED_ORDER_TAX, so rows of these classes can be matched on them.
        /// </summary>
        public int ID { get; set; }
        public string TAB_CODE { get; set; }
        /// <summary>
        /// SALEDATE is a string, not a DateTime, so comparing and sorting on it is textual and only
        /// works as dates if every value uses the same fixed format.
        /// </summary>
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        public int SNO { get; set; }
        public int LNO { get; set; }
        public string STATE { get; set; }
        public string POS_ID { get; set; }
        public string ORDER_TYPE { get; set; }
        public string ITEM_CODE { get; set; }
        public string ITEM_SUBMENU { get; set; }
        /// <summary>
        /// Quantity and money fields are nullable decimals, and C# nullable arithmetic gives null
        /// when any operand is null, so totals over lines need explicit null handling.
        /// </summary>
        public Nullable<decimal> QTY { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> SPRICE { get; set; }
        public Nullable<decimal> MPRICE { get; set; }
        public Nullable<decimal> TAX1 { get; set; }
        public Nullable<decimal> TAX2 { get; set; }
        public Nullable<decimal> TAX3 { get; set; }
        public Nullable<decimal> DC_AMT { get; set; }
        public string DC_BAS { get; set; }
        public string DC_Auth { get; set; }
        public string OLD_LINK { get; set; }
        public string BUSI_TYPE { get; set; }
        public Nullable<int> CANCEL_SNO { get; set; }
        public Nullable<System.DateTime> HOLDTIME { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string TM_CODE { get; set; }
        public string SEAT_NO { get; set; }
        public Nullable<int> SizeChanged { get; set; }
        public string ItemSize { get; set; }
        public Nullable<decimal> SizePrice { get; set; }
        public Nullable<bool> IsEntertainer { get; set; }
        public string SALEMAN { get; set; }
        public string StaffMeal { get; set; }
        public string StaffMealBy { get; set; }

        public virtual DELETED_ORDER_H DELETED_ORDER_H { get; set; }
        /// <summary>
        /// ITEM and ITEM1 are independent references; nothing in this class ties either one to
        /// ITEM_CODE or ITEM_SUBMENU.
        /// </summary>
        public virtual ITEM ITEM { get; set; }
        public virtual ITEM ITEM1 { get; set; }
        public virtual ICollection<DELETED_ORDER_K> DELETED_ORDER_K { get; set; }
        public virtual ICollection<DELETED_ORDER_M> DELETED_ORDER_M { get; set; }
        public virtual ITEM_SIZE ITEM_SIZE { get; set; }
    }
}
