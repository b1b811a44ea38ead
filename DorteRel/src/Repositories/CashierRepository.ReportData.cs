/*
 * Builds the cashier-out report for one business date (hdate_from), hno, POS and optional cash
 * box, and offers two helpers used around the cashier day-out. MakeReportsData runs a fixed
 * sequence of ReportsRepository queries and raw SQL, appends each result table to the out DataSet,
 * and copies totals into a CashierOutReport_N. It finishes by working out the expected cash in the
 * register and the difference from the counted cash. TryRunAccountingIntegration launches an
 * external sync tool for each accounting system tied to this POS, and GetCashierInID reads the
 * open cashier bank row for this POS.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DorteRel.Repositories
{
    public partial class CashierRepository : BaseRepository
    {
        /// <summary>
        /// Fills the out DataSet strictly by position, because later steps read tables as
        /// ds.Tables[n]. Inserting, removing or reordering an Add shifts every later index,
        /// including the payment copies marked [13] to [16]. The staffBank flag picks the
        /// sales-total query and the final CashRegister formula.
        /// </summary>
        public static Models.CashierOutReport_N MakeReportsData(string hdate_from, string hno,
       int pos_id, string cashbox,
       out DataSet ds,
       bool staffBank = false)
        {
            // The out parameter gets a fresh DataSet before any query runs, so it is always
            // assigned when the method returns normally.
            ds = new DataSet();
            Models.CashierOutReport_N rt_data = new Models.CashierOutReport_N();
            #region ds.Tables[1] = MakeReportTaxAmounts
            // Joins the "PY" and "CP" code rows into one array. It is used only further down, to
            // turn payment column names into display titles.
            List<DataRow> allCodes = new List<DataRow>();
            allCodes.AddRange(ZENMETOR.Util.clsConfig.codevals("PY", false));
            allCodes.AddRange(ZENMETOR.Util.clsConfig.codevals("CP", false));
            var codevals = allCodes.ToArray();
            // An empty placeholder at index 0 keeps the sales totals at index 1, where the loop
            // below reads them.
            ds.Tables.Add(new DataTable());
            // Both query variants go into the same slot, and the same columns are read from either
            // one.
            if (staffBank)
            {
                ds.Tables.Add(ReportsRepository.REP_SALESTOTAL_CATEGORY_STAFFBANK(hdate_from, hno, pos_id, cashbox));
            }
            else
            {
                ds.Tables.Add(ReportsRepository.REP_SALESTOTAL_CATEGORY(hdate_from, hno, pos_id, cashbox));
            }

            if (ds.Tables[1].Rows.Count > 0)
            {
                // Each row overwrites the fields, so when there are several rows only the last one
                // counts. The same applies to the other row loops below, except that the cash
                // pay-outs are added together.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    rt_data.itemTotal = ZENMETOR.Util.clsUtil.str2float(dr["TOTAMT"].ToString(), false);
                    rt_data.tax = ZENMETOR.Util.clsUtil.str2float(dr["TAX"].ToString(), false);
                    rt_data.roundoff = ZENMETOR.Util.clsUtil.str2float(dr["ROUND_OFF"].ToString(), false);
                    rt_data.discount = ZENMETOR.Util.clsUtil.str2float(dr["DC_AMT"].ToString(), false);
                    rt_data.itemDC = ZENMETOR.Util.clsUtil.str2float(dr["SALEDC_AMT"].ToString(), false);
                    rt_data.surcharge = ZENMETOR.Util.clsUtil.str2float(dr["SURCHARGE"].ToString(), false);
                    rt_data.delcharge = ZENMETOR.Util.clsUtil.str2float(dr["DEL_CHARGE"].ToString(), false);
                    rt_data.tableCharge = ZENMETOR.Util.clsUtil.str2float(dr["TABLE_CHARGE"].ToString(), false);
                    rt_data.tip = ZENMETOR.Util.clsUtil.str2float(dr["TIP_AMT"].ToString(), false);
                    rt_data.tip_adj = ZENMETOR.Util.clsUtil.str2float(dr["TIP_ADJ"].ToString(), false);
                }
            }
            #endregion
            #region ds.Tables[2] = NEW VOID/REFUND/CANCEL/HOUSE
            ds.Tables.Add(ReportsRepository.REP_SUMMARY_OTHER_ACTIVITY(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[2].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[2].Rows)
                {
                    // Only these five PAY_TYPE strings are matched, case-sensitively. Any other
                    // value is ignored and its field keeps its default.
                    switch (dr["PAY_TYPE"].ToString())
                    {
                        case "PAY-IN-N-OUT":
                            rt_data.tpaidtotal = ZENMETOR.Util.clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                        case "Refund":
                            rt_data.trefundtotal = ZENMETOR.Util.clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                        case "Void":
                            rt_data.tvoidtotal = ZENMETOR.Util.clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                        case "Cancelled":
                            rt_data.tcancelledtotal = ZENMETOR.Util.clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                        case "House Account":
                            rt_data.thousetotal = ZENMETOR.Util.clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                    }
                }
            }
            #endregion
            #region ds.Tables[3] = PARTIAL TOTAL
            // Pending partial payments: amount and count come from the last row returned.
            ds.Tables.Add(ReportsRepository.SPC_PARTIALPAY(hdate_from, hno,
               pos_id, cashbox));
            if (ds.Tables[3].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[3].Rows)
                {
                    rt_data.pending = ZENMETOR.Util.clsUtil.str2float(dr["PENDINGAMT"].ToString(), false);
                    rt_data.pendingcnt = ZENMETOR.Util.clsUtil.str2float(dr["PENDINGCNT"].ToString(), false);
                }
            }
            #endregion
            #region ds.Tables[4] = ESTIMATED BALANCE
            // Tables[4] (estimated balance detail) and Tables[5] (cash-out item list) are stored
            // for callers but not read here. The beginning balance and cash total come from the
            // scalar functions that follow instead.
            ds.Tables.Add(ReportsRepository.REP_ESTIMATED_BALANCE_DETAIL(hdate_from,
                hno, pos_id, cashbox));
            ds.Tables.Add(ReportsRepository.REP_CASHOUTITEMLIST(hdate_from, hno,
                pos_id, cashbox));
            rt_data.cashinamt = Convert.ToDouble(ReportsRepository.F_BEGINNING_BALANCE(hdate_from, hno, cashbox));
            rt_data.CashTotal = Convert.ToDouble(ReportsRepository.F_CASH_TOTAL(hdate_from, hno, pos_id, cashbox));
            #endregion
            #region ds.Tables[6] = CASH PAY IN/OUT
            ds.Tables.Add(ReportsRepository.SPC_CASH_PAYMENT(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[6].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[6].Rows)
                {
                    // cash_type "1" sets CashPayIn and "6" sets VendorPayment, last row winning.
                    // Every other type is summed into CashPayOut. For example, rows of type 2 for
                    // 10 and type 3 for 5 give CashPayOut 15.
                    if (dr["cash_type"].ToString() == "1")
                    {
                        rt_data.CashPayIn = ZENMETOR.Util.clsUtil.str2float(dr["TAMT"].ToString(), false);
                    }
                    else if (dr["cash_type"].ToString() == "6")
                    {
                        rt_data.VendorPayment = ZENMETOR.Util.clsUtil.str2float(dr["TAMT"].ToString(), false);
                    }
                    else
                    {
                        rt_data.CashPayOut += ZENMETOR.Util.clsUtil.str2float(dr["TAMT"].ToString(), false);
                    }
                }
            }
            #endregion
            #region ds.Tables[7] = CASHIER IN/OUT AMOUNT
            ds.Tables.Add(ReportsRepository.SPC_CASHIER_INOUT_AMOUNT(hdate_from, hno, pos_id,
                cashbox));
            if (ds.Tables[7].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[7].Rows)
                {
                    // CashOutAmt is not final here; the foreign-cash total is added to it further
                    // down, before the difference is computed.
                    rt_data.CashInAmt = ZENMETOR.Util.clsUtil.str2float(dr["CASHERINAMT"].ToString(), false);
                    rt_data.CashOutAmt = ZENMETOR.Util.clsUtil.str2float(dr["CASHEROUTAMT"].ToString(), false);
                }
            }
            #endregion
            #region ds.Tables[8] = GIFTCARD AMOUT
            ds.Tables.Add(ReportsRepository.SPC_GIFTCARD(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[8].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[8].Rows)
                {
                    rt_data.giftActcnt = ZENMETOR.Util.clsUtil.str2float(dr["ACT_CNT"].ToString(), false);
                    rt_data.giftAct = ZENMETOR.Util.clsUtil.str2float(dr["ACT_AMT"].ToString(), false);
                    rt_data.giftAddcnt = ZENMETOR.Util.clsUtil.str2float(dr["RECH_CNT"].ToString(), false);
                    rt_data.giftAdd = ZENMETOR.Util.clsUtil.str2float(dr["RECH_AMT"].ToString(), false);
                }
            }
            #endregion

            #region ds.Tables[9] = Total Cash Collections
            ds.Tables.Add(ReportsRepository.TotalCashCollectionsRep(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[9].Rows.Count > 0)
            {
                // Only the first row's TotalCash is read, and any further rows are ignored.
                rt_data.CashCollections = ZENMETOR.Util.clsUtil.str2float(
                    ds.Tables[9].Rows[0]["TotalCash"].ToString(), false);
            }
            #endregion
            #region ds.Tables[10] = House Account
            ds.Tables.Add(ReportsRepository.HouseAccountDetails(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[10].Rows.Count > 0)
            {
                // Each pair of lines picks the row whose PayCode is PY100, PY101 or PY102 and
                // reads its count or total. SingleOrDefault throws InvalidOperationException if
                // two rows share a code. A missing code passes null to str2float.
                rt_data.housecashcnt = ZENMETOR.Util.clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY100")
                    .Select(m => m["PayCount"].ToString()).SingleOrDefault(), false);
                rt_data.housecash = ZENMETOR.Util.clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY100")
                    .Select(m => m["Total"].ToString()).SingleOrDefault(), false);
                rt_data.housecardcnt = ZENMETOR.Util.clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY101")
                    .Select(m => m["PayCount"].ToString()).SingleOrDefault(), false);
                rt_data.housecard = ZENMETOR.Util.clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY101")
                    .Select(m => m["Total"].ToString()).SingleOrDefault(), false);
                rt_data.housecheckcnt = ZENMETOR.Util.clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY102")
                    .Select(m => m["PayCount"].ToString()).SingleOrDefault(), false);
                rt_data.housecheck = ZENMETOR.Util.clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY102")
                    .Select(m => m["Total"].ToString()).SingleOrDefault(), false);
            }
            #endregion
            // ServiceProviderTotal is called five times: once unfiltered, once for DELIVERY status
            // with no card type, and three times for Paid status split by credit card, debit card
            // and cash.
            rt_data.ServiceTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox);
            rt_data.SproviderPaidOnDeliveryTotal = ReportsRepository.ServiceProviderTotal(
                hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.DELIVERY, null);
            rt_data.SproviderPaidCreditTotal = ReportsRepository.ServiceProviderTotal(
                hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Paid, Models.Enum.PayCardType.CreditCard);
            rt_data.SproviderPaidDebitTotal = ReportsRepository.ServiceProviderTotal(
                hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Paid, Models.Enum.PayCardType.DebitCard);
            rt_data.SproviderPaidSPCashTotal = ReportsRepository.ServiceProviderTotal(
                hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Paid, Models.Enum.PayCardType.Cash);

            // The SalesTotal computed just below uses only the table-1 fields. For example,
            // itemTotal 100, tax 8, discount 5, surcharge 0, delcharge 2, tableCharge 0 and
            // roundoff -0.05 give 104.95. itemDC, tip and tip_adj do not enter that sum.
            rt_data.providerSales = ReportsRepository.ServiceProviderSalesDetail(
               hdate_from, hno, pos_id, cashbox);
            // Calculate the Sales Total
            rt_data.SalesTotal = rt_data.itemTotal + rt_data.tax - rt_data.discount +
                rt_data.surcharge + rt_data.delcharge + rt_data.tableCharge + rt_data.roundoff;
            #region Staff Bank Cashier Banking In & Out
            // These two staff-bank functions take no pos_id, unlike most queries in this method.
            rt_data.CashierIn = ReportsRepository.F_CASHIERBANK_CASHIERIN(hdate_from, hno, cashbox);
            rt_data.CashierOut = ReportsRepository.F_CASHIERBANK_CASHIEROUT(hdate_from, hno, cashbox);
            #endregion
            #region Complimentary
            // Get Complimentary amount from cashier-out
            ds.Tables.Add(ReportsRepository.ComplimentaryCashierOut(hdate_from, hno, pos_id, cashbox));
            #endregion
            #region Catering
            // Get Catering deposit amount from cashier-out
            ds.Tables.Add(ReportsRepository.CateringCollectedAmount(hdate_from, hno, pos_id, cashbox));
            #endregion
            #region Payments
            // The complimentary and catering tables added just above occupy indexes 11 and 12, so
            // these copies land at 13 and 14. Table 0 feeds the count dictionary and table 1 the
            // sum dictionary, both read from row 0 only.
            DataSet dsPayments = ReportsRepository.REP_SALES_PAYMENTS_STAFFBANKOUT(hdate_from,
               hno, pos_id, cashbox);
            // Copy is needed because a DataTable can belong to only one DataSet. Adding the
            // original would throw, since it already sits in dsPayments.
            ds.Tables.Add(dsPayments.Tables[0].Copy()); // [13]
            ds.Tables.Add(dsPayments.Tables[1].Copy()); // [14]

            // Nothing is added to the payment dictionaries unless the counts table has at least
            // one row.
            if (dsPayments?.Tables?.Count > 0 && dsPayments.Tables[0]?.Rows?.Count > 0)
            {
                foreach (DataColumn col in dsPayments.Tables[0].Columns)
                {
                    string colName = col.ColumnName;
                    // Only columns present in both the counts table and the sums table are
                    // considered.
                    if (dsPayments.Tables[1].Columns[colName] != null)
                    {
                        // Builds a match key from the column name: lower-cased, then cut at the
                        // first underscore. It is compared with BASH_CODE lower-cased plus
                        // BASD_CODE as stored, trimmed, with no lower-casing. For example, column
                        // "py100_x" gives key "py100", which matches a code row with BASH_CODE
                        // "PY" and BASD_CODE "100". The title is NAME when FILED20 is empty,
                        // otherwise getmsg(FILED20). With no match the title is null.
                        string sColTitle = codevals.Where(m =>
                            m["BASH_CODE"]?.ToString().Trim().ToLower() + m["BASD_CODE"]?.ToString().Trim()
                            == colName.Trim().ToLower().Split('_')[0]?.ToString()
                        )
                        .Select(m => string.IsNullOrEmpty(m["FILED20"]?.ToString())
                            ? m["NAME"]?.ToString()
                            : ZENMETOR.Util.clsConfig.getmsg(m["FILED20"]?.ToString()))
                        .FirstOrDefault();

                        // Appends the text after the first underscore, passed through getmsg, in
                        // parentheses, such as "Cash (x)". Any segment after a second underscore
                        // is dropped.
                        if (colName.Contains("_"))
                        {
                            sColTitle += " (" + ZENMETOR.Util.clsConfig.getmsg(colName?.Split('_')[1]?.ToString())
                                    + ")";
                        }

                        // A blank count skips the column entirely, so it gets neither a count
                        // entry nor a sum entry, even if its sum is non-zero.
                        if (!string.IsNullOrWhiteSpace(dsPayments.Tables[0].Rows[0][colName]?.ToString()))
                        {
                            #region Count
                            // Stored as title, underscore and raw value, such as "Cash_12". An
                            // existing key is overwritten rather than duplicated, so the result is
                            // the same whether or not the dictionary already held it.
                            if (!rt_data.PaymentMethodsCnt.ContainsKey(colName))
                            {
                                rt_data.PaymentMethodsCnt.Add(colName, sColTitle + "_" +
                                    dsPayments.Tables[0].Rows[0][colName]?.ToString());
                            }
                            else
                            {
                                rt_data.PaymentMethodsCnt[colName] = sColTitle + "_" +
                                    dsPayments.Tables[0].Rows[0][colName]?.ToString();
                            }
                            #endregion
                            #region Sum
                            if (!rt_data.PaymentMethodsSum.ContainsKey(colName))
                            {
                                // The sum is formatted with the invariant culture, so decimals
                                // always use ".". The count above uses plain ToString.
                                rt_data.PaymentMethodsSum.Add(colName, sColTitle + "_" +
                                    Convert.ToString(dsPayments.Tables[1].Rows[0][colName], System.Globalization.CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                rt_data.PaymentMethodsSum[colName] = sColTitle + "_" +
                                    Convert.ToString(dsPayments.Tables[1].Rows[0][colName], System.Globalization.CultureInfo.InvariantCulture);
                            }
                            #endregion
                        }
                    }
                }
            }

            // Same procedure as above for the pending or prepaid payments query, called with
            // false. Its copies land at indexes 15 and 16, and it fills PrepaidCnt and PrepaidSum.
            DataSet dsPendingPayments = ReportsRepository.REP_SALES_PAYMENTS_CASHIEROUT(hdate_from,
               hno, pos_id, cashbox, false);
            ds.Tables.Add(dsPendingPayments.Tables[0].Copy()); // [15]
            ds.Tables.Add(dsPendingPayments.Tables[1].Copy()); // [16]

            // Title building and the blank-count skip work exactly as in the payments loop above.
            if (dsPendingPayments?.Tables[0]?.Rows?.Count > 0)
            {
                foreach (DataColumn col in dsPendingPayments.Tables[0].Columns)
                {
                    string colName = col.ColumnName;
                    if (dsPendingPayments.Tables[1].Columns[colName] != null)
                    {
                        string sColTitle = codevals.Where(m =>
                            m["BASH_CODE"]?.ToString().Trim().ToLower() + m["BASD_CODE"]?.ToString().Trim()
                            == colName.Trim().ToLower().Split('_')[0]?.ToString()
                        )
                        .Select(m => string.IsNullOrEmpty(m["FILED20"]?.ToString())
                            ? m["NAME"]?.ToString()
                            : ZENMETOR.Util.clsConfig.getmsg(m["FILED20"]?.ToString()))
                        .FirstOrDefault();

                        if (colName.Contains("_"))
                        {
                            sColTitle += " (" + ZENMETOR.Util.clsConfig.getmsg(colName?.Split('_')[1]?.ToString())
                                    + ")";
                        }

                        if (!string.IsNullOrWhiteSpace(dsPendingPayments.Tables[0].Rows[0][colName]?.ToString()))
                        {
                            #region Count
                            // Same overwrite-or-add rule as PaymentMethodsCnt, storing
                            // "title_count" per column.
                            if (!rt_data.PrepaidCnt.ContainsKey(colName))
                            {
                                rt_data.PrepaidCnt.Add(colName, sColTitle + "_" +
                                    dsPendingPayments.Tables[0].Rows[0][colName]?.ToString());
                            }
                            else
                            {
                                rt_data.PrepaidCnt[colName] = sColTitle + "_" +
                                    dsPendingPayments.Tables[0].Rows[0][colName]?.ToString();
                            }
                            #endregion
                            #region Sum
                            if (!rt_data.PrepaidSum.ContainsKey(colName))
                            {
                                // Prepaid sums are also formatted with the invariant culture, as
                                // with the payments above.
                                rt_data.PrepaidSum.Add(colName, sColTitle + "_" +
                                    Convert.ToString(dsPendingPayments.Tables[1].Rows[0][colName], System.Globalization.CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                rt_data.PrepaidSum[colName] = sColTitle + "_" +
                                    Convert.ToString(dsPendingPayments.Tables[1].Rows[0][colName], System.Globalization.CultureInfo.InvariantCulture);
                            }
                            #endregion
                        }
                    }
                }
            }

            if (dsPayments.Tables[1].Rows.Count > 0)
            {
                // Adds every column of the sums row, including columns skipped above for a blank
                // count or missing from the counts table. For example, 30.5 and 12 give 42.5.
                rt_data.saletotal = dsPayments.Tables[1].Columns.OfType<DataColumn>()
                        .Sum(x => ZENMETOR.Util.clsUtil.str2float(dsPayments.Tables[1].Rows[0][x], false));
            }
            else
            {
                rt_data.saletotal = 0;
            }
            if (dsPendingPayments.Tables[1].Rows.Count > 0)
            {
                // Same column-wide sum for the pending payments, giving pre_saletotal.
                rt_data.pre_saletotal = dsPendingPayments.Tables[1].Columns.OfType<DataColumn>()
                        .Sum(x => ZENMETOR.Util.clsUtil.str2float(dsPendingPayments.Tables[1].Rows[0]?[x]?.ToString(), false));
            }
            else
            {
                rt_data.pre_saletotal = 0;
            }
            // salecash, salecard and salecheck are not set anywhere in this method, so etotal
            // reflects whatever values the model already holds.
            rt_data.etotal = rt_data.salecash + rt_data.salecard + rt_data.salecheck; // Final Amount
            #endregion
            #region Cash Delivery Short
            // With no cash box the delivery short total covers the whole date and hno; otherwise
            // it is narrowed to the cash box. ISNULL turns an empty result into 0, and single
            // quotes are doubled so values stay inside the SQL literals.
            if (string.IsNullOrEmpty(cashbox))
            {
                rt_data.CashDelShort = double.Parse(ZENMETOR.Util.clsDBProcess.DBSelect(
                    string.Format("select isnull(sum(AMOUNT), 0) FROM DEL_SHORT_H where HDATE='{0}' AND HNO='{1}' "
                    , hdate_from?.Replace("'", "''"), hno?.Replace("'", "''")), true));
            }
            else
            {
                rt_data.CashDelShort = double.Parse(ZENMETOR.Util.clsDBProcess.DBSelect(
                    string.Format("select isnull(sum(AMOUNT), 0) FROM DEL_SHORT_H where HDATE='{0}' AND HNO='{1}' and CASHBOX='{2}' "
                    , hdate_from?.Replace("'", "''"), hno?.Replace("'", "''"), cashbox.Replace("'", "''")), true));
            }
            // These per-currency details are used again further down to add the converted foreign
            // cash-out to CashOutAmt.
            rt_data.ForeignCashDetails = ReportsRepository.CashierOutForeignCurrencies(hdate_from, hno, cashbox);
            // The sign is flipped after reading, so a short of 20 becomes -20 and lowers
            // CashRegister by 20 where it is added at the end.
            rt_data.CashDelShort = rt_data.CashDelShort * -1;
            #endregion
            #region Foreign Cash
            // Each foreign cash row is divided by its currency row's FILED1 and rounded to FILED3
            // decimal places, then all rows are summed. For example, Cash 100, FILED1 1.25 and
            // FILED3 2 give 80.00. Because of the LEFT JOIN, an unmatched currency yields NULL,
            // which SUM skips. The cash box filter is added only when one is given.
            var totalForeignCash = clsUtil.str2float(ZENMETOR.Util.clsDBProcess.DBSelect(
                    "SELECT ISNULL(SUM(ROUND(FC.Cash/CONVERT(DECIMAL(18, 5),B.FILED1), CONVERT(INT, B.FILED3))),0) " +
                    "FROM CASHIER_FOREIGNCASHUNIT FC LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR,B.BASD_CODE)=FC.Currency " +
                    "WHERE HDATE='" + hdate_from?.Replace("'", "''") + "' AND HNO='" + hno?.Replace("'", "''") + "'"
                    + (string.IsNullOrEmpty(cashbox) ? "" : " AND CASHBOX='" + cashbox.Replace("'", "''") + "'"),
                true), false);
            #endregion
            #region Staff Bank Details
            // TotalStaffBankIn and TotalStaffBankOut from these details are used only in the
            // non-staff-bank register formula.
            rt_data.StaffBankDetails = ReportsRepository.CashierStaffBankDetails(
                hdate_from, hno, pos_id, cashbox
            );
            #endregion
            // Converts each currency's CashOut by its ConvRate and adds the SQL total. For
            // example, 50 at rate 2 plus 80 adds 105 to CashOutAmt.
            var totalForeignCashOut = (rt_data.ForeignCashDetails.Sum(m => ((m.CashOut) / (m.currency.ConvRate))) + totalForeignCash);
            rt_data.CashOutAmt += totalForeignCashOut;
            // VendorPaymentCash is subtracted from the register only when staffBank is false.
            rt_data.VendorPaymentCash = ReportsRepository.VendorPaymentCash(hdate_from, hno, pos_id, cashbox);

            #region Sales Commission Payments
            var salesCommissionPaymentsData = ReportsRepository.GetSalesCommissionPayment(
                hdate_from, hno, pos_id, cashbox
            );
            // The null-conditional operators guard only a null table. The table is expected to
            // hold at least one row, since indexing Rows[0] on an empty collection throws.
            rt_data.SalesCommissionCashPayment = ZENMETOR.Util.clsUtil.str2float(
                salesCommissionPaymentsData?.Rows?[0]?["CashPaidAmount"], false);
            rt_data.SalesCommissionCardPayment = ZENMETOR.Util.clsUtil.str2float(
                salesCommissionPaymentsData?.Rows?[0]?["CardPaidAmount"], false);
            rt_data.SalesCommissionCheckPayment = ZENMETOR.Util.clsUtil.str2float(
                salesCommissionPaymentsData?.Rows?[0]?["CheckPaidAmount"], false);
            #endregion

            // Get Cash register amount
            if (staffBank)
            {
                // Example: cashinamt 100, CashTotal 500, CashPayIn 20, CashPayOut 30, commission
                // cash 10, CharityAmt 0, CashCollections 40 and CashDelShort -20 give 600.
                // CharityAmt is not set in this method.
                rt_data.CashRegister = rt_data.cashinamt + rt_data.CashTotal + rt_data.CashPayIn - rt_data.CashPayOut - rt_data.SalesCommissionCashPayment + rt_data.CharityAmt + rt_data.CashCollections + rt_data.CashDelShort;
            }
            else
            {
                // Continuing the example with VendorPaymentCash 15, staff bank in 50 and staff
                // bank out 25 gives 600 - 15 - 50 + 25 = 560. A CashOutAmt of 570 then gives
                // CashDifAmt 10 below.
                rt_data.CashRegister = rt_data.cashinamt + rt_data.CashTotal + rt_data.CashPayIn - rt_data.CashPayOut - rt_data.SalesCommissionCashPayment + rt_data.CharityAmt
                    + rt_data.CashCollections + rt_data.CashDelShort - rt_data.VendorPaymentCash - rt_data.StaffBankDetails.TotalStaffBankIn
                    + rt_data.StaffBankDetails.TotalStaffBankOut;
            }
            // Get cash difference amount(Cash out - Cash register)
            rt_data.CashDifAmt = rt_data.CashOutAmt - rt_data.CashRegister;

            // The caller receives the model here and the populated DataSet through the out
            // parameter.
            return rt_data;
        }

        /// <summary>
        /// Try to Run the Accounting Integration Backgroun Tool
        /// When the Cashier Dayout was Finished
        /// </summary>
        public static void TryRunAccountingIntegration(
            Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.SyncConfiguration.SyncTypeEnum syncType
        )
        {
            // The try surrounds the whole loop, so an exception for one accounting system also
            // skips the rest. Failures are swallowed without notice.
            try
            {
                // Every value of AccountingSystemEnum is checked in turn.
                foreach (Models.Enum.AccountingSystemEnum accountType in
                    Enum.GetValues(typeof(Models.Enum.AccountingSystemEnum)))
                {
                    // Runs only for a system whose stored POS id equals this terminal's POS id.
                    var isSameShop = AccountingSystemRepository.GetPosID(accountType) == ZENMETOR.Util.clsUtil.getposid();

                    // Because && short-circuits, GetConfigSettings is read only for configured
                    // systems. The syncType argument plays no part in this filter; only
                    // AfterEachInvoice in the stored settings does.
                    if (isSameShop && AccountingSystemRepository.IsConfigured(accountType)
                        && AccountingSystemRepository.GetConfigSettings(accountType)
                        .SyncConfig.SyncType.Contains(Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.SyncConfiguration.SyncTypeEnum.AfterEachInvoice))
                    {
                        // Starts from the last sync time. Without one it falls back to the
                        // database's current time, so the range is then nearly empty.
                        var syncRange = AccountingSystemRepository.GetLastSync(accountType)
                            ?? ZENMETOR.Util.clsUtil.str2datetime(
                                ZENMETOR.Util.clsDBProcess.DBSelect("SELECT GETDATE()", true)
                            );

                        // Both times come from the database server rather than the local clock.
                        // This is a separate GETDATE call, so it is never earlier than the
                        // fallback start.
                        var toDate = ZENMETOR.Util.clsUtil.str2datetime(
                            ZENMETOR.Util.clsDBProcess.DBSelect("SELECT GETDATE()", true)
                        );

                        // The tool expects arguments in this order: "Sync", from, to, numeric
                        // account type, employee number, numeric sync type. The dates use
                        // DateTime.ToString in the current culture.
                        Util.RunAccountingTool(new string[] {
                            "Sync",
                            syncRange.ToString(),
                            toDate.ToString(),
                            ((int)accountType).ToString(),
                            ZENMETOR.Util.clsUtil.getempno(),
                            ((int)syncType).ToString()
                        });
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Finds the open cashier bank row (CLOSE_TYPE '0', CASHIER_TYPE 'C') for this POS. It
        /// returns null when DBSelect reports anything other than 0.
        /// </summary>
        public static Models.CashieroutID GetCashierInID()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine("SELECT HDATE, HNO, CASHBOX");
            sb.AppendLine("FROM CASHIER_BANK");
            sb.AppendLine("WHERE CLOSE_TYPE = '0' AND POS_ID = '" + Convert.ToString(ZENMETOR.Util.clsUtil.getposid())?.Replace("'", "''") + "'"
                + " AND CASHIER_TYPE='C'");

            DataTable dt = new DataTable();
            // A zero result with no rows still builds a CashieroutID, with all three values null.
            if (ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dt, true, true) == 0)
            {
                // All three reads take the first row of the same table, so with several open rows
                // the values stay consistent.
                string sHDATE = dt.Rows.OfType<DataRow>().Select(m => m["HDATE"].ToString()).FirstOrDefault();
                string sHNO = dt.Rows.OfType<DataRow>().Select(m => m["HNO"].ToString()).FirstOrDefault();
                string sCASHBOX = dt.Rows.OfType<DataRow>().Select(m => m["CASHBOX"].ToString()).FirstOrDefault();
                return new Models.CashieroutID(sHDATE, sHNO, sCASHBOX);
            }

            return null;
        }
    }
}
