/*
 * Header of one sale and the object the other SALE_* rows point back to. It owns collections of
 * SALE_AC, SALE_D, SALE_DC, SALE_LOG and SALE_TAX rows, and holds single SALE_DEL, SALE_KD and
 * SALE_SURCHARGE references. Totals, taxes, charges and flags are separate stored properties, and
 * none are computed from the child rows here, so whoever fills the object must keep them
 * consistent.
 */
using Models.CSharp;
using Models.Enum;
using System;
using System.Collections.Generic;
namespace Models.RawModels
{
    public class SALE_H
    {
        public SALE_H()
        {
            // All five collections start as empty HashSets so code can Add without a null check;
            // the three single references start null.
            this.SALE_AC = new HashSet<SALE_AC>();
            this.SALE_D = new HashSet<SALE_D>();
            this.SALE_DC = new HashSet<SALE_DC>();
            this.SALE_LOG = new HashSet<SALE_LOG>();
            this.SALE_TAX = new HashSet<SALE_TAX>();
        }

        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string CASHBOX { get; set; }
        public string CHECK_LINK { get; set; }
        public string POS_ID { get; set; }
        public string TAB_CODE { get; set; }
        public string CUSTOMER_CODE { get; set; }
        public Nullable<decimal> PERSON { get; set; }
        /// <summary>
        /// These amounts are independent nullable values and the class doesn't tie TAMT to the
        /// others, so a computed sum needs ?? 0 on each term.
        /// </summary>
        public Nullable<decimal> AMT { get; set; }
        public Nullable<decimal> DC_AMT { get; set; }
        public string DC_Auth { get; set; }
        public Nullable<decimal> TIP_AMT { get; set; }
        public Nullable<decimal> SURCHARGE { get; set; }
        public Nullable<decimal> TAX1 { get; set; }
        public Nullable<decimal> TAX2 { get; set; }
        public Nullable<decimal> TAX3 { get; set; }
        public Nullable<decimal> TAMT { get; set; }
        public Nullable<decimal> ADDPOINT { get; set; }
        public Nullable<decimal> TABLE_CHARGE { get; set; }
        public Nullable<System.DateTime> FIRST_DATE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string SD { get; set; }
        public string ASPID { get; set; }
        public string ENDCLOSE { get; set; }
        public string BUSI_TYPE { get; set; }
        public string REFUND_LINK { get; set; }
        public Nullable<decimal> DEL_CHARGE { get; set; }
        /// <summary>
        /// Delivery, surcharge and table charge each have a separate _TAX field next to their
        /// amount.
        /// </summary>
        public Nullable<decimal> DEL_CHARGE_TAX { get; set; }
        public Nullable<decimal> SURCHARGE_TAX { get; set; }
        public Nullable<decimal> TABLE_CHARGE_TAX { get; set; }
        public Nullable<decimal> SALE_AMT { get; set; }
        /// <summary>
        /// A string rather than a bool, so its values aren't limited to two.
        /// </summary>
        public string NOTAX { get; set; }
        public string SALETYPE { get; set; }
        public string SERVER_EMPCODE { get; set; }
        public string FIRST_EMPCODE { get; set; }
        public string HCT_CODE { get; set; }
        public string SPROVIDER_CODE { get; set; }
        /// <summary>
        /// PAID and PAYCARD are int? rather than bool, so null and any integer are possible.
        /// </summary>
        public Nullable<int> PAID { get; set; }
        public Nullable<int> PAYCARD { get; set; }
        public string SP_RefNo { get; set; }
        public string NOTE { get; set; }
        public Nullable<int> PAGER_NO { get; set; }
        public string Coupon { get; set; }
        public Nullable<int> SOURCE_TYPE { get; set; }
        public string CAR_NUMBER { get; set; }
        /// <summary>
        /// A bool? with three states: true, false and null.
        /// </summary>
        public Nullable<bool> CAN_INSERT_INTEGRATION { get; set; }
        public Nullable<int> TicketNumber { get; set; }
        /// <summary>
        /// Nullable like FIRST_DATE, whereas REG_DATE is not and reads DateTime.MinValue until set.
        /// </summary>
        public Nullable<System.DateTime> CheckOutTime { get; set; }
    
        public virtual CUSTOMER CUSTOMER { get; set; }
        public virtual ICollection<SALE_AC> SALE_AC { get; set; }
        public virtual ICollection<SALE_D> SALE_D { get; set; }
        public virtual ICollection<SALE_DC> SALE_DC { get; set; }
        public virtual SALE_DEL SALE_DEL { get; set; }
        /// <summary>
        /// Only one SALE_KD is held here, even though SALE_KD carries its own SNO and LNO.
        /// </summary>
        public virtual SALE_KD SALE_KD { get; set; }
        public virtual ICollection<SALE_LOG> SALE_LOG { get; set; }
        public virtual SALE_SURCHARGE SALE_SURCHARGE { get; set; }
        public virtual ICollection<SALE_TAX> SALE_TAX { get; set; }
    }
}
