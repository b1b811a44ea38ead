/*
 * Keeps cached DataTables in a lazily created static singleton, with one slot holding the modifier
 * table that SyncItem validation reads. Setting a table replaces any earlier one. Getting returns
 * null until a table is set or after ClearCache.
 */
using System.Collections.Generic;
using System.Data;

namespace DataTransferTool.Helper
{
    public class CacheDataTables
    {
        const string ModifierDt = "MODIFIFER";
        private static CacheDataTables _instance;
        public static CacheDataTables Instance
        {
            get
            {
                if (_instance == null) { _instance = new CacheDataTables(); }
                return _instance;
            }
        }

        private Dictionary<string, DataTable> Cache { get; set; } = new Dictionary<string, DataTable>();
        public void SetModifierDataTable(DataTable dataTable)
        {
            // Adds the key the first time and overwrites it later, so repeated sets never throw on
            // a duplicate key.
            if (!Cache.ContainsKey(ModifierDt))
            {
                Cache.Add(ModifierDt, dataTable);
                return;
            }
            Cache[ModifierDt] = dataTable;
        }
        public DataTable GetModifierDataTable()
        {
            if (Cache.ContainsKey(ModifierDt)) { return Cache[ModifierDt]; }
            return null;
        }
        public void ClearCache()
        {
            Cache.Clear();
        }
    }
}
