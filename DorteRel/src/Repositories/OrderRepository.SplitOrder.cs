/*
 * Splits an existing check into several bills, and reads, deletes and logs order rows in SQL
 * Server tables keyed by sale date and check number. SplitOrder loads the stored order once and
 * deep-clones it, once for the bill that keeps the check and once per new bill. Each clone keeps
 * only its chosen lines, gets rescaled prices and recalculated totals with an optional round-off
 * toward a target amount, and is written with InsertOrder; kitchen-display rows are pruned
 * afterwards. The remaining methods run a query through clsDBProcess, build orders through
 * OrderConverter, or return SQL text or a parameterized SqlCommand for a caller to run.
 */
using ZENMETOR.Util;
using DorteRel.Converters;
using DorteRel.Helper;
using DorteRel.Repositories.Bundle;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Models;
using Models.Enum;
using System.Data;
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace DorteRel.Repositories
{
    public partial class OrderRepository: BaseRepository
    {
        /// <summary>
        /// Returns the IDs of the newly inserted bills, in newOrders order. The bill that keeps the
        /// source check is rewritten under the original saleDate and checkNo and is not in the
        /// result. Order lines are matched to split entries by SNO compared as strings.
        /// targetBillsAmount is indexed by new bill, and its last entry also serves as the target
        /// for the remaining bill. disableInventoryDeduction is set only on lines of new bills.
        /// </summary>
        public static IReadOnlyList<OrderID> SplitOrder(string tabCode, string saleDate, string checkNo, List<SplitItem> oldOrderItems, List<SplitItem[]> newOrders, string posID, string empCode, bool printOrder, double[] targetBillsAmount = null, bool disableInventoryDeduction = false)
        {
            var result = new List<OrderID>();
            // newO is the order as stored. It is only ever cloned, so every bill starts from the
            // same unedited lines and prices.
            var newO = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);
            var oldO = newO.DeepClone();
            // Keeps only the lines listed for the remaining bill. A line listed for no bill is
            // carried by none of the clones.
            oldO.OrderItems.RemoveAll(x => !oldOrderItems.Select(u => u.SNO).Contains(x.SNO.ToString()));
            foreach (var item in oldO.OrderItems)
            {
                // A match exists for every kept line, because the line survived the RemoveAll
                // above only when its SNO is listed.
                SplitItem editInformation = oldOrderItems.First(x => x.SNO.ToString() == item.SNO.ToString());
                if (editInformation != null)
                {
                    double newPrice = editInformation.Price.clsRound();
                    // Scale factor that makes modifiers and sub-items follow the line's new price.
                    // For example, a line at 10.00 given 4.00 yields 0.4, so a 2.50 modifier
                    // becomes 1.00. A 0-to-0 price gives NaN, which falls back to 1 and leaves
                    // child prices unchanged.
                    double proportion = newPrice / item.OverridePrice;
                    if (double.IsNaN(proportion))
                    {
                        proportion = 1;
                    }
                    // Quantity and price are replaced by the split request's values. The line's
                    // own SNO stays as cloned.
                    item.Qty = editInformation.Qty;
                    item.OverridePrice = newPrice;
                    foreach (var mod in item.Modifiers)
                    {
                        mod.OverridePrice *= proportion;
                    }
                    foreach (var subM in item.SubItems)
                    {
                        subM.OverridePrice *= proportion;
                        foreach (var mod in subM.Modifiers)
                        {
                            mod.OverridePrice *= proportion;
                        }
                    }


                }
            }
            // Totals are calculated only after every line and child price has been rescaled,
            // because CalcTotal reads the order's current prices.
            CalcTotalResult oldOrderCalcResult = OrderHelper.CalcTotal(oldO);
            if (targetBillsAmount != null)
            {
                if (targetBillsAmount.Any())
                {
                    // The last target belongs to the remaining bill. The gap to the calculated
                    // total (table charge excluded) is added to roundOff. For example, a target of
                    // 33.33 against 33.30 adds 0.03, and totals are then recalculated with the
                    // adjusted roundOff.
                    var roundOff = (targetBillsAmount.LastOrDefault() - oldOrderCalcResult.TotalAmountWithoutTableCharge).clsRound();
                    if (roundOff != 0)
                    {
                        oldO.TableInfo.roundOff = oldO.TableInfo.roundOff + roundOff;
                        oldOrderCalcResult = OrderHelper.CalcTotal(oldO);
                    }
                }
            }
            // Copies the final calculated amounts onto the order so that InsertOrder writes them.
            OrderHelper.SetOrderAmountsFromCalcTotalResult(oldO, oldOrderCalcResult);




            // An empty or whitespace empCode falls back to the employee number from
            // clsUtil.getempno().
            oldO.OrderingEmployee = !string.IsNullOrWhiteSpace(empCode) ?
                                    empCode : clsUtil.getempno();

            // Writes the remaining bill under the source saleDate and checkNo. Kitchen printing is
            // turned off for every bill written in this method.
            InsertOrder(oldO, new Repositories.Bundle.InsertOrderBundle
            {
                PrintOrder = printOrder,
                PrintKitchen = false,
                PosID = posID
            }, SourceTypeEnum.Self, null, saleDate, checkNo, null, false);

            // billIndex pairs each new bill with targetBillsAmount by position. lastOrder ends as
            // the last new bill, or as oldO when newOrders is empty, and supplies the table code
            // for the kitchen-display cleanup.
            int billIndex = 0;
            Order lastOrder = oldO;

            newOrders.ForEach(item =>
            {
                // Each new bill clones the untouched loaded order, so edits made for the remaining
                // bill or for earlier new bills do not carry over.
                Order o = newO.DeepClone();
                o.OrderItems.RemoveAll(x => !item.Select(u => u.SNO).Contains(x.SNO.ToString()));
                // Links the new bill to its source check in the form "saleDate-checkNo".
                o.OrgSplitCheckNo = saleDate + "-" + checkNo;
                lastOrder = o;

                foreach (var it in o.OrderItems)
                {
                    SplitItem editInformation = item.First(x => x.SNO.ToString() == it.SNO.ToString());
                    if (editInformation != null)
                    {
                        double newPrice = editInformation.Price.clsRound();
                        double proportion = newPrice / it.OverridePrice;
                        if (double.IsNaN(proportion))
                        {
                            proportion = 1;
                        }
                        it.Qty = editInformation.Qty;
                        it.OverridePrice = newPrice;
                        // Records the line's SNO and LNO on the source check as integers,
                        // converted from the split request's string keys.
                        it.OldSno = editInformation.SNO.str2int32();
                        it.OldLno = editInformation.LNO.str2int32();
                        it.DisableInventoryDeduction = disableInventoryDeduction;
                        foreach (var mod in it.Modifiers)
                        {
                            mod.OverridePrice *= proportion;
                        }
                        foreach (var subM in it.SubItems)
                        {
                            subM.OverridePrice *= proportion;
                            foreach (var mod in subM.Modifiers)
                            {
                                mod.OverridePrice *= proportion;
                            }
                        }


                    }
                }

                // New bills start with no table charge amount. Disable and PercentageCharge types
                // also set IsDisableTableCharge, and other types leave it as cloned.
                o.TableInfo.dTableCharge = 0;
                switch (DineInRepository.GetChargeType(tabCode))
                {
                    case TableChargeType.Disable:
                        o.IsDisableTableCharge = true;
                        break;
                    case TableChargeType.PercentageCharge:
                        o.IsDisableTableCharge = true;
                        break;

                }

                CalcTotalResult newOrderCalcResult = OrderHelper.CalcTotal(o);
                if (targetBillsAmount != null)
                {
                    // A target applies only while billIndex is inside the array, so bills past its
                    // end keep their calculated totals. When the array has exactly one entry per
                    // new bill, its last entry is the target for both the last new bill and the
                    // remaining bill.
                    if (targetBillsAmount.Any() && targetBillsAmount.Count() > billIndex)
                    {
                        var roundOff = (targetBillsAmount[billIndex] - newOrderCalcResult.TotalAmountWithoutTableCharge).clsRound();
                        if (roundOff != 0)
                        {
                            o.TableInfo.roundOff = o.TableInfo.roundOff + roundOff;
                            newOrderCalcResult = OrderHelper.CalcTotal(o);
                        }
                    }
                }
                OrderHelper.SetOrderAmountsFromCalcTotalResult(o, newOrderCalcResult);


                o.OrderingEmployee = !string.IsNullOrWhiteSpace(empCode) ?
                                    empCode : clsUtil.getempno();

                // Called without saleDate and checkNo, unlike the remaining bill. The returned
                // OrderID is collected for the caller.
                var orderID = InsertOrder(o, new Repositories.Bundle.InsertOrderBundle
                {
                    PrintOrder = printOrder,
                    PrintKitchen = false,
                    PosID = posID
                },SourceTypeEnum.Self, null);
                result.Add(orderID);
                billIndex++;
            });

            // Runs after every bill is inserted. It deletes kitchen-display rows of the source
            // check whose SNO no longer appears in ORDER_D for that check, and the statement runs
            // outside a transaction.
            var sqlKds = new StringBuilder();
            sqlKds.AppendLine("DELETE FROM ORDER_KDS_D WHERE TAB_CODE='" + EscapeSqlLiteral(lastOrder.TableCode) + "' AND SALEDATE = '" + EscapeSqlLiteral(saleDate) + "' AND CHECK_NO = '" + EscapeSqlLiteral(checkNo) + "'");
            sqlKds.AppendLine("AND  SNO NOT IN (SELECT SNO FROM ORDER_D WHERE TAB_CODE='" + EscapeSqlLiteral(lastOrder.TableCode) + "' AND SALEDATE = '" + EscapeSqlLiteral(saleDate) + "' AND CHECK_NO = '" + EscapeSqlLiteral(checkNo) + "')");
            clsDBProcess.DBExceWithoutTran(sqlKds.ToString());
            return result;
        }

        /// <summary>
        /// Builds one parameterized command that appends a payment row to ORDER_AC and updates the
        /// order header's employee and customer code. It also copies res.strcustomercode into
        /// m_chkinfo.customercode.
        /// </summary>
        public static SqlCommand GetOrderACInsertQuery(SCHKINFO m_chkinfo, PAYINFO res, string pyCode, params string[] fileds)
        {
            m_chkinfo.customercode = res.strcustomercode;
            // The cash box assigned to the staff member in DelEmpCode is preferred. A null or
            // empty result falls back to the configured cash box code.
            var bankCashBoxCode = CashDrawerRepository.GetStaffBankCodeByEmpCode(m_chkinfo.DelEmpCode, true);
            var cashBoxCode = string.IsNullOrEmpty(bankCashBoxCode) ? clsConfig.getcashboxcode() : bankCashBoxCode;
            var sql = new StringBuilder();

            sql.AppendLine("DECLARE @nextsno INT");
            // Next payment number for the check. It is 1 when the check has no payment rows yet,
            // and 4 when the highest existing SNO is 3.
            sql.AppendLine("SELECT @nextsno = ISNULL(MAX(SNO),0)+1 ");
            sql.AppendLine(" FROM ORDER_AC WITH (NOLOCK) WHERE TAB_CODE = @tab_code");
            sql.AppendLine(" AND SALEDATE = @saledate");
            sql.AppendLine(" AND CHECK_NO = @check_no");
            sql.AppendLine("");
            sql.AppendLine(" INSERT INTO ORDER_AC (TAB_CODE, SALEDATE, CHECK_NO, SNO");
            sql.AppendLine(", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            sql.AppendLine(", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
            sql.AppendLine(", APPTYPE, CASH_PAID, CASH_CHANGE");
            sql.AppendLine(", FIELD1, FIELD2, FIELD3, FIELD4, FIELD5, FIELD6, FIELD7, FIELD8, FIELD9");
            sql.AppendLine(", FIELD10, FIELD11, FIELD12, FIELD13, FIELD14, FIELD15, FIELD16, FIELD17, FIELD18");
            sql.AppendLine(", FIELD19, FIELD20");
            sql.AppendLine(") ");
            sql.AppendLine(" VALUES ( ");
            sql.AppendLine(" @tab_code, @saledate, @check_no, @nextsno");
            // PAY_GUBUN, VAT, TIP_AMT, APPTYPE, CASH_PAID and CASH_CHANGE are fixed literals in
            // the statement, not bound values.
            sql.AppendLine(", @pos_id, @cashbox, '0', @pay_type");
            sql.AppendLine(", @appamt, @amt, '0', '0', @reg_empcode, GETDATE()");
            sql.AppendLine(", '3', '0', '0'");
            sql.AppendLine(", @FIELD1, @FIELD2, @FIELD3, @FIELD4, @FIELD5, @FIELD6, @FIELD7, @FIELD8, @FIELD9");
            sql.AppendLine(", @FIELD10, @FIELD11, @FIELD12, @FIELD13, @FIELD14, @FIELD15, @FIELD16, @FIELD17, @FIELD18");
            sql.AppendLine(", @FIELD19, @FIELD20");
            sql.AppendLine(" )");
            sql.AppendLine("");
            sql.AppendLine("UPDATE ORDER_H ");
            sql.AppendLine(" SET REG_EMPCODE = @reg_empcode ");
            sql.AppendLine("   , CUSTOMER_CODE = @customer_code ");
            sql.AppendLine("WHERE TAB_CODE = @tab_code ");
            sql.AppendLine(" AND SALEDATE = @saledate ");
            sql.AppendLine(" AND CHECK_NO = @check_no ");
            sql.AppendLine("");

            var r = new SqlCommand();
            // Each Value assignment sets the data actually sent. Null strings become DBNull so the
            // columns receive NULL.
            r.Parameters.AddWithValue("@tab_code", SqlDbType.Char).Value = m_chkinfo.tab_code ?? (object)DBNull.Value;
            r.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = m_chkinfo.saledate ?? (object)DBNull.Value;
            r.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = m_chkinfo.check_num ?? (object)DBNull.Value;
            r.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid() ?? (object)DBNull.Value;
            r.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = cashBoxCode ?? (object)DBNull.Value;
            // pay_type uses an empty string instead of NULL when pyCode is null.
            r.Parameters.AddWithValue("@pay_type", SqlDbType.NVarChar).Value = pyCode ?? string.Empty;
            // APPAMT and AMT both receive the paid amount res.dpayed.
            r.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = res.dpayed;
            r.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = res.dpayed;
            r.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = m_chkinfo.regempcode ?? (object)DBNull.Value;
            r.Parameters.AddWithValue("@customer_code", SqlDbType.Char).Value = res.strcustomercode ?? (object)DBNull.Value;
            // Binds exactly twenty FIELD values. Positions covered by fileds take its entries, and
            // missing or null entries become DBNull. For example, three values leave FIELD4 to
            // FIELD20 NULL. Entries beyond the twentieth are ignored.
            for (int i = 0; i < 20; i++)
            {
                object f = null;
                if (i < fileds.Length && fileds[i] != null)
                    f = fileds[i];
                else
                    f = DBNull.Value;
                r.Parameters.AddWithValue("FIELD" + (i + 1).ToString(), SqlDbType.NVarChar).Value = f;

            }
            r.CommandText = sql.ToString();
            return r;

        }

        /// <summary>
        /// Deletes the header for the sale date and check number, then resets the status of unused
        /// tables in the same DBExec batch.
        /// </summary>
        public static void Delete(string saledate, string checkNo)
        {
            var sql = new StringBuilder();
            sql.AppendLine("DELETE FROM ORDER_H WHERE SALEDATE = '" + EscapeSqlLiteral(saledate) + "' AND CHECK_NO = '" + EscapeSqlLiteral(checkNo) + "'");
            sql.AppendLine(DineInRepository.AppendResetUnusedTablesStatus());
            clsDBProcess.DBExec(sql.ToString(), true, false);
        }

        /// <summary>
        /// Loads every order header, then converts the rows in parallel through one OrderConverter.
        /// The lock serializes Dictionary.Add, because Dictionary is not thread-safe for concurrent
        /// writes.
        /// </summary>
        public static Dictionary<OrderID, Order> GetAllOrders()
        {
            var orders = new Dictionary<OrderID, Order>();
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT SALEDATE, CHECK_NO FROM ORDER_H WITH (NOLOCK)", dt, true, true);
            var converter = new OrderConverter();
            Parallel.ForEach(dt.Rows.OfType<DataRow>(), (row) => 
            {
                string saleDate = row["SALEDATE"].ToString();
                string checkNo = row["CHECK_NO"].ToString();
                var order = converter.ToOrder(saleDate, checkNo);
                lock (orders)
                {
                    orders.Add(new OrderID(saleDate, checkNo), order);
                }
            });
            return orders;
        }

        /// <summary>
        /// Builds the order through a new OrderConverter from the ID's sale date and check number.
        /// </summary>
        public static Order GetOrder(OrderID orderID)
        {
            return new OrderConverter().ToOrder(orderID.SaleDate, orderID.CheckNo);
        }



        /// <summary>
        /// Works on orders with STATE 'R' whose FIRST_DATE is more than excessTime old; 30 minutes
        /// compares against 1800 seconds. Lines are copied to ORDER_D_VOID before the headers are
        /// deleted, because that copy joins ORDER_H. Returns the result of DBExceWithoutTran.
        /// </summary>
        public static int DeleteHoldOrders(TimeSpan excessTime)
        {
            string cond = $"WHERE H.[STATE] = 'R' AND DATEDIFF(SECOND, H.FIRST_DATE, GETDATE()) > {excessTime.TotalSeconds}";
            var sqlVoid = new StringBuilder();
            sqlVoid.AppendLine(AppendOrderDVoid(null, null, Cond:cond));
            sqlVoid.AppendLine($"DELETE FROM ORDER_H");
            sqlVoid.AppendLine($"WHERE [STATE] = 'R' AND DATEDIFF(SECOND, FIRST_DATE, GETDATE()) > {excessTime.TotalSeconds}");
            return clsDBProcess.DBExceWithoutTran(sqlVoid.ToString());
        }


        /// <summary>
        /// Returns, without running it, an INSERT ... SELECT that copies order lines into
        /// ORDER_D_VOID. Without Cond it filters on saleDate and checkNo. A Cond replaces that
        /// whole WHERE clause, so it must start with WHERE and may use the aliases D and H. Sno
        /// appends an AND, so it combines with either form.
        /// </summary>
        public static string AppendOrderDVoid(string saleDate, string checkNo, string Sno = null, string Cond = null)
        {
            var sql = new StringBuilder();
            sql.AppendLine("INSERT INTO ORDER_D_VOID(TAB_CODE,SALEDATE,CHECK_NO,SNO,LNO,STATE,POS_ID,ORDER_TYPE,ITEM_CODE,ITEM_SUBMENU,QTY");
            sql.AppendLine(", PRICE,SPRICE,MPRICE,TAX1,TAX2,TAX3,DC_AMT,DC_BAS,DC_Auth,OLD_LINK,BUSI_TYPE,CANCEL_SNO");
            sql.AppendLine(", CANCEL_REASON,HOLDTIME,REG_EMPCODE,REG_DATE,TM_CODE,SEAT_NO,ItemSize,SizePrice,IsEntertainer");
            sql.AppendLine(", SALEMAN,StaffMeal,StaffMealBy,HoldTimeTerm,HoldTimeSort,HoldTimeView,HOLDTIME_REGDATE,[TAXTYPE1],[TAXTYPE2],[TAXTYPE3], EventLinkID)");
            sql.AppendLine("SELECT D.TAB_CODE, D.SALEDATE, D.CHECK_NO, D.SNO, D.LNO, D.STATE, D.POS_ID, D.ORDER_TYPE, D.ITEM_CODE, D.ITEM_SUBMENU, D.QTY");
            sql.AppendLine(", D.PRICE, D.SPRICE, D.MPRICE, D.TAX1, D.TAX2, D.TAX3, D.DC_AMT, D.DC_BAS, D.DC_Auth, D.OLD_LINK, D.BUSI_TYPE, D.CANCEL_SNO");
            sql.AppendLine(", D.CANCEL_REASON, D.HOLDTIME, D.REG_EMPCODE, D.REG_DATE, D.TM_CODE, D.SEAT_NO, D.ItemSize, D.SizePrice, D.IsEntertainer");
            sql.AppendLine(", D.SALEMAN, D.StaffMeal, D.StaffMealBy, D.HoldTimeTerm, D.HoldTimeSort, D.HoldTimeView, D.HOLDTIME_REGDATE,[TAXTYPE1],[TAXTYPE2],[TAXTYPE3], D.EventLinkID");
            sql.AppendLine("FROM ORDER_D D WITH (NOLOCK)");
            // The inner join limits the copy to lines whose header still exists, and makes H
            // available to a Cond.
            sql.AppendLine("INNER JOIN ORDER_H H WITH (NOLOCK) ON H.TAB_CODE=D.TAB_CODE AND H.SALEDATE=D.SALEDATE AND H.CHECK_NO=D.CHECK_NO");
            if (string.IsNullOrWhiteSpace(Cond))
                sql.AppendLine("WHERE D.SALEDATE='" + EscapeSqlLiteral(saleDate) + "' AND D.CHECK_NO='" + EscapeSqlLiteral(checkNo) + "'");
            else
                sql.AppendLine(Cond);
            if (!string.IsNullOrWhiteSpace(Sno))
                sql.AppendLine("AND D.SNO='" + EscapeSqlLiteral(Sno) + "'"); 

            return sql.ToString();
        }

        /// <summary>
        /// Returns SQL that copies one ORDER_D line into ORDER_D_LOG under new tab, date, check and
        /// SNO values. All other columns come from the source row. ChangeID is the highest
        /// ORDER_H_LOG ChangeID for the new check, or 1 when there is none, so the line joins the
        /// latest header log entry.
        /// </summary>
        public static string AppendItemIntoLog(string tabCode, string newTabCode,string saleDate,string newSaleDate, string checkNo,string newCheckNo,string sno,string newSno)
        {
            var sqlLog = new StringBuilder();

            sqlLog.AppendLine("DECLARE @ChangeID INT;");
            sqlLog.AppendLine("SELECT @ChangeID = ISNULL(MAX(ChangeID),1) FROM ORDER_H_LOG WITH (NOLOCK) WHERE SALEDATE='" + EscapeSqlLiteral(newSaleDate) + "' AND CHECK_NO='" + EscapeSqlLiteral(newCheckNo) + "'");

            sqlLog.AppendLine("INSERT INTO ORDER_D_LOG(ChangeID,TAB_CODE,SALEDATE,CHECK_NO,SNO,LNO,STATE,POS_ID,ORDER_TYPE,ITEM_CODE,ITEM_SUBMENU,QTY");
            sqlLog.AppendLine(",PRICE,SPRICE,MPRICE,TAX1,TAX2,TAX3,DC_AMT,DC_BAS,DC_Auth,OLD_LINK,BUSI_TYPE,CANCEL_SNO");
            sqlLog.AppendLine(", CANCEL_REASON,REG_EMPCODE,REG_DATE,TM_CODE,SEAT_NO,ItemSize,SizePrice,IsEntertainer");
            sqlLog.AppendLine(", SALEMAN,StaffMeal,StaffMealBy,HoldTimeTerm,HoldTimeSort,EventLinkID)");
            sqlLog.AppendLine("SELECT @ChangeID,'" + EscapeSqlLiteral(newTabCode) + "','" + EscapeSqlLiteral(newSaleDate) + "','" + EscapeSqlLiteral(newCheckNo) + "','" + EscapeSqlLiteral(newSno) + "',D.LNO,D.STATE,D.POS_ID,D.ORDER_TYPE,D.ITEM_CODE,D.ITEM_SUBMENU,D.QTY");
            sqlLog.AppendLine(",D.PRICE,D.SPRICE,D.MPRICE,D.TAX1,D.TAX2,D.TAX3,D.DC_AMT,D.DC_BAS,D.DC_Auth,D.OLD_LINK,D.BUSI_TYPE,D.CANCEL_SNO");
            sqlLog.AppendLine(", D.CANCEL_REASON,D.REG_EMPCODE,D.REG_DATE,D.TM_CODE,D.SEAT_NO,D.ItemSize,D.SizePrice,D.IsEntertainer");
            sqlLog.AppendLine(", D.SALEMAN,D.StaffMeal,D.StaffMealBy,D.HoldTimeTerm,D.HoldTimeSort, D.EventLinkID");
            sqlLog.AppendLine("FROM ORDER_D D WITH (NOLOCK)");
            sqlLog.AppendLine(" WHERE D.TAB_CODE = '" + EscapeSqlLiteral(tabCode) + "'");
            sqlLog.AppendLine("AND D.SALEDATE = '" + EscapeSqlLiteral(saleDate) + "' ");
            sqlLog.AppendLine("AND D.CHECK_NO = '" + EscapeSqlLiteral(checkNo) + "' ");
            sqlLog.AppendLine("AND D.SNO = '" + EscapeSqlLiteral(sno) + "'");
            return sqlLog.ToString();

        }

        /// <summary>
        /// Returns null when either array is null or empty, so callers must check before appending
        /// the result. The date and check lists are matched independently, so dates {A,B} with
        /// checks {1,2} also update A-2 and B-1. Apostrophes are removed from list items.
        /// </summary>
        public static string UpdateDeletedOrderStatus(string tabCode, string[] saleDates, string[] checkNos, string Status)
        {
            if (saleDates == null || saleDates.Count() < 1 || checkNos == null || checkNos.Count() < 1)
            {
                return null;
            }
            return "UPDATE ORDER_H_VOID SET [STATE]='" + EscapeSqlLiteral(Status) + "' WHERE TAB_CODE='"+ EscapeSqlLiteral(tabCode) + "' AND SALEDATE IN ("+ string.Join(",",saleDates.Select(m=>"'"+ m.Replace("'", "") + "'")) + ") AND CHECK_NO IN ("+ string.Join(",", checkNos.Select(m => "'" + m.Replace("'", "") + "'")) + ")";
        }

        /// <summary>
        /// Runs two SELECTs in one batch: table 0 holds the header, and table 1 holds the lines
        /// joined to ITEM. A line whose item code has no ITEM row is absent. Returns null when no
        /// header row exists.
        /// </summary>
        public static DataSet GetOrder(string saledate, string checkNo)
        {
            DataSet ds = new DataSet();
            var sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM ORDER_H WITH (NOLOCK) WHERE SALEDATE = '" + EscapeSqlLiteral(saledate) + "' AND CHECK_NO = '" + EscapeSqlLiteral(checkNo) + "'");
            sql.AppendLine("SELECT *, I.NAME1 FROM ORDER_D D WITH (NOLOCK)");
            sql.AppendLine("INNER JOIN ITEM I WITH (NOLOCK) ON I.ITEM_CODE = D.ITEM_CODE");
            sql.AppendLine("WHERE D.SALEDATE = '" + EscapeSqlLiteral(saledate) + "' AND D.CHECK_NO = '" + EscapeSqlLiteral(checkNo) + "'");
            clsDBProcess.DBSelect(sql.ToString(), ds, true, true, false);
            if (ds.Tables[0].Rows.Count == 0) return null;
            return ds;
        }
        /// <summary>
        /// Returns statuses for sale dates from 'from' to 'to' inclusive, from three unioned sets.
        /// Received orders with no sale and no cancellation keep their stored status, sales give
        /// Complated, and cancelled checks give Cancelled. CHECK_LINK is split into its first 8
        /// characters as the sale date and its last 5 as the check number. As an iterator, the
        /// method runs the query only when enumeration starts.
        /// </summary>
        public static IEnumerable<OrderCheck> GetCompletedOrders(string from,string to)
        {
            var sql = new StringBuilder();
            sql.AppendLine($"SELECT SALEDATE, CHECK_NO, {(int)OrderSenderStatusEnum.Cancelled} AS [STATUS]");
            // Holds each cancelled check once through GROUP BY. It is used twice, to exclude
            // cancelled checks from received orders and as the third set, and is dropped at the
            // end of the batch.
            sql.AppendLine("INTO #CancelledOrders FROM ORDER_CANCEL");
            sql.AppendLine("WHERE SALEDATE BETWEEN '" + EscapeSqlLiteral(from) + "' AND '"+ EscapeSqlLiteral(to) + "'");
            sql.AppendLine("GROUP BY SALEDATE, CHECK_NO");
            sql.AppendLine("");
            sql.AppendLine("SELECT R.SALEDATE, R.CHECK_NO, R.[STATUS]");
            sql.AppendLine("FROM ORDER_RECEIVED R");
            sql.AppendLine("LEFT JOIN SALE_H H ON LEFT(H.CHECK_LINK, 8) = R.SALEDATE AND RIGHT(H.CHECK_LINK, 5)=R.CHECK_NO");
            sql.AppendLine("LEFT JOIN #CancelledOrders C ON C.SALEDATE=R.SALEDATE AND C.CHECK_NO=R.CHECK_NO");
            sql.AppendLine("WHERE R.SALEDATE BETWEEN '" + EscapeSqlLiteral(from) + "' AND '" + EscapeSqlLiteral(to) + "' AND H.HDATE IS NULL AND C.SALEDATE IS NULL");
            sql.AppendLine("UNION ALL");
            sql.AppendLine($"SELECT LEFT(CHECK_LINK, 8) AS SALEDATE, RIGHT(CHECK_LINK, 5) AS CHECK_NO, {(int)OrderSenderStatusEnum.Complated} AS [STATUS]");
            sql.AppendLine($"FROM SALE_H");
            sql.AppendLine("WHERE LEFT(CHECK_LINK, 8) BETWEEN '" + EscapeSqlLiteral(from) + "' AND '" + EscapeSqlLiteral(to) + "'");
            sql.AppendLine("UNION ALL");
            sql.AppendLine("SELECT SALEDATE, CHECK_NO, [STATUS]");
            sql.AppendLine("FROM #CancelledOrders");
            sql.AppendLine("");
            sql.AppendLine("DROP TABLE #CancelledOrders");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            foreach (DataRow row in dt.Rows)
            {
                yield return new OrderCheck
                {
                    SaleDate = row["SALEDATE"]?.ToString(),
                    CheckNo = row["CHECK_NO"]?.ToString(),
                    OrderSenderStatus = (OrderSenderStatusEnum)(row["STATUS"]?.ToString()).str2int32()
                };
            }
        }

        /// <summary>
        /// Reads every ORDER_H_TAXES row for the check and maps them through
        /// TaxValues.FromDataTableToTaxValues.
        /// </summary>
        public static List<TaxValues> GetTaxValuesForOrder(string saleDate, string checkNo)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM ORDER_H_TAXES");
            sql.AppendLine("WHERE SALEDATE='" + EscapeSqlLiteral(saleDate) + "' AND CHECK_NO='" + EscapeSqlLiteral(checkNo) + "'");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return TaxValues.FromDataTableToTaxValues(dt);
        }

        /// <summary>
        /// Same as the order version, but also filters on SNO and LNO so that only one line's taxes
        /// are returned.
        /// </summary>
        public static List<TaxValues> GetTaxValuesForItem(string saleDate, string checkNo,string sno,string lno)
        { 
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM ORDER_D_TAXES");
            sql.AppendLine("WHERE SALEDATE='" + EscapeSqlLiteral(saleDate) + "' AND CHECK_NO='" + EscapeSqlLiteral(checkNo) + "' AND SNO='" + EscapeSqlLiteral(sno) + "' AND LNO='" + EscapeSqlLiteral(lno) + "'");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return TaxValues.FromDataTableToTaxValues(dt);
        }

        /// <summary>
        /// Finds orders of the given source type that are not finalized and whose LAST_DATE is at
        /// least the given number of seconds old. With 600, an order last touched exactly ten
        /// minutes ago is included. ISNULL treats a missing IsFinalized as not finalized. SOURCE_ID
        /// is carried for FinalizeTheOrder.
        /// </summary>
        public static List<OrderID> GetOrdersThatExceedPeriod(int seconds, SourceTypeEnum sourceType)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT SALEDATE, CHECK_NO, SOURCE_ID FROM ORDER_H");
            sql.AppendLine($"WHERE DATEDIFF(SECOND, LAST_DATE, GETDATE()) >= {seconds}");
            sql.AppendLine($"AND SOURCE_TYPE = {(int)sourceType} AND ISNULL(IsFinalized, '0') = '0'");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);

            return dt.Rows
                .OfType<DataRow>()
                .Select(x => new OrderID(x["SALEDATE"].ToString(), x["CHECK_NO"].ToString()) { SourceId = x["SOURCE_ID"].ToString() })
                .ToList();
        }

        /// <summary>
        /// Marks every header with this SOURCE_ID as finalized, which drops those orders from later
        /// GetOrdersThatExceedPeriod results.
        /// </summary>
        public static void FinalizeTheOrder(string sourceId) => clsDBProcess.DBExceWithoutTran("UPDATE ORDER_H SET IsFinalized = 1 WHERE SOURCE_ID = '" + EscapeSqlLiteral(sourceId) + "'");

        /// <summary>
        /// Counts the check's non-cancelled lines per Course. Lines with a null or blank Course are
        /// left out, so two lines in course "1" plus one line without a course give {"1": 2}.
        /// </summary>
        public static Dictionary<string, int> GetItemsCourses(string saledate, string checkNo, bool isFiring = false)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT Course, COUNT(*) AS NumberOfItems FROM ORDER_D");
            sql.AppendLine("WHERE SALEDATE = '" + EscapeSqlLiteral(saledate) + "' AND CHECK_NO = '" + EscapeSqlLiteral(checkNo) + "' AND IsCancelled = 0");
            sql.AppendLine("GROUP BY Course");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dt, true, true);
            return dt.Rows.OfType<DataRow>().Where(x => !string.IsNullOrWhiteSpace(x["Course"]?.ToString())).ToDictionary(x => x["Course"].ToString(), y => y["NumberOfItems"]?.ToString().str2int32() ?? 0);
        }
    }
}
