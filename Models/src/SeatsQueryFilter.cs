/*
 * Holds one seats string for a query. The chaining setter is named SetInvoiceNumber. CanFilter is
 * true when the string is non-empty.
 */
using System;

namespace Models
{
    [Serializable]
    public class SeatsQueryFilter : IQueryFilter
    {
        public string Seats { get; set; }

        public SeatsQueryFilter SetInvoiceNumber(string seats)
        {
            Seats = seats;

            return this;
        }

        public bool CanFilter()
        {
            // Null or "" means no seat filter. Whitespace still passes.
            return !String.IsNullOrEmpty(Seats);
        }

        public SeatsQueryFilter() { }

        public SeatsQueryFilter(string seats) { Seats = seats; }
    }
}
