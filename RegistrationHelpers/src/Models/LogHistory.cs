/*
 * Holds one history entry for a product key and turns it into a SQL batch that inserts into one of
 * three history tables, chosen by Type. Callers fill the fields through the constructor,
 * SetOldDeviceNumber or the properties, then call GetQuery. The batch works out its own next ID
 * and takes the time from the server, so ModifyDate is never read. Each value goes into the SQL as
 * a quoted literal after Escape doubles its single quotes.
 */
using System;
using System.Text;

namespace RegistrationHelpers.Models
{
    public class LogHistory
    {
        public string ProductKey { get; set; }
        public DateTime ModifyDate;
        public string ModifyUser { get; set; }
        public string Reason { get; set; }
        public string OldDeviceNumber { get; set; }
        public string LinkedWith { get; set; }

        public LogHistory()
        {
        }
        /// <summary>
        /// OldDeviceNumber and LinkedWith stay null here and must be set afterwards when the
        /// Release or ReleaseFreeApp query needs them.
        /// </summary>
        public LogHistory(string _productKey, string _modifyUser, string _reason, TypeEnum type)
        {
            ProductKey = _productKey;
            ModifyUser = _modifyUser;
            Reason = _reason;
            Type = type;
        }

        public TypeEnum Type { get; set; }

        public void SetOldDeviceNumber(string oldDeviceNumber)
        {
            this.OldDeviceNumber = oldDeviceNumber;
        }

        /// <summary>
        /// Doubles each single quote so that the value stays inside its SQL string literal; for
        /// example, O'Neil becomes O''Neil. Null stays null, and string concatenation then writes
        /// it as an empty literal.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns an empty string when Type matches none of the three branches. Each branch
        /// declares its own variable, so one batch holds exactly one insert.
        /// </summary>
        public string GetQuery()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (Type == TypeEnum.Release)
            {
                stringBuilder.AppendLine("DECLARE @ReleaseID INT");
                // The next ID is the current maximum plus one, or 1 when the table is empty; with
                // IDs up to 41, the new row gets 42.
                stringBuilder.AppendLine("SELECT @ReleaseID = ISNULL(MAX(ID), 0) + 1 FROM ReleaseHistory");
                stringBuilder.AppendLine("INSERT INTO ReleaseHistory(ID, ProductKey,ModifyUser,ModifyDate,Reason,OldDeviceNumber, OldData)");
                // OldData holds the product's MEMBERS row as it stands when the batch runs,
                // serialised by FOR XML AUTO. Reason uses an N literal so that Unicode text is
                // kept.
                stringBuilder.AppendLine("VALUES(@ReleaseID,'" + Escape(ProductKey) + "','" + Escape(ModifyUser) + "',GETDATE(),N'" + Escape(Reason) + "', '" + Escape(OldDeviceNumber) + "', (SELECT * FROM MEMBERS WHERE PRODUCT_KEY='" + Escape(ProductKey) + "' FOR XML AUTO))");
            }
            else if (this.Type == TypeEnum.Disable)
            {
                stringBuilder.AppendLine("DECLARE @DisableID INT");
                stringBuilder.AppendLine("SELECT @DisableID = ISNULL(MAX(ID), 0) + 1 FROM DisableHistory");
                stringBuilder.AppendLine("INSERT INTO DisableHistory(ID, ProductKey,ModifyUser,ModifyDate,Reason, OldData)");
                stringBuilder.AppendLine("VALUES(@DisableID, '" + Escape(ProductKey) + "','" + Escape(ModifyUser) + "',GETDATE(),N'" + Escape(Reason) + "', (SELECT * FROM MEMBERS WHERE PRODUCT_KEY='" + Escape(ProductKey) + "' FOR XML AUTO))");
            }
            else if (Type == TypeEnum.ReleaseFreeApp)
            {
                stringBuilder.AppendLine("DECLARE @ReleaseID INT");
                stringBuilder.AppendLine("SELECT @ReleaseID = ISNULL(MAX(ID), 0) + 1 FROM FreeAppReleaseHistory");
                stringBuilder.AppendLine("INSERT INTO FreeAppReleaseHistory(ID, ProductKey,LinkedWith,ModifyUser,ModifyDate,Reason)");
                // A null, empty or whitespace-only Reason is written as SQL NULL, so "  " gives
                // NULL; any other value goes in as an N literal.
                stringBuilder.AppendLine("VALUES(@ReleaseID,'" + Escape(ProductKey) + "','" + Escape(LinkedWith) + "','" + Escape(ModifyUser) + "',GETDATE(),"+ (string.IsNullOrEmpty(Reason?.Trim()) ? "NULL" : "N'" + Escape(Reason) + "'") +  ")");
            }

            return stringBuilder.ToString();
        }

        public enum TypeEnum
        {
            Release,
            Disable,
            ReleaseFreeApp
        }
    }
}
