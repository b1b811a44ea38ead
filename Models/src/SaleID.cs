/*
 * Identifies a sale by Hdate and Hno. The other properties are carried along but play no part in
 * identity. Equality and hashing use only those two strings, and Clone returns a member-by-member
 * copy.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class SaleID : ICloneable
    {
        public string Hdate { get; set; }
        public string Hno { get; set; }
        public string CheckLink { get; set; }
        public string SaleType { get; set; }
        public DateTime? SaleAcLastUpdate { get; set; }
        public DateTime? RegDate { get; set; }
        public string CusotmerName { get; set; }
        public decimal? TAMT { get; set; }
        public string SourceId { get; set; }
        public SaleID()
        {
        }

        public SaleID(string hdate, string hno)
        {
            Hdate = hdate;
            Hno = hno;
        }

        /// <summary>
        /// Strips dashes from the link, so "12-34-56" is stored as "123456". A null checkLink
        /// throws NullReferenceException.
        /// </summary>
        public SaleID(string hdate, string hno, string checkLink) : this(hdate, hno)
        {
            CheckLink = checkLink.Replace("-", "");
        }

        /// <summary>
        /// Sales are equal when Hdate and Hno match, whatever the link, type, dates, name or
        /// amount.
        /// </summary>
        public override bool Equals(object obj)
        {
            var id = obj as SaleID;
            return id != null &&
                   Hdate == id.Hdate &&
                   Hno == id.Hno;
        }

        /// <summary>
        /// Combines the same two fields that Equals uses, so equal sales hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -195524326;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Hdate);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Hno);
            return hashCode;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. All members are strings or nullable values, so the
        /// copy's fields can be reassigned without affecting the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
