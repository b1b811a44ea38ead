/*
 * Header of a purchase order that holds its lines in PURCHASE_ORDER_D and a CUSTOMER reference.
 * AMT and VAT are stored values, not computed from the lines, so they only match the lines if
 * whoever fills them keeps them so.
 */
using Models.CSharp;
using Models.Enum;
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class PURCHASE_ORDER_H
    {
        public PURCHASE_ORDER_H()
        {
            this.PURCHASE_ORDER_D = new HashSet<PURCHASE_ORDER_D>();
        }
    
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string CUSTOMER_CODE { get; set; }
        public string STATE { get; set; }
        public Nullable<decimal> AMT { get; set; }
        public Nullable<decimal> VAT { get; set; }
        /// <summary>
        /// RDATE is non-nullable, so it holds DateTime.MinValue until set.
        /// </summary>
        public System.DateTime RDATE { get; set; }
        public string NOTE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
    
        public virtual CUSTOMER CUSTOMER { get; set; }
        public virtual ICollection<PURCHASE_ORDER_D> PURCHASE_ORDER_D { get; set; }
    }
}
