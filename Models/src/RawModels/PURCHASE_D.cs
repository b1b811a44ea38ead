/*
 * An entry in PURCHASE_H.PURCHASE_D that pairs a PURCHASE_CODE with an ITEM_CODE and a nullable
 * QTY, plus references to the ITEM and its parent.
 */
using Models.CSharp;
using System;

namespace Models.RawModels
{
    public class PURCHASE_D
    {
        public string PURCHASE_CODE { get; set; }
        public string ITEM_CODE { get; set; }
        public Nullable<decimal> QTY { get; set; }
    
        public virtual ITEM ITEM { get; set; }
        public virtual PURCHASE_H PURCHASE_H { get; set; }
    }
}
