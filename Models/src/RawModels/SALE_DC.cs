/*
 * A row of SALE_H.SALE_DC that shares the HDATE and HNO names and holds SNO, a BAS_DC string and a
 * nullable DC_AMT.
 */
using Models.CSharp;
using Models.Enum;
using System;
namespace Models.RawModels
{
    public class SALE_DC
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public string BAS_DC { get; set; }
        public Nullable<decimal> DC_AMT { get; set; }
        /// <summary>
        /// A bare int?, with no navigation property going with it.
        /// </summary>
        public Nullable<int> SALE_DID { get; set; }
        public string SD { get; set; }
    
        public virtual SALE_H SALE_H { get; set; }
    }
}
