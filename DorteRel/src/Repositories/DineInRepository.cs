/*
 * Keeps the dine-in table records in the database in step with the orders on them. It moves, joins
 * and combines checks between tables and clears table links afterwards. It works out a table
 * charge (hourly, fixed, percentage or minimum) and writes it back by rebuilding and re-saving the
 * order. It also carries a charge from one check to another through the OLD_TABLE_CHARGE and
 * TABLE_CHARGE_DC columns of ORDER_H, and saves and reads reservations. Most members build SQL
 * text: the Append* methods only return a script, so a caller can batch several of them, while
 * their plain counterparts run it at once.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories.Bundle;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace DorteRel.Repositories
{
    public class DineInRepository : BaseRepository
    {
        #region Table Moving

        public struct Moving // Basic Information about the tables being moved
        {
            public string M_TABCODE; // Move-to Table Code (SourceTable to Destination Table)
            public string M_TABNAME; // Move-to Table Name (SourceTable to Destination Table)
            public string STATE;     // Original State of the Move-To Table. 0:IDLE, 1:ORDERING, 2:DINING -> 3:COOKING, 5: BILL
            public string LINK;      // Original Link of the Move-To Table.
        }

        public static CLS_COMMON cmm = new CLS_COMMON();

        /// <summary>
        /// Each key in sl is read as "saleDate-checkNo", and only entries whose value is true are
        /// used; a key without a '-' throws when index 1 is read. With MoveJoin the selected checks
        /// are moved from G_Move.M_TABCODE to TabCode. Otherwise they are combined into the check
        /// named by Checkno, which has the same "saleDate-checkNo" form, and table, delivery and
        /// service charges are never combined. Either way both tables end with an empty TAB_LINK,
        /// and the method always returns true.
        /// </summary>
        public static bool FN_Chked_UPDATE(DataSet ds, SortedList<string, bool> sl, string TabCode, string Checkno, bool MoveJoin, Moving G_Move = new Moving(), bool moveCharge = false, bool moveWithoutCharge = false, string posID = null)
        {
            // A null posID falls back to the POS id from clsUtil, so callers on other terminals
            // can pass their own.
            posID = posID ?? clsUtil.getposid();

            if (MoveJoin) // If Move Or Join the orders...
            {
                List<OrderCheckBase> orders = new List<OrderCheckBase>();
                foreach (KeyValuePair<string, bool> entry in sl)
                {
                    if (entry.Value)
                    {
                        orders.Add(new OrderCheckBase(entry.Key.Split('-')[0], entry.Key.Split('-')[1]));
                    }
                }

                OrderRepository.MoveOrders(G_Move.M_TABCODE, TabCode, orders.ToArray(), moveCharge, null);
            }
            else // Moving Single Order...
            {
                List<OrderID> orders = new List<OrderID>();
                StringBuilder sbSql = new StringBuilder();

                foreach (KeyValuePair<string, bool> entry in sl)
                {
                    if (entry.Value)
                    {
                        // Each OrderID carries the source table code so the combine step knows
                        // which table the check is taken from.
                        orders.Add(new OrderID(entry.Key.Split('-')[0], entry.Key.Split('-')[1], G_Move.M_TABCODE));
                    }
                }

                clsDBProcess.DBExec(sbSql.ToString());

                string targetSaleDate = Checkno.Split('-')[0];
                string targetCheckNo = Checkno.Split('-')[1];

                // Whether the customer copy and the kitchen ticket are printed comes from field 5
                // of config CF121 and CF122; only the value "1" turns printing on.
                OrderRepository.CombineOrder(orders, TabCode, targetSaleDate, targetCheckNo, new CombineOrderBundle()
                {
                    CombineTableCharge = false,
                    CombineDelCharge = false,
                    CombineServiceCharge = false,
                    PrintCustomerOrder = clsConfig.codevals("CF121", 5) == "1",
                    PrintKitchen = clsConfig.codevals("CF122", 5) == "1"
                }, posID, "J", null);
            }

            // Both source and target links are cleared after the move, so neither table stays
            // grouped with the other.
            FN_LinkUpdate(G_Move.M_TABCODE, "");
            FN_LinkUpdate(TabCode, "");

            return true;
        }

        /// <summary>
        /// Only state "3" changes anything: the table goes back to "0". A nonzero DBExec result is
        /// treated as failure here, and it throws instead of returning.
        /// </summary>
        private void FN_ClearTable(string StateCode, string TabCode)
        {
            switch (StateCode)
            {
                case "0": // IDLE
                case "1": // TAB
                case "2": // ORDER
                    break;
                case "3": // ORDER
                    if (clsDBProcess.DBExec("UPDATE TAB SET STATE = '0'  WHERE TAB_CODE = '" + TabCode + "' ") != 0) throw new Exception("Clear Table Error");
                    break;
            }
        }
        /// <summary>
        /// A table in state "1" is set to state "2" and then unlocked. The other states are left as
        /// they are and stay locked.
        /// </summary>
        private void FN_ServingTable(string StateCode, string TabCode)
        {
            switch (StateCode)
            {
                case "0": // IDLE
                    break;
                case "1": // TAB
                    clsDBProcess.DBExec("UPDATE TAB SET STATE = '2'  WHERE TAB_CODE = '" + TabCode + "' ");
                    CLS_COMMON.FN_Unlock(TabCode);
                    break;
                case "2": // ORDER
                    break;
            }
        }

        #region Link Processing
        public static bool FN_LinkUpdate(string TabCode, string LinkCode)
        {
            return FN_LinkUpdate(TabCode, LinkCode, 0);
        }
        /// <summary>
        /// Option 0 sets the link of one table. Option 1 rewrites the rows whose link already
        /// equals LinkCode with the same value. Option 2 moves every table linked to TabCode over
        /// to LinkCode. DBExec returning 0 counts as success. On any other result a modal message
        /// box is shown, which blocks the calling thread until it is closed, and false is returned.
        /// </summary>
        public static bool FN_LinkUpdate(string TabCode, string LinkCode, int Option)
        {
            string sql = "";
            switch (Option)
            {
                case 0: // 테이블 코드 하나
                    sql = " UPDATE TAB SET TAB_LINK = '" + LinkCode + "'  WHERE TAB_CODE = '" + TabCode + "' ";
                    break;
                case 1: // LINK 코드를 지닌 모든 테이블
                    sql = " UPDATE TAB SET TAB_LINK = '" + LinkCode + "'  WHERE TAB_LINK = '" + LinkCode + "' ";
                    break;
                case 2: // 이 링크로 연결된 모든 테이블
                    sql = " UPDATE TAB SET TAB_LINK = '" + LinkCode + "'  WHERE TAB_LINK = '" + TabCode + "' ";
                    break;
            }

            if (clsDBProcess.DBExec(sql) == 0)
            {
                return true;
            }
            else
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("Link Table Error", clsConfig.getmsg("1324")))
                    fm.ShowDialog();
                return false;
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// The balance is read as a dirty read (NOLOCK) from TAB_SAFE for the exact table, sale
        /// date and check.
        /// </summary>
        public static double GetSafeBalance(string tabCode, string saleDate, string checkNo)
        {
            var safeAmt = clsUtil.str2float(clsDBProcess.DBSelect("SELECT Balance FROM TAB_SAFE WITH (NOLOCK) WHERE TAB_CODE='" + tabCode + "' AND SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'"));
            return safeAmt;
        }

        public static double GetChargeAmt(string TabCode)
        {
            var amt = clsUtil.str2float(clsDBProcess.DBSelect("SELECT CHARGE FROM TAB_INFORMATION WITH (NOLOCK) WHERE TAB_CODE='" + TabCode?.Replace("'", "''") + "'"));
            return amt;
        }
        /// <summary>
        /// An ALLOWED_PERIOD of 0 on the table means "not set", and field 2 of config CF156 is used
        /// instead.
        /// </summary>
        public static int GetAllowedPeriod(string TabCode)
        {
            var n = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT ALLOWED_PERIOD FROM TAB_INFORMATION WITH (NOLOCK) WHERE TAB_CODE='" + TabCode?.Replace("'", "''") + "'"));
            if (n == 0)
            {
                n = clsUtil.str2int32(clsConfig.codevals("CF156", 2));
            }

            return n;
        }

        /// <summary>
        /// The stored integer is cast straight to the enum, so a value with no matching member
        /// comes back as an unnamed TableChargeType.
        /// </summary>
        public static TableChargeType GetChargeType(string TabCode)
        {
            var chargeType = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT CHARGETYPE FROM TAB_INFORMATION WITH (NOLOCK) WHERE TAB_CODE='" + TabCode?.Replace("'", "''") + "'"));

            return (TableChargeType)chargeType;
        }

        public static string GetTableName(string TabCode)
        {
            return clsDBProcess.DBSelect("SELECT NAME FROM TAB WITH (NOLOCK) WHERE TAB_CODE='" + TabCode + "'");
        }

        /// <summary>
        /// Returns 0 unless field 1 of config CF156 is "1". Otherwise the charge for the table's
        /// charge type is computed, and the carried-over amount from ORDER_H (OLD_TABLE_CHARGE
        /// minus TABLE_CHARGE_DC) is added to it. That carried amount is what
        /// AppendMoveTableChargeQuery and AppendCancelTableChargeOnMove leave behind.
        /// </summary>
        public static double CalculateTableCharge(string tabCode, string saleDate, string checkNo, double orderAmount)
        {
            double tableCharge = 0;

            if (clsConfig.codevals("CF156", 1) == "1")
            {
                TableChargeType tableChargeType = GetChargeType(tabCode);
                // For the hourly type this is the rate per hour, for the fixed type the amount,
                // for the percentage type the percent, and for the minimum type the minimum spend.
                double allowedamt = clsUtil.str2float(GetChargeAmt(tabCode));

                switch (tableChargeType)
                {
                    case TableChargeType.NoCharge:
                        tableCharge = 0;
                        break;

                    case TableChargeType.HourlyCharge:
                        {
                            int diffTotalMins = 0;
                            // Elapsed minutes run from the earliest ORDER_D REG_DATE of the check
                            // until now. Without a sale date or check number they stay 0, which
                            // bills as one hour.
                            if (!string.IsNullOrWhiteSpace(saleDate) && !string.IsNullOrWhiteSpace(checkNo))
                            {
                                diffTotalMins = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT DATEDIFF(MINUTE,MIN(REG_DATE),GETDATE()) FROM ORDER_D WHERE TAB_CODE='" + tabCode?.Replace("'", "''") + "' AND SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'"));
                            }

                            // GetAllowedPeriod already falls back to CF156 field 2, so this second
                            // check only matters when that config value is also 0.
                            int allowedmins = GetAllowedPeriod(tabCode);
                            if (allowedmins == 0)
                            {
                                allowedmins = clsUtil.str2int32(clsConfig.codevals("CF156", 2));
                            }

                            // Integer division, so partial hours are dropped before any rounding
                            // up. For example, 130 minutes with 15 allowed minutes gives 130/60 =
                            // 2 and a remainder of 10, which is under 15, so 2 hours are billed.
                            // At 140 minutes the remainder 20 exceeds 15, so 3 hours are billed.
                            double hour = diffTotalMins / 60;

                            // Exactly 60 minutes, or a remainder equal to the allowed minutes,
                            // falls through every branch and keeps the truncated hour count.
                            // Anything under 60 minutes, including 0, is billed as one full hour.
                            if (diffTotalMins > 60 && diffTotalMins % 60 > allowedmins)
                            {
                                hour = diffTotalMins / 60 + 1;
                            }
                            else if (diffTotalMins > 60 && diffTotalMins % 60 < allowedmins)
                            {
                                hour = diffTotalMins / 60;
                            }
                            else if (diffTotalMins < 60)
                            {
                                hour = 1;
                            }

                            tableCharge = hour * allowedamt;

                            break;
                        }

                    case TableChargeType.FixedCharge:
                        tableCharge = allowedamt;
                        break;

                    case TableChargeType.PercentageCharge:
                        // The stored amount is a percent of the order. For example, an order of
                        // 200 at 10 gives a charge of 20.
                        tableCharge = (orderAmount / 100.0) * allowedamt;
                        break;

                    // Only the shortfall below the minimum spend is charged. For example, a
                    // minimum of 50 with an order of 30 charges 20, and an order at or above 50
                    // charges 0.
                    case TableChargeType.Minimum:
                        if (allowedamt > 0)
                        {
                            if (orderAmount < allowedamt)
                            {
                                tableCharge = Math.Abs(allowedamt - orderAmount);
                            }
                        }
                        else
                        {
                            tableCharge = 0;
                        }
                        break;
                }


                // Adds the net charge carried from earlier moves. It is NULL-safe, so an order
                // that was never moved adds 0.
                tableCharge += clsUtil.str2float(clsDBProcess.DBSelect(
                    "SELECT ISNULL(OLD_TABLE_CHARGE, 0) - ISNULL(TABLE_CHARGE_DC, 0) FROM ORDER_H WHERE TAB_CODE='" +
                    tabCode?.Replace("'", "''") + "' AND SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'"), false);
            }

            return tableCharge;
        }

        /// <summary>
        /// Recomputes the charge for every ORDER_H check that is open on the table, one check at a
        /// time.
        /// </summary>
        public static void UpdateTableCharge(string tabCode)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT TAB_CODE, SALEDATE, CHECK_NO FROM ORDER_H");
            sb.AppendLine(string.Format("WHERE TAB_CODE = '{0}'", tabCode));
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            foreach (DataRow row in dt.Rows)
            {
                UpdateTableCharge(row["TAB_CODE"].ToString(), row["SALEDATE"].ToString(), row["CHECK_NO"].ToString());
            }
        }

        /// <summary>
        /// Nothing happens when table charges are off in CF156, when a key is blank, or when the
        /// table has no charge type. The order amount is the sum of the non-cancelled, tax-included
        /// gross of the lines minus the header discount. A check marked DISABLE_TABLE_CHARGE is
        /// skipped. Otherwise the saved order is rebuilt, its table charge and totals are
        /// recomputed, and it is written back through InsertOrder with IsTableChargeUpdating set.
        /// </summary>
        public static void UpdateTableCharge(string tabCode, string saleDate, string checkNo)
        {
            if (clsConfig.codevals("CF156", 1) == "1") // Allow Table Charge
            {
                if (string.IsNullOrWhiteSpace(saleDate) || string.IsNullOrWhiteSpace(checkNo)) return;
                if (GetChargeType(tabCode) == TableChargeType.NoCharge) return;

                StringBuilder query = new StringBuilder();

                query.AppendLine("SELECT H.NOTAX, H.DISABLE_TABLE_CHARGE, SUM(d.GrossSalesTaxIncluded) - H.TotalDiscount AS OrderAmount");
                query.AppendLine("FROM ORDER_H H");
                query.AppendLine("INNER JOIN ORDER_D D ON D.TAB_CODE= H.TAB_CODE AND D.SALEDATE = H.SALEDATE AND D.CHECK_NO = H.CHECK_NO AND D.IsCancelled = 0");
                query.AppendLine("WHERE H.TAB_CODE='" + tabCode?.Replace("'", "''") + "' AND H.SALEDATE='" + saleDate + "' AND H.CHECK_NO='" + checkNo + "'");
                query.AppendLine("GROUP BY H.NOTAX, H.DISABLE_TABLE_CHARGE, H.TotalDiscount");

                string[] orderData = clsDBProcess.DBSelectOneRow(query.ToString());
                // No row (no item left on the check) leaves the table charge as it is; a row's
                // DISABLE_TABLE_CHARGE may be NULL ("").
                if (string.Concat(orderData) == "") return;
                bool notax = orderData[0].ToBool();
                bool disableTableCharge = orderData[1].ToBool();
                double orderAmount = clsUtil.str2float(orderData[2], false);

                if (!disableTableCharge)
                {
                    Order order = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);
                    // With no service provider on the order, the tax type is 0 and goes to
                    // DetermineTaxCalcMethod as is.
                    int serviceProviderTaxType = !string.IsNullOrWhiteSpace(order.ServiceProvider) ? clsUtil.str2int32(clsDBProcess.DBSelect("SELECT TAXType from SERVICE_PROVIDER where SPROVIDER_CODE ='" + order.ServiceProvider + "'")) : 0;
                    OrdCommon.StartCalcTableCharge(
                            order.TableInfo,
                            orderAmount,
                            OrderCalculation.DetermineTaxCalcMethod(serviceProviderTaxType),
                            OrderHelper.FromProcTypeToStrProcess(order.OrderType),
                            notax);

                    // Totals must be recalculated after the table charge changes and before the
                    // insert, or the saved totals would leave out the new charge.
                    OrderHelper.CalcTotal(order);

                    OrderRepository.InsertOrder(order, new InsertOrderBundle()
                    {
                        IsTableChargeUpdating = true,
                    }, default(SourceTypeEnum), null, saleDate, checkNo);
                }
            }
        }

        public static void MoveTableCharge(string tabCode, string saleDate, string checkNo, string empNo = null)
        {
            clsDBProcess.DBExec(AppendMoveTableChargeQuery(tabCode, saleDate, checkNo, empNo));
        }

        /// <summary>
        /// Folds the check's current TABLE_CHARGE, its net carried charge and the included
        /// table-charge taxes into OLD_TABLE_CHARGE, then zeroes the discount. For example, with
        /// TABLE_CHARGE 10, OLD 5, DC 1 and tax 2, OLD becomes 16 and DC becomes 0. TABLE_CHARGE
        /// itself is left as is. The update is wrapped so that the UpdateLog_ORDER_H trigger does
        /// not fire for it.
        /// </summary>
        public static string AppendMoveTableChargeQuery(string tabCode, string saleDate, string checkNo, string empNo = null)
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("ALTER TABLE ORDER_H DISABLE TRIGGER UpdateLog_ORDER_H;");
            query.AppendLine("UPDATE H ");
            query.AppendLine("SET OLD_TABLE_CHARGE=ISNULL(TABLE_CHARGE,0)+(ISNULL(OLD_TABLE_CHARGE,0)-ISNULL(TABLE_CHARGE_DC,0))");
            query.AppendLine($"     + (SELECT ISNULL(SUM(TaxAmount), 0) FROM ORDER_H_TAXES WHERE TaxFor = '{(int)TaxValuesFor.TableCharge}' AND SnapshotIsIncluded = 1 AND TAB_CODE='{tabCode}' AND SALEDATE='{saleDate}' AND CHECK_NO='{checkNo}')");
            query.AppendLine(", TABLE_CHARGE_DC=0,TABLE_CHARGE_DC_EMP=" + Util.GetValueOrNULL(empNo, false));
            query.AppendLine("FROM ORDER_H H");
            query.AppendLine("WHERE TAB_CODE='" + tabCode + "' AND SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'");
            query.AppendLine("ALTER TABLE ORDER_H ENABLE TRIGGER UpdateLog_ORDER_H;");

            return query.ToString();
        }

        // Doesn't change table icon coloring. If you want it to the same table, just use DineInRepository.UpdateTableCharge();
        public static void CancelTableChargeOnMove(string tabCode, string saleDate, string checkNo, string empNo = null)
        {
            clsDBProcess.DBExec(AppendCancelTableChargeOnMove(tabCode, saleDate, checkNo, empNo));
        }

        /// <summary>
        /// Cancels the current charge but keeps the earlier carried amount. In SQL Server every SET
        /// expression sees the values from before the update, so with TABLE_CHARGE 10, OLD 5, DC 1
        /// and tax 2 the result is TABLE_CHARGE 0, OLD 16 and DC 12. The net carried amount, OLD
        /// minus DC, stays at 4, as before.
        /// </summary>
        public static string AppendCancelTableChargeOnMove(string tabCode, string saleDate, string checkNo, string empNo = null)
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("ALTER TABLE ORDER_H DISABLE TRIGGER UpdateLog_ORDER_H;");
            query.AppendLine("UPDATE H ");
            query.AppendLine("SET TABLE_CHARGE=0, OLD_TABLE_CHARGE=ISNULL(TABLE_CHARGE,0)+(ISNULL(OLD_TABLE_CHARGE,0)-ISNULL(TABLE_CHARGE_DC,0))");
            query.AppendLine($"     + (SELECT ISNULL(SUM(TaxAmount), 0) FROM ORDER_H_TAXES WHERE TaxFor = '{(int)TaxValuesFor.TableCharge}' AND SnapshotIsIncluded = 1 AND TAB_CODE='{tabCode}' AND SALEDATE='{saleDate}' AND CHECK_NO='{checkNo}')");
            query.AppendLine(", TABLE_CHARGE_DC=TABLE_CHARGE");
            query.AppendLine($"     + (SELECT ISNULL(SUM(TaxAmount), 0) FROM ORDER_H_TAXES WHERE TaxFor = '{(int)TaxValuesFor.TableCharge}' AND SnapshotIsIncluded = 1 AND TAB_CODE='{tabCode}' AND SALEDATE='{saleDate}' AND CHECK_NO='{checkNo}')");
            // The discount is recorded under the given employee, or under the employee from
            // clsUtil when none is given.
            query.AppendLine(", TABLE_CHARGE_DC_EMP='" + (!String.IsNullOrWhiteSpace(empNo) ? empNo : clsUtil.getempno()) + "'");
            query.AppendLine("FROM ORDER_H H");
            query.AppendLine("WHERE TAB_CODE='" + tabCode + "' AND SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'");
            query.AppendLine("ALTER TABLE ORDER_H ENABLE TRIGGER UpdateLog_ORDER_H;");

            return query.ToString();
        }

        // For example, moving and joining when the table charge is to be maintained.
        public static string AppendCopyTableChargeToAnotherOrder(string sourceTabCode, string sourceSaleDate, string sourceCheckNo, string targetTabCode, string targetSaleDate, string targetCheckNo, int x = 0)
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("ALTER TABLE ORDER_H DISABLE TRIGGER UpdateLog_ORDER_H;");

            query.AppendLine($"DECLARE @CHARGE_{x} DECIMAL(18, 5)");

            query.AppendLine("SELECT ");
            query.AppendLine($"    @CHARGE_{x} = ISNULL(TABLE_CHARGE,0)+(ISNULL(OLD_TABLE_CHARGE,0)-ISNULL(TABLE_CHARGE_DC,0))");
            query.AppendLine("FROM ORDER_H H");
            query.AppendLine("WHERE TAB_CODE='" + sourceTabCode + "' AND SALEDATE='" + sourceSaleDate + "' AND CHECK_NO='" + sourceCheckNo + "'");

            query.AppendLine($"UPDATE ORDER_H SET OLD_TABLE_CHARGE = @CHARGE_{x} WHERE TAB_CODE='{targetTabCode}' AND SALEDATE='{targetSaleDate}' AND CHECK_NO='{targetCheckNo}'");

            query.AppendLine("ALTER TABLE ORDER_H ENABLE TRIGGER UpdateLog_ORDER_H;");

            return query.ToString();
        }

        /// <summary>
        /// Returns only the current TABLE_CHARGE column. The carried-over amounts that
        /// CalculateTableCharge adds are not included.
        /// </summary>
        public static double GetOrderTableCharge(string tabCode, string saleDate, string checkNo)
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT TABLE_CHARGE FROM ORDER_H");
            query.AppendLine("WHERE TAB_CODE='" + tabCode + "' AND SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'");

            return clsUtil.str2float(clsDBProcess.DBSelect(query.ToString()), false);
        }

        public static void ResetUnusedTablesStatus()
        {
            clsDBProcess.DBExceWithoutTran(AppendResetUnusedTablesStatus());
        }

        /// <summary>
        /// Acts only on tables with no ORDER_H row at all. Their link, LOCAL_IP and lock time are
        /// cleared, and state 1 drops back to 0, while any other state is kept.
        /// </summary>
        public static string AppendResetUnusedTablesStatus()
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("UPDATE T SET");
            query.AppendLine(" T.STATE = CASE WHEN T.STATE = 1 THEN 0 ELSE T.STATE END, LOCAL_IP = NULL, LOCK_LASTUPDATE = NULL, TAB_LINK = ''");
            query.AppendLine("FROM TAB T");
            query.AppendLine("LEFT JOIN ORDER_H H WITH (NOLOCK) ON H.TAB_CODE = T.TAB_CODE");
            query.AppendLine("WHERE H.TAB_CODE IS NULL");


            return query.ToString();
        }

        /// <summary>
        /// Matches by sale date and check number only, not by table code, so it sets the flag on
        /// every ORDER_H row with that key. UpdateTableCharge reads this flag to skip the check.
        /// </summary>
        public static string AppendDisableTableCharge(string saleDate, string checkNo)
        {
            return "UPDATE ORDER_H SET DISABLE_TABLE_CHARGE=1 WHERE SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'";
        }

        public static string AppendEnableTableCharge(string saleDate, string checkNo)
        {
            return "UPDATE ORDER_H SET DISABLE_TABLE_CHARGE=0 WHERE SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'";
        }

        /// <summary>
        /// Builds #Servers, which maps each table to its server. The server is replaced by
        /// TmpTableServer.NewServer wherever a reassignment of that previous server has an EndDate
        /// on or after hdate. The temp table is dropped first, so the script can run again in the
        /// same session.
        /// </summary>
        public static string AppendTableServersQuery(string hdate)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF OBJECT_ID('tempdb..#Servers') IS NOT NULL");
            sb.AppendLine("DROP TABLE #Servers");
            sb.AppendLine();
            sb.AppendLine("SELECT TS.TAB_CODE,CASE WHEN TM.NewServer IS NULL THEN TS.EMP_CODE ELSE TM.NewServer END AS EMP_CODE");
            sb.AppendLine("INTO #Servers FROM TAB_SERVERS TS WITH (NOLOCK)");
            sb.AppendLine("LEFT JOIN TmpTableServer TM WITH (NOLOCK) ON TM.TAB_CODE=TS.TAB_CODE AND TM.PreviousServer=TS.EMP_CODE AND TM.EndDate>='" + hdate + "'");
            sb.AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// When both Hdate and Hno are blank, the reservation gets today's date and the next number
        /// for that date: the highest HNO plus 1, or 1000 for the first of the day. If only one of
        /// them is blank, the values are used as given. The header and one RESERVATION_TAB row per
        /// table, with SNO counting up from 1, go to the database in a single DBExec. The key that
        /// was used comes back as (Hdate, Hno).
        /// </summary>
        public static Tuple<string, string> InsertReservation(Reservation reservation)
        {
            // The local function reads reservation.Hdate when it is called, so Hdate has to be
            // assigned before it runs.
            string GetMaxReservationHno()
            {
                return clsDBProcess.DBSelect(" SELECT ISNULL(MAX(HNO), 999) + 1 FROM RESERVATION WHERE HDATE = '" + reservation.Hdate + "' ");
            }

            StringBuilder sb = new StringBuilder();

            if (string.IsNullOrWhiteSpace(reservation.Hdate) && string.IsNullOrWhiteSpace(reservation.Hno))
            {
                reservation.Hdate = DateTime.Now.ToString("yyyyMMdd");
                reservation.Hno = GetMaxReservationHno();
            }

            sb.AppendLine("INSERT INTO RESERVATION (HDATE, HNO, RESERVATION_TYPE, STATE, PARTYNAME, RESERVATION_DATE");
            sb.AppendLine(", CUSTOMER_CODE, CUSTOMER_NAME, PHONE, PAY_BAS, PAYMENTTYPE, CARDCOMPANY_CODE, CARDCOMPANY_NAME, RESERVATION_AMT, ADULTS");
            sb.AppendLine(", CHILDREN, HIGHCHAIRS, WHEELCHAIRS, SMOKING, WINDOW, BOOTH, PRIVACY, CHECK_DATE");
            sb.AppendLine(", NOTE, IPT_EMPCODE, IPT_DATE, REG_EMPCODE, REG_DATE, WAITNO, RESERVATION_ENDS, SOURCE_TYPE, RESERVATION_SOURCE_ID) ");


            sb.AppendLine("VALUES ( '" + reservation.Hdate + "', '" + reservation.Hno + "'");
            sb.AppendLine(", '" + (int)reservation.ReservationType + "'");
            sb.AppendLine($", '{(int)reservation.ReservationStatus}'");
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.ReservationFor));
            sb.AppendLine(", '" + Convert.ToDateTime(reservation.ReservationDate).ToSQLDateTime() + "'");
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.CustomerCode, false));
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.CustomerName));
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.CustomerPhone, false));
            // PAY_BAS is always inserted as an empty string.
            sb.AppendLine(", ''");
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.PaymentType, false));
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.CardCompanyCode, false));
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.CardCompanyName, false));
            sb.AppendLine($", '{reservation.DepositAmt}'");
            sb.AppendLine($", {reservation.Adults}");
            sb.AppendLine($", {reservation.Childrens}");
            sb.AppendLine($", {reservation.HighChairs}");
            sb.AppendLine($", {reservation.WheelChairs}");
            sb.AppendLine($", '{Convert.ToInt32(reservation.SmokingArea)}'");
            sb.AppendLine($", '{Convert.ToInt32(reservation.WindowSide)}'");
            sb.AppendLine($", '{Convert.ToInt32(reservation.BoothSeating)}'");
            // CheckInDate and ReservationEnds become NULL unless they hold a DateTime.
            sb.AppendLine($", '{Convert.ToInt32(reservation.PrivateSeats)}' , {(reservation.CheckInDate is DateTime chkinDate ? "'" + Convert.ToDateTime(chkinDate).ToSQLDateTime() + "'" : "NULL")}");
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.Notes));
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.ServerEmployee, false));
            sb.AppendLine(", '" + Convert.ToDateTime(reservation.ServeDate).ToSQLDateTime() + "'");
            sb.AppendLine($", '{reservation.RegEmployee}' ");
            sb.AppendLine(", '" + Convert.ToDateTime(reservation.RegDate).ToSQLDateTime() + "'");
            sb.AppendLine(", " + Util.GetValueOrNULL(reservation.WaitingNumber, false));
            sb.AppendLine($", {(reservation.ReservationEnds is DateTime reservationEnds ? Util.GetValueOrNULL(Convert.ToDateTime(reservationEnds).ToSQLDateTime(), false) : "NULL")}");
            sb.AppendLine($", {((int)reservation.SourceType).ToString()}");
            sb.AppendLine($", {Util.GetValueOrNULL(reservation.SourceId, false)}");
            sb.AppendLine(")");

            int sNo = 1;
            foreach (ReservationTables table in reservation.ReservationTables)
            {
                sb.AppendLine("INSERT INTO RESERVATION_TAB ( HDATE, HNO, SNO, TAB_CODE ) ");
                sb.AppendLine("VALUES ('" + reservation.Hdate + "', '" + reservation.Hno + "', '" + sNo.ToString() + "', '" + table.TabCode + "')");
                sNo++;
            }

            clsDBProcess.DBExec(sb.ToString());
            return Tuple.Create<string, string>(reservation.Hdate, reservation.Hno);
        }

        /// <summary>
        /// Runs outside a transaction, so the status change is applied at once on its own.
        /// </summary>
        public static void UpdateReservationStatus(string hdate, string hno, ReservationStatus status)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE RESERVATION");
            sb.AppendLine($"SET STATE={(int)status}");
            sb.AppendLine("WHERE HDATE='" + hdate + "' AND HNO='" + hno + "'");

            clsDBProcess.DBExceWithoutTran(sb.ToString());
        }

        /// <summary>
        /// The query selects by status and table code and leaves out hidden tables and hidden floor
        /// groups. Hdate and Hno on the result are copied from the arguments, and the other fields
        /// come from the first row. With no rows, an empty Reservation is returned instead of null.
        /// </summary>
        public static Reservation GetReservation(string hdate, string hno, string tabCode, ReservationStatus reservationStatus)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT RES.*, RT.TAB_CODE, T.[NAME] AS TableName, T.TableNo, TG.[NAME] AS FloorName");
            sbSql.AppendLine("FROM [POPSR].[dbo].[RESERVATION] RES");
            sbSql.AppendLine("JOIN [POPSR].[dbo].[RESERVATION_TAB] RT ON RT.[HDATE] = RES.[HDATE] AND RT.[HNO] = RES.[HNO]");
            sbSql.AppendLine("LEFT JOIN TAB T ON T.TAB_CODE = RT.TAB_CODE");
            sbSql.AppendLine("LEFT JOIN TAB_INFORMATION I ON I.TAB_CODE = T.TAB_CODE");
            sbSql.AppendLine("LEFT JOIN TAB_GROUP TG ON TG.TABG_CODE = I.TABG_CODE");
            sbSql.AppendLine($"WHERE RES.STATE={(int)reservationStatus} AND RT.TAB_CODE = '{tabCode}' AND I.HIDE = 0 AND TG.HIDE = 0");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sbSql.ToString(), dt, true, true);
            var reservation = new Reservation();
            if (dt != null && dt != null)
            {
                if (dt.Rows?.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    reservation = new Reservation()
                    {
                        Hdate = hdate,
                        Hno = hno,
                        ReservationType = (ReservationType)clsUtil.str2int32(dr["RESERVATION_TYPE"].ToString()),
                        ReservationStatus = (ReservationStatus)clsUtil.str2int32(dr["STATE"].ToString()),
                        ReservationFor = dr["PARTYNAME"]?.ToString(),
                        ReservationDate = clsUtil.str2datetime(dr["RESERVATION_DATE"]?.ToString()),
                        ReservationEnds = clsUtil.str2datetime(dr["RESERVATION_ENDS"]?.ToString()),
                        CustomerCode = dr["CUSTOMER_CODE"]?.ToString(),
                        CustomerName = dr["CUSTOMER_NAME"]?.ToString(),
                        CustomerPhone = dr["PHONE"]?.ToString(),
                        PaymentType = dr["PAYMENTTYPE"]?.ToString(),
                        CardCompanyCode = dr["CARDCOMPANY_CODE"]?.ToString(),
                        CardCompanyName = dr["CARDCOMPANY_NAME"]?.ToString(),
                        DepositAmt = clsUtil.str2float(dr["RESERVATION_AMT"]?.ToString()),
                        Adults = clsUtil.str2int32(dr["ADULTS"]?.ToString()),
                        Childrens = clsUtil.str2int32(dr["CHILDREN"]?.ToString()),
                        HighChairs = clsUtil.str2int32(dr["HIGHCHAIRS"]?.ToString()),
                        WheelChairs = clsUtil.str2int32(dr["WHEELCHAIRS"]?.ToString()),
                        SmokingArea = clsUtil.str2Bool(dr["SMOKING"]?.ToString()),
                        WindowSide = clsUtil.str2Bool(dr["WINDOW"]?.ToString()),
                        BoothSeating = clsUtil.str2Bool(dr["BOOTH"]?.ToString()),
                        PrivateSeats = clsUtil.str2Bool(dr["PRIVACY"]?.ToString()),
                        Notes = dr["NOTE"]?.ToString(),
                        ServerEmployee = dr["IPT_EMPCODE"]?.ToString(),
                        ServeDate = clsUtil.str2datetime(dr["IPT_DATE"]?.ToString()),
                        RegEmployee = dr["REG_EMPCODE"]?.ToString(),
                        RegDate = clsUtil.str2datetime(dr["REG_DATE"]?.ToString()),
                        WaitingNumber = dr["WAITNO"]?.ToString(),
                        SourceType = (SourceTypeEnum)clsUtil.str2int32(dr["SOURCE_TYPE"].ToString())
                    };
                    // Every returned row adds one table entry, taken from its TAB_CODE column.
                    foreach (DataRow drReservationTable in dt.Rows)
                    {
                        reservation.ReservationTables.Add(new ReservationTables()
                        {
                            TabCode = drReservationTable["TAB_CODE"].ToString()
                        });
                    }
                }
            }
            return reservation;
        }
    }
}
