/*
 * Places one modifier entry inside a template, keyed by TM_CODE, MODIFIER_HCODE and
 * MODIFIER_ECODE. It holds two coordinate sets, LOCX/LOCY/LOCZ and KLOCX/KLOCY/KLOCZ, a hide flag,
 * and references to its MODIFIER_D and TEMPLET_MODIFIER.
 */
using System;

namespace Models.RawModels
{
    public class TEMPLET_LOCATION
    {
        public string TM_CODE { get; set; }
        public string MODIFIER_HCODE { get; set; }
        public string MODIFIER_ECODE { get; set; }
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }
        public Nullable<decimal> KLOCX { get; set; }
        public Nullable<decimal> KLOCY { get; set; }
        public Nullable<decimal> KLOCZ { get; set; }
        public string HIDE { get; set; }
        public virtual MODIFIER_D MODIFIER_D { get; set; }
        public virtual TEMPLET_MODIFIER TEMPLET_MODIFIER { get; set; }
    }
}
