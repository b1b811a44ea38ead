using System.Collections.Generic;

namespace ZENMETOR.Util
{
    /// <summary>The program-wide registry of DBManagers and the region setting.</summary>
    public static class cGlobal
    {
        private static readonly Dictionary<string, DBManager> managers = new Dictionary<string, DBManager>();

        public static clsConfig.ThreeLetterISORegionName Region { get; private set; } = clsConfig.ThreeLetterISORegionName.UAE;

        public static void AddDBManager(bool useTransaction, string name)
        {
            lock (managers)
                managers[name] = new DBManager(name, useTransaction);
        }

        public static bool CheckDBManager(string name)
        {
            lock (managers)
                return managers.ContainsKey(name);
        }

        /// <summary>The manager registered under name; one is registered on first use.</summary>
        public static DBManager GetDBManager(string name)
        {
            lock (managers)
            {
                if (!managers.TryGetValue(name, out DBManager manager))
                    managers[name] = manager = new DBManager(name, true);
                return manager;
            }
        }

        /// <summary>True when the database can be opened.</summary>
        public static bool TestConnection()
        {
            return clsDBProcess.OpenDB() == 0;
        }

        public static void SetRegion(clsConfig.ThreeLetterISORegionName region)
        {
            Region = region;
        }

        /// <summary>Switches every manager to another database (e.g. POPSR_TRAINING).</summary>
        public static bool ChangeDB(string database)
        {
            return clsDBProcess.bChangeDB(database);
        }
    }
}
