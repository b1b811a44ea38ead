/*
 * Records the progress of pushing local sales, payments, house-account payments, cash movements,
 * cashier summaries and service-provider expenses to an external accounting system, using SQL log
 * tables. Each Create*LogEntry method first calls CreateLogHeader, which inserts a row into
 * ACT_SYS_INTEGRATION_LOG_H and returns the new per-system LogID. It then inserts a detail row
 * keyed by the same SYSTEM_CODE and LogID into the table for that kind of record. The matching
 * WriteTo* method later updates that detail row and sets the header's Status and RegDate in one
 * batch, and WriteNewDetailsLog appends numbered messages under a LogID. The audit queries join
 * each detail table back to the header to list records whose status needs no further sync.
 */
using DorteRel.Helper;
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Models;

namespace DorteRel.Repositories
{
    /// <summary>
    /// All members are static and keep no state apart from the lock object, so callers carry the
    /// returned LogID themselves from the create call to the later write calls.
    /// </summary>
    public class AccountingSystemLogRepository : BaseRepository
    {
        /// <summary>
        /// Shared by every call to CreateLogHeader so that only one thread in the process at a time
        /// runs the read-maximum-then-insert batch; without it two concurrent callers could read
        /// the same MAX(LogID) and try to insert the same ID.
        /// </summary>
        private static Object CreateLogHeader_LOCK = new Object();

        /// <summary>
        /// Create new log entry inside POPs database. 
        /// </summary>
        /// <returns>inserted log ID</returns>
        public static int CreateInvoiceLogEntry(Models.Enum.AccountingSystemEnum system, Models.IntegrationAccSystem.Enum.AccountSystemLogOperationEnum entryType, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum initialStatus, SaleID SaleID, string accountInvoiceRef)
        {
            StringBuilder q = new StringBuilder();
            // The header is created first because its LogID goes into the detail row below; the
            // detail insert is a separate DBExec that runs after the header row is already stored.
            string logID = CreateLogHeader(system, entryType, initialStatus);

            // The column list and the VALUES list below are built in the same order, so a column
            // added here needs its value added at the same position.
            q.AppendLine("INSERT INTO ACT_SYS_INTEGRATION_LOG_INVOICE ");
            q.AppendLine(" (");
            q.AppendLine("     SYSTEM_CODE");
            q.AppendLine("     , LogID");
            q.AppendLine("     , SaleLink");
            q.AppendLine("     , CheckNumber");
            q.AppendLine("     , AccountingCheckNumber");
            q.AppendLine("     , LastSaleAC_REGDATE");
            q.AppendLine(" )");
            q.AppendLine(" VALUES");
            q.AppendLine(" (");
            // The enum is written as its integer value, unquoted, the same way CreateLogHeader
            // stores SYSTEM_CODE.
            q.AppendLine(string.Format("     {0}", (int)system));
            q.AppendLine("     , " + logID);
            // SaleLink is the sale's Hdate followed directly by Hno, with no separator; for Hdate
            // "X" and Hno "12" it is "X12". GetSaleLinkOfDoneInvoices joins SALE_H on the same
            // HDATE + HNO concatenation and reads the first eight characters as the date part, so
            // this layout must stay in step with those queries.
            q.AppendLine("     , '" + EscapeSql(string.Concat(SaleID.Hdate, SaleID.Hno)) + "'");
            // GetValueOrNULL returns the whole SQL fragment, so no quotes are added around it
            // here; the same applies to the accounting reference on the next line.
            q.AppendLine("     , " + Helper.Util.GetValueOrNULL(SaleID.CheckLink, false));
            q.AppendLine("     , " + Helper.Util.GetValueOrNULL(accountInvoiceRef, false));
            // With no last-update timestamp the column gets SQL NULL; otherwise the value is
            // formatted by ToSQLDatetime and quoted.
            if (SaleID.SaleAcLastUpdate != null)
            {
                q.AppendLine("     , '" + clsUtil.ToSQLDatetime(SaleID.SaleAcLastUpdate.Value) + "'");
            }
            else
            {
                q.AppendLine(", NULL");
            }

            q.AppendLine(" )");

            // The detail insert is not in the same batch as the header insert, so if it fails the
            // header row is already stored with the initial status and no detail row.
            clsDBProcess.DBExec(q.ToString());

            // logID is the text returned by the header batch's final SELECT; int.Parse throws
            // FormatException if that text is empty or not a number.
            return int.Parse(logID);
        }

        /// <summary>
        /// Same steps and columns as CreateInvoiceLogEntry but writing to the payment detail table;
        /// GetPaymentLinkOfDoneInvoices reads these rows back using the same SaleLink layout.
        /// </summary>
        public static int CreatePaymentLogEntry(Models.Enum.AccountingSystemEnum system, Models.IntegrationAccSystem.Enum.AccountSystemLogOperationEnum entryType, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum initialStatus, SaleID SaleID, string accountInvoiceRef)
        {
            StringBuilder q = new StringBuilder();
            string logID = CreateLogHeader(system, entryType, initialStatus);

            q.AppendLine("INSERT INTO ACT_SYS_INTEGRATION_LOG_PAYMENT ");
            q.AppendLine(" (");
            q.AppendLine("     SYSTEM_CODE");
            q.AppendLine("     , LogID");
            q.AppendLine("     , SaleLink");
            q.AppendLine("     , CheckNumber");
            q.AppendLine("     , AccountingCheckNumber");
            q.AppendLine("     , LastSaleAC_REGDATE");
            q.AppendLine(" )");
            q.AppendLine(" VALUES");
            q.AppendLine(" (");
            q.AppendLine(string.Format("     {0}", (int)system));
            q.AppendLine("     , " + logID);
            q.AppendLine("     , '" + EscapeSql(string.Concat(SaleID.Hdate, SaleID.Hno)) + "'");
            q.AppendLine("     , " + Helper.Util.GetValueOrNULL(SaleID.CheckLink, false));
            q.AppendLine("     , " + Helper.Util.GetValueOrNULL(accountInvoiceRef, false));
            if (SaleID.SaleAcLastUpdate != null)
            {
                q.AppendLine("     , '" + clsUtil.ToSQLDatetime(SaleID.SaleAcLastUpdate.Value) + "'");
            }
            else
            {
                q.AppendLine(", NULL");
            }

            q.AppendLine(" )");

            clsDBProcess.DBExec(q.ToString());

            return int.Parse(logID);
        }

        /// <summary>
        /// House-account payment entry: header first, then a detail row holding the local payment
        /// ID, the customer code and the customer's registration date.
        /// </summary>
        public static int CreateHouseAccountLogEntry(Models.Enum.AccountingSystemEnum system, Models.IntegrationAccSystem.Enum.AccountSystemLogOperationEnum entryType, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum initialStatus, HAPaymentID id)
        {
            StringBuilder q = new StringBuilder();
            string logID = CreateLogHeader(system, entryType, initialStatus);

            q.AppendLine("INSERT INTO ACT_SYS_INTEGRATION_LOG_HA ");
            q.AppendLine(" (");
            q.AppendLine("     SYSTEM_CODE");
            q.AppendLine("     , LogID");
            q.AppendLine("     , LocalPaymentID");
            q.AppendLine("     , CUSTOMER_CODE");
            q.AppendLine("     , LastCUSTOMER_AC_REGDATE");
            q.AppendLine(" )");
            q.AppendLine(" VALUES");
            q.AppendLine(" (");
            q.AppendLine(string.Format("     {0}", (int)system));
            q.AppendLine("     , " + logID);
            // The three parts are concatenated without separators; HDATE "A", HNO "7" and Sno "2"
            // give "A72". WriteToHouseAccountLog later overwrites this column.
            q.AppendLine("     , '" + EscapeSql(string.Concat(id.HDATE, id.HNO, id.Sno)) + "'");
            q.AppendLine("     , '" + EscapeSql(id.CustomerCode) + "'");
            // LastCUSTOMER_AC_REGDATE is the column GetHousePaymentIDOfDonePayments filters on and
            // returns.
            q.AppendLine("     , '" + clsUtil.ToSQLDatetime(id.RegDate) + "'");
            q.AppendLine(" )");

            clsDBProcess.DBExec(q.ToString());

            return int.Parse(logID);
        }

        /// <summary>
        /// Cash movement entry; unlike the other create methods it also stores the local amount at
        /// creation time.
        /// </summary>
        public static int CreateCashLogEntry(Models.Enum.AccountingSystemEnum system, Models.IntegrationAccSystem.Enum.AccountSystemLogOperationEnum entryType, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum initialStatus,
        CashID cashID)
        {
            StringBuilder q = new StringBuilder();
            string logID = CreateLogHeader(system, entryType, initialStatus);

            q.AppendLine("INSERT INTO ACT_SYS_INTEGRATION_LOG_CASH ");
            q.AppendLine(" (");
            q.AppendLine("     SYSTEM_CODE");
            q.AppendLine("     , LogID");
            q.AppendLine("     , CashLink");
            q.AppendLine("     , AmtPOPs");
            q.AppendLine("     , CashType");
            q.AppendLine("     , LastREG_DATE");
            q.AppendLine(" )");
            q.AppendLine(" VALUES");
            q.AppendLine(" (");
            q.AppendLine(string.Format("     {0}", (int)system));
            q.AppendLine("     , " + logID);
            // CashLink comes from CashID.ToCashLink and is the key that GetCashIDOfDoneCash
            // returns.
            q.AppendLine("     , '" + EscapeSql(cashID.ToCashLink()) + "'");
            // The amount is sent as a quoted literal, and the database converts it to the column
            // type.
            q.AppendLine(string.Format("     , '{0}'", cashID.Amt));
            // CashType receives the integer value of entryType, the same number CreateLogHeader
            // writes to the header's Operation column.
            q.AppendLine(string.Format("     , '{0}'", (int)entryType));
            q.AppendLine("     , '" + clsUtil.ToSQLDatetime(cashID.Date) + "'");
            q.AppendLine(" )");

            clsDBProcess.DBExec(q.ToString());

            return int.Parse(logID);
        }

        /// <summary>
        /// Inserts the header row and returns its LogID as text. LogIDs are numbered separately for
        /// each SYSTEM_CODE, so every detail table and every WriteTo* method locates an entry by
        /// the pair (SYSTEM_CODE, LogID).
        /// </summary>
        static string CreateLogHeader(Models.Enum.AccountingSystemEnum system, Models.IntegrationAccSystem.Enum.AccountSystemLogOperationEnum entryType, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum initialStatus)
        {
            // The lock is held until DBSelect returns, so the whole batch, from reading the
            // maximum to reading back the new ID, finishes before the next caller starts.
            lock (CreateLogHeader_LOCK)
            {
                StringBuilder q = new StringBuilder();
                q.AppendLine("DECLARE @maxLogID int");
                // The next ID is one above the current maximum for this system. When the system
                // has no header rows yet, MAX returns NULL and ISNULL turns it into 0. Example:
                // with LogIDs 0 to 41 present, @maxLogID becomes 42.
                q.AppendLine(string.Format("SELECT @maxLogID = ISNULL(MAX(LogID) + 1, 0) FROM ACT_SYS_INTEGRATION_LOG_H WHERE SYSTEM_CODE = {0}", (int)system));
                q.AppendLine("INSERT INTO ACT_SYS_INTEGRATION_LOG_H ");
                q.AppendLine(" (");
                q.AppendLine("     SYSTEM_CODE");
                q.AppendLine("     , LogID");
                q.AppendLine("     , Operation");
                q.AppendLine("     , RegDate");
                q.AppendLine("     , Status");
                q.AppendLine("     , EmpCode");
                q.AppendLine(" )");
                q.AppendLine(" VALUES");
                q.AppendLine(" (");
                q.AppendLine(string.Format("     {0}", (int)system));
                q.AppendLine("     , @maxLogID");
                q.AppendLine(string.Format("     , {0}", (int)entryType));
                // RegDate comes from the database clock, not the client's; every WriteTo* method
                // resets it the same way when the status changes.
                q.AppendLine("      , GETDATE()");
                // Status is stored as a quoted integer string, the same form the WriteTo* updates
                // use.
                q.AppendLine(string.Format("     , '{0}'", (int)initialStatus));
                // EmpCode is the current employee number from getempno; GetAuditEmployees lists
                // the distinct values of this column.
                q.AppendLine("     , '" + clsUtil.getempno() + "'");
                q.AppendLine(" )");
                // The batch ends by selecting the variable, so DBSelect's text result is the new
                // LogID, which the Create* callers parse into an int.
                q.AppendLine("SELECT @maxLogID ");

                return clsDBProcess.DBSelect(q.ToString());
            }
        }


        /// <summary>
        /// Create new cashier summary log entry inside POPs database. 
        /// </summary>
        public static int CreateSummeryLogEntry(Models.Enum.AccountingSystemEnum system, Models.IntegrationAccSystem.Enum.AccountSystemLogOperationEnum entryType, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum initialStatus,
                                             CashieroutID cashID)
        {
            // Cashier summary entry: header first, then a detail row keyed by the link from
            // ToCashierLink.
            StringBuilder q = new StringBuilder();
            string logID = CreateLogHeader(system, entryType, initialStatus);

            q.AppendLine("INSERT INTO ACT_SYS_INTEGRATION_LOG_SUMMERY ");
            q.AppendLine(" (");
            q.AppendLine("     SYSTEM_CODE");
            q.AppendLine("     , LogID");
            q.AppendLine("     , CashierLink");
            q.AppendLine("     , LastREG_DATE");
            q.AppendLine(" )");
            q.AppendLine(" VALUES");
            q.AppendLine(" (");
            q.AppendLine(string.Format("     {0}", (int)system));
            q.AppendLine("     , " + logID);
            q.AppendLine("     , '" + EscapeSql(cashID.ToCashierLink()) + "'");
            // Precondition: CashierOutTimestamp must have a value. On an empty nullable, .Value
            // throws InvalidOperationException, and by then the header row has already been
            // inserted.
            q.AppendLine("     , '" + clsUtil.ToSQLDatetime(cashID.CashierOutTimestamp.Value) + "'");
            q.AppendLine(" )");

            clsDBProcess.DBExec(q.ToString());

            return int.Parse(logID);
        }

        

        /// <summary>
        /// Same pattern for service-provider expenses; this detail table uses the column name
        /// CashierLink for the link built by ServiceProviderTenderID.ToLink.
        /// </summary>
        internal static int CreateCreateNewServiceProviderExpenseLogEntry(Models.Enum.AccountingSystemEnum system, Models.IntegrationAccSystem.Enum.AccountSystemLogOperationEnum entryType, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum initialStatus, ServiceProviderTenderID cashID)
        {
            StringBuilder q = new StringBuilder();
            string logID = CreateLogHeader(system, entryType, initialStatus);

            q.AppendLine("INSERT INTO ACT_SYS_INTEGRATION_LOG_S_SPEXPENSE ");
            q.AppendLine(" (");
            q.AppendLine("     SYSTEM_CODE");
            q.AppendLine("     , LogID");
            q.AppendLine("     , CashierLink");
            q.AppendLine("     , LastREG_DATE");
            q.AppendLine(" )");
            q.AppendLine(" VALUES");
            q.AppendLine(" (");
            q.AppendLine(string.Format("     {0}", (int)system));
            q.AppendLine("     , " + logID);
            q.AppendLine("     , '" + EscapeSql(cashID.ToLink()) + "'");
            // GetValueOrDefault turns a missing RegDate into default(DateTime), the earliest
            // DateTime value, rather than throwing as CreateSummeryLogEntry does.
            q.AppendLine("     , '" + clsUtil.ToSQLDatetime(cashID.RegDate.GetValueOrDefault()) + "'");
            q.AppendLine(" )");

            clsDBProcess.DBExec(q.ToString());

            return int.Parse(logID);
        }

        /// <summary>
        /// Finishes an invoice entry: overwrites the detail row's check numbers and totals, then
        /// sets the header's status and RegDate, all sent in one DBExec batch. logID must be the
        /// value CreateInvoiceLogEntry returned for the same system; otherwise both updates match
        /// no rows.
        /// </summary>
        public static void WriteToInvoiceLog(Models.Enum.AccountingSystemEnum system, int logID, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum status, string localCheckNumber,
            string accountingCheckNumber = null, decimal? totalAmtPOPs = null, decimal? totalAmtAccounting = null)
        {
            StringBuilder q = new StringBuilder();
            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_INVOICE SET");
            // A null localCheckNumber becomes an empty quoted string here, not SQL NULL, because
            // concatenating a null string adds nothing.
            q.AppendLine("   CheckNumber = '" + EscapeSql(localCheckNumber) + "'");
            q.AppendLine("   ,AccountingCheckNumber = " + Helper.Util.GetValueOrNULL(accountingCheckNumber, false));
            // A null total becomes SQL NULL; otherwise the decimal is formatted and quoted.
            // Leaving a total out therefore clears any value stored earlier.
            q.AppendLine("   ,TotalAmountPOPs = " + (totalAmtPOPs == null ? "NULL" : string.Format("'{0}'", totalAmtPOPs)));
            q.AppendLine("   ,TotalAmountAccounting = " + (totalAmtAccounting == null ? "NULL" : string.Format("'{0}'", totalAmtAccounting)));
            // Both updates target the same (SYSTEM_CODE, LogID) pair that CreateLogHeader
            // produced.
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));


            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_H SET ");
            q.AppendLine(string.Format("   Status = '{0}'", (int)status));
            q.AppendLine("   ,RegDate = GETDATE()");
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            // Only when the status is Done, the batch also deletes every payment log row with the
            // same CheckNumber, with no SYSTEM_CODE filter. It runs after the two updates.
            if(status == Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum.Done)
            {
                q.AppendLine("DELETE FROM ACT_SYS_INTEGRATION_LOG_PAYMENT WHERE CheckNumber = '" + EscapeSql(localCheckNumber) + "'");
            }

            clsDBProcess.DBExec(q.ToString());
        }

        /// <summary>
        /// Payment counterpart of WriteToInvoiceLog with the same two updates, but with no delete
        /// step on Done.
        /// </summary>
        public static void WriteToPaymentLog(Models.Enum.AccountingSystemEnum system, int logID, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum status, string localCheckNumber,
            string accountingCheckNumber = null, decimal? totalAmtPOPs = null, decimal? totalAmtAccounting = null)
        {
            StringBuilder q = new StringBuilder();
            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_PAYMENT SET");
            q.AppendLine("   CheckNumber = '" + EscapeSql(localCheckNumber) + "'");
            q.AppendLine("   ,AccountingCheckNumber = " + Helper.Util.GetValueOrNULL(accountingCheckNumber, false));
            q.AppendLine("   ,TotalAmountPOPs = " + (totalAmtPOPs == null ? "NULL" : string.Format("'{0}'", totalAmtPOPs)));
            q.AppendLine("   ,TotalAmountAccounting = " + (totalAmtAccounting == null ? "NULL" : string.Format("'{0}'", totalAmtAccounting)));
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_H SET ");
            q.AppendLine(string.Format("   Status = '{0}'", (int)status));
            q.AppendLine("   ,RegDate = GETDATE()");
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            clsDBProcess.DBExec(q.ToString());
        }

        /// <summary>
        /// Every optional argument is written whether or not it is given. The LocalPaymentID stored
        /// at creation is therefore replaced by whatever GetValueOrNULL yields for the value passed
        /// here, including when it is left null.
        /// </summary>
        public static void WriteToHouseAccountLog(Models.Enum.AccountingSystemEnum system, int logID, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum status, string localPaymentID = null,
            string refNumber = null, decimal? totalAmount = null)
        {
            StringBuilder q = new StringBuilder();
            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_HA SET");
            q.AppendLine("   LocalPaymentID = " + Helper.Util.GetValueOrNULL(localPaymentID, false));
            q.AppendLine("   ,RefNumber = " + Helper.Util.GetValueOrNULL(refNumber, false));
            q.AppendLine("   ,TotalAmount = " + (totalAmount == null ? "NULL" : string.Format("'{0}'", totalAmount)));
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_H SET ");
            q.AppendLine(string.Format("   Status = '{0}'", (int)status));
            q.AppendLine("   ,RegDate = GETDATE()");
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            clsDBProcess.DBExec(q.ToString());
        }

        /// <summary>
        /// Cash entries: updates the link, the accounting reference and both amounts in the detail
        /// row, then the header's status and RegDate.
        /// </summary>
        public static void WriteToCashLog(Models.Enum.AccountingSystemEnum system, int logID, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum status, string cashLink,
            string accountingRefNumber = null, decimal? totalAmtPOPs = null, decimal? totalAmtAccounting = null)
        {
            StringBuilder q = new StringBuilder();
            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_CASH SET");
            q.AppendLine("   CashLink = '" + EscapeSql(cashLink) + "'");
            q.AppendLine("   ,AccountingRefNumber = " + Helper.Util.GetValueOrNULL(accountingRefNumber, false));
            // The amounts are passed to GetValueOrNULL as strings, with a null amount passed as
            // null. The invoice and payment writers build the NULL or quoted literal themselves
            // instead.
            q.AppendLine("   ,AmtPOPs = " + Helper.Util.GetValueOrNULL(totalAmtPOPs == null ? null : totalAmtPOPs.ToString(), false));
            q.AppendLine("   ,AmtInAccounting = " + Helper.Util.GetValueOrNULL(totalAmtAccounting == null ? null : totalAmtAccounting.ToString(), false));
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_H SET ");
            q.AppendLine(string.Format("   Status = '{0}'", (int)status));
            q.AppendLine("   ,RegDate = GETDATE()");
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            clsDBProcess.DBExec(q.ToString());
        }

        /// <summary>
        /// Cashier summary writer; only the link and the accounting reference change in the detail
        /// row before the header status update.
        /// </summary>
        internal static void WriteToCashierLog(Models.Enum.AccountingSystemEnum system, int logID, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum status, string cashierLink, string accountingRefNumber = null)
        {
            StringBuilder q = new StringBuilder();
            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_SUMMERY SET");
            q.AppendLine("   CashierLink = '" + EscapeSql(cashierLink) + "'");
            q.AppendLine("   ,AccountingRefNumber = " + Helper.Util.GetValueOrNULL(accountingRefNumber, false));
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_H SET ");
            q.AppendLine(string.Format("   Status = '{0}'", (int)status));
            q.AppendLine("   ,RegDate = GETDATE()");
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            clsDBProcess.DBExec(q.ToString());
        }

        /// <summary>
        /// Same shape as WriteToCashierLog, for the service-provider expense table.
        /// </summary>
        internal static void WriteToServiceProviderExpenseLog(Models.Enum.AccountingSystemEnum system, int logID, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum status, string cashierLink, string accountingRefNumber = null)
        {
            StringBuilder q = new StringBuilder();
            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_S_SPEXPENSE SET");
            q.AppendLine("   CashierLink = '" + EscapeSql(cashierLink) + "'");
            q.AppendLine("   ,AccountingRefNumber = " + Helper.Util.GetValueOrNULL(accountingRefNumber, false));
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_H SET ");
            q.AppendLine(string.Format("   Status = '{0}'", (int)status));
            q.AppendLine("   ,RegDate = GETDATE()");
            q.AppendLine(string.Format("WHERE SYSTEM_CODE = '{0}' AND LogID = '{1}'", (int)system, logID));

            clsDBProcess.DBExec(q.ToString());
        }

        /// <summary>
        /// Appends a message to an entry. DLogID is numbered per (SYSTEM_CODE, LogID): 0 for the
        /// first message, then one above the highest, so after messages 0, 1 and 2 the next one
        /// gets 3.
        /// </summary>
        public static void WriteNewDetailsLog(Models.Enum.AccountingSystemEnum system, int logID, string log, Models.IntegrationAccSystem.Enum.AccountSystemLogTypeEnum logType)
        {
            StringBuilder q = new StringBuilder();
            q.AppendLine("DECLARE @maxDLogID int");
            q.AppendLine(string.Format("SELECT @maxDLogID = ISNULL(MAX(DLogID) + 1, 0) FROM ACT_SYS_INTEGRATION_LOGMSG WHERE SYSTEM_CODE = {0} AND LogID = '{1}'", (int)system, logID));
            q.AppendLine("INSERT INTO ACT_SYS_INTEGRATION_LOGMSG ");
            q.AppendLine(" (");
            q.AppendLine("     SYSTEM_CODE");
            q.AppendLine("     , LogID");
            q.AppendLine("     , DLogID");
            q.AppendLine("     , LogType");
            q.AppendLine("     , LogMsg");
            q.AppendLine(" )");
            q.AppendLine(" VALUES");
            q.AppendLine(" (");
            q.AppendLine(string.Format("     {0}", (int)system));
            q.AppendLine(string.Format("     , '{0}'", logID));
            q.AppendLine("     , @maxDLogID");
            q.AppendLine(string.Format("     , '{0}'", (int)logType));
            // Single quotes are doubled inline here rather than through EscapeSql, so log must not
            // be null: Replace on a null reference throws NullReferenceException.
            q.AppendLine("     , '" + log.Replace("'", "''") + "'");
            q.AppendLine(" )");

            clsDBProcess.DBExec(q.ToString());
        }

        #region Audit UI
        /// <summary>
        /// Builds the audit employee list: one row with empty code and name, unioned with each
        /// distinct EmpCode from the headers and the name F_GETEMPNAME returns for it. UNION drops
        /// duplicate pairs and does not fix row order.
        /// </summary>
        public static DataTable GetAuditEmployees()
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT '' AS EmpCode, '' AS EmpName UNION SELECT distinct EmpCode, dbo.F_GETEMPNAME(EmpCode) AS EmpName FROM ACT_SYS_INTEGRATION_LOG_H", dt, true);
            return dt;
        }

        /// <summary>
        /// Returns SaleLink and the last sale update time for one system's invoice entries whose
        /// header status is in the no-need-to-sync set, limited to a date range.
        /// </summary>
        public static DataTable GetSaleLinkOfDoneInvoices(Models.Enum.AccountingSystemEnum system, DateTime from, DateTime to, bool useRegDate)
        {
            StringBuilder q = new StringBuilder();
            DataTable dt = new DataTable();

            q.AppendLine("SELECT SaleLink, LastSaleAC_REGDATE FROM ACT_SYS_INTEGRATION_LOG_INVOICE I");
            q.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            // The inner join drops log rows with no matching sale in SALE_H. Rows are matched by
            // the same HDATE + HNO concatenation that CreateInvoiceLogEntry stores.
            q.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE + SH.HNO = I.SaleLink");
            q.AppendLine(string.Format("WHERE H.SYSTEM_CODE = '{0}'", (int)system));
            if (useRegDate)
            {
                // With useRegDate the range applies to the sale's REG_DATE and, as with BETWEEN,
                // includes both ends.
                q.AppendLine("AND SH.REG_DATE BETWEEN '" + from.ToSQLDateTime() + "' AND '" + to.ToSQLDateTime() + "'");
            }
            else
            {
                // Otherwise the first eight characters of SaleLink are compared as text with both
                // dates in ToHdateFormat. This relies on Hdate having that same eight-character
                // layout at the start of the link.
                q.AppendLine("AND LEFT(SaleLink, 8)  BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'");
            }
            // The helper supplies the list inside IN(...) as ready SQL text; Status here is the
            // header's column.
            q.AppendLine("AND Status in (" + Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnumHelper.NoNeedToSyncStatusStringAgger() + ")");

            clsDBProcess.DBSelect(q.ToString(), dt, false);
            return dt;
        }

        /// <summary>
        /// Same query as GetSaleLinkOfDoneInvoices, run against the payment detail table.
        /// </summary>
        public static DataTable GetPaymentLinkOfDoneInvoices(Models.Enum.AccountingSystemEnum system, DateTime from, DateTime to, bool useRegDate)
        {
            StringBuilder q = new StringBuilder();
            DataTable dt = new DataTable();

            q.AppendLine("SELECT SaleLink, LastSaleAC_REGDATE FROM ACT_SYS_INTEGRATION_LOG_PAYMENT I");
            q.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            q.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE + SH.HNO = I.SaleLink");
            q.AppendLine(string.Format("WHERE H.SYSTEM_CODE = '{0}'", (int)system));
            if (useRegDate)
            {
                q.AppendLine("AND SH.REG_DATE BETWEEN '" + from.ToSQLDateTime() + "' AND '" + to.ToSQLDateTime() + "'");
            }
            else
            {
                q.AppendLine("AND LEFT(SaleLink, 8)   BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'");
            }
            q.AppendLine("AND Status in (" + Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnumHelper.NoNeedToSyncStatusStringAgger() + ")");

            clsDBProcess.DBSelect(q.ToString(), dt, false);
            return dt;
        }

        /// <summary>
        /// House-account version. It has no sale join, and both date modes filter on
        /// LastCUSTOMER_AC_REGDATE.
        /// </summary>
        public static DataTable GetHousePaymentIDOfDonePayments(Models.Enum.AccountingSystemEnum system, DateTime from, DateTime to, bool useRegDate)
        {
            StringBuilder q = new StringBuilder();
            DataTable dt = new DataTable();

            q.AppendLine("SELECT LocalPaymentID, LastCUSTOMER_AC_REGDATE FROM ACT_SYS_INTEGRATION_LOG_HA I");
            q.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            q.AppendLine(string.Format("WHERE H.SYSTEM_CODE = '{0}'", (int)system));
            if (useRegDate)
            {
                q.AppendLine("AND LastCUSTOMER_AC_REGDATE BETWEEN '" + from.ToSQLDateTime() + "' AND '" + to.ToSQLDateTime() + "'");
            }
            else
            {
                // Convert style 112 gives an eight-digit year-month-day string with no time part,
                // compared as text with the ToHdateFormat values. The range therefore counts whole
                // days, including all of the last one.
                q.AppendLine("AND convert(varchar, LastCUSTOMER_AC_REGDATE,112)  BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'");
            }
            q.AppendLine("AND Status in (" + Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnumHelper.NoNeedToSyncStatusStringAgger() + ")");

            clsDBProcess.DBSelect(q.ToString(), dt, false);
            return dt;
        }

        /// <summary>
        /// Cash version, filtering LastREG_DATE in the same two ways.
        /// </summary>
        public static DataTable GetCashIDOfDoneCash(Models.Enum.AccountingSystemEnum system, DateTime from, DateTime to, bool useRegDate)
        {
            StringBuilder q = new StringBuilder();
            DataTable dt = new DataTable();

            q.AppendLine("SELECT CashLink, LastREG_DATE FROM ACT_SYS_INTEGRATION_LOG_CASH I");
            q.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            q.AppendLine(string.Format("WHERE H.SYSTEM_CODE = '{0}'", (int)system));
            if (useRegDate)
            {
                q.AppendLine("AND LastREG_DATE BETWEEN '" + from.ToSQLDateTime() + "' AND '" + to.ToSQLDateTime() + "'");
            }
            else
            {
                q.AppendLine("AND convert(varchar, LastREG_DATE,112)  BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'");
            }
            q.AppendLine("AND Status in (" + Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnumHelper.NoNeedToSyncStatusStringAgger() + ")");

            clsDBProcess.DBSelect(q.ToString(), dt, false);
            return dt;
        }

        /// <summary>
        /// Cashier summary version, returning CashierLink with LastREG_DATE.
        /// </summary>
        public static DataTable GetSummeryIDOfDoneSummery(Models.Enum.AccountingSystemEnum system, DateTime from, DateTime to, bool useRegDate)
        {
            StringBuilder q = new StringBuilder();
            DataTable dt = new DataTable();

            q.AppendLine("SELECT CashierLink, LastREG_DATE FROM ACT_SYS_INTEGRATION_LOG_SUMMERY I");
            q.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            q.AppendLine(string.Format("WHERE H.SYSTEM_CODE = '{0}'", (int)system));
            if (useRegDate)
            {
                q.AppendLine("AND LastREG_DATE BETWEEN '" + from.ToSQLDateTime() + "' AND '" + to.ToSQLDateTime() + "'");
            }
            else
            {
                q.AppendLine("AND convert(varchar, LastREG_DATE,112)  BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'");
            }
            q.AppendLine("AND Status in (" + Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnumHelper.NoNeedToSyncStatusStringAgger() + ")");

            clsDBProcess.DBSelect(q.ToString(), dt, false);
            return dt;
        }
        /// <summary>
        /// Service-provider expense version; its link column is also named CashierLink.
        /// </summary>
        public static DataTable GetServiceProviderExpenseIDOfDoneSummery(Models.Enum.AccountingSystemEnum system, DateTime from, DateTime to, bool useRegDate)
        {
            StringBuilder q = new StringBuilder();
            DataTable dt = new DataTable();

            q.AppendLine("SELECT CashierLink, LastREG_DATE FROM ACT_SYS_INTEGRATION_LOG_S_SPEXPENSE I");
            q.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            q.AppendLine(string.Format("WHERE H.SYSTEM_CODE = '{0}'", (int)system));
            if (useRegDate)
            {
                q.AppendLine("AND LastREG_DATE BETWEEN '" + from.ToSQLDateTime() + "' AND '" + to.ToSQLDateTime() + "'");
            }
            else
            {
                q.AppendLine("AND convert(varchar, LastREG_DATE,112)  BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'");
            }
            q.AppendLine("AND Status in (" + Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnumHelper.NoNeedToSyncStatusStringAgger() + ")");

            clsDBProcess.DBSelect(q.ToString(), dt, false);
            return dt;
        }
        #endregion

        /// <summary>
        /// Looks up the accounting-side invoice number stored for a sale's CheckLink. The query
        /// always uses the one accounting system enum member fixed in it.
        /// </summary>
        public static string GetDaftraInvoiceId(SaleID saleAccounting)
        {
            var q = new StringBuilder();
            q.AppendLine("SELECT AccountingCheckNumber FROM ACT_SYS_INTEGRATION_LOG_INVOICE");
            q.AppendLine($"  WHERE CheckNumber = '{EscapeSql(saleAccounting.CheckLink)}' AND SYSTEM_CODE = {(int)Models.Enum.AccountingSystemEnum.Daftra}");

            // The null-conditional index gives null when DBSelectOneRow returns no row; otherwise
            // it gives the first column, AccountingCheckNumber.
            return clsDBProcess.DBSelectOneRow(q.ToString())?[0];
        }

        /// <summary>
        /// Sets AccountingCheckNumber on every invoice log row with this sale's CheckLink for the
        /// fixed system; the id is written as an unquoted number.
        /// </summary>
        public static void UpdateInvoiceLog(Models.Enum.AccountingSystemEnum daftra, Models.IntegrationAccSystem.Enum.AccountSystemLogOperationEnum newInvoice, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum done, SaleID sale, long id)
        {
            var q = new StringBuilder();
            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_INVOICE");
            q.AppendLine($"SET AccountingCheckNumber = {id} WHERE CheckNumber = '{EscapeSql(sale.CheckLink)}' AND SYSTEM_CODE = {(int)Models.Enum.AccountingSystemEnum.Daftra}");

            clsDBProcess.DBExec(q.ToString());
        }

        /// <summary>
        /// Payment counterpart of UpdateInvoiceLog, with the id written as an escaped, quoted
        /// string.
        /// </summary>
        public static void UpdatePaymentLogEntry(Models.Enum.AccountingSystemEnum daftra, Models.IntegrationAccSystem.Enum.AccountSystemLogStatusEnum done, SaleID sale, string id)
        {
            var q = new StringBuilder();
            q.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_PAYMENT");
            q.AppendLine($"SET AccountingCheckNumber = '{EscapeSql(id)}' WHERE CheckNumber = '{EscapeSql(sale.CheckLink)}' AND SYSTEM_CODE = {(int)Models.Enum.AccountingSystemEnum.Daftra}");

            clsDBProcess.DBExec(q.ToString());
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; it's
        /// becomes it''s. Null returns null, which callers that concatenate it inside quotes turn
        /// into an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
