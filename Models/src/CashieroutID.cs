using System;

namespace Models
{
    /// <summary>
    /// One closed cashier shift, keyed like CashID by Hdate, Hno and CashBox.
    /// </summary>
    public class CashieroutID
    {
        public string Hdate { get; set; }
        public string Hno { get; set; }
        public string CashBox { get; set; }
        public string PosID { get; set; }
        public string CashierInEmployeeCode { get; set; }
        public string CashierOutEmployeeCode { get; set; }
        public DateTime? CashierInTimestamp { get; set; }
        public DateTime? CashierOutTimestamp { get; set; }

        public CashieroutID(string hdate, string hno, string cashBox, string posID = null)
        {
            Hdate = hdate;
            Hno = hno;
            CashBox = cashBox;
            PosID = posID;
        }

        /// <summary>
        /// The CashierLink stored in the integration log: Hdate, Hno and CashBox joined.
        /// </summary>
        public string ToCashierLink()
        {
            return Hdate + Hno + CashBox;
        }
    }
}
