/*
 * Stores terms for one ITEM_CODE and CUSTOMER_CODE pair as properties with no references to other
 * models. TaxType uses the nullable TaxRecordEnum from Models.Enum.
 */
using Models.CSharp;
using Models.Enum;
using System;

namespace Models.RawModels
{
    public class PURCHASE_I
    {
        public string ITEM_CODE { get; set; }
        public string CUSTOMER_CODE { get; set; }
        public string HIDE { get; set; }
        public string ORDERNO { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> MINQTY { get; set; }
        public string MINUNIT { get; set; }
        public Nullable<decimal> CYCLEDAY { get; set; }
        /// <summary>
        /// TAXRATE sits next to TaxId and TaxType, and each can be set alone, since nothing in the
        /// class keeps the three consistent.
        /// </summary>
        public Nullable<decimal> TAXRATE { get; set; }
        public string NOTE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public Nullable<int> TaxId { get; set; }
        public Nullable<TaxRecordEnum> TaxType { get; set; }
    }
}
