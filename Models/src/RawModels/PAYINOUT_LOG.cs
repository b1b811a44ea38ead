/*
 * A plain data holder with no behaviour: every member is an auto-property, so its values are
 * whatever the caller or a loader assigns. The ACCOUNT reference is its only link to another
 * model.
 */
using Models.CSharp;
using System;

namespace Models.RawModels
{
    public class PAYINOUT_LOG
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public string CASHBOX { get; set; }
        public string POS_ID { get; set; }
        public string CASH_TYPE { get; set; }
        public string ACCOUNT_CODE { get; set; }
        /// <summary>
        /// AMT is nullable, so an unset amount stays null rather than 0, and sums over these rows
        /// have to coalesce it.
        /// </summary>
        public Nullable<decimal> AMT { get; set; }
        public string REMA { get; set; }
        public string REMB { get; set; }
        public string REMC { get; set; }
        public string REG_EMPCODE { get; set; }
        /// <summary>
        /// Non-nullable, so a row that is never given a value reports DateTime.MinValue instead of
        /// null.
        /// </summary>
        public System.DateTime REG_DATE { get; set; }
        public string MASTCODE { get; set; }
    
        public virtual ACCOUNT ACCOUNT { get; set; }
    }
}
