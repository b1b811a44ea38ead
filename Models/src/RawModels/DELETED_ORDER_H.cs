/*
 * Represents the header of a deleted order: table and check identifiers, guest count, amounts,
 * discounts, surcharges, table and delivery charges with their taxes, customer and staff codes,
 * and a Reason text. It owns the DELETED_ORDER_D lines and DELETED_ORDER_TAX rows, and each of
 * those points back to it through its own DELETED_ORDER_H property.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class DELETED_ORDER_H
    {
        /// <summary>
        /// Creates both collections empty, so a newly built header already reports zero lines and
        /// zero tax rows and can be enumerated without null checks.
        /// </summary>
        public DELETED_ORDER_H()
        {
            this.DELETED_ORDER_D = new HashSet<DELETED_ORDER_D>();
            this.DELETED_ORDER_TAX = new HashSet<DELETED_ORDER_TAX>();
        }

        public int ID { get; set; }
        public string TAB_CODE { get; set; }
        /// <summary>
        /// SALEDATE and CHECK_NO are strings shared with the child classes, so SALEDATE orders and
        /// compares as text, not as a date.
        /// </summary>
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        public Nullable<decimal> PERSON { get; set; }
        /// <summary>
        /// Money fields are nullable decimals, so a header can hold no value at all, which is
        /// distinct from zero; a nullable sum becomes null if any part is null.
        /// </summary>
        public Nullable<decimal> AMT { get; set; }
        public Nullable<decimal> TAX { get; set; }
        public Nullable<decimal> DC_RATE { get; set; }
        public Nullable<decimal> DC_AMT { get; set; }
        public Nullable<decimal> DC_ALL { get; set; }
        public string DC_Auth { get; set; }
        public Nullable<decimal> TIP_AMT { get; set; }
        public Nullable<decimal> SURCHARGE_RATE { get; set; }
        public Nullable<decimal> SURCHARGE { get; set; }
        public Nullable<decimal> TABLE_CHARGE { get; set; }
        public string FIRST_EMPCODE { get; set; }
        public Nullable<System.DateTime> FIRST_DATE { get; set; }
        public Nullable<System.DateTime> LAST_DATE { get; set; }
        public string CUSTOMERNAME { get; set; }
        public string CUSTOMERPHONE { get; set; }
        public string DC_RATE_BAS { get; set; }
        public string DC_AMT_BAS { get; set; }
        public string TAB_OLD { get; set; }
        public string CHECKNO_OLD { get; set; }
        public string BUSI_TYPE { get; set; }
        public string STATE { get; set; }
        public string CUSTOMER_CODE { get; set; }
        public Nullable<decimal> DEL_CHARGE { get; set; }
        public Nullable<decimal> DEL_CHARGE_TAX { get; set; }
        public Nullable<decimal> SURCHARGE_TAX { get; set; }
        public Nullable<decimal> TABLE_CHARGE_TAX { get; set; }
        public string SURCHARGE_RATE_BAS { get; set; }
        /// <summary>
        /// NOTAX, HIDE and DISABLE_TABLE_CHARGE are strings, not bools, so any test on them must
        /// match the exact stored text.
        /// </summary>
        public string NOTAX { get; set; }
        public string GIFTCARDNO { get; set; }
        public Nullable<decimal> TPAY_AMT { get; set; }
        public string SERVER_EMPCODE { get; set; }
        public string REG_EMPCODE { get; set; }
        public string NOTE { get; set; }
        public string SPROVIDER_CODE { get; set; }
        public Nullable<int> PAID { get; set; }
        public Nullable<int> PAYCARD { get; set; }
        public Nullable<int> PAGER_NO { get; set; }
        public string Coupon { get; set; }
        public string BRANCH_CODE { get; set; }
        public Nullable<int> SOURCE_TYPE { get; set; }
        public string SOURCE_ID { get; set; }
        public string CAR_NUMBER { get; set; }
        public string HIDE { get; set; }
        public string DISABLE_TABLE_CHARGE { get; set; }
        /// <summary>
        /// Unlike DELETED_ORDER_D, whose REG_DATE is a non-nullable DateTime, the header's REG_DATE
        /// may be null.
        /// </summary>
        public Nullable<System.DateTime> REG_DATE { get; set; }
        public string Reason { get; set; }
        public Nullable<int> TicketNumber { get; set; }

        public virtual ICollection<DELETED_ORDER_D> DELETED_ORDER_D { get; set; }
        public virtual ICollection<DELETED_ORDER_TAX> DELETED_ORDER_TAX { get; set; }
    }
}
