/*
 * Line linking an IV row to a sale through SH_LINK and the SNO, LNO and TNO numbers, with an
 * IVTYPE, a nullable quantity, POS_ID and SD.
 */
using System;

namespace Models.RawModels
{
    public class IV_SALE
    {
        public string ITEM_CODE { get; set; }
        public string SH_LINK { get; set; }
        public int SNO { get; set; }
        public int LNO { get; set; }
        public int TNO { get; set; }
        public string IVTYPE { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public string POS_ID { get; set; }
        public string SD { get; set; }

        public virtual IV IV { get; set; }
    }

}
