/*
 * Collects the figures for a cashier close-out report for one business date and shift number,
 * usually limited to one cash box. Small query methods each fill a DataTable from parameterized
 * SQL or a stored procedure through clsDBProcess.DBSelect. REP_CASHIEROUT_DETIALS splits a
 * combined date-and-shift key, gets a filled report object from CashierRepository.MakeReportsData
 * and flattens it into label/value pairs for display. The obsolete MakeCashierOutReportData builds
 * such an object itself: it runs a fixed sequence of report queries, appends each result to one
 * DataSet and reads the tables back by position. It then derives the totals, adds foreign cash
 * converted to local currency and works out the over/short amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using ZENMETOR;
using ZENMETOR.Util;
using System.Data.SqlClient;
using DorteRel.Helper;
using Models;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        #region Total Cash Unit Out Report

        /// <summary>
        /// Returns every column of CASHIER_CASHUNIT for the given date, shift number and cash box,
        /// limited to rows with CASHIER_TYPE 'S' and CLOSE_TYPE exactly 1. Date and shift are
        /// compared as exact values, so the caller must pass them in the stored format.
        /// </summary>
        public static DataTable TotalCashUnitOutRep(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dt = new DataTable();

            StringBuilder sb = new StringBuilder();
            // Each AppendLine ends the clause with a newline, so the fragments cannot run together
            // into invalid SQL.
            sb.AppendLine("SELECT * FROM CASHIER_CASHUNIT");
            sb.AppendLine("WHERE CASHIER_TYPE = 'S'");
            sb.AppendLine(" AND HNO = @hno");
            sb.AppendLine(" AND CASHBOX = @cashbox");
            sb.AppendLine(" AND CLOSE_TYPE = 1");
            sb.AppendLine(" AND HDATE = @hdate");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            // The date is bound as the string the caller passed; no parsing or reformatting
            // happens here.
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            cmd.CommandText = sb.ToString();
            // DBSelect runs the command and loads the result rows into dt, which is returned even
            // when no rows match.
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        #endregion

        #region Total Foreign Currency Unit Report

        /// <summary>
        /// Lists the denominations of one foreign currency counted for a date, shift and cash box.
        /// The filter is any non-zero CLOSE_TYPE, which is wider than the CLOSE_TYPE = 1 filter
        /// used for local cash units. Rows are grouped by Unit and Qty, so Amount sums Unit*Qty
        /// over every row that shares the pair. For example, two rows with Unit 20 and Qty 3
        /// collapse into one row with Amount 120.
        /// </summary>
        public static DataTable TotalForeignCurrencyUnitRep(string hdate_from, string hno, string cashbox, string currencyCode)
        {
            DataTable dt = new DataTable();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT Unit, Qty, SUM(Unit*Qty) AS Amount FROM CASHIER_FOREIGNCASHUNIT");
            sb.AppendLine("WHERE CASHIER_TYPE = 'S'");
            sb.AppendLine(" AND HNO = @hno");
            sb.AppendLine(" AND CASHBOX = @cashbox");
            sb.AppendLine(" AND CLOSE_TYPE <> 0");
            sb.AppendLine(" AND HDATE = @hdate");
            // currencyCode must match the stored Currency value exactly; an unknown code yields an
            // empty table.
            sb.AppendLine(" AND Currency = @currencyCode");
            sb.AppendLine(" GROUP BY Unit, Qty");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            cmd.Parameters.AddWithValue("@currencyCode", currencyCode);
            cmd.CommandText = sb.ToString();
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        #endregion

        #region Sales Commission Payment

        /// <summary>
        /// Runs the stored procedure dbo.SalesCommissionPayment and returns whatever rows it
        /// produces. The arguments in the exec text are positional, so their order (date, shift,
        /// POS id, cash box) must match the procedure's parameter order, not the names used here.
        /// </summary>
        public static DataTable GetSalesCommissionPayment(string hdate_from, string hno, int pos_id, string cashbox)
        {
            DataTable dt = new DataTable();

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "exec dbo.SalesCommissionPayment @hdate, @hno, @posid, @cashbox ";
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        #endregion

        #region Cash Out Report
        /// <summary>
        /// Returns the cash-out figures as pairs of display label key and formatted value. The key
        /// is read as the first 8 characters for the date and the rest for the shift number. A
        /// 10-character key gives hdate from characters 0 to 7 and hno from characters 8 and 9. A
        /// key shorter than 8 characters makes Substring throw.
        /// </summary>
        public static string[][] REP_CASHIEROUT_DETIALS(string hdatehno, string cashbox, int posid)
        {
            string hdate = hdatehno.Substring(0, 8);
            string hno = hdatehno.Substring(8);

            DataSet rsMas;
            // The report object returned here supplies every value in the list below.
            var cashier = CashierRepository.MakeReportsData(hdate, hno, posid, cashbox, out rsMas, false);

            // Every value, counts included, goes through Util.GetNumberByCurrentPrecision, so
            // counts are formatted like amounts. The list order becomes the array order. lbBTax
            // and lbBTax1 both carry tax, lbBTax2 and lbBTax3 are always a formatted zero, and the
            // gift card sales entries reuse salegift and salegiftcnt.
            List<string[]> responseResult = new List<string[]>{
                new string[]{"lbABeginningBalance", Util.GetNumberByCurrentPrecision(cashier.cashinamt)},
                new string[]{"lbACashTotal", Util.GetNumberByCurrentPrecision(cashier.CashTotal)},
                new string[]{"lbACashPaymentIn", Util.GetNumberByCurrentPrecision(cashier.CashPayIn)},
                new string[]{"lbACashPaymentOut",  Util.GetNumberByCurrentPrecision(cashier.CashPayOut)},
                new string[]{"lbATotalCashinRegister",  Util.GetNumberByCurrentPrecision(cashier.CashRegister)},
                new string[]{"lbACashierOut",  Util.GetNumberByCurrentPrecision(cashier.CashOutAmt)},
                new string[]{"lbACashOverShort",  Util.GetNumberByCurrentPrecision(cashier.CashDifAmt)},
                new string[]{"lblDelCashOver",  Util.GetNumberByCurrentPrecision(cashier.CashDelShort)},
                new string[]{"lbBSalesTotal",  Util.GetNumberByCurrentPrecision(cashier.SalesTotal)},
                new string[]{"lbBItemSaleTotalAmount",  Util.GetNumberByCurrentPrecision(cashier.itemTotal)},
                new string[]{"lbBItemDiscount",  Util.GetNumberByCurrentPrecision(cashier.itemDC)},
                new string[]{"lbBTax",  Util.GetNumberByCurrentPrecision(cashier.tax)},
                new string[]{"lbBTax1",  Util.GetNumberByCurrentPrecision(cashier.tax)},
                new string[]{"lbBTax2",  Util.GetNumberByCurrentPrecision(0)},
                new string[]{"lbBTax3",  Util.GetNumberByCurrentPrecision(0)},
                new string[]{"lbBDiscount",  Util.GetNumberByCurrentPrecision(cashier.discount)},
                new string[]{"lbBSurcharge",  Util.GetNumberByCurrentPrecision(cashier.surcharge)},
                new string[]{"lbBDeliveryCharge",  Util.GetNumberByCurrentPrecision(cashier.delcharge)},
                new string[]{"lbBTableCharge",  Util.GetNumberByCurrentPrecision(cashier.tableCharge)},
                new string[]{"lbBGratuity",  Util.GetNumberByCurrentPrecision(cashier.tip)},
                new string[]{"lbBTipAdjustment",  Util.GetNumberByCurrentPrecision(cashier.tip_adj)},
                new string[]{"lbCTenderedfromSales",  Util.GetNumberByCurrentPrecision(cashier.saletotal)},
                new string[]{"lbCabcTotal",  Util.GetNumberByCurrentPrecision(cashier.abctotal)},
                new string[]{"lbCaCash",  Util.GetNumberByCurrentPrecision(cashier.salecash)},
                new string[]{"lbCbCard",  Util.GetNumberByCurrentPrecision(cashier.salecard)},
                new string[]{"lbCcCheck",  Util.GetNumberByCurrentPrecision(cashier.salecheck)},
                new string[]{"lbCdGiftCard",  Util.GetNumberByCurrentPrecision(cashier.salegift)},
                new string[]{"lbCeHouseAccount",  Util.GetNumberByCurrentPrecision(cashier.salehouse)},
                new string[]{"lbCfPoint",  Util.GetNumberByCurrentPrecision(cashier.salepoint)},
                new string[]{"lbCfOther",  Util.GetNumberByCurrentPrecision(cashier.saleother)},
                new string[]{"lbCaCashCount",  Util.GetNumberByCurrentPrecision(cashier.salecashcnt)},
                new string[]{"lbCbCardCount",  Util.GetNumberByCurrentPrecision(cashier.salecardcnt)},
                new string[]{"lbCcCheckCount",  Util.GetNumberByCurrentPrecision(cashier.salecheckcnt)},
                new string[]{"lbCdGiftCardCount",  Util.GetNumberByCurrentPrecision(cashier.salegiftcnt)},
                new string[]{"lbCeHouseAccountCount",  Util.GetNumberByCurrentPrecision(cashier.salehousecnt)},
                new string[]{"lbCfPointCount",  Util.GetNumberByCurrentPrecision(cashier.salepointcnt)},
                new string[]{"lbCfOtherCount",  Util.GetNumberByCurrentPrecision(cashier.saleothercnt)},
                new string[]{"lbDPartialPaid",  Util.GetNumberByCurrentPrecision(cashier.pre_saletotal)},
                new string[]{"lbDaCash",  Util.GetNumberByCurrentPrecision(cashier.pre_salecash)},
                new string[]{"lbDbCard",  Util.GetNumberByCurrentPrecision(cashier.pre_salecard)},
                new string[]{"lbDcCheck",  Util.GetNumberByCurrentPrecision(cashier.pre_salecheck)},
                new string[]{"lbDdGiftCard",  Util.GetNumberByCurrentPrecision(cashier.pre_salegift)},
                new string[]{"lbDeHouseAccount",  Util.GetNumberByCurrentPrecision(cashier.pre_salehouse)},
                new string[]{"lbDfPoint",  Util.GetNumberByCurrentPrecision(cashier.pre_salepoint)},
                new string[]{"lbDfOther",  Util.GetNumberByCurrentPrecision(cashier.pre_saleother)},
                new string[]{"lbDaCashCount",  Util.GetNumberByCurrentPrecision(cashier.pre_salecashcnt)},
                new string[]{"lbDbCardCount",  Util.GetNumberByCurrentPrecision(cashier.pre_salecardcnt)},
                new string[]{"lbDcCheckCount",  Util.GetNumberByCurrentPrecision(cashier.pre_salecheckcnt)},
                new string[]{"lbDdGiftCardCount",  Util.GetNumberByCurrentPrecision(cashier.pre_salegiftcnt)},
                new string[]{"lbDeHouseAccountCount",  Util.GetNumberByCurrentPrecision(cashier.pre_salehousecnt)},
                new string[]{"lbDfPointCount",  Util.GetNumberByCurrentPrecision(cashier.pre_salepointcnt)},
                new string[]{"lbDfOtherCount",  Util.GetNumberByCurrentPrecision(cashier.pre_saleothercnt)},
                new string[]{"lbEPaidTotal",  Util.GetNumberByCurrentPrecision(cashier.tpaidtotal)},
                new string[]{"lbERefundTotal",  Util.GetNumberByCurrentPrecision(cashier.trefundtotal)},
                new string[]{"lbEVoidTotal",  Util.GetNumberByCurrentPrecision(cashier.tvoidtotal)},
                new string[]{"lbEHouseAccountTotal",  Util.GetNumberByCurrentPrecision(cashier.thousetotal)},
                new string[]{"lbFGiftCardActivation",  Util.GetNumberByCurrentPrecision(cashier.giftAct)},
                new string[]{"lbFGiftCardRecharge",  Util.GetNumberByCurrentPrecision(cashier.giftAdd)},
                new string[]{"lbFGiftCardSales",  Util.GetNumberByCurrentPrecision(cashier.salegift)},
                new string[]{"lbFGiftCardActivationCount",  Util.GetNumberByCurrentPrecision(cashier.giftActcnt)},
                new string[]{"lbFGiftCardRechargeCount",  Util.GetNumberByCurrentPrecision(cashier.giftAddcnt)},
                new string[]{"lbFGiftCardSalesCount",  Util.GetNumberByCurrentPrecision(cashier.salegiftcnt)},
                new string[]{"lblHouseCashCount",  Util.GetNumberByCurrentPrecision(cashier.housecashcnt)},
                new string[]{"lblHouseCashAmount",  Util.GetNumberByCurrentPrecision(cashier.housecash)},
                new string[]{"lblHouseCardCount",  Util.GetNumberByCurrentPrecision(cashier.housecardcnt)},
                new string[]{"lblHouseCardAmount",  Util.GetNumberByCurrentPrecision(cashier.housecard)},
                new string[]{"lblHouseCheckCount",  Util.GetNumberByCurrentPrecision(cashier.housecheckcnt)},
                new string[]{"lblHouseCheckAmount",  Util.GetNumberByCurrentPrecision(cashier.housecheck)}
            };
            // Each element of the returned array is a two-item array, label key first and
            // formatted value second.
            return responseResult.ToArray();
        }
        #endregion

        #region Cashier Out Report


        /// <summary>
        /// Marked Obsolete, so callers are warned. REP_CASHIEROUT_DETIALS gets its data from
        /// CashierRepository.MakeReportsData instead.
        /// </summary>
        [Obsolete]
        public static CashierOutReport_N MakeCashierOutReportData(string hdatehno, string cashbox, int pos_id)
        {
            // Each query result is added to dsMas in a fixed order and then read back by index 0
            // to 10. Inserting, removing or reordering an Add call shifts every later index and
            // makes the code read the wrong table.
            DataSet dsMas = new DataSet();
            CashierOutReport_N cashier = new CashierOutReport_N();

            // The date/shift key is split the same way as in REP_CASHIEROUT_DETIALS; a key shorter
            // than 8 characters throws here too.
            string hdate = hdatehno.Substring(0, 8);
            string hno = hdatehno.Substring(8);

            // Table 0 holds the sales amounts and counts by payment type, both for this shift and
            // for partial payments (the PRE_ columns).
            dsMas.Tables.Add(REP_SALES_AMOUNT_TYPE_DETAIL(hdate, hno, pos_id, cashbox));
            if (dsMas.Tables[0].Rows.Count > 0)
            {
                // Every row assigns the same fields rather than adding to them, so when there are
                // several rows the last one wins. With no rows the fields keep whatever the new
                // object held.
                foreach (DataRow dr in dsMas.Tables[0].Rows)
                {
                    cashier.salecash = clsUtil.str2float(dr["CASHAMT"].ToString());
                    cashier.salecashcnt = clsUtil.str2float(dr["CASHCNT"].ToString());
                    cashier.salecard = clsUtil.str2float(dr["CARDAMT"].ToString());
                    cashier.salecardcnt = clsUtil.str2float(dr["CARDCNT"].ToString());
                    cashier.salecheck = clsUtil.str2float(dr["CHECKAMT"].ToString());
                    cashier.salecheckcnt = clsUtil.str2float(dr["CHECKCNT"].ToString());
                    // abctotal is computed right after cash, card and check are read, so it covers
                    // only those three tenders. For example, 300 + 150 + 50 gives 450.
                    cashier.abctotal = cashier.salecash + cashier.salecard + cashier.salecheck;
                    cashier.salegift = clsUtil.str2float(dr["GIFTAMT"].ToString());
                    cashier.salegiftcnt = clsUtil.str2float(dr["GIFTCNT"].ToString());
                    cashier.salehouse = clsUtil.str2float(dr["HOUSEACCOUNTAMT"].ToString());
                    cashier.salehousecnt = clsUtil.str2float(dr["HOUSEACCOUNTCNT"].ToString());
                    cashier.salepoint = clsUtil.str2float(dr["POINTAMT"].ToString());
                    cashier.salepointcnt = clsUtil.str2float(dr["POINTCNT"].ToString());
                    cashier.saleother = clsUtil.str2float(dr["OTHERAMT"].ToString());
                    cashier.saleothercnt = clsUtil.str2float(dr["OTHERCNT"].ToString());
                    cashier.pre_salecash = clsUtil.str2float(dr["PRE_CASHAMT"].ToString());
                    cashier.pre_salecashcnt = clsUtil.str2float(dr["PRE_CASHCNT"].ToString());
                    cashier.pre_salecard = clsUtil.str2float(dr["PRE_CARDAMT"].ToString());
                    cashier.pre_salecardcnt = clsUtil.str2float(dr["PRE_CARDCNT"].ToString());
                    cashier.pre_salecheck = clsUtil.str2float(dr["PRE_CHECKAMT"].ToString());
                    cashier.pre_salecheckcnt = clsUtil.str2float(dr["PRE_CHECKCNT"].ToString());
                    cashier.pre_abctotal = cashier.salecash + cashier.salecard + cashier.salecheck;
                    cashier.pre_salegift = clsUtil.str2float(dr["PRE_GIFTAMT"].ToString());
                    cashier.pre_salegiftcnt = clsUtil.str2float(dr["PRE_GIFTCNT"].ToString());
                    cashier.pre_salehouse = clsUtil.str2float(dr["PRE_HOUSEACCOUNTAMT"].ToString());
                    cashier.pre_salehousecnt = clsUtil.str2float(dr["PRE_HOUSEACCOUNTCNT"].ToString());
                    cashier.pre_salepoint = clsUtil.str2float(dr["PRE_POINTAMT"].ToString());
                    cashier.pre_salepointcnt = clsUtil.str2float(dr["PRE_POINTCNT"].ToString());
                    cashier.pre_saleother = clsUtil.str2float(dr["PRE_OTHERAMT"].ToString());
                    cashier.pre_saleothercnt = clsUtil.str2float(dr["PRE_OTHERCNT"].ToString());
                    // CharityAmt is used later in the expected cash in register (CashRegister).
                    cashier.CharityAmt = clsUtil.str2float(dr["CharityAmt"].ToString());
                    cashier.Pre_CharityAmt = clsUtil.str2float(dr["PreCharityAmt"].ToString());
                }
            }

            //rep_salestotal_category
            dsMas.Tables.Add(REP_SALESTOTAL_CATEGORY(hdate, hno, pos_id, cashbox));
            // Table 1 holds the sales totals by category. Its fields feed SalesTotal near the end
            // of the method.
            if (dsMas.Tables[1].Rows.Count > 0)
            {
                foreach (DataRow dr in dsMas.Tables[1].Rows)
                {
                    cashier.itemTotal = clsUtil.str2float(dr["TOTAMT"].ToString());
                    cashier.tax = clsUtil.str2float(dr["TAX"].ToString());
                    cashier.roundoff = clsUtil.str2float(dr["ROUND_OFF"].ToString());
                    cashier.discount = clsUtil.str2float(dr["DC_AMT"].ToString());
                    cashier.itemDC = clsUtil.str2float(dr["SALEDC_AMT"].ToString());
                    cashier.surcharge = clsUtil.str2float(dr["SURCHARGE"].ToString());
                    cashier.delcharge = clsUtil.str2float(dr["DEL_CHARGE"].ToString());
                    cashier.tableCharge = clsUtil.str2float(dr["TABLE_CHARGE"].ToString());
                    cashier.tip = clsUtil.str2float(dr["TIP_AMT"].ToString());
                    cashier.tip_adj = clsUtil.str2float(dr["TIP_ADJ"].ToString());

                }
            }

            //rep_summary_other_activity
            dsMas.Tables.Add(REP_SUMMARY_OTHER_ACTIVITY(hdate, hno, pos_id, cashbox));
            // Table 2 holds other activity with one amount per PAY_TYPE. Only the four types named
            // in the switch are used; any other type is ignored, and a repeated type keeps its
            // last row.
            if (dsMas.Tables[2].Rows.Count > 0)
            {
                foreach (DataRow dr in dsMas.Tables[2].Rows)
                {
                    switch (dr["PAY_TYPE"].ToString())
                    {
                        case "PAY-IN-N-OUT":
                            cashier.tpaidtotal = clsUtil.str2float(dr["TAMT"].ToString());
                            break;

                        case "Refund":
                            cashier.trefundtotal = clsUtil.str2float(dr["TAMT"].ToString());
                            break;

                        case "Void":
                            cashier.tvoidtotal = clsUtil.str2float(dr["TAMT"].ToString());
                            break;

                        case "House Account":
                            cashier.thousetotal = clsUtil.str2float(dr["TAMT"].ToString());
                            break;
                    }
                }
            }
            //SPC_PARTIALPAY
            dsMas.Tables.Add(SPC_PARTIALPAY(hdate, hno, pos_id, cashbox));
            // Table 3 holds the pending partial-payment amount and count, again last row wins.
            if (dsMas.Tables[3].Rows.Count > 0)
            {
                foreach (DataRow dr in dsMas.Tables[3].Rows)
                {
                    cashier.pending = clsUtil.str2float(dr["PENDINGAMT"].ToString());
                    cashier.pendingcnt = clsUtil.str2float(dr["PENDINGCNT"].ToString());
                }
            }

            // The tables at indexes 4 and 5 are added but not read here. They still occupy those
            // positions, which puts the cash payment table at index 6.
            dsMas.Tables.Add(REP_ESTIMATED_BALANCE_DETAIL(hdate, hno, pos_id, cashbox));
            dsMas.Tables.Add(REP_CASHOUTITEMLIST(hdate, hno, pos_id, cashbox));
            // Beginning balance and cash total come from scalar functions rather than from the
            // DataSet. Both feed CashRegister.
            cashier.cashinamt = Convert.ToDouble(F_BEGINNING_BALANCE(hdate, hno, cashbox));
            cashier.CashTotal = Convert.ToDouble(F_CASH_TOTAL(hdate, hno, pos_id, cashbox));
            dsMas.Tables.Add(SPC_CASH_PAYMENT(hdate, hno, pos_id, cashbox));
            // Table 6 holds cash movements, classified by cash_type.
            if (dsMas.Tables[6].Rows.Count > 0)
            {
                foreach (DataRow dr in dsMas.Tables[6].Rows)
                {
                    // cash_type "1" is a pay-in and "6" is a vendor payment. Every other code is
                    // treated as a pay-out, and pay-out rows add up; otherwise the last row wins.
                    if (dr["cash_type"].ToString() == "1")
                    {
                        cashier.CashPayIn = clsUtil.str2float(dr["TAMT"].ToString());
                    }
                    else if (dr["cash_type"].ToString() == "6")
                    {
                        cashier.VendorPayment = clsUtil.str2float(dr["TAMT"].ToString());
                    }
                    else
                    {
                        // Pay-out rows add up. For example, two rows of 10 and 5 with codes other
                        // than "1" and "6" give CashPayOut 15.
                        cashier.CashPayOut += clsUtil.str2float(dr["TAMT"].ToString());
                    }
                }
            }

            //SPC_CASHIER_INOUT_AMOUNT
            dsMas.Tables.Add(SPC_CASHIER_INOUT_AMOUNT(hdate, hno, pos_id, cashbox));
            // Table 7 gives the cashier in and out amounts. CashOutAmt read here is increased
            // later by the foreign cash converted to local currency.
            if (dsMas.Tables[7].Rows.Count > 0)
            {
                foreach (DataRow dr in dsMas.Tables[7].Rows)
                {
                    cashier.CashInAmt = clsUtil.str2float(dr["CASHERINAMT"].ToString());
                    cashier.CashOutAmt = clsUtil.str2float(dr["CASHEROUTAMT"].ToString());
                }
            }

            //SPC_GIFTCARD
            dsMas.Tables.Add(SPC_GIFTCARD(hdate, hno, pos_id, cashbox));
            // Table 8 holds gift card activation and recharge counts and amounts, last row wins.
            if (dsMas.Tables[8].Rows.Count > 0)
            {
                foreach (DataRow dr in dsMas.Tables[8].Rows)
                {
                    cashier.giftActcnt = clsUtil.str2float(dr["ACT_CNT"].ToString());
                    cashier.giftAct = clsUtil.str2float(dr["ACT_AMT"].ToString());
                    cashier.giftAddcnt = clsUtil.str2float(dr["RECH_CNT"].ToString());
                    cashier.giftAdd = clsUtil.str2float(dr["RECH_AMT"].ToString());
                }
            }

            //Cash collections
            dsMas.Tables.Add(TotalCashCollectionsRep(hdate, hno, pos_id, cashbox));
            // Table 9 gives the cash collections total. Only the first row's TotalCash is read.
            if (dsMas.Tables[9].Rows.Count > 0)
            {
                cashier.CashCollections = clsUtil.str2float(dsMas.Tables[9].Rows[0]["TotalCash"].ToString());
            }

            //HOUSE ACCOUNT
            dsMas.Tables.Add(HouseAccountDetails(hdate, hno, pos_id, cashbox));
            // Table 10 holds house account payments per pay code: PY100 is read into the cash
            // fields, PY101 into the card fields and PY102 into the check fields. SingleOrDefault
            // throws if two rows share a pay code. A code with no row passes null to
            // clsUtil.str2float.
            if (dsMas.Tables[10].Rows.Count > 0)
            {
                cashier.housecashcnt = clsUtil.str2float(dsMas.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY100").Select(m => m["PayCount"].ToString()).SingleOrDefault());
                cashier.housecash = clsUtil.str2float(dsMas.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY100").Select(m => m["Total"].ToString()).SingleOrDefault());
                cashier.housecardcnt = clsUtil.str2float(dsMas.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY101").Select(m => m["PayCount"].ToString()).SingleOrDefault());
                cashier.housecard = clsUtil.str2float(dsMas.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY101").Select(m => m["Total"].ToString()).SingleOrDefault());
                cashier.housecheckcnt = clsUtil.str2float(dsMas.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY102").Select(m => m["PayCount"].ToString()).SingleOrDefault());
                cashier.housecheck = clsUtil.str2float(dsMas.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY102").Select(m => m["Total"].ToString()).SingleOrDefault());
            }

            // Adds tax, surcharge, delivery charge, table charge and round-off to the item total
            // and subtracts the discount; itemDC and tips are not included. For example, 100 + 8 -
            // 5 + 2 + 0 + 0 + (-0.05) gives 104.95.
            cashier.SalesTotal = cashier.itemTotal + cashier.tax - cashier.discount + cashier.surcharge + cashier.delcharge + cashier.tableCharge + cashier.roundoff;
            cashier.CashierIn = F_CASHIERBANK_CASHIERIN(hdate, hno, cashbox);
            cashier.CashierOut = F_CASHIERBANK_CASHIEROUT(hdate, hno, cashbox);
            // saletotal adds all seven tender amounts for the shift. pre_saletotal adds six
            // partial-paid tenders and leaves out pre_salehouse.
            cashier.saletotal = cashier.salecash + cashier.salecard + cashier.salecheck + cashier.salegift + cashier.salepoint + cashier.saleother + cashier.salehouse;
            cashier.pre_saletotal = cashier.pre_salecash + cashier.pre_salecard + cashier.pre_salecheck + cashier.pre_salegift + cashier.pre_saleother + cashier.pre_salepoint;
            cashier.etotal = cashier.salecash + cashier.salecard + cashier.salecheck;

            // Sums the delivery shortage amounts for the date and shift. ISNULL turns an empty sum
            // into 0.
            SqlCommand delCmd = new SqlCommand();
            delCmd.Parameters.AddWithValue("@hdate", hdate);
            delCmd.Parameters.AddWithValue("@hno", hno);
            // A null or empty cashbox drops the cash box filter, so the shortage covers every cash
            // box for that date and shift.
            if (string.IsNullOrEmpty(cashbox))
                delCmd.CommandText = "select isnull(sum(AMOUNT), 0) FROM DEL_SHORT_H where HDATE=@hdate AND HNO=@hno ";
            else
            {
                delCmd.CommandText = "select isnull(sum(AMOUNT), 0) FROM DEL_SHORT_H where HDATE=@hdate AND HNO=@hno and CASHBOX=@cashbox ";
                delCmd.Parameters.AddWithValue("@cashbox", cashbox);
            }
            DataTable dtDelShort = new DataTable();
            clsDBProcess.DBSelect(delCmd, dtDelShort, true);
            // double.Parse falls back to "0" when no row comes back. It parses with the current
            // culture.
            cashier.CashDelShort = double.Parse(dtDelShort.Rows.Count > 0 ? dtDelShort.Rows[0][0].ToString() : "0");

            cashier.ForeignCashDetails = CashierOutForeignCurrencies(hdate, hno, cashbox);
            SqlCommand lcyCmd = new SqlCommand();
            // Converts each foreign cash row into local currency by dividing Cash by the
            // BAS_D.FILED1 value. The join matches BASH_CODE followed by BASD_CODE against the
            // stored Currency code. For example, Cash 50 with FILED1 1.25 gives 40. A row with no
            // BAS_D match divides by NULL, and SUM skips it.
            lcyCmd.CommandText = "SELECT ISNULL(SUM(FC.Cash/CONVERT(float,B.FILED1)),0) FROM CASHIER_FOREIGNCASHUNIT FC LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR,B.BASD_CODE)=FC.Currency WHERE HDATE=@hdate AND HNO=@hno AND (ISNULL(@cashbox,'')='' OR CASHBOX=@cashbox)";
            lcyCmd.Parameters.AddWithValue("@hdate", hdate);
            lcyCmd.Parameters.AddWithValue("@hno", hno);
            // A null cashbox is sent as DBNull so it reaches SQL as NULL. The ISNULL test then
            // treats null or empty as all cash boxes.
            lcyCmd.Parameters.AddWithValue("@cashbox", (object)cashbox ?? DBNull.Value);
            DataTable dtLcy = new DataTable();
            clsDBProcess.DBSelect(lcyCmd, dtLcy, true);
            // An empty result passes an empty string to clsUtil.str2float.
            double cashoutLCY = clsUtil.str2float(dtLcy.Rows.Count > 0 ? dtLcy.Rows[0][0].ToString() : "");
            // Each foreign cash-out amount is divided by its currency's ConvRate and added to the
            // query total. For example, CashOut 100 at rate 2 gives 50, and with cashoutLCY 40 the
            // result is 90.
            double foreignCashoutLCY = cashier.ForeignCashDetails.Sum(m => m.CashOut / m.currency.ConvRate) + cashoutLCY;
            // From here on, CashOutAmt holds local plus converted foreign cash, and the over/short
            // calculation below uses that combined figure.
            cashier.CashOutAmt = cashier.CashOutAmt + foreignCashoutLCY;
            // Expected cash in the register. For example, beginning balance 200 + cash total 500 +
            // pay-in 50 - pay-out 30 + charity 0 + collections 20 + vendor payment 0 gives 740.
            cashier.CashRegister = cashier.cashinamt + cashier.CashTotal + cashier.CashPayIn - cashier.CashPayOut + cashier.CharityAmt + cashier.CashCollections + cashier.VendorPayment;
            // Counted cash minus expected cash, plus the delivery shortage. A negative result
            // means short and a positive one means over. For example, 735 - 740 + 0 gives -5, and
            // a delivery shortage of 5 brings it to 0.
            cashier.CashDifAmt = (cashier.CashOutAmt - cashier.CashRegister + cashier.CashDelShort);
            return cashier;
        }


        #endregion
    }

}
