/*
 * Entry of a MODIFIER_H naming one MODIFIER_ECODE with a hide value and an integer position. It
 * owns the MODIFIER_ENTITYLOCATION rows that link back to it, plus a set of TEMPLET_LOCATION rows.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class MODIFIER_D
    {
        public MODIFIER_D()
        {
            this.MODIFIER_ENTITYLOCATION = new HashSet<MODIFIER_ENTITYLOCATION>();
            this.TEMPLET_LOCATION = new HashSet<TEMPLET_LOCATION>();
        }

        public string MODIFIER_HCODE { get; set; }
        public string MODIFIER_ECODE { get; set; }
        public string HIDE { get; set; }
        /// <summary>
        /// Positions here are nullable ints, while MODIFIER_ENTITYLOCATION stores its positions as
        /// nullable decimals.
        /// </summary>
        public Nullable<int> LOCX { get; set; }
        public Nullable<int> LOCY { get; set; }
        public Nullable<int> LOCZ { get; set; }

        public virtual MODIFIER_H MODIFIER_H { get; set; }
        public virtual ICollection<MODIFIER_ENTITYLOCATION> MODIFIER_ENTITYLOCATION { get; set; }
        public virtual ICollection<TEMPLET_LOCATION> TEMPLET_LOCATION { get; set; }
    }

}
