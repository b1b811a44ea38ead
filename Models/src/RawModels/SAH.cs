/*
 * A header grouping SAD lines, with its total AMT and VAT and separate amounts for CASH, BANK,
 * CARD, POINT, COUPON, SAHETC and MISU. The constructor starts SADs empty, and none of the amounts
 * are derived from the lines or from each other.
 */
using Models.CSharp;
using Models.Enum;
using System;
using System.Collections.Generic;
namespace Models.RawModels
{
    public class SAH
    {
        public SAH()
        {
            this.SADs = new HashSet<SAD>();
        }

        public string HTYPE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string CUSTOMER_CODE { get; set; }
        public string InvNo { get; set; }
        public Nullable<decimal> AMT { get; set; }
        public Nullable<decimal> VAT { get; set; }
        /// <summary>
        /// These parts are separate nullable values and nothing checks that they add up to AMT. A
        /// total must coalesce nulls: CASH 30, CARD null and BANK 20 sum to 50 only with ?? 0 on
        /// each term.
        /// </summary>
        public Nullable<decimal> CASH { get; set; }
        public Nullable<decimal> BANK { get; set; }
        public Nullable<decimal> CARD { get; set; }
        public Nullable<decimal> POINT { get; set; }
        public Nullable<decimal> COUPON { get; set; }
        public Nullable<decimal> SAHETC { get; set; }
        public Nullable<decimal> MISU { get; set; }
        public string REMa { get; set; }
        public string REMb { get; set; }
        public string SH_LINK { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string PO_TYPE { get; set; }
    
        public virtual CUSTOMER CUSTOMER { get; set; }
        public virtual ICollection<SAD> SADs { get; set; }
    }
}
