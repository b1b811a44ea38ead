/*
 * Holds one table-name string for a query. The chaining setter is named SetInvoiceNumber, and
 * CanFilter checks the value is non-empty.
 */
using System;

namespace Models
{
    [Serializable]
    public class TableNameQueryFilter : IQueryFilter
    {
        public string TableName { get; set; }

        public TableNameQueryFilter SetInvoiceNumber(string tableName)
        {
            TableName = tableName;

            return this;
        }

        public bool CanFilter()
        {
            // False for null or "". Any other string, including whitespace, gives true.
            return !String.IsNullOrEmpty(TableName);
        }

        public TableNameQueryFilter() { }

        public TableNameQueryFilter(string tableName) { TableName = tableName; }
    }
}
