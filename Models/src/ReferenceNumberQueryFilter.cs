/*
 * Holds one reference-number string for a query. The setter returns this instance for chaining.
 * CanFilter accepts any non-null, non-empty value, including whitespace.
 */
using System;

namespace Models
{
    [Serializable]
    public class ReferenceNumberQueryFilter : IQueryFilter
    {
        public string ReferenceNumber { get; set; }

        public ReferenceNumberQueryFilter SetReferenceNumber(string refNumber)
        {
            ReferenceNumber = refNumber;

            return this;
        }

        public bool CanFilter()
        {
            return !String.IsNullOrEmpty(ReferenceNumber);
        }

        public ReferenceNumberQueryFilter() { }

        public ReferenceNumberQueryFilter(string refNumber) { ReferenceNumber = refNumber; }
    }
}
