/*
 * A single line of a sale, sharing the HDATE and HNO names with SALE_H and numbered by SNO and
 * LNO. It holds quantity, cost and prices, up to three tax amounts with their type codes, discount
 * data, size data and refund and cancel markers. It also owns its SALE_M rows, which the
 * constructor starts empty.
 */
using Models.CSharp;
using Models.Enum;
using System;
using System.Collections.Generic;
namespace Models.RawModels
{
    public class SALE_D
    {
        public SALE_D()
        {
            // Distinct SALE_M instances with equal values are all kept, because SALE_M doesn't
            // override equality.
            this.SALE_M = new HashSet<SALE_M>();
        }
    
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public int LNO { get; set; }
        public string POS_ID { get; set; }
        public string ORDER_TYPE { get; set; }
        public string ITEM_CODE { get; set; }
        public string ITEM_SUBMENU { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public Nullable<decimal> COST { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> SPRICE { get; set; }
        /// <summary>
        /// TAX1 to TAX3 pair with TAXTYPE1 to TAXTYPE3 by number, and each amount and code is set
        /// independently.
        /// </summary>
        public Nullable<decimal> TAX1 { get; set; }
        public Nullable<decimal> TAX2 { get; set; }
        public Nullable<decimal> TAX3 { get; set; }
        public string BUSI_TYPE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public Nullable<decimal> AMT { get; set; }
        public string SEAT_NO { get; set; }
        public string TAXTYPE1 { get; set; }
        public string TAXTYPE2 { get; set; }
        public string TAXTYPE3 { get; set; }
        /// <summary>
        /// DC_AMT, DC_BAS and DC_RATE sit side by side, and no rule here derives one from another;
        /// each holds what was assigned.
        /// </summary>
        public Nullable<decimal> DC_AMT { get; set; }
        public string DC_BAS { get; set; }
        public Nullable<decimal> DC_RATE { get; set; }
        public string DC_Auth { get; set; }
        public string OLD_LINK { get; set; }
        public string SD { get; set; }
        public string ItemSize { get; set; }
        public Nullable<decimal> SizePrice { get; set; }
        /// <summary>
        /// A bool?, so null, false and true are three distinct states.
        /// </summary>
        public Nullable<bool> IsEntertainer { get; set; }
        public string SALEMAN { get; set; }
        public string StaffMeal { get; set; }
        public string StaffMealBy { get; set; }
        /// <summary>
        /// REFUND_SNO and CANCEL_SNO are int?, so null marks them unset; REFUND_LINK and OLD_LINK
        /// are strings with no format enforced.
        /// </summary>
        public Nullable<int> REFUND_SNO { get; set; }
        public string REFUND_LINK { get; set; }
        public Nullable<int> CANCEL_SNO { get; set; }
        public string CANCEL_REASON { get; set; }
    
        public virtual ITEM ITEM { get; set; }
        /// <summary>
        /// ITEM and ITEM1 are two separate references of the same type, and nothing here ties
        /// either to ITEM_CODE or ITEM_SUBMENU.
        /// </summary>
        public virtual ITEM ITEM1 { get; set; }
        /// <summary>
        /// This reference sits beside the ItemSize string and SizePrice, and the three are assigned
        /// independently.
        /// </summary>
        public virtual ITEM_SIZE ITEM_SIZE { get; set; }
        public virtual SALE_H SALE_H { get; set; }
        public virtual ICollection<SALE_M> SALE_M { get; set; }
    }
}
