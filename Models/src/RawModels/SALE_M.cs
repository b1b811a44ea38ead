/*
 * A row under SALE_D that shares the HDATE, HNO, SNO and LNO names with it and adds TNO, an item
 * code, MODIFIER_* codes and a nullable MPRICE.
 */
using Models.CSharp;
using Models.Enum;
using System;
namespace Models.RawModels
{
    public class SALE_M
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public int LNO { get; set; }
        public int TNO { get; set; }
        public string ITEM_CODE { get; set; }
        public string MODIFIER_HCODE { get; set; }
        public string MODIFIER_ECODE { get; set; }
        public string ADDITIONAL_CODE { get; set; }
        /// <summary>
        /// Separate from SALE_D.PRICE, and nothing here adds it into the line's amount.
        /// </summary>
        public Nullable<decimal> MPRICE { get; set; }
        public string MODIFIER_ENTITY_UNAME { get; set; }
        public string SD { get; set; }
    
        public virtual SALE_D SALE_D { get; set; }
    }
}
