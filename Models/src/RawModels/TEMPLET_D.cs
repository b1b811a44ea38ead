/*
 * One modifier entry within a modifier template, identified by TM_CODE, MODIFIER_HCODE,
 * MODIFIER_ECODE and ADDITIONAL_CODE. It carries a display flag, a base price, per-mode prices and
 * a default flag with its sort order.
 */
using System;

namespace Models.RawModels
{
    public class TEMPLET_D
    {
        public string TM_CODE { get; set; }
        public string MODIFIER_HCODE { get; set; }
        public string MODIFIER_ECODE { get; set; }
        public string ADDITIONAL_CODE { get; set; }
        public string DSPCHK { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> DINEIN { get; set; }
        public Nullable<decimal> TAKEOUT { get; set; }
        public Nullable<decimal> DRIVETHRU { get; set; }
        public Nullable<decimal> DELIVERY { get; set; }
        public string DEFAULTCHK2 { get; set; }
        /// <summary>
        /// DEFAULTCHK2_SORTED, LOCY and LOCZ are nullable ints here, unlike the nullable decimal
        /// LOCY and LOCZ in TEMPLET_LOCATION.
        /// </summary>
        public Nullable<int> DEFAULTCHK2_SORTED { get; set; }
        public Nullable<int> LOCY { get; set; }
        public Nullable<int> LOCZ { get; set; }
        /// <summary>
        /// It links to one MODIFIER_ENTITY_ADDITIONAL, but nothing here links it back to its
        /// TEMPLET_MODIFIER.
        /// </summary>
        public virtual MODIFIER_ENTITY_ADDITIONAL MODIFIER_ENTITY_ADDITIONAL { get; set; }
    }
}
