/*
 * Additional option of a modifier entity, with nullable price, cost, quantity, unit, conversion
 * factor and per-channel prices. It also holds a set of TEMPLET_D rows.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class MODIFIER_ENTITY_ADDITIONAL
    {
        public MODIFIER_ENTITY_ADDITIONAL()
        {
            this.TEMPLET_D = new HashSet<TEMPLET_D>();
        }

        public string MODIFIER_HCODE { get; set; }
        public string MODIFIER_ECODE { get; set; }
        public string ADDITIONAL_CODE { get; set; }
        public string DSPCHK { get; set; }
        /// <summary>
        /// Money fields use decimal, which keeps base-ten amounts exact.
        /// </summary>
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> COST { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public string UNIT { get; set; }
        public Nullable<decimal> IVCONVERT { get; set; }
        public Nullable<decimal> DINEIN { get; set; }
        public Nullable<decimal> TAKEOUT { get; set; }
        public Nullable<decimal> DELIVERY { get; set; }
        public Nullable<decimal> DRIVETHRU { get; set; }
        /// <summary>
        /// Only LOCY and LOCZ are stored, as nullable ints; this type has no LOCX.
        /// </summary>
        public Nullable<int> LOCY { get; set; }
        public Nullable<int> LOCZ { get; set; }

        public virtual MODIFIER_ENTITY MODIFIER_ENTITY { get; set; }
        public virtual ICollection<TEMPLET_D> TEMPLET_D { get; set; }
    }

}
