/*
 * Looks up ProductKey in the Link table by account plus location, or by location alone, using SQL
 * text built from escaped values.
 */
using DatabaseHelper;
using System;
using System.Data.SqlClient;

namespace Deliverect
{
    public class DBRepository
    {
        private Database database;

        public DBRepository(string connectionString)
        {
            database = new Database(connectionString);
        }

        public string GetProductKey(string accountId, string locationId)
        {
            string sql = "SELECT ProductKey FROM Link WHERE AccountId = '" + EscapeSqlValue(accountId) + "' AND LocationId = '" + EscapeSqlValue(locationId) + "'";
            return database.SelectOneValue(sql);
        }

        public string GetProductKeyByLocation(string locationId)
        {
            string sql = "SELECT ProductKey FROM Link WHERE LocationId = '" + EscapeSqlValue(locationId) + "'";
            return database.SelectOneValue(sql);
        }

        /// <summary>
        /// A null value stays null, and concatenating null into the SQL text gives empty quotes;
        /// otherwise each single quote is doubled, so a'b becomes a''b.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
