/*
 * Holds one reference number for a query, with a chaining setter and a CanFilter check that the
 * value is non-empty.
 */
using System;

namespace Models
{
    [Serializable]
    public class RefNoQueryFilter : IQueryFilter
    {
        public string RefNo { get; set; }

        public RefNoQueryFilter SetRefNo(string refNo)
        {
            RefNo = refNo;

            return this;
        }

        public bool CanFilter()
        {
            return !String.IsNullOrEmpty(RefNo);
        }

        public RefNoQueryFilter(){}

        public RefNoQueryFilter(string refNo) { RefNo = refNo; }
    }
}
