/*
 * Modifier header row with a name, a hide value, two messages, font settings and a position. It is
 * the hub for four child sets: item additionals, item-modifier links, entries and TEMPLET_H rows.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class MODIFIER_H
    {
        public MODIFIER_H()
        {
            // All four sets start empty, so a new header can be filled without null checks;
            // ITEM_MODIFIER_ADDITIONAL, ITEM_MODIFIER_H and MODIFIER_D each link back through
            // their own MODIFIER_H property.
            this.ITEM_MODIFIER_ADDITIONAL = new HashSet<ITEM_MODIFIER_ADDITIONAL>();
            this.ITEM_MODIFIER_H = new HashSet<ITEM_MODIFIER_H>();
            this.MODIFIER_D = new HashSet<MODIFIER_D>();
            this.TEMPLET_H = new HashSet<TEMPLET_H>();
        }

        public string MODIFIER_HCODE { get; set; }
        public string NAME { get; set; }
        public string HIDE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string MESSAGE1 { get; set; }
        public string PAGEAUTOCHK { get; set; }
        public string MESSAGE2 { get; set; }
        public string FONTKIND { get; set; }
        /// <summary>
        /// FONTSIZE is a nullable int, so null means no size is stored.
        /// </summary>
        public Nullable<int> FONTSIZE { get; set; }
        public string FONTCOLOR { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }

        public virtual ICollection<ITEM_MODIFIER_ADDITIONAL> ITEM_MODIFIER_ADDITIONAL { get; set; }
        public virtual ICollection<ITEM_MODIFIER_H> ITEM_MODIFIER_H { get; set; }
        public virtual ICollection<MODIFIER_D> MODIFIER_D { get; set; }
        public virtual ICollection<TEMPLET_H> TEMPLET_H { get; set; }

    }

}
