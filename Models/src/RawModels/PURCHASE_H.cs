/*
 * Groups PURCHASE_D rows under one PURCHASE_CODE, and the constructor starts the collection empty.
 * Each child carries its own PURCHASE_CODE string and PURCHASE_H reference, and nothing here ties
 * them to the parent.
 */
using Models.CSharp;
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
    public class PURCHASE_H
    {
        public PURCHASE_H()
        {
            // The property shares its name with its element type, but in this type argument
            // PURCHASE_D still means the class.
            this.PURCHASE_D = new HashSet<PURCHASE_D>();
        }
    
        public string PURCHASE_CODE { get; set; }
        public string PURCHASE_NAME { get; set; }
        public string HIDE { get; set; }
        public string PURCHASE_TYPE { get; set; }
        public string PURCHASE_DAY { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string NOTE { get; set; }
    
        public virtual ICollection<PURCHASE_D> PURCHASE_D { get; set; }
    }
}
