/*
 * Wraps a dictionary of printer IDs to printer IPs for a query. A fresh instance starts with an
 * empty dictionary. CanFilter is true only when entries are present.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    [Serializable]
    public class PrintersQueryFilter : IQueryFilter
    {
        //KEY-PRINTER ID
        //VALUE-PRINTER IP
        public Dictionary<string, string> Printers { get; set; } = new Dictionary<string, string>();

        public PrintersQueryFilter SetPrinters(Dictionary<string, string> printers)
        {
            // Assigns the reference given. Passing null is allowed, and CanFilter then returns
            // false rather than throwing.
            Printers = printers;

            return this;
        }

        public bool CanFilter()
        {
            // Null gives null > 0, which is false. A count of 2 gives true.
            return Printers?.Count > 0;
        }

        public PrintersQueryFilter() { }

        public PrintersQueryFilter(Dictionary<string, string> tables) { Printers = tables; }
    }
}
