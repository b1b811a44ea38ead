/*
 * Identifies a cash record by Hdate, Hno and CashBox, and carries its other details such as
 * amount, account and employee. Equality and hashing use only those three strings, so two
 * instances with different amounts or dates still count as the same key in sets and dictionaries.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class CashID
    {
        public string Hdate { get; set; }
        public string Hno { get; set; }
        public string CashBox { get; set; }
        public string PosID { get; set; }
        public DateTime Date { get; set; }
        public string AccountCode { get; set; }
        public string EmployeeCode { get; set; }
        public char CashType { get; set; }
        public decimal Amt { get; set; }

        public CashID(string hdate, string hno, string cashBox)
        {
            Hdate = hdate;
            Hno = hno;
            CashBox = cashBox;
        }

        public override bool Equals(object obj)
        {
            var id = obj as CashID;
            return id != null &&
                   Hdate == id.Hdate &&
                   Hno == id.Hno &&
                   CashBox == id.CashBox;
        }

        /// <summary>
        /// Hashes the same three strings that Equals compares, so equal IDs share a hash. Changing
        /// any of them after the object is stored as a key leaves it under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -1537980626;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Hdate);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Hno);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(CashBox);
            return hashCode;
        }

        /// <summary>
        /// Joins Hdate and Hno with no separator and leaves out CashBox, so IDs that differ only in
        /// CashBox give the same link. For example, "A" and "B" give "AB", and a null part adds
        /// nothing.
        /// </summary>
        public string ToCashLink()
        {
            return Hdate + Hno;
        }
    }
}
