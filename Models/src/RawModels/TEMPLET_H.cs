/*
 * Joins a modifier template to one modifier header through TM_CODE and MODIFIER_HCODE. It holds
 * minimum and maximum selections, nullable int positions, and references to both the MODIFIER_H
 * and the TEMPLET_MODIFIER.
 */
using System;

namespace Models.RawModels
{
    public class TEMPLET_H
    {
        public string TM_CODE { get; set; }
        public string MODIFIER_HCODE { get; set; }
        public Nullable<decimal> SELECT_MIN { get; set; }
        public Nullable<decimal> SELECT_MAX { get; set; }
        public Nullable<int> LOCY { get; set; }
        public Nullable<int> LOCZ { get; set; }
        public virtual MODIFIER_H MODIFIER_H { get; set; }
        public virtual TEMPLET_MODIFIER TEMPLET_MODIFIER { get; set; }
    }
}
