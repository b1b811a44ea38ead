/*
 * Modifier entity row for one MODIFIER_ECODE tied to an item, holding two names, hide and default
 * values, four picture strings and a position. It owns the MODIFIER_ENTITY_ADDITIONAL rows that
 * link back to it.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class MODIFIER_ENTITY
    {
        public MODIFIER_ENTITY()
        {
            // The additional set starts empty, never null, for a new entity.
            this.MODIFIER_ENTITY_ADDITIONAL = new HashSet<MODIFIER_ENTITY_ADDITIONAL>();
        }

        public string MODIFIER_ECODE { get; set; }
        public string ITEM_CODE { get; set; }
        public string NAME { get; set; }
        public string HIDE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string MOD_PICTURE { get; set; }
        public string MOD_PICTUREBIG { get; set; }
        public string PICTURE { get; set; }
        public string PICTUREBIG { get; set; }
        public string DEFAULT_MODIFIER { get; set; }
        public string NAME2 { get; set; }
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }

        public virtual ITEM ITEM { get; set; }
        public virtual ICollection<MODIFIER_ENTITY_ADDITIONAL> MODIFIER_ENTITY_ADDITIONAL { get; set; }
    }

}
