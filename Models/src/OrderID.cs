/*
 * Identifies an order by sale date and check number. The other properties are carried along but
 * play no part in identity. Equals and GetHashCode compare only those two strings. ToString joins
 * them, and Parse splits such a string back into the two parts.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class OrderID
    {
        public string SaleDate { get; set; }
        public string CheckNo { get; set; }
        public string TabCode { get; set; }
        public DateTime LastDate { get; set; }
        public bool? IsInPendingState { get; set; }
        public bool? IsNew { get; set; }
        public string SourceId { get; set; }
        public OrderID()
        {
        }

        public OrderID(string saleDate, string checkNo)
        {
            SaleDate = saleDate;
            CheckNo = checkNo;
        }

        public OrderID(string saleDate, string checkNo, DateTime lastDate) : this(saleDate, checkNo)
        {
            LastDate = lastDate;
        }

        public OrderID(string saleDate, string checkNo, string tabCode) : this(saleDate, checkNo)
        {
            TabCode = tabCode;
        }

        public OrderID(string saleDate, string checkNo, DateTime lastDate, string tabCode) : this(saleDate, checkNo)
        {
            LastDate = lastDate;
            TabCode = tabCode;
        }

        /// <summary>
        /// Takes the first 8 characters as SaleDate and the last 5 as CheckNo, ignoring anything
        /// between. For example, "ABCDEFGH12345" gives "ABCDEFGH" and "12345". Input shorter than 8
        /// characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static OrderID Parse(string str)
        {
            return new OrderID(str.Substring(0, 8), str.Substring(str.Length - 5, 5));
        }

        /// <summary>
        /// Two ids are equal when SaleDate and CheckNo match; TabCode, LastDate, SourceId and the
        /// flags are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            var id = obj as OrderID;
            return id != null &&
                   SaleDate == id.SaleDate &&
                   CheckNo == id.CheckNo;
        }

        /// <summary>
        /// Hashes the same two fields that Equals compares, so equal ids land in the same
        /// dictionary bucket.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 1201126118;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(SaleDate);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(CheckNo);
            return hashCode;
        }

        /// <summary>
        /// Gives the plain concatenation that Parse reverses when SaleDate has 8 characters and
        /// CheckNo has 5.
        /// </summary>
        public override string ToString()
        {
            return SaleDate + CheckNo;
        }
    }
}
