/*
 * A row with SNO and LNO, a STATE string, a MAKE_EMP code and two optional timestamps. It points
 * back to SALE_H, which holds one SALE_KD rather than a collection.
 */
using Models.CSharp;
using Models.Enum;
using System;
namespace Models.RawModels
{
    public class SALE_KD
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public int LNO { get; set; }
        public string STATE { get; set; }
        public string MAKE_EMP { get; set; }
        public Nullable<System.DateTime> MAKE_SDATE { get; set; }
        public Nullable<System.DateTime> MAKE_EDATE { get; set; }
    
        public virtual SALE_H SALE_H { get; set; }
    }
}
