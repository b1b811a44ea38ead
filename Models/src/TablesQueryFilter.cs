/*
 * Wraps a string dictionary of tables for a query, starting empty. SetTables and the constructor
 * store the caller's dictionary by reference. CanFilter requires at least one entry.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    [Serializable]
    public class TablesQueryFilter : IQueryFilter
    {
        //KEY-POS ID
        //VALUE-REF NO
        public Dictionary<string, string> Tables { get; set; } = new Dictionary<string, string>();

        public TablesQueryFilter SetTables(Dictionary<string, string> tables)
        {
            // No copy is made, so later edits to the caller's dictionary change what this filter
            // holds.
            Tables = tables;

            return this;
        }

        public bool CanFilter()
        {
            // Null gives null > 0, which is false. One entry gives true.
            return Tables?.Count > 0;
        }

        public TablesQueryFilter() { }

        public TablesQueryFilter(Dictionary<string, string> tables) { Tables = tables; }
    }
}
