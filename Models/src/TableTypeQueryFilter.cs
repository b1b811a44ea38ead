/*
 * Holds one table-type string for a query. The chaining setter is named SetInvoiceNumber, and
 * CanFilter checks the value is non-empty.
 */
using System;

namespace Models
{
    [Serializable]
    public class TableTypeQueryFilter : IQueryFilter
    {
        public string TableType { get; set; }

        public TableTypeQueryFilter SetInvoiceNumber(string tableType)
        {
            TableType = tableType;

            return this;
        }

        public bool CanFilter()
        {
            // False for null or "". Any other string, including whitespace, gives true.
            return !String.IsNullOrEmpty(TableType);
        }

        public TableTypeQueryFilter() { }

        public TableTypeQueryFilter(string tableType) { TableType = tableType; }
    }
}
