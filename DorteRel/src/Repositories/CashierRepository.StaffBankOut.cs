/*
 * Closes a staff cashier bank for one cash box and reports on it. StaffBankOut sets a time window
 * from the bank's open time to the database's current time. Within that window it totals payments,
 * cash movements and sales, and fills the caller's Cash_Out_Data. It then writes the close
 * figures, the counted cash units and any foreign cash units to the database in one command. It
 * returns 0 on success and -1 when a needed query or the final write reports a nonzero status.
 * SendSms builds a summary text on a background task and sends it to each number listed in the
 * SR106 setting; the three print helpers forward to DirectPrintCashIn, each with its own message
 * code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DorteRel.Common;
using ZENMETOR.Util;
using System.Drawing;
using DorteRel.Senders;
using Models;

namespace DorteRel.Repositories
{
    public partial class CashierRepository : BaseRepository
    {
        /// <summary>
        /// The work runs inside Task.Run, so the caller returns at once. The surrounding catch only
        /// covers starting the task, not exceptions thrown inside it.
        /// </summary>
        private static void SendSms(string hdate, string hno, int posid, string cashBox)
        {
            try
            {
                Task.Run(() =>
                {
                    // Two conditions must both hold: SR106 field 1 must be nonblank and SR106
                    // field 2 must equal "1". Otherwise no report data is loaded and nothing is
                    // sent.
                    if (!string.IsNullOrWhiteSpace(clsConfig.codevals("SR106", 1)))
                        if (clsConfig.codevals("SR106", 2) == "1")
                        {
                            DataSet dataset;
                            // Every total printed below comes from MakeReportsData for this hdate,
                            // hno, posid and cash box.
                            var data = MakeReportsData(hdate, hno, posid, cashBox, out dataset);
                            // Field 1 is split on commas, so "A,B" gives two recipients who each
                            // get the same text.
                            var mobileNos = clsConfig.codevals("SR106", 1).Split(',');
                            StringBuilder sb = new StringBuilder();

                            var cmm = new CLS_COMMON();
                            string cashier = string.Empty;
                            // The cashier name is looked up only for a positive posid, and the
                            // same test decides whether the name line is added.
                            if (posid > 0)
                            {
                                cashier = ReportsRepository.F_EMPLOYEENAME(hdate, hno, cashBox);
                            }

                            // The header line always comes first. After it, each optional line is
                            // added in a fixed order, and each one is gated by a single SR106
                            // field from 3 to 15 that must equal "1".
                            sb.AppendLine(clsConfig.getmsg(5393));
                            if (posid > 0)
                            {
                                sb.AppendLine(clsConfig.getmsg(2099) + ":" + cashier);
                            }
                            if (clsConfig.codevals("SR106", 3) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(1917) + ":" + cmm.FN_Qty_Display(data.SalesTotal));
                            }

                            if (clsConfig.codevals("SR106", 4) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(7174) + ":" + cmm.FN_Qty_Display(data.salecash));
                            }

                            if (clsConfig.codevals("SR106", 5) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(7175) + ":" + cmm.FN_Qty_Display(data.salecard));
                            }

                            if (clsConfig.codevals("SR106", 6) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(7176) + ":" + cmm.FN_Qty_Display(data.salecheck));
                            }

                            if (clsConfig.codevals("SR106", 7) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(6007) + ":" + cmm.FN_Qty_Display(data.salegift));
                            }

                            if (clsConfig.codevals("SR106", 8) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(7177) + ":" + cmm.FN_Qty_Display(data.salehouse));
                            }

                            if (clsConfig.codevals("SR106", 9) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(7178) + ":" + cmm.FN_Qty_Display(data.salepoint));
                            }

                            if (clsConfig.codevals("SR106", 10) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(7179) + ":" + cmm.FN_Qty_Display(data.saleother));
                            }

                            if (clsConfig.codevals("SR106", 11) == "1")
                            {
                                // Order discount and item discount are added into one figure, so
                                // 500 and 200 print as 700.
                                sb.AppendLine(clsConfig.getmsg(1612) + ":" + cmm.FN_Qty_Display(data.discount + data.itemDC));
                            }

                            if (clsConfig.codevals("SR106", 12) == "1")
                            {
                                // Voids are printed as a positive amount: a total of -1500 prints
                                // as 1500. The cancel and refund lines below do the same.
                                sb.AppendLine(clsConfig.getmsg(5373) + ":" + cmm.FN_Qty_Display(data.tvoidtotal < 0 ? data.tvoidtotal * -1 : data.tvoidtotal));
                            }

                            if (clsConfig.codevals("SR106", 13) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(1736) + ":" + cmm.FN_Qty_Display(data.tcancelledtotal < 0 ? data.tcancelledtotal * -1 : data.tcancelledtotal));
                            }

                            if (clsConfig.codevals("SR106", 14) == "1")
                            {
                                sb.AppendLine(clsConfig.getmsg(1766) + ":" + cmm.FN_Qty_Display(data.trefundtotal < 0 ? data.trefundtotal * -1 : data.trefundtotal));
                            }

                            if (clsConfig.codevals("SR106", 15) == "1")
                            {
                                // The cash difference keeps its sign, unlike the void, cancel and
                                // refund lines above.
                                sb.AppendLine(clsConfig.getmsg(6008) + ":" + cmm.FN_Qty_Display(data.CashDifAmt));
                            }

                            foreach (var mobileNo in mobileNos)
                            {
                                // The same text goes to every number. SR102 field 2 and CF100
                                // field 1 are passed through as the first and third arguments.
                                SMSSender.SendSMS(clsConfig.codevals("SR102", 2), mobileNo, clsConfig.codevals("CF100", 1), sb.ToString());
                                // There is a 3-second pause after each send, so three numbers keep
                                // the background thread busy for about 9 seconds.
                                Thread.Sleep(3000);
                            }

                        }
                });
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills G_OutData by reference, then closes the bank. totalAmt is the counted total and
        /// drives both CASHEROUTAMT and the difference. cuList supplies the CU100 to CU115 values,
        /// customAmt goes to AMT, and employeeCode is recorded as CLOSE_EMPCODE. Exceptions raised
        /// inside the main try are logged together with the query text and then rethrown.
        /// </summary>
        public static int StaffBankOut(ref Cash_Out_Data G_OutData, ref DataTable dt_Print, CLS_COMMON cmm, String hdate, string hno, string cashBox, ArrayList cuList, double customAmt, double totalAmt, string employeeCode, Action<string> cashierFormCallBack, bool CalcWithCashier, IEnumerable<ForeignCashUnit> foreignCash = null)
        {
            // Close type 1 tags the cash-unit and foreign-unit rows and scopes their deletes. The
            // bank row's own CLOSE_TYPE is set to '1' by a literal further down.
            var CASH_BANK_CLSE_TYPE = 1;


            StringBuilder query = new StringBuilder();
            var CASH_BANK_CLSE_TYPE_1 = CASH_BANK_CLSE_TYPE;
            // The bank's CASHIERIN value is the start of every time window used below. These two
            // lookups sit outside the try, so their failures propagate without being logged.
            string REG_DATE = clsDBProcess.DBSelect("SELECT CASHIERIN FROM CASHIER_BANK WHERE HDATE = '" + hdate + "' AND HNO = '" + hno + "'");
            // The close time is read from the database server's clock. This keeps the window's end
            // and CASHIEROUT on the same clock as the stored REG_DATE values.
            string CLS_DATE = clsUtil.str2datetime(clsDBProcess.DBSelect("SELECT GETDATE()")).ToString();

            try
            {
                DataTable dt = new DataTable();
                string posCash;
                double deshortamt;
                string strQry;

                try
                {
                    // Counts and sums each pay type for this box. Both ends of the window are
                    // inclusive.
                    strQry = @" SELECT PAY_TYPE, " + Environment.NewLine
                    + " COUNT(PAY_TYPE) AS CNT " + Environment.NewLine
                    + " , SUM(TAPPAMT) AS AMTS  " + Environment.NewLine
                    + " FROM VIEW_SALE_AC " + Environment.NewLine
                    + " WHERE CASHBOX = '" + cashBox + "' " + Environment.NewLine
                    + " AND REG_DATE >= '" + Convert.ToDateTime(REG_DATE).ToString("yyyy-MM-dd HH:mm:ss") + "' AND REG_DATE <= '" + Convert.ToDateTime(CLS_DATE).ToString("yyyy-MM-dd HH:mm:ss") + "' " + Environment.NewLine
                    + " GROUP BY PAY_TYPE " + Environment.NewLine
                    + " ORDER BY PAY_TYPE ";

                    // A nonzero status returns -1 before anything is written. Other errors in this
                    // block are swallowed, and the method carries on with whatever fields were
                    // already set.
                    if (clsDBProcess.DBSelect(strQry, dt) != 0) return -1;

                    if (dt.Rows.Count > 0)
                    {
                        // Each row is handled in its own try, so one bad row does not stop the
                        // others. Pay types not listed are ignored, and a pay type with no rows
                        // leaves its G_OutData fields as the caller set them.
                        foreach (DataRow lrow in dt.Rows)
                        {
                            try
                            {
                                switch (lrow["PAY_TYPE"].ToString())
                                {
                                    case "PY100":
                                        G_OutData.Cash = cmm.FN_Qty_Display(lrow["AMTS"].ToString());
                                        // Counts are formatted with Qty0, while amounts use the
                                        // default formatting.
                                        G_OutData.Cash_count = cmm.FN_Qty_Display(lrow["CNT"].ToString(), BASQTY.Qty0);
                                        break;
                                    case "PY101":
                                        G_OutData.Card = cmm.FN_Qty_Display(lrow["AMTS"].ToString());
                                        G_OutData.Card_Count = cmm.FN_Qty_Display(lrow["CNT"].ToString(), BASQTY.Qty0);
                                        break;
                                    case "PY102":
                                        G_OutData.Check = cmm.FN_Qty_Display(lrow["AMTS"].ToString());
                                        G_OutData.Check_Count = cmm.FN_Qty_Display(lrow["CNT"].ToString(), BASQTY.Qty0);
                                        break;
                                    case "PY103":
                                        G_OutData.Coupon = cmm.FN_Qty_Display(lrow["AMTS"].ToString());
                                        G_OutData.Coupon_Count = cmm.FN_Qty_Display(lrow["CNT"].ToString(), BASQTY.Qty0);
                                        break;
                                    case "PY104":
                                        G_OutData.Misu = cmm.FN_Qty_Display(lrow["AMTS"].ToString());
                                        G_OutData.Misu_Count = cmm.FN_Qty_Display(lrow["CNT"].ToString(), BASQTY.Qty0);
                                        break;
                                    case "PY105":
                                        G_OutData.Point = cmm.FN_Qty_Display(lrow["AMTS"].ToString());
                                        G_OutData.Point_Count = cmm.FN_Qty_Display(lrow["CNT"].ToString(), BASQTY.Qty0);
                                        break;
                                }
                            }
                            catch { }
                        }
                    }
                }
                catch
                {
                }

                // Gives net cash movement: CASH_TYPE '2' rows are subtracted and all others are
                // added. For example, 10000 in and 3000 out gives 7000.
                strQry = " SELECT SUM(CASE WHEN CASH_TYPE = '2' THEN AMT *-1  ELSE AMT   END)  FROM   CASH  WHERE REG_DATE >= '" + Convert.ToDateTime(REG_DATE).ToString("yyyy-MM-dd HH:mm:ss")
                        + "' AND REG_DATE <= '" + Convert.ToDateTime(CLS_DATE).ToString("yyyy-MM-dd HH:mm:ss")
                        + "'  AND CASHBOX = '" + cashBox + "' ";

                posCash = clsDBProcess.DBSelect(strQry);

                // Sums the DEL_SHORT_H amounts for this bank and box, with isnull turning no rows
                // into 0. The sign is flipped on the next step so the amount is taken off the POS
                // cash.
                deshortamt = double.Parse(clsDBProcess.DBSelect(string.Format("select isnull(sum(AMOUNT), 0) FROM DEL_SHORT_H where HDATE='{0}' AND HNO='{1}' and CASHBOX='{2}' ", hdate, hno, cashBox)));

                //우수리발행 출력하면 마감이 시재에 포함되기 때문에 차감해 준다
                deshortamt *= -1;


                try
                {
                    // An empty result is treated as "0". Then the negated short amount is added,
                    // so 7000 with a short total of 200 gives 6800.
                    G_OutData.PosCash = posCash == "" ? "0" : posCash;
                    G_OutData.PosCash = (clsUtil.str2float(G_OutData.PosCash) + deshortamt).ToString();
                    G_OutData.TotalAmt = cmm.FN_Qty_Display(totalAmt);
                    // The drawer name is looked up by the box code minus its first two characters,
                    // so "CB01" looks up "01". Failures in this block are swallowed and leave the
                    // remaining fields unset.
                    G_OutData.CashBoxName = CashDrawerRepository.GetCashDrawerName(cashBox.Substring(2));
                }
                catch
                {
                }

                strQry = null;

                // Reads the opening amount from this box's row that is still open (CLOSE_TYPE
                // '0'). This read must happen before the UPDATE below marks the row closed.
                strQry = " SELECT CASHERINAMT " +
                         " FROM CASHIER_BANK " +
                         " WHERE CASHBOX = '" + cashBox + "' " +
                         " AND CLOSE_TYPE = '0' ";


                G_OutData.CashInAmt = cmm.FN_Qty_Display(clsDBProcess.DBSelect(strQry));


                // Summarises sale headers in the window: guests, receipt count, distinct tables,
                // discount, tip and total.
                strQry = " SELECT SUM(PERSON) AS PSN " + Environment.NewLine
                         + " , COUNT(HDATE) AS CNT " + Environment.NewLine
                         + " , COUNT(DISTINCT(TAB_CODE)) TABCNT" + Environment.NewLine
                         + " , SUM(DC_AMT) AS DC_AMT " + Environment.NewLine
                         + " , SUM(TIP_AMT) AS TIP_AMT " + Environment.NewLine
                         + " , SUM(TAMT)  TOT_AMT " + Environment.NewLine
                         + " FROM SALE_H " + Environment.NewLine;

                strQry += " WHERE REG_DATE >= '" + Convert.ToDateTime(REG_DATE).ToString("yyyy-MM-dd HH:mm:ss") + "'  "
                          + Environment.NewLine;

                strQry += " AND REG_DATE <= '" + Convert.ToDateTime(CLS_DATE).ToString("yyyy-MM-dd HH:mm:ss") + "'  "
                          + Environment.NewLine;

                strQry += " AND CASHBOX = '" + cashBox + "' ";

                // If this query fails, the sales fields keep their earlier values and the method
                // still goes on to the cash query.
                if (clsDBProcess.DBSelect(strQry, dt_Print) == 0)
                {
                    G_OutData.Samt = cmm.FN_Qty_Display(dt_Print.Rows[0]["TOT_AMT"].ToString());
                    G_OutData.Person = cmm.FN_Qty_Display(dt_Print.Rows[0]["PSN"].ToString(), BASQTY.Qty0);
                    G_OutData.TableCnt = cmm.FN_Qty_Display(dt_Print.Rows[0]["TABCNT"].ToString(), BASQTY.Qty0);
                    G_OutData.DC_Amt = cmm.FN_Qty_Display(dt_Print.Rows[0]["DC_AMT"].ToString());
                    G_OutData.Tip_Amt = cmm.FN_Qty_Display(dt_Print.Rows[0]["TIP_AMT"].ToString());
                    G_OutData.Scount = cmm.FN_Qty_Display(dt_Print.Rows[0]["CNT"].ToString(), BASQTY.Qty0);

                    // Trate is receipts per table, so 30 receipts over 12 tables gives 2.5 before
                    // Qty0 formatting. Commas are stripped first because the values are display
                    // strings. A 0/0 result with no sales is NaN and becomes "0".
                    if (!double.IsNaN(clsUtil.str2float(G_OutData.Scount.Replace(",", "")) / clsUtil.str2float(G_OutData.TableCnt.Replace(",", ""))))
                    {
                        G_OutData.Trate = cmm.FN_Qty_Display((clsUtil.str2float(G_OutData.Scount.Replace(",", ""))
                            / clsUtil.str2float(G_OutData.TableCnt.Replace(",", ""))), BASQTY.Qty0);
                    }
                    else
                    {
                        G_OutData.Trate = "0";
                    }
                }

                // Pay-in (type '1') and pay-out (type '2') are summed separately, for display and
                // for storage.
                strQry = "  SELECT SUM(CASE CASH_TYPE " + Environment.NewLine
                         + " WHEN '1' THEN AMT END) PAYIN  " + Environment.NewLine
                         + " ,SUM(CASE CASH_TYPE  " + Environment.NewLine
                         + " WHEN '2' THEN AMT END) PAYOUT  " + Environment.NewLine
                         + " FROM   CASH  " + Environment.NewLine;

                strQry += " WHERE REG_DATE >= '" + Convert.ToDateTime(REG_DATE).ToString("yyyy-MM-dd HH:mm:ss") + "'  "
                          + Environment.NewLine;

                strQry += " AND REG_DATE <= '" + Convert.ToDateTime(CLS_DATE).ToString("yyyy-MM-dd HH:mm:ss") + "'  "
                          + Environment.NewLine;

                strQry += " AND CASHBOX = '" + cashBox + "' ";

                // The close is written only when this query succeeds; otherwise the method returns
                // -1 and nothing is stored.
                if (clsDBProcess.DBSelect(strQry, dt_Print) == 0)
                {
                    G_OutData.PayIn = cmm.FN_Qty_Display(dt_Print.Rows[0]["PAYIN"].ToString());
                    G_OutData.PayOut = cmm.FN_Qty_Display(dt_Print.Rows[0]["PAYOUT"].ToString());
                    // The difference is the counted total minus POS cash, so 7000 counted against
                    // 6800 gives 200.
                    G_OutData.Diffamt = cmm.FN_Qty_Display(totalAmt - clsUtil.str2float(G_OutData.PosCash));


                    query = new StringBuilder();

                    // Each stored figure is parsed back from its display string with str2float
                    // before it goes into the SQL text.
                    query.AppendLine("UPDATE CASHIER_BANK ");
                    query.AppendLine("SET CLOSE_TYPE = '1'");
                    query.AppendLine(", CLOSE_EMPCODE = '" + employeeCode + "'");
                    query.AppendLine(", CASHIEROUT = '" + Convert.ToDateTime(CLS_DATE).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                    query.AppendLine(", CASHEROUTAMT = '" + clsUtil.str2float(totalAmt.ToString()) + "'");

                    query.AppendLine(", SAMT = '" + clsUtil.str2float(G_OutData.Samt) + "' ");
                    query.AppendLine(", SCOUNT= '" + clsUtil.str2float(G_OutData.Scount) + "' ");
                    query.AppendLine(", SERVICE_AMT = '0'");
                    query.AppendLine(", DC_AMT = '" + clsUtil.str2float(G_OutData.DC_Amt) + "' ");
                    query.AppendLine(", TIP_AMT = '" + clsUtil.str2float(G_OutData.Tip_Amt) + "' ");
                    query.AppendLine(", CASH = '" + clsUtil.str2float(G_OutData.Cash) + "'");
                    query.AppendLine(", CASH_COUNT = '" + clsUtil.str2float(G_OutData.Cash_count) + "'");
                    query.AppendLine(", CARD = '" + clsUtil.str2float(G_OutData.Card) + "'");
                    query.AppendLine(", CARD_COUNT = '" + clsUtil.str2float(G_OutData.Card_Count) + "'");
                    query.AppendLine(", MISU = '" + clsUtil.str2float(G_OutData.Misu) + "'");
                    query.AppendLine(", MISU_COUNT = '" + clsUtil.str2float(G_OutData.Misu_Count) + "'");
                    query.AppendLine(", POINT = '" + clsUtil.str2float(G_OutData.Point) + "'");
                    query.AppendLine(", POINT_COUNT = '" + clsUtil.str2float(G_OutData.Point_Count) + "'");
                    query.AppendLine(", COUPON = '" + clsUtil.str2float(G_OutData.Coupon) + "'");
                    query.AppendLine(", COUPON_COUNT = '" + clsUtil.str2float(G_OutData.Coupon_Count) + "'");
                    query.AppendLine(", BANK = '" + clsUtil.str2float(G_OutData.Check) + "'");
                    query.AppendLine(", BANK_COUNT = '" + clsUtil.str2float(G_OutData.Check_Count) + "'");
                    query.AppendLine(", PERSON = '" + clsUtil.str2float(G_OutData.Person) + "' ");
                    query.AppendLine(", TRATE = '" + clsUtil.str2float(G_OutData.Trate) + "' ");
                    query.AppendLine(", POSCASH = '" + clsUtil.str2float(G_OutData.PosCash) + "'");
                    query.AppendLine(", DIFFAMT = '" + clsUtil.str2float(G_OutData.Diffamt) + "'");
                    query.AppendLine(", DIFFMEMO = ''");
                    query.AppendLine(", CASH_IN = '" + clsUtil.str2float(G_OutData.PayIn) + "'");
                    query.AppendLine(", CASH_OUT = '" + clsUtil.str2float(G_OutData.PayOut) + "'");
                    query.AppendLine(", SD = '0' ");
                    // The boolean is stored as 1 or 0.
                    query.AppendLine(", CalcOutWithCashier = '" + Convert.ToInt32(CalcWithCashier) + "'");
                    query.AppendLine("WHERE HDATE = '" + hdate + "' ");
                    query.AppendLine("AND HNO = '" + hno + "' ");
                    query.AppendLine("AND CASHBOX = '" + cashBox + "' ");
                    query.AppendLine();

                    // Deleting the existing 'S' row first means a repeated close for the same bank
                    // replaces the row instead of adding a second one.
                    query.AppendLine($"DELETE FROM CASHIER_CASHUNIT WHERE HDATE='{hdate}' AND HNO='{hno}' AND CASHBOX='{cashBox}' AND CASHIER_TYPE='S' AND CLOSE_TYPE='{CASH_BANK_CLSE_TYPE_1}'");
                    query.AppendLine();
                    query.AppendLine("INSERT INTO CASHIER_CASHUNIT (HDATE, HNO, CASHBOX, CASHIER_TYPE, CLOSE_TYPE, CU100, CU101, CU102, CU103, CU104, CU105, ");
                    query.AppendLine("CU106, CU107, CU108, CU109, CU110, CU111, CU112, CU113, CU114, CU115, AMT) ");
                    query.AppendLine("VALUES ('" + hdate + "', ");
                    query.AppendLine("'" + hno + "', ");
                    query.AppendLine("'" + cashBox + "', ");
                    query.AppendLine("'S', ");
                    query.AppendLine("'" + CASH_BANK_CLSE_TYPE_1 + "', ");
                    // The sixteen values from cuList are joined with " , " to fill CU100 to CU115
                    // in column order.
                    query.AppendLine(cmm.FN_ArraytoString(cuList, " , ", 16));
                    query.AppendLine(", " + customAmt.ToString() + ")");
                    query.AppendLine("");

                    // Every statement goes in one command. Only the foreign-cash delete uses
                    // parameters; every other value is written into the text.
                    SqlCommand command = new SqlCommand();
                    if(foreignCash != null)
                    {
                        // @SNO is declared once and reassigned before each insert.
                        query.AppendLine("DECLARE @SNO INT;");
                        query.AppendLine("DELETE FROM CASHIER_FOREIGNCASHUNIT WHERE HDATE=@hdate AND HNO=@hno AND CASHBOX=@cashBox AND CASHIER_TYPE='S' AND CLOSE_TYPE=@closeType");
                        command.Parameters.AddWithValue("@hdate", hdate);
                        command.Parameters.AddWithValue("@hno", hno);
                        command.Parameters.AddWithValue("@cashBox", cashBox);
                        command.Parameters.AddWithValue("@closeType", CASH_BANK_CLSE_TYPE_1.ToString());
                        foreach (var fc in foreignCash)
                        {
                            foreach (var cu in fc.cashUnits)
                            {
                                // The next SNO is the highest SNO for this hdate and hno across
                                // all boxes plus one, or 0 when there are none. With existing
                                // numbers 0 to 4 this gives 5. Because each SELECT runs just
                                // before its own INSERT, units in one close get consecutive
                                // numbers.
                                query.AppendLine($"SELECT @SNO = ISNULL(MAX(SNO)+1,0) FROM CASHIER_FOREIGNCASHUNIT WHERE HDATE='{hdate}' AND HNO='{hno}'");

                                query.AppendLine();
                                query.AppendLine("INSERT INTO CASHIER_FOREIGNCASHUNIT(HDATE,HNO,SNO,CASHBOX,CASHIER_TYPE,CLOSE_TYPE,Currency,Unit,Qty)");
                                query.AppendLine($"VALUES('{hdate}','{hno}',@SNO,'{cashBox}','S','{CASH_BANK_CLSE_TYPE_1}','{fc.currency.Code}','{cu.UnitCode}','{cu.Qty}')");
                                query.AppendLine();
                            }
                        }
                    }

                    command.CommandText = query.ToString();
                    // A nonzero status from DBExec returns -1.
                    if (clsDBProcess.DBExec(command) != 0) return -1;

                    return 0;
                }
                else return -1;
            }
            catch (Exception e)
            {
                // The builder stays empty until the UPDATE is built. Errors raised before that
                // point therefore log an empty query.
                clsUtil.writeerrlog("[Cashier-out Error]\nQuery: " + query.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Prints the cash-in slip under message code "5390" and returns DirectPrintCashIn's
        /// bitmap. getReceiptImage and slipWidth are passed straight through.
        /// </summary>
        public static Bitmap PrintCashierIn(string G_CashBox_Name, string G_EMPLOYEE, string[] lbMoney,
            string[] meQty, string[] lbTotal, string lbCashTotal, string meCash, string lbCash,
            string posId = null, bool getReceiptImage = false, int? slipWidth = null)
        {
            return DirectPrintCashIn("5390", G_CashBox_Name, G_EMPLOYEE, lbMoney, meQty, lbTotal, lbCashTotal, meCash,
                lbCash, getReceiptImage, slipWidth, posId);
        }

        /// <summary>
        /// Same as the cash-in print, but with code "6771" and no slip width.
        /// </summary>
        public static Bitmap PrintStaffBankIn(string G_CashBox_Name, string G_EMPLOYEE, string[] lbMoney,
            string[] meQty, string[] lbTotal, string lbCashTotal, string meCash, string lbCash, string posId = null, bool getReceiptImage = false)
        {
            return DirectPrintCashIn("6771", G_CashBox_Name, G_EMPLOYEE, lbMoney, meQty, lbTotal, lbCashTotal, meCash, lbCash, getReceiptImage, posId: posId);
        }


        /// <summary>
        /// Uses code "5393" and adds the foreign cash units. The image is not requested and the
        /// returned value is discarded.
        /// </summary>
        public static void PrintCashUnit(string G_CashBox_Name, string G_EMPLOYEE, string[] lbMoney,
            string[] meQty, string[] lbTotal, string lbCashTotal, string meCash, string lbCash, IEnumerable<ForeignCashUnit> foreignCash, string posId = null)
        {
            DirectPrintCashIn("5393", G_CashBox_Name, G_EMPLOYEE, lbMoney, meQty, lbTotal, lbCashTotal, meCash,
                lbCash, false, posId: posId, foreignCash: foreignCash);
        }
    }
}
