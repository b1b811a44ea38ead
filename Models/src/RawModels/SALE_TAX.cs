/*
 * Carries the HDATE and HNO strings, a TAXTYPE, a charge amount and three separate tax amounts,
 * plus a reference to one SALE_H.
 */
using System;

namespace Models.RawModels
{
    public class SALE_TAX
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string TAXTYPE { get; set; }
        public Nullable<decimal> CHARGEAMT { get; set; }
        public Nullable<decimal> TAX1 { get; set; }
        public Nullable<decimal> TAX2 { get; set; }
        public Nullable<decimal> TAX3 { get; set; }
    
        public virtual SALE_H SALE_H { get; set; }
    }
}
