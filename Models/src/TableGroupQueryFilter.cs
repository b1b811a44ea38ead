/*
 * Holds one table-group string for a query. The chaining setter is named SetInvoiceNumber, and
 * CanFilter checks the value is non-empty.
 */
using System;

namespace Models
{
    [Serializable]
    public class TableGroupQueryFilter : IQueryFilter
    {
        public string TableGroup { get; set; }

        public TableGroupQueryFilter SetInvoiceNumber(string tableGroup)
        {
            TableGroup = tableGroup;

            return this;
        }

        public bool CanFilter()
        {
            // False for null or "". Any other string, including whitespace, gives true.
            return !String.IsNullOrEmpty(TableGroup);
        }

        public TableGroupQueryFilter() { }

        public TableGroupQueryFilter(string tableGroup) { TableGroup = tableGroup; }
    }
}
