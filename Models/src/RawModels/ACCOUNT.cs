/*
 * Holds one ACCOUNT record as string columns, plus five navigation collections that link it to
 * CASH, EXPENSE, EXPENSE_LOG, ITEM and PAYINOUT_LOG objects.
 */
namespace Models.RawModels
{
    using System.Collections.Generic;

    public class ACCOUNT
    {
        /// <summary>
        /// Starts every collection as an empty HashSet, so callers can enumerate or Add right after
        /// construction without a null check. These classes don't override Equals, so the sets
        /// compare by reference: adding the same instance twice keeps one entry.
        /// </summary>
        public ACCOUNT()
        {
            this.CASHes = new HashSet<CASH>();
            this.EXPENSEs = new HashSet<EXPENSE>();
            this.EXPENSE_LOG = new HashSet<EXPENSE_LOG>();
            this.ITEMs = new HashSet<ITEM>();
            this.PAYINOUT_LOG = new HashSet<PAYINOUT_LOG>();
        }

        public string ACCOUNT_CODE { get; set; }

        public string NAME { get; set; }

        public string USECHK { get; set; }

        public string CUSTTYPE { get; set; }

        public string FIXMM { get; set; }

        public string REMA { get; set; }

        public string REMB { get; set; }

        public string REMC { get; set; }

        public string REMD { get; set; }

        public string REME { get; set; }

        public string NAME2 { get; set; }
    
        public virtual ICollection<CASH> CASHes { get; set; }

        public virtual ICollection<EXPENSE> EXPENSEs { get; set; }

        public virtual ICollection<EXPENSE_LOG> EXPENSE_LOG { get; set; }

        public virtual ICollection<ITEM> ITEMs { get; set; }

        public virtual ICollection<PAYINOUT_LOG> PAYINOUT_LOG { get; set; }
    }
}
