/*
 * Reads sales data from the SALE_* tables and writes tender rows into ORDER_AC or SALE_AC, mostly
 * by building SQL text in a StringBuilder and running it through clsDBProcess. The lookup methods
 * return DataSets, DataTables, tuples or SaleID lists for discounts, payments, stale unfinalized
 * sales and order-number matches. Each payment insert computes its next SNO inside the same batch
 * as MAX(SNO)+1 and then inserts the AC row and updates the header, so each batch has to run as
 * one command. SendInvoiceToAccountingSoftware and SendNotify hand their work to Task.Run, so the
 * caller returns at once and their errors are logged or swallowed instead of raised. String values
 * placed inside SQL literals go through SqlText.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using DorteRel.Common;
using DorteRel.Converters;
using DorteRel.Helper;
using DorteRel.Senders;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using PhoneNumbers;
using DorteRel.Pipe.AccountingSystem.Controllers;
using System.Net.Http;
using static Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings;

namespace DorteRel.Repositories
{
    public partial class SalesRepository
    {
        /// <summary>
        /// All Discounts For Sale ( For Closing , and Not for Menu , Since it contains HDate )
        /// </summary>
        /// <param name="saleID"></param>
        /// <returns></returns>
        public static DataSet GetSaleDiscounts(SaleID saleID)
        {
            // The batch returns up to two result sets. The first holds the SALE_DC discount rows
            // joined to their header and item line. The second holds the bill-level discount
            // summed per tax snapshot, and it is produced only when the header's DC_AMT is
            // non-zero. Callers therefore get one table when DC_AMT is 0 and two otherwise.
            var query = new System.Text.StringBuilder();

            query.AppendLine("SELECT DC.*, D.TAX");
            query.AppendLine(" , D.TaxId");
            query.AppendLine(" , D.TaxType");
            query.AppendLine(" , ISNULL(T.Flag, '') AS TaxFlag");
            query.AppendLine(" , T.Rate");
            query.AppendLine("FROM SALE_DC DC");
            query.AppendLine("INNER JOIN SALE_H H ON DC.HDATE = H.HDATE AND DC.HNO = H.HNO");
            // Only the SALE_D row with LNO = 0 is joined, so a discount is never matched against
            // lines with other LNO values.
            query.AppendLine("INNER JOIN SALE_D D ON DC.HDATE = D.HDATE AND DC.HNO = D.HNO AND DC.SALE_DID = D.SNO AND D.LNO = 0");
            // The LEFT JOIN keeps discounts on items with no tax or with a TaxType other than 0.
            // For those rows Rate is NULL and TaxFlag becomes ''.
            query.AppendLine("LEFT JOIN TAXES T ON T.Id = D.TaxId AND D.TaxType = 0");
            query.AppendLine($"WHERE DC.HDATE = '{SqlText(saleID.Hdate)}' AND DC.HNO = '{SqlText(saleID.Hno)}'");

            query.AppendLine("");
            query.AppendLine("DECLARE @DCAMT DECIMAL(18, 5)");
            query.AppendLine("DECLARE @HasExemptedItem bit");
            query.AppendLine();
            // If no SALE_H row matches, @DCAMT stays NULL, the comparison below is not true, and
            // the second result set is not produced.
            query.AppendLine($"SELECT @DCAMT = DC_AMT FROM SALE_H WHERE HDATE = '{SqlText(saleID.Hdate)}' AND HNO = '{SqlText(saleID.Hno)}'");
            query.AppendLine($"IF (@DCAMT != 0)");
            query.AppendLine($"BEGIN");
            // Grouping by the snapshot columns of SALE_D_TAXES splits DCAMT_BY_BILL per distinct
            // tax. Because of the LEFT JOIN, lines without a tax row fall into a group with NULL
            // keys.
            query.AppendLine($"    SELECT TaxId, TaxType, SnapshotFlag AS TaxFlag, SnapshotRate, SUM(D.DCAMT_BY_BILL) AS DiscountAmt");
            query.AppendLine($"    FROM SALE_D D");
            query.AppendLine($"    LEFT JOIN SALE_D_TAXES T ON T.HDATE = D.HDATE AND T.HNO = D.HNO AND T.SNO = D.SNO AND T.LNO = D.LNO");
            query.AppendLine($"    WHERE D.HDATE = '{SqlText(saleID.Hdate)}' AND D.HNO = '{SqlText(saleID.Hno)}'");
            query.AppendLine($"    GROUP BY TaxId, TaxType, SnapshotFlag, SnapshotRate");
            query.AppendLine($"END");

            DataSet ds = new DataSet();
            var res = clsDBProcess.DBSelect(query.ToString(), ds);
            return ds;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example,
        /// O'Neil becomes O''Neil. A null input gives null, which concatenates or interpolates as
        /// an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value?.ToString().Replace("'", "''");
        }

        public static DateTime? GetSaleMinDate()
        {
            try
            {
                // A blank result returns null. Any failure, whether in the query or in
                // DateTime.Parse with the current culture, is swallowed and also returns null.
                var minStr = clsDBProcess.DBSelect(@"SELECT min(REG_DATE) FROM SALE_H ");

                if (!String.IsNullOrWhiteSpace(minStr))
                    return DateTime.Parse(minStr);
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Fire-and-forget. The try only covers starting the task, so an exception thrown inside
        /// the task is not caught here. The amount is formatted with the current culture.
        /// </summary>
        private static void SendNotify(string check, double amount)
        {
            try
            {
                Task.Run(() =>
                {
                    Initializer.CommonucationCenter?.NotifyServer.SendNotify(POPsManagemntNotificationType.Tender, check, amount.ToString());
                });
            }
            catch { }
        }

        /// <summary>
        /// Returns before any accounting system is contacted, because everything runs on a
        /// thread-pool task. Controllers are reloaded first when CheckControllerReload asks for it,
        /// and then the callback runs for each system through TryPerformInAllAccountingSystems.
        /// </summary>
        public static void SendInvoiceToAccountingSoftware(string hdate, string hno, WorkFlow_InvoicesConfiguration.InvoiceEvents @event = WorkFlow_InvoicesConfiguration.InvoiceEvents.Create)
        {
            Task.Run(() =>
             {
                 try
                 {
                     if (AccountingSystemRepository.CheckControllerReload())
                     {
                         AccountingIntegrationSender.Instance.LoadControllers();
                     }

                     AccountingIntegrationSender.Instance.TryPerformInAllAccountingSystems((system) =>
                     {
                         try
                         {
                             // Create is sent to every system. Any other event goes only to systems
                             // whose workflow invoice config lists that event.
                             if (@event != WorkFlow_InvoicesConfiguration.InvoiceEvents.Create && !system.ConfigurationSettings.WorkflowInvoiceConfig.Events.Contains(@event))
                                return;

                             // Create keeps the Normal status. The status decides which version of the
                             // sale GetCheckLinkBetween returns.
                             var saleStatus = SaleStatusEnum.Normal;
                             // Any event not listed below, Create included, keeps the Normal
                             // status set above.
                             switch (@event)
                             {
                                 case WorkFlow_InvoicesConfiguration.InvoiceEvents.Refund:
                                     saleStatus = SaleStatusEnum.RefundOnly;
                                     break;
                                 case WorkFlow_InvoicesConfiguration.InvoiceEvents.Void:
                                     saleStatus = SaleStatusEnum.VOIDED;
                                     break;
                                 case WorkFlow_InvoicesConfiguration.InvoiceEvents.ChangePaymentMethod:
                                     saleStatus = SaleStatusEnum.PAID;
                                     break;
                             }

                             // The same date is passed as both ends of the range, so only that
                             // business date is searched. First() throws when nothing matches; the
                             // catch below logs it and this system gets nothing.
                             var sale = GetCheckLinkBetween(hdate, hdate, hno, saleStatus).First();

                             if (@event == WorkFlow_InvoicesConfiguration.InvoiceEvents.ChangePaymentMethod)
                             {
                                 system.Connect();
                                 system.ChangeInvoicePaymentMethod(sale);
                                 system.Disconnect();
                             }
                             else
                             {
                                 // Create, Refund and Void each make their invoice call and then
                                 // InsertPayments on the same connection. ChangePaymentMethod,
                                 // above, sends no payments.
                                 system.Connect();

                                 if (@event == WorkFlow_InvoicesConfiguration.InvoiceEvents.Create)
                                 {
                                     system.InsertInvoice(sale);
                                 }
                                 else if (@event == WorkFlow_InvoicesConfiguration.InvoiceEvents.Refund)
                                 {
                                     system.RefundInvoice(sale);
                                 }
                                 else if (@event == WorkFlow_InvoicesConfiguration.InvoiceEvents.Void)
                                 {
                                     system.VoidInvoice(sale);
                                 }

                                 // The second argument is true only for Refund and Void.
                                 system.InsertPayments(sale, @event == WorkFlow_InvoicesConfiguration.InvoiceEvents.Refund || @event == WorkFlow_InvoicesConfiguration.InvoiceEvents.Void);

                                 system.Disconnect();
                             }
                         }
                         catch (Exception x)
                         {
                             // Per-system errors are logged inside the callback, so they do not
                             // propagate out of it into TryPerformInAllAccountingSystems.
                             clsUtil.writeerrlog(x.ToString());
                         }
                     }, SyncConfiguration.SyncTypeEnum.OrderUpdate, true);
                 }
                 catch (Exception x)
                 {
                     // Catches failures in the reload or in TryPerformInAllAccountingSystems
                     // itself. Because this runs inside the task, the caller never sees them.
                     clsUtil.writeerrlog(x.ToString());
                 }
             });
        }

        internal static SaleID GetSaleIDByOrderNumberAndRegDate(string orderNum, DateTime dateTime)
        {
            DataTable dt = new DataTable();
            // Matches the last five characters of CHECK_LINK against orderNum. REG_DATE is
            // compared by year, month and day separately, so the time of day is ignored: orderNum
            // 00042 finds a sale whose CHECK_LINK ends in 00042 registered at any hour that day.
            clsDBProcess.DBSelect($"SELECT HDATE, HNO, CHECK_LINK FROM SALE_H WHERE RIGHT(CHECK_LINK, 5) = '{SqlText(orderNum)}' AND DATEPART(year,REG_DATE) = '{dateTime.Year}' AND DATEPART(MONTH,REG_DATE) = '{dateTime.Month}' AND DATEPART(day,REG_DATE) = '{dateTime.Day}'", dt);

            // When several sales match, only the first returned row is used. There is no ORDER BY,
            // so which row that is is not fixed. No match returns null.
            if (dt.Rows.Count > 0)
            {
                return new SaleID(dt.Rows[0]["HDATE"].ToString(), dt.Rows[0]["HNO"].ToString(), dt.Rows[0]["CHECK_LINK"].ToString());
            }

            return null;
        }

        internal static DataTable GetSaleAc(SaleID sale)
        {
            DataTable dt = new DataTable();
            // Returns every SALE_AC column for the sale, or an empty table when it has no payment
            // rows.
            clsDBProcess.DBSelect("SELECT * FROM SALE_AC WHERE HDATE = '" + SqlText(sale.Hdate) + "' AND HNO = '" + SqlText(sale.Hno) + "'", dt);
            return dt;
        }

        public static Dictionary<SaleID, Sale> GetAllSales(string whereCluase = null)
        {
            // The where-clause text is passed unchanged to SaleConverter.ToSales, which builds the
            // dictionary keyed by SaleID.
            return new SaleConverter().ToSales(whereCluase);
        }

        public static bool IsOrderSatteled(string saledate, string checkNo)
        {
            if (!String.IsNullOrWhiteSpace(saledate) || !String.IsNullOrWhiteSpace(checkNo))
            {
                // CHECK_LINK is compared with saledate followed directly by checkNo, and a null
                // part concatenates as empty. The method returns true only when the lookup returns
                // non-blank text.
                var checkLink = clsDBProcess.DBSelect("SELECT CHECK_LINK FROM SALE_H WHERE CHECK_LINK = '" + SqlText(saledate + checkNo) + "'");

                if (String.IsNullOrWhiteSpace(checkLink))
                    return false;
                else
                    return true;
            }

            return false;
        }

        public static string GetCustomerPoints(string customerCode)
        {
            string point = "";
            string pointCrm = "";
            string phone = "";

            //Point polling
            if (!string.IsNullOrWhiteSpace(customerCode)
                && !customerCode.Equals("10000000"))
            {
                // When the codevals flag is true, the balance comes from CloudRepository and the
                // local CUSTOMER row is reconciled against it. Otherwise the local ADDPOINT -
                // USEPOINT is read directly.
                if (clsConfig.codevals("CF169", 4).ToBool())
                {
                    try
                    {
                        DataTable dt = CloudRepository.GetCustomerPoints(customerCode);

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            var point_value = Convert.ToDouble(dt.Rows[0]["POINT"]);
                            phone = dt.Rows[0]["mobile"]?.ToString();

                            pointCrm = clsDBProcess.DBSelect("SELECT (ADDPOINT - USEPOINT) AS POINT FROM CUSTOMER WHERE CUSTOMER_CODE = '" + SqlText(customerCode) + "'");
                            // Worked example: cloud POINT 30 and local USEPOINT 50 give useptCrm =
                            // 50 - 30 = 20, d = 30 - 20 = 10 and useptFromHq "10". With a local
                            // balance of 100 - 50 = 50, the values 20 and 50 differ, so the update
                            // below runs.
                            var useptCrm = Convert.ToDouble(clsDBProcess.DBSelect("SELECT USEPOINT  AS POINT FROM CUSTOMER WHERE CUSTOMER_CODE = '" + SqlText(customerCode) + "'")) - point_value;
                            var d = point_value - useptCrm;
                            var useptFromHq = d.ToString();

                            if (clsUtil.str2int32(useptCrm.ToString()) != clsUtil.str2int32(pointCrm))
                            {
                                // The update is keyed by the PHONE from the cloud row, not by
                                // CUSTOMER_CODE, so every local customer row with that phone is
                                // changed. A null phone is sent as ''. ADDPOINT is reset to 0.
                                var cmd = new SqlCommand("UPDATE customer SET USEPOINT = @usepoint, ADDPOINT = '0' WHERE PHONE = @phone");
                                cmd.Parameters.AddWithValue("@usepoint", useptFromHq);
                                cmd.Parameters.AddWithValue("@phone", phone ?? "");

                                clsDBProcess.DBExec(cmd);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        Initializer.MessageHandler?.Invoke(clsConfig.getmsg(7698));
                    }
                }
                else
                {
                    point = clsDBProcess.DBSelect("SELECT (ADDPOINT - USEPOINT) AS POINT FROM CUSTOMER WHERE CUSTOMER_CODE = '" + SqlText(customerCode) + "'");
                }
            }

            return point;
        }

        public static void AppendInsertTerminalCardPayment(System.Text.StringBuilder sbQuery, PAYINFO res, SCHKINFO sckinfo, string posID, string cashBox, string empCode = null)
        {
            if (!string.IsNullOrWhiteSpace(empCode))
                sckinfo.regempcode = empCode;

            sbQuery.AppendLine("DECLARE @nextsno INT");
            // The new SNO is the check's current maximum plus one, or 1 when the check has no AC
            // rows; existing SNOs 1 and 3 give 4.
            sbQuery.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 "); //find next non existing sno
            sbQuery.AppendLine(" FROM ORDER_AC WHERE TAB_CODE = '" + SqlText(sckinfo.tab_code) + "'");
            sbQuery.AppendLine(" AND SALEDATE = '" + SqlText(sckinfo.saledate) + "'");
            sbQuery.AppendLine(" AND CHECK_NO = '" + SqlText(sckinfo.check_num) + "'");

            sbQuery.AppendLine("");
            sbQuery.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
            sbQuery.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            sbQuery.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
            sbQuery.AppendLine(", APPTYPE, CARDCOMPANY_CODE, CARDCOMPANY_NAME, CARDSWIP, IDSTR, APPNO");
            sbQuery.AppendLine(", CASH_PAID, CASH_CHANGE, SETTLE_END, FIELD3");
            sbQuery.AppendLine(") ");
            sbQuery.AppendLine(" VALUES ( ");
            sbQuery.AppendLine(" '" + SqlText(sckinfo.tab_code) + "'");
            sbQuery.AppendLine(", '" + SqlText(sckinfo.saledate) + "'");
            sbQuery.AppendLine(", '" + SqlText(sckinfo.check_num) + "'");
            sbQuery.AppendLine(", @nextsno");
            sbQuery.AppendLine(", '" + SqlText(posID) + "'");
            sbQuery.AppendLine(", '" + SqlText(cashBox) + "'");
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", 'PY101'");
            // dpayed is concatenated with double.ToString under the current culture and written to
            // both APPAMT and AMT.
            sbQuery.AppendLine(", '" + res.dpayed + "'");
            sbQuery.AppendLine(", '" + res.dpayed + "'");
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", '" + SqlText(sckinfo.regempcode) + "'");
            sbQuery.AppendLine(", GETDATE()");
            sbQuery.AppendLine(", '3'");
            sbQuery.AppendLine(", " + Util.GetValueOrNULL(res.strcodeCP));
            sbQuery.AppendLine(", " + Util.GetValueOrNULL(res.strcpname));
            sbQuery.AppendLine(", 'T'");
            sbQuery.AppendLine(", '" + SqlText(res.strcardno) + "'");
            sbQuery.AppendLine(", '" + SqlText(res.strappno) + "'");
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", '0'");
            sbQuery.AppendLine(", '0'");
            // FIELD3 takes codevals(strcodeCP, 9) when a card company code is set, and ''
            // otherwise.
            sbQuery.AppendLine(", '" + (res.strcodeCP == null ? "" : SqlText(clsConfig.codevals(res.strcodeCP, 9))) + "'");
            sbQuery.AppendLine(" )");

            sbQuery.AppendLine("");
            // The header update uses the same tab code, sale date and check number as the insert,
            // so ORDER_H.REG_EMPCODE records the employee of this payment.
            sbQuery.AppendLine("UPDATE ORDER_H ");
            sbQuery.AppendLine("SET REG_EMPCODE = '" + SqlText(sckinfo.regempcode) + "' ");
            sbQuery.AppendLine("WHERE TAB_CODE = '" + SqlText(sckinfo.tab_code) + "' ");
            sbQuery.AppendLine(" AND SALEDATE = '" + SqlText(sckinfo.saledate) + "' ");
            sbQuery.AppendLine(" AND CHECK_NO = '" + SqlText(sckinfo.check_num) + "' ");
        }

        public static void InsertTerminalCardPayment(PAYINFO res, SCHKINFO sckinfo, string posID, string cashBox, string empCode = null)
        {
            // A zero amount builds no SQL. The comparison is exact, so any other value, including
            // a negative one, is written.
            if (res.dpayed != 0.00)
            {
                var query = new System.Text.StringBuilder();
                AppendInsertTerminalCardPayment(query, res, sckinfo, posID, cashBox, empCode);
                clsDBProcess.DBExec(query.ToString());
            }
        }

        public static void InsertHouseAccountPayment(PAYINFO res, SCHKINFO m_chkinfo, string posID, string cashBox, string empCode = null, bool isSale = false)
        {
            // isSale switches between SALE_AC/SALE_H keyed by HDATE and HNO, and ORDER_AC/ORDER_H
            // keyed by SALEDATE, CHECK_NO and TAB_CODE. Parameter names are the column names in
            // lower case, for example @hdate or @check_no.
            var tableName = isSale ? "SALE" : "ORDER";
            var dateColumn = isSale ? "HDATE" : "SALEDATE";
            var noColumn = isSale ? "HNO" : "CHECK_NO";

            if (!string.IsNullOrWhiteSpace(empCode))
                m_chkinfo.regempcode = empCode;

            var query = new System.Text.StringBuilder();
            query.AppendLine("DECLARE @nextsno INT");
            query.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 "); //find next non existing sno
            query.AppendLine(" FROM " + tableName + "_AC");
            query.AppendLine(" WHERE " + dateColumn + " = @" + dateColumn.ToLower());
            query.AppendLine(" AND " + noColumn + " = @" + noColumn.ToLower());
            // The SALE_AC lookup and insert carry no TAB_CODE, so that filter and column are added
            // only for orders.
            if (!isSale)
                query.AppendLine(" AND TAB_CODE = @tab_code");

            query.AppendLine("");
            query.AppendLine(" INSERT INTO " + tableName + "_AC (" + (!isSale ? "TAB_CODE," : "") + " " + dateColumn + ", " + noColumn + ", SNO");
            query.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            query.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
            query.AppendLine(", APPTYPE, CASH_PAID, CASH_CHANGE");
            query.AppendLine(") ");
            query.AppendLine(" VALUES ( ");
            query.AppendLine(" " + (!isSale ? "@tab_code," : "") + " @" + dateColumn.ToLower() + ", @" + noColumn.ToLower() + ", @nextsno");
            query.AppendLine(", @pos_id, @cashbox, '0', 'PY104'");
            query.AppendLine(", @appamt, @amt, '0', '0', @reg_empcode, GETDATE()");
            query.AppendLine(", '3', '0', '0'");
            query.AppendLine(" )");

            query.AppendLine("");
            query.AppendLine("UPDATE " + tableName + "_H ");
            query.AppendLine("SET REG_EMPCODE = @reg_empcode ");
            // This header update filters on TAB_CODE in both modes. The CUSTOMER_CODE update below
            // does not, so it sets the customer on every header with that date and number.
            query.AppendLine("WHERE TAB_CODE = @tab_code ");
            query.AppendLine(" AND " + dateColumn + " = @" + dateColumn.ToLower() + " ");
            query.AppendLine(" AND " + noColumn + " = @" + noColumn.ToLower() + " ");

            query.AppendLine("");
            query.AppendLine("UPDATE " + tableName + "_H ");
            query.AppendLine("SET CUSTOMER_CODE = @customer_code ");
            query.AppendLine("WHERE " + dateColumn + " = @" + dateColumn.ToLower() + " ");
            query.AppendLine(" AND " + noColumn + " = @" + noColumn.ToLower() + " ");


            var cmd = new SqlCommand();
            // The SqlDbType passed to AddWithValue becomes the parameter's first value and is
            // replaced by the .Value assignment. Null strings are sent as DBNull.
            cmd.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = m_chkinfo.tab_code ?? (object)DBNull.Value;

            cmd.Parameters.AddWithValue("@" + dateColumn.ToLower(), SqlDbType.Char).Value = (object)m_chkinfo.saledate ?? DBNull.Value;
            cmd.Parameters.AddWithValue("@" + noColumn.ToLower(), SqlDbType.Char).Value = (object)m_chkinfo.check_num ?? DBNull.Value;
            cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = (object)posID ?? DBNull.Value;
            cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = (object)cashBox ?? DBNull.Value;
            // dpayed goes into both APPAMT and AMT as a parameter value, so no text formatting
            // applies here.
            cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = res.dpayed;
            cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = res.dpayed;
            // REG_EMPCODE comes from the empCode argument when given, otherwise from
            // m_chkinfo.regempcode. It is NULL when neither is set.
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = !string.IsNullOrWhiteSpace(m_chkinfo.regempcode) ? m_chkinfo.regempcode : (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@customer_code", SqlDbType.Char).Value = res.strcustomercode ?? (object)DBNull.Value;
            cmd.CommandText = query.ToString();

            clsDBProcess.DBExec(cmd);
        }

        public static IReadOnlyList<Tuple<string, string, double>> GetPayments(string hdate, string hno)
        {
            var dt = new DataTable();

            var query = new System.Text.StringBuilder();
            query.AppendLine("SELECT T.*, D.NAME FROM VIEW_SALE_AC_PAYTYPE T");
            // PAY_TYPE is split to find its BAS_D name: the first two characters match BASH_CODE
            // and the last three, cast to INT, match BASD_CODE, so PY104 becomes PY and 104. The
            // INNER JOIN drops payments whose type has no BAS_D row.
            query.AppendLine("INNER JOIN BAS_D D ON D.BASH_CODE = LEFT(PAY_TYPE, 2) AND D.BASD_CODE = CAST(RIGHT(PAY_TYPE, 3) AS INT)");
            query.AppendLine("WHERE HDATE = '" + SqlText(hdate) + "' AND HNO = '" + SqlText(hno) + "'");

            clsDBProcess.DBSelect(query.ToString(), dt);
            var l = new List<Tuple<String, String, double>>();
            foreach (DataRow dr in dt.Rows)
            {
                // Each tuple holds PAY_TYPE, the BAS_D name and the amount converted through
                // clsUtil.str2float.
                l.Add(new Tuple<string, string, double>(dr["PAY_TYPE"]?.ToString(), dr["NAME"]?.ToString(), clsUtil.str2float(dr["AMT"]?.ToString(), false)));
            }
            return l;
        }

        public static List<SaleID> GetSalesThatExceedPeriod(int seconds, SourceTypeEnum sourceType)
        {
            var query = new System.Text.StringBuilder();
            query.AppendLine("SELECT HDATE, HNO, SOURCE_ID, CHECK_LINK FROM SALE_H");
            // Selects sales of the given source type whose LAST_DATE is at least seconds old; with
            // 300, a sale last touched six minutes ago (360 seconds) is included. A NULL LAST_DATE
            // makes DATEDIFF NULL and excludes the row.
            query.AppendLine($"WHERE DATEDIFF(SECOND, LAST_DATE, GETDATE()) >= {seconds}");
            // A NULL IsFinalized counts as not finalized.
            query.AppendLine($"AND SOURCE_TYPE = {(int)sourceType} AND ISNULL(IsFinalized, '0') = '0'");
            var dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt);

            return dt.Rows.OfType<DataRow>()
                .Select(x => new SaleID(x["HDATE"].ToString(), x["HNO"].ToString())
                {
                    SourceId = x["SOURCE_ID"].ToString(),
                    CheckLink = x["CHECK_LINK"].ToString()
                })
                .ToList();
        }

        public static List<string> GetThawaniReferenceNumbers()
        {
            var list = new List<string>();
            var hdate = Util.GetHDate();
            var dt = new DataTable();

            var query = new System.Text.StringBuilder();
            // Collects the distinct FIELD1 values of PY998 payment rows for the HDate from
            // Util.GetHDate. The list is empty when there are none.
            query.AppendLine("SELECT DISTINCT FIELD1 FROM SALE_AC WHERE PAY_TYPE='PY998' AND HDATE='" + hdate + "'");
            dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt);

            foreach (DataRow dr in dt.Rows)
            {
                list.Add(dr["FIELD1"]?.ToString());
            }
            return list;
        }

        public static void AppendInsertPointPaymentQuery(System.Text.StringBuilder sbQuery, PAYINFO res, string tabCode, string saledate, string checkNo, List<PointAppliedItem> dtItems, string posID, string cashBox, string empCode, string customAccountType = null)
        {
            // PREAUTHAMT records the points used: the sum of the items' UsedPoints when items are
            // given, otherwise res.dpayedPoints. Items using 20 and 15 points give 35.
            double usedPoints = res.dpayedPoints;
            if (dtItems != null && dtItems.Count > 0)
                usedPoints = dtItems.Sum(x => x.UsedPoints);

            // A GUID suffix makes the SNO variable name unique, so several point payments can be
            // appended to one batch without a duplicate DECLARE.
            var @sno = "@nextsno" + Guid.NewGuid().ToString().Replace("-", "");
            sbQuery.AppendLine("DECLARE " + @sno + " INT");
            sbQuery.AppendLine("SELECT " + @sno + " = ISNULL(MAX(SNO),0)+1 "); //find next non existing sno.
            sbQuery.AppendLine(" FROM ORDER_AC WHERE TAB_CODE = '" + SqlText(tabCode) + "'");
            sbQuery.AppendLine(" AND SALEDATE = '" + SqlText(saledate) + "'");
            sbQuery.AppendLine(" AND CHECK_NO = '" + SqlText(checkNo) + "'");

            sbQuery.AppendLine("");
            sbQuery.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
            sbQuery.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            sbQuery.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
            sbQuery.AppendLine(", APPTYPE, CASH_PAID, CASH_CHANGE, PREAUTHAMT, FIELD1");
            sbQuery.AppendLine(") ");
            sbQuery.AppendLine(" VALUES ( ");
            sbQuery.AppendLine(" '" + SqlText(tabCode) + "', '" + SqlText(saledate) + "', '" + SqlText(checkNo) + "', " + @sno);
            // customAccountType replaces the default pay type PY105. FIELD1 gets '5' only when a
            // custom type is given, and '' otherwise.
            sbQuery.AppendLine(", '" + SqlText(posID) + "', '" + SqlText(cashBox) + "', '0', '" + SqlText(customAccountType ?? "PY105") + "'");
            // dpayed is written as an unquoted literal formatted under the current culture, once
            // for APPAMT and once for AMT.
            sbQuery.AppendLine($", {res.dpayed}, {res.dpayed}, '0', '0', '{SqlText(empCode)}', GETDATE()");
            sbQuery.AppendLine($", '3', '0', '0', '{usedPoints}', '{(customAccountType == null ? "" : "5")}'");
            sbQuery.AppendLine(" )");

            // The unique SNO variable is passed on so the points rows appended next can use the
            // SNO of the payment row just inserted.
            AppendORDER_AC_POINTS(sbQuery, tabCode, saledate, checkNo, @sno, dtItems);
        }

        public static void InsertPointPayment(PAYINFO res, SCHKINFO sckinfo, List<PointAppliedItem> dtItems, string posID, string cashBox, string empCode)
        {
            var query = new System.Text.StringBuilder();
            // The point insert and both ORDER_H updates run as a single DBExec batch.
            AppendInsertPointPaymentQuery(query, res, sckinfo.tab_code, sckinfo.saledate, sckinfo.check_num, dtItems, posID, cashBox, empCode);

            query.AppendLine("UPDATE ORDER_H ");
            query.AppendLine("SET REG_EMPCODE = '" + SqlText(empCode) + "' ");
            query.AppendLine("WHERE TAB_CODE = '" + SqlText(sckinfo.tab_code) + "' ");
            query.AppendLine(" AND SALEDATE = '" + SqlText(sckinfo.saledate) + "' ");
            query.AppendLine(" AND CHECK_NO = '" + SqlText(sckinfo.check_num) + "' ");

            query.AppendLine("");
            query.AppendLine("UPDATE ORDER_H ");
            query.AppendLine("SET CUSTOMER_CODE = " + Util.GetValueOrNULL(res.strcustomercode) + " ");
            query.AppendLine("WHERE SALEDATE = '" + SqlText(sckinfo.saledate) + "' ");
            query.AppendLine(" AND CHECK_NO = '" + SqlText(sckinfo.check_num) + "' ");

            clsDBProcess.DBExec(query.ToString());

            // A non-null list reloads the order from the database even when it is empty, though no
            // item can then change.
            if (dtItems != null)
            {
                var order = OrderHelper.GenerateOrderFromExistsRecord(sckinfo.saledate, sckinfo.check_num);
                var anyChange = false;
                if (dtItems != null)
                {
                    foreach (var pointItem in dtItems)
                    {
                        // Items are matched by SNO compared as text. A point item whose SNO is not
                        // in the order is skipped.
                        var orderItem = order.OrderItems.Find(x => x.SNO.ToString() == pointItem.SNO);
                        if (orderItem != null)
                        {
                            orderItem.PaidByPoints = true;
                            orderItem.PointPrice = pointItem.UsedPoints;
                            orderItem.DCBas = "DC995";//Loyality Program Points
                            anyChange = true;
                        }
                    }
                }
                // Totals are recalculated and the order saved only when at least one item matched,
                // and the save is made with order and kitchen printing turned off.
                if (anyChange)
                {
                    OrderHelper.CalcTotal(order);

                    OrderRepository.UpdateOrder(sckinfo.saledate, sckinfo.check_num,
                        order, new Bundle.InsertOrderBundle()
                        {
                            PrintOrder = false,
                            PrintKitchen = false,
                            PosID = posID
                        });
                }
            }
        }
    }
}
