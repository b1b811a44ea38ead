/*
 * Identifies a service provider tender by Hdate, Hno and Sno and carries payment, cash box,
 * provider and range details. Equality, hashing and the link string use only those three keys, so
 * instances that differ in amount or provider still match.
 */
using System;
using System.Collections.Generic;


namespace Models
{
    public class ServiceProviderTenderID
    {
        public string Hdate { get; set; }
        public string Hno { get; set; }
        public string Sno { get; set; }
        /// <summary>
        /// Nullable, so a tender with no registration date is a valid state.
        /// </summary>
        public DateTime? RegDate { get; set; }
        public double PaidAmount { get; set; }

        #region Properties Extended
        public string CashBox { get; set; }
        public string PosID { get; set; }

        // Service provider type
        public string SProviderCode { get; set; }
        public string PayType { get; set; }
        public string RangeFrom { get; set; }
        public string RangeTo { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Sets the keys, provider code and pay type; PaidAmount, RegDate, CashBox, PosID and the
        /// range fields keep their defaults.
        /// </summary>
        public ServiceProviderTenderID(string hdate, string hno, string sno,
            string spProviderCode, string pyType)
        {
            Hdate = hdate;
            Hno = hno;
            Sno = sno;
            SProviderCode = spProviderCode;
            PayType = pyType;
        }

        /// <summary>
        /// Leaves all keys null; such instances equal each other and share a hash, since the string
        /// comparer accepts null.
        /// </summary>
        public ServiceProviderTenderID()
        {
        }
        #endregion

        /// <summary>
        /// Joins the three keys with no separator: "A", "B", "C" gives "ABC", and so does "AB", "",
        /// "C".
        /// </summary>
        public string ToLink()
        {
            return Hdate + Hno + Sno;
        }

        public override bool Equals(object obj)
        {
            var id = obj as ServiceProviderTenderID;
            return id != null
                   && Hdate == id.Hdate
                   && Hno == id.Hno
                   && Sno == id.Sno;
        }

        /// <summary>
        /// Uses the same three keys as Equals, so equal tenders share a hash. Changing a key after
        /// the object is stored in a hash set leaves it under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 2026997296;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Hdate);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Hno);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Sno);
            return hashCode;
        }
    }
}
