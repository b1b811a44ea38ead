/*
 * A modifier template with a code, name, selection bounds and registration data. It owns the ITEMs
 * that use it and its TEMPLET_H and TEMPLET_LOCATION rows.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class TEMPLET_MODIFIER
    {
        public TEMPLET_MODIFIER()
        {
            // All three collections start empty rather than null.
            this.ITEMs = new HashSet<ITEM>();
            this.TEMPLET_H = new HashSet<TEMPLET_H>();
            this.TEMPLET_LOCATION = new HashSet<TEMPLET_LOCATION>();
        }
    
        public string TM_CODE { get; set; }
        public string TM_NAME { get; set; }
        public Nullable<decimal> SELECT_MIN { get; set; }
        public Nullable<decimal> SELECT_MAX { get; set; }
        public string REG_EMPCODE { get; set; }
        /// <summary>
        /// REG_DATE is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public System.DateTime REG_DATE { get; set; }
    
        public virtual ICollection<ITEM> ITEMs { get; set; }
        public virtual ICollection<TEMPLET_H> TEMPLET_H { get; set; }
        public virtual ICollection<TEMPLET_LOCATION> TEMPLET_LOCATION { get; set; }
    }
}
