/*
 * Builds the figures for a staff bank-out report for one date, number, POS and cash box, and fills
 * the cash-unit labels on the form as it goes. MakeReportsData runs a fixed series of repository
 * queries and adds each result to the form's shared ds DataSet in a set order. It reads columns
 * from those tables into a new StaffBankOutReport_N, stores it in the shared ca field and returns
 * it. Later steps find each table by its position in ds, so the order of the Tables.Add calls is
 * what ties an index to its query. The final cash figures are derived last from values set
 * earlier, and SqlText escapes the key values spliced into the one inline SQL query.
 */
using ZENMETOR.Util;
using Models;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_STAFFBANK_OUT : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Each call replaces both ds and ca with new objects, so report data from an earlier call
        /// is dropped, and the object returned is the same one left in ca. The filter values
        /// hdate_from, hno, pos_id and cashbox come from the form and are passed to every query;
        /// the beginning balance, cashier-bank and foreign-currency calls take no pos_id. Because
        /// the method sets Text and Visible on form labels, it changes the form's controls as well
        /// as the report object.
        /// </summary>
        public StaffBankOutReport_N MakeReportsData()
        {
            // Positions in ds after all adds: 0 empty, 1 category sales totals, 2 other activity,
            // 3 partial pay, 4 estimated balance detail, 5 cash-out item list, 6 cash payments, 7
            // cashier in/out amounts, 8 gift card, 9 cash collections, 10 house account, 11 cash
            // units, 12 unit counts in, 13 unit counts out. Inserting or removing an Add shifts
            // every later index the code below relies on.
            ds = new DataSet();

            ca = new StaffBankOutReport_N();
            // This empty table only fills index 0 so that the first query result lands at index 1;
            // nothing reads it.
            ds.Tables.Add(new DataTable());
            // The payment-method rows control must be filtered to the same date, number, POS and
            // cash box before GetTotalAmount is read, so these two calls must keep this order.
            // pos_id is passed here as a string, while the repository calls below take it as it
            // is.
            paymentMethodsRows1.SetDataFilterByStaffBankOut(hdate_from, hno, pos_id.ToString(), cashbox);
            ca.saletotal = paymentMethodsRows1.GetTotalAmount();
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.REP_SALESTOTAL_CATEGORY_STAFFBANK(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[1].Rows.Count > 0)
            {
                // Each row overwrites the same fields instead of adding to them, so when the query
                // returns more than one row the figures of the last row are the ones kept. With no
                // rows the fields keep the values the new object started with.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    // Column values are read as text and turned into numbers by clsUtil.str2float.
                    ca.itemTotal = clsUtil.str2float(dr["TOTAMT"].ToString());
                    ca.tax = clsUtil.str2float(dr["TAX"].ToString());
                    ca.roundoff = clsUtil.str2float(dr["ROUND_OFF"].ToString());
                    ca.discount = clsUtil.str2float(dr["DC_AMT"].ToString());
                    ca.itemDC = clsUtil.str2float(dr["SALEDC_AMT"].ToString());
                    ca.surcharge = clsUtil.str2float(dr["SURCHARGE"].ToString());
                    ca.delcharge = clsUtil.str2float(dr["DEL_CHARGE"].ToString());
                    ca.tip = clsUtil.str2float(dr["TIP_AMT"].ToString());
                    ca.tip_adj = clsUtil.str2float(dr["TIP_ADJ"].ToString());
                }
            }
            // Other activity rows carry a PAY_TYPE label and a TAMT amount; only the four labels
            // in the switch are mapped to report fields.
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.REP_SUMMARY_OTHER_ACTIVITY(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[2].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[2].Rows)
                {
                    // PAY_TYPE is matched exactly, case included, and any other value is ignored.
                    // A repeated type overwrites the earlier amount instead of adding to it.
                    switch (dr["PAY_TYPE"].ToString())
                    {
                        case "PAY-IN-N-OUT":
                            ca.tpaidtotal = clsUtil.str2float(dr["TAMT"].ToString());
                            break;
                        case "Refund":
                            ca.trefundtotal = clsUtil.str2float(dr["TAMT"].ToString());
                            break;

                        case "Void":
                            ca.tvoidtotal = clsUtil.str2float(dr["TAMT"].ToString());
                            break;
                        case "House Account":
                            ca.thousetotal = clsUtil.str2float(dr["TAMT"].ToString());
                            break;
                    }
                }
            }
            // Pending amount and count are taken from the last row when several rows come back.
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.SPC_PARTIALPAY(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[3].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[3].Rows)
                {
                    ca.pending = clsUtil.str2float(dr["PENDINGAMT"].ToString());
                    ca.pendingcnt = clsUtil.str2float(dr["PENDINGCNT"].ToString());
                }
            }
            // Tables 4 and 5 are only stored in ds and nothing in this method reads them, but
            // their positions still count towards the indexes used below.
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.REP_ESTIMATED_BALANCE_DETAIL(hdate_from, hno, pos_id, cashbox));

            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.REP_CASHOUTITEMLIST(hdate_from, hno, pos_id, cashbox));
            ca.cashinamt = Convert.ToDouble(DorteRel.Repositories.ReportsRepository.F_BEGINNING_BALANCE(hdate_from, hno, cashbox));
            ca.CashTotal = Convert.ToDouble(DorteRel.Repositories.ReportsRepository.F_CASH_TOTAL(hdate_from, hno, pos_id, cashbox));
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.SPC_CASH_PAYMENT(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[6].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[6].Rows)
                {
                    // cash_type "1" counts as pay-in. "6" is skipped entirely. Every other code
                    // counts as pay-out, and pay-out rows add up; a pay-in row replaces the
                    // previous value.
                    if (dr["cash_type"].ToString() == "1")
                    {
                        ca.CashPayIn = clsUtil.str2float(dr["TAMT"].ToString());
                    }
                    else if (dr["cash_type"].ToString() != "6")
                    {
                        // Example: rows of cash_type "1" for 50, "2" for 20, "6" for 15, "3" for
                        // 10 and "1" for 70 leave CashPayIn at 70 and add 30 to CashPayOut.
                        ca.CashPayOut += clsUtil.str2float(dr["TAMT"].ToString());
                    }
                }
            }
            // CashInAmt and CashOutAmt are separate members from the cashinamt set above.
            // CashOutAmt is raised further by foreign cash out near the end, before the difference
            // is taken.
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.SPC_CASHIER_INOUT_AMOUNT(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[7].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[7].Rows)
                {
                    // Cashier in and out amounts come from the last row returned.
                    ca.CashInAmt = clsUtil.str2float(dr["CASHERINAMT"].ToString());
                    ca.CashOutAmt = clsUtil.str2float(dr["CASHEROUTAMT"].ToString());
                }
            }
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.SPC_GIFTCARD(hdate_from, hno, pos_id, cashbox));

            if (ds.Tables[8].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[8].Rows)
                {
                    // Activation and recharge counts and amounts, again from the last row
                    // returned.
                    ca.giftActcnt = clsUtil.str2float(dr["ACT_CNT"].ToString());
                    ca.giftAct = clsUtil.str2float(dr["ACT_AMT"].ToString());
                    ca.giftAddcnt = clsUtil.str2float(dr["RECH_CNT"].ToString());
                    ca.giftAdd = clsUtil.str2float(dr["RECH_AMT"].ToString());
                }
            }
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.TotalCashCollectionsRep(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[9].Rows.Count > 0)
            {
                // Only the first row's TotalCash is read; any further rows are ignored.
                ca.CashCollections = clsUtil.str2float(ds.Tables[9].Rows[0]["TotalCash"].ToString());
            }
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.HouseAccountDetails(hdate_from, hno, pos_id, cashbox));

            if (ds.Tables[10].Rows.Count > 0)
            {
                // Each pay code is looked up with SingleOrDefault. Two rows with the same PayCode
                // (PY100, PY101 or PY102) make it throw InvalidOperationException and stop the
                // method. A code with no row yields null, which is passed on to clsUtil.str2float.
                // Each code is scanned twice, once for PayCount and once for Total.
                ca.housecashcnt = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY100").Select(m => m["PayCount"].ToString()).SingleOrDefault());
                ca.housecash = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY100").Select(m => m["Total"].ToString()).SingleOrDefault());
                ca.housecardcnt = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY101").Select(m => m["PayCount"].ToString()).SingleOrDefault());
                ca.housecard = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY101").Select(m => m["Total"].ToString()).SingleOrDefault());
                ca.housecheckcnt = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY102").Select(m => m["PayCount"].ToString()).SingleOrDefault());
                ca.housecheck = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>().Where(m => m["PayCode"].ToString() == "PY102").Select(m => m["Total"].ToString()).SingleOrDefault());
            }

            // Rows of this table are cash units in order. Row i gives the name for label slot i+1,
            // and its FILED1 column is the per-unit value used below to turn a count into an
            // amount.
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.GetCashUnits());

            // When the unit table is empty the whole loop is skipped, so no slot is renamed or
            // hidden and the labels keep their current state.
            if (ds.Tables[11].Rows.Count > 0)
            {
                // The form has sixteen fixed slots. Each slot with a matching unit row gets that
                // unit's name on both the in and out side. Each slot past the last row has its
                // unit, quantity and amount labels hidden on both sides. For example, with 5 unit
                // rows, slots 1 to 5 are named and slots 6 to 16 are hidden. Unit rows past the
                // sixteenth are never shown.
                for (var i = 0; i < 16; i++)
                {
                    if (i == 0)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn1.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut1.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            // Hiding all six labels of the slot leaves nothing showing for a unit
                            // that has no row, on either the in or the out side.
                            lblUnitIn1.Visible = false;
                            lblQuantityIn1.Visible = false;
                            lblAmountIn1.Visible = false;

                            lblUnitOut1.Visible = false;
                            lblQuantityOut1.Visible = false;
                            lblAmountOut1.Visible = false;
                        }
                    }
                    else if (i == 1)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn2.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut2.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn2.Visible = false;
                            lblQuantityIn2.Visible = false;
                            lblAmountIn2.Visible = false;

                            lblUnitOut2.Visible = false;
                            lblQuantityOut2.Visible = false;
                            lblAmountOut2.Visible = false;
                        }
                    }
                    else if (i == 2)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn3.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut3.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn3.Visible = false;
                            lblQuantityIn3.Visible = false;
                            lblAmountIn3.Visible = false;

                            lblUnitOut3.Visible = false;
                            lblQuantityOut3.Visible = false;
                            lblAmountOut3.Visible = false;
                        }
                    }
                    else if (i == 3)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn4.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut4.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn4.Visible = false;
                            lblQuantityIn4.Visible = false;
                            lblAmountIn4.Visible = false;

                            lblUnitOut4.Visible = false;
                            lblQuantityOut4.Visible = false;
                            lblAmountOut4.Visible = false;
                        }
                    }
                    else if (i == 4)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn5.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut5.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn5.Visible = false;
                            lblQuantityIn5.Visible = false;
                            lblAmountIn5.Visible = false;

                            lblUnitOut5.Visible = false;
                            lblQuantityOut5.Visible = false;
                            lblAmountOut5.Visible = false;
                        }
                    }
                    else if (i == 5)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn6.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut6.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn6.Visible = false;
                            lblQuantityIn6.Visible = false;
                            lblAmountIn6.Visible = false;

                            lblUnitOut6.Visible = false;
                            lblQuantityOut6.Visible = false;
                            lblAmountOut6.Visible = false;
                        }
                    }
                    else if (i == 6)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn7.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut7.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn7.Visible = false;
                            lblQuantityIn7.Visible = false;
                            lblAmountIn7.Visible = false;

                            lblUnitOut7.Visible = false;
                            lblQuantityOut7.Visible = false;
                            lblAmountOut7.Visible = false;
                        }
                    }
                    else if (i == 7)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn8.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut8.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn8.Visible = false;
                            lblQuantityIn8.Visible = false;
                            lblAmountIn8.Visible = false;

                            lblUnitOut8.Visible = false;
                            lblQuantityOut8.Visible = false;
                            lblAmountOut8.Visible = false;
                        }
                    }
                    else if (i == 8)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn9.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut9.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn9.Visible = false;
                            lblQuantityIn9.Visible = false;
                            lblAmountIn9.Visible = false;

                            lblUnitOut9.Visible = false;
                            lblQuantityOut9.Visible = false;
                            lblAmountOut9.Visible = false;
                        }
                    }
                    else if (i == 9)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn10.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut10.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn10.Visible = false;
                            lblQuantityIn10.Visible = false;
                            lblAmountIn10.Visible = false;

                            lblUnitOut10.Visible = false;
                            lblQuantityOut10.Visible = false;
                            lblAmountOut10.Visible = false;
                        }
                    }
                    else if (i == 10)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn11.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut11.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn11.Visible = false;
                            lblQuantityIn11.Visible = false;
                            lblAmountIn11.Visible = false;

                            lblUnitOut11.Visible = false;
                            lblQuantityOut11.Visible = false;
                            lblAmountOut11.Visible = false;
                        }
                    }
                    else if (i == 11)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn12.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut12.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn12.Visible = false;
                            lblQuantityIn12.Visible = false;
                            lblAmountIn12.Visible = false;

                            lblUnitOut12.Visible = false;
                            lblQuantityOut12.Visible = false;
                            lblAmountOut12.Visible = false;
                        }
                    }
                    else if (i == 12)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn13.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut13.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn13.Visible = false;
                            lblQuantityIn13.Visible = false;
                            lblAmountIn13.Visible = false;

                            lblUnitOut13.Visible = false;
                            lblQuantityOut13.Visible = false;
                            lblAmountOut13.Visible = false;
                        }
                    }
                    else if (i == 13)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn14.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut14.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn14.Visible = false;
                            lblQuantityIn14.Visible = false;
                            lblAmountIn14.Visible = false;

                            lblUnitOut14.Visible = false;
                            lblQuantityOut14.Visible = false;
                            lblAmountOut14.Visible = false;
                        }
                    }
                    else if (i == 14)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn15.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut15.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn15.Visible = false;
                            lblQuantityIn15.Visible = false;
                            lblAmountIn15.Visible = false;

                            lblUnitOut15.Visible = false;
                            lblQuantityOut15.Visible = false;
                            lblAmountOut15.Visible = false;
                        }
                    }
                    else if (i == 15)
                    {
                        if (ds.Tables[11].Rows.Count > i)
                        {
                            lblUnitIn16.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                            lblUnitOut16.Text = ds.Tables[11].Rows[i]["NAME"].ToString();
                        }
                        else
                        {
                            lblUnitIn16.Visible = false;
                            lblQuantityIn16.Visible = false;
                            lblAmountIn16.Visible = false;

                            lblUnitOut16.Visible = false;
                            lblQuantityOut16.Visible = false;
                            lblAmountOut16.Visible = false;
                        }
                    }
                }
            }

            // The count row has one column per slot, CU100 for slot 1 through CU115 for slot 16,
            // and only the first row is read. Quantities are copied as text outside any try block,
            // so a missing CU column throws out of the method.
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.TotalCashUnitInRep(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[12].Rows.Count > 0)
            {
                lblQuantityIn1.Text = ds.Tables[12].Rows[0]["CU100"].ToString();
                lblQuantityIn2.Text = ds.Tables[12].Rows[0]["CU101"].ToString();
                lblQuantityIn3.Text = ds.Tables[12].Rows[0]["CU102"].ToString();
                lblQuantityIn4.Text = ds.Tables[12].Rows[0]["CU103"].ToString();
                lblQuantityIn5.Text = ds.Tables[12].Rows[0]["CU104"].ToString();
                lblQuantityIn6.Text = ds.Tables[12].Rows[0]["CU105"].ToString();
                lblQuantityIn7.Text = ds.Tables[12].Rows[0]["CU106"].ToString();
                lblQuantityIn8.Text = ds.Tables[12].Rows[0]["CU107"].ToString();
                lblQuantityIn9.Text = ds.Tables[12].Rows[0]["CU108"].ToString();
                lblQuantityIn10.Text = ds.Tables[12].Rows[0]["CU109"].ToString();
                lblQuantityIn11.Text = ds.Tables[12].Rows[0]["CU110"].ToString();
                lblQuantityIn12.Text = ds.Tables[12].Rows[0]["CU111"].ToString();
                lblQuantityIn13.Text = ds.Tables[12].Rows[0]["CU112"].ToString();
                lblQuantityIn14.Text = ds.Tables[12].Rows[0]["CU113"].ToString();
                lblQuantityIn15.Text = ds.Tables[12].Rows[0]["CU114"].ToString();
                lblQuantityIn16.Text = ds.Tables[12].Rows[0]["CU115"].ToString();


                // A slot's amount is its count times the FILED1 value of the unit row at the same
                // position in table 11. CU10n pairs with unit row n by order, not by any key.
                // Example: CU100 "3" and unit row 0 FILED1 "20" give "60". When table 11 has fewer
                // rows than the slot number, Rows[i] throws and the catch leaves the amount label
                // empty; such slots were already hidden by the loop above.
                try
                {
                    lblAmountIn1.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU100"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[0]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn1.Text = "";
                }
                try
                {
                    lblAmountIn2.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU101"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[1]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn2.Text = "";
                }
                try
                {
                    lblAmountIn3.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU102"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[2]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn3.Text = "";
                }
                try
                {
                    lblAmountIn4.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU103"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[3]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn4.Text = "";
                }
                try
                {
                    lblAmountIn5.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU104"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[4]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn5.Text = "";
                }
                try
                {
                    lblAmountIn6.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU105"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[5]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn6.Text = "";
                }
                try
                {
                    lblAmountIn7.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU106"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[6]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn7.Text = "";
                }
                try
                {
                    lblAmountIn8.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU107"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[7]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn8.Text = "";
                }
                try
                {
                    lblAmountIn9.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU108"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[8]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn9.Text = "";
                }
                try
                {
                    lblAmountIn10.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU109"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[9]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn10.Text = "";
                }
                try
                {
                    lblAmountIn11.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU110"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[10]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn11.Text = "";
                }
                try
                {
                    lblAmountIn12.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU111"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[11]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn12.Text = "";
                }
                try
                {
                    lblAmountIn13.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU112"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[12]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn13.Text = "";
                }
                try
                {
                    lblAmountIn14.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU113"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[13]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn14.Text = "";
                }
                try
                {
                    lblAmountIn15.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU114"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[14]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn15.Text = "";
                }
                try
                {
                    lblAmountIn16.Text = (clsUtil.str2float(ds.Tables[12].Rows[0]["CU115"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[15]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountIn16.Text = "";
                }
            }

            // Same column-to-slot mapping as the in side, read from the count-out table. Amounts
            // still use the unit values in table 11, so both sides share one unit list.
            ds.Tables.Add(DorteRel.Repositories.ReportsRepository.TotalCashUnitOutRep(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[13].Rows.Count > 0)
            {
                lblQuantityOut1.Text = ds.Tables[13].Rows[0]["CU100"].ToString();
                lblQuantityOut2.Text = ds.Tables[13].Rows[0]["CU101"].ToString();
                lblQuantityOut3.Text = ds.Tables[13].Rows[0]["CU102"].ToString();
                lblQuantityOut4.Text = ds.Tables[13].Rows[0]["CU103"].ToString();
                lblQuantityOut5.Text = ds.Tables[13].Rows[0]["CU104"].ToString();
                lblQuantityOut6.Text = ds.Tables[13].Rows[0]["CU105"].ToString();
                lblQuantityOut7.Text = ds.Tables[13].Rows[0]["CU106"].ToString();
                lblQuantityOut8.Text = ds.Tables[13].Rows[0]["CU107"].ToString();
                lblQuantityOut9.Text = ds.Tables[13].Rows[0]["CU108"].ToString();
                lblQuantityOut10.Text = ds.Tables[13].Rows[0]["CU109"].ToString();
                lblQuantityOut11.Text = ds.Tables[13].Rows[0]["CU110"].ToString();
                lblQuantityOut12.Text = ds.Tables[13].Rows[0]["CU111"].ToString();
                lblQuantityOut13.Text = ds.Tables[13].Rows[0]["CU112"].ToString();
                lblQuantityOut14.Text = ds.Tables[13].Rows[0]["CU113"].ToString();
                lblQuantityOut15.Text = ds.Tables[13].Rows[0]["CU114"].ToString();
                lblQuantityOut16.Text = ds.Tables[13].Rows[0]["CU115"].ToString();

                try
                {
                    // Example: an out count of "2" for CU100 with unit row 0 FILED1 "50" gives
                    // "100".
                    lblAmountOut1.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU100"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[0]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut1.Text = "";
                }
                try
                {
                    lblAmountOut2.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU101"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[1]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut2.Text = "";
                }
                try
                {
                    lblAmountOut3.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU102"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[2]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut3.Text = "";
                }
                try
                {
                    lblAmountOut4.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU103"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[3]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut4.Text = "";
                }
                try
                {
                    lblAmountOut5.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU104"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[4]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut5.Text = "";
                }
                try
                {
                    lblAmountOut6.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU105"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[5]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut6.Text = "";
                }
                try
                {
                    lblAmountOut7.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU106"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[6]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut7.Text = "";
                }
                try
                {
                    lblAmountOut8.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU107"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[7]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut8.Text = "";
                }
                try
                {
                    lblAmountOut9.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU108"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[8]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut9.Text = "";
                }
                try
                {
                    lblAmountOut10.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU109"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[9]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut10.Text = "";
                }
                try
                {
                    lblAmountOut11.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU110"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[10]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut11.Text = "";
                }
                try
                {
                    lblAmountOut12.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU111"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[11]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut12.Text = "";
                }
                try
                {
                    lblAmountOut13.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU112"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[12]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut13.Text = "";
                }
                try
                {
                    lblAmountOut14.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU113"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[13]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut14.Text = "";
                }
                try
                {
                    lblAmountOut15.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU114"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[14]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut15.Text = "";
                }
                try
                {
                    lblAmountOut16.Text = (clsUtil.str2float(ds.Tables[13].Rows[0]["CU115"].ToString()) * clsUtil.str2float(ds.Tables[11].Rows[15]["FILED1"].ToString())).ToString() ?? "";
                }
                catch
                {
                    lblAmountOut16.Text = "";
                }
            }


            // ServiceProviderTotal is called five times with the same filters. The first call has
            // no status or card filter and gives the overall total. The second takes pending
            // status with no card type. The last three take paid status split by credit card,
            // debit card and cash.
            ca.ServiceTotal = DorteRel.Repositories.ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox);
            ca.SproviderPaidOnDeliveryTotal = DorteRel.Repositories.ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Pending, null);
            ca.SproviderPaidCreditTotal = DorteRel.Repositories.ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Paid, Models.Enum.PayCardType.CreditCard);
            ca.SproviderPaidDebitTotal = DorteRel.Repositories.ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Paid, Models.Enum.PayCardType.DebitCard);
            ca.SproviderPaidSPCashTotal = DorteRel.Repositories.ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Paid, Models.Enum.PayCardType.Cash);
            // Per-provider sales detail for the same filters.
            ca.providerSales = DorteRel.Repositories.ReportsRepository.ServiceProviderSalesDetail(hdate_from, hno, pos_id, cashbox);

            // Adds item total, tax, surcharge, delivery charge and round-off, and subtracts
            // discount; itemDC, tip and tip_adj are not part of it. Example: 100 + 8 - 5 + 2 + 3 +
            // (-0.5) = 107.5.
            ca.SalesTotal = ca.itemTotal + ca.tax - ca.discount + ca.surcharge + ca.delcharge + ca.roundoff;
            ca.CashierIn = DorteRel.Repositories.ReportsRepository.F_CASHIERBANK_CASHIERIN(hdate_from, hno, cashbox);
            ca.CashierOut = DorteRel.Repositories.ReportsRepository.F_CASHIERBANK_CASHIEROUT(hdate_from, hno, cashbox);
            // Cashier-bank in and out and the complimentary count are single values taken straight
            // from the repository.
            ca.ComplimentaryCount = DorteRel.Repositories.ReportsRepository.ComplimentaryCount(hdate_from, hno, pos_id, cashbox);

            // Adds five kinds of pre-sale amount: cash, card, check, gift and point.
            ca.pre_saletotal = ca.pre_salecash + ca.pre_salecard + ca.pre_salecheck + ca.pre_salegift + ca.pre_salepoint;
            // etotal adds only the cash, card and check sale amounts; gift and point are left out.
            ca.etotal = ca.salecash + ca.salecard + ca.salecheck;
            // Foreign currency details for cashier out, filtered by date, number and cash box
            // only.
            ca.ForeignCashDetails = DorteRel.Repositories.ReportsRepository.CashierOutForeignCurrencies(hdate_from, hno, cashbox);

            // The inline query divides each CASHIER_FOREIGNCASHUNIT Cash amount by the FILED1 of
            // the BAS_D row whose BASH_CODE followed by BASD_CODE as text equals the Currency
            // column. It sums the results, and ISNULL returns 0 when no rows match. Example: Cash
            // 50 with FILED1 1.25 adds 40. The filter values go through SqlText, so a quote inside
            // them is doubled instead of ending the string literal.
            var ccOuts = clsUtil.str2float(clsDBProcess.DBSelect("SELECT ISNULL(SUM(FC.Cash/CONVERT(float,B.FILED1)),0) FROM CASHIER_FOREIGNCASHUNIT FC LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR,B.BASD_CODE)=FC.Currency WHERE HDATE='" + SqlText(hdate_from) + "' AND HNO='" + SqlText(hno) + "' AND CASHBOX='" + SqlText(cashbox) + "'", true));
            // The detail list is converted the same way, CashOut divided by ConvRate, and added to
            // the query sum. Example: CashOut 100 at rate 2, plus ccOuts of 40, gives 90.
            var foreignCashOut = ca.ForeignCashDetails.Sum(m => m.CashOut / m.currency.ConvRate) + ccOuts;
            // Foreign cash out must be added to CashOutAmt before CashDifAmt is computed; doing it
            // after the difference would leave it out of the difference.
            ca.CashOutAmt += foreignCashOut;

            // Expected drawer cash is the beginning balance plus cash total, pay-ins, charity,
            // collections and delivery shortage, less pay-outs. CharityAmt and CashDelShort are
            // not set in this method. Example: 200 + 500 + 50 - 30 + 0 + 20 + 0 = 740.
            ca.CashRegister = ca.cashinamt + ca.CashTotal + ca.CashPayIn - ca.CashPayOut + ca.CharityAmt + ca.CashCollections + ca.CashDelShort;
            // A positive result means more cash was counted out than expected and a negative one
            // less. With CashOutAmt 735 and CashRegister 740 the difference is -5.
            ca.CashDifAmt = ca.CashOutAmt - ca.CashRegister;

            // Returns the same object that stays in the ca field.
            return ca;
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each apostrophe, so it's
        /// becomes it''s. Null becomes an empty string, and any other object is turned to text with
        /// ToString first.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
