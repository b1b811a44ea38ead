/*
 * A single SALE_H companion holding a surcharge rate and amount.
 */
using Models.CSharp;
using Models.Enum;
using System;
namespace Models.RawModels
{
    public class SALE_SURCHARGE
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        /// <summary>
        /// SUR_RATE is double? while SUR_AMT is decimal?, so combining them requires an explicit
        /// cast.
        /// </summary>
        public Nullable<double> SUR_RATE { get; set; }
        public Nullable<decimal> SUR_AMT { get; set; }
    
        public virtual SALE_H SALE_H { get; set; }
    }
}
