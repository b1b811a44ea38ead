/*
 * Companion row of SALE_H, which holds a single SALE_DEL rather than a collection. It carries an
 * employee code, a STATE string, two optional timestamps and charge values.
 */
using Models.CSharp;
using Models.Enum;
using System;
namespace Models.RawModels
{
    public class SALE_DEL
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string DEL_EMPCODE { get; set; }
        public string STATE { get; set; }
        public Nullable<System.DateTime> DEP_DATE { get; set; }
        public Nullable<System.DateTime> ARR_DATE { get; set; }
        /// <summary>
        /// Separate from SALE_H.DEL_CHARGE, so setting one doesn't change the other.
        /// </summary>
        public Nullable<decimal> DEL_CHARGE { get; set; }
        public Nullable<decimal> DEL_COMP { get; set; }
        public string SD { get; set; }
        public string ADDRESS_CODE { get; set; }
    
        public virtual SALE_H SALE_H { get; set; }
    }
}
