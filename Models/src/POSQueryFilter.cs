/*
 * Wraps a dictionary of POS IDs to reference numbers for a query. CanFilter holds only while the
 * dictionary exists and has entries.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    [Serializable]
    public class POSQueryFilter : IQueryFilter
    {
        //KEY-POS ID
        //VALUE-REF NO
        public Dictionary<string, string> POS { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Stores the caller's dictionary itself rather than a copy, so later changes to it show
        /// through this filter.
        /// </summary>
        public POSQueryFilter SetPOS(Dictionary<string, string> pos)
        {
            POS = pos;

            return this;
        }

        public bool CanFilter()
        {
            // With POS null the lifted comparison is false, and an empty dictionary gives 0 > 0,
            // also false.
            return POS?.Count > 0;
        }

        public POSQueryFilter() { }

        public POSQueryFilter(Dictionary<string, string> tables) { POS = tables; }
    }
}
