/*
 * A row of SALE_H.SALE_LOG that repeats the names AMT, DC_AMT, TIP_AMT, SURCHARGE and TAMT with
 * its own SNO and registration code and date. The values are stored here, and this class doesn't
 * copy them from SALE_H.
 */
using Models.CSharp;
using Models.Enum;
using System;
namespace Models.RawModels
{
    public class SALE_LOG
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public Nullable<decimal> AMT { get; set; }
        public Nullable<decimal> DC_AMT { get; set; }
        public Nullable<decimal> TIP_AMT { get; set; }
        public Nullable<decimal> SURCHARGE { get; set; }
        public Nullable<decimal> TAMT { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
    
        public virtual SALE_H SALE_H { get; set; }
    }
}
