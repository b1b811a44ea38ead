/*
 * Builds and prints the end-of-day cashier-out report for one business date, one HNO and one cash
 * box held in the form's fields. Picking a date reloads the CASHIER_BANK row through
 * GetDailyCashout, which turns printing on or off and redraws or clears the screen.
 * MakeReportsData fills the shared DataSet ds and the CashierOutReport_N object ca from many
 * repository queries, then derives the totals and the cash difference. The print button reads
 * those shared fields, so MakeReportsData must run before printing. Printing then clears ds.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.CustomCtrl;
using DorteRel.Helper;
using DorteRel.Repositories;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Models;
using Models.Enum;
using RENRAVEL.CustomControl;
using DorteRel.Services;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_ENDOFDAY : POSForm
    {
        /// <summary>
        /// Opens the date picker seeded with the date currently shown, and on OK writes the chosen
        /// date back to lbFrom and reloads that day's cashier bank data.
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBBImgButton button = (RENRAVEL.CustomControl.Buttons.PBBImgButton)sender;

            using (F_SEL_DATE f = new F_SEL_DATE(Convert.ToDateTime(lbFrom.Text)))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    lbFrom.Text = f.Result;
                    GetDailyCashout();
                }
            }
        }

        /// <summary>
        /// Refuses to print while ds has no tables and shows a message instead; ds only gets tables
        /// once MakeReportsData has run.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ds.Tables.Count < 1)
            {
                F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("2445"));
                f.ShowDialog();
                return;
            }

            // When the receipt port "R00" has a driver and the receipt print mode is not
            // DirectPrintApi, the repository prints the report itself, with each checkbox choosing
            // whether its section is included; otherwise the lines are built here and sent through
            // the order printer.
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode(PrintTo.Receipt) !=  PrintModeEnum.DirectPrintApi)
            {
                CashierRepository.PrintCashierOut(title, pos_id, hdate_from, hno, cashbox,
                    chkACashInOut.Checked, chkBSalesTotal.Checked, chkCTenderedfromSales.Checked,
                    chkDServiceProvider.Checked, chkDPartialPaid.Checked, chkEOtherActivity.Checked,
                    chkFGiftCardSummary.Checked, chkGHouseAccountSummary.Checked, chkItemList.Checked,chkJStaffBankDetails.Checked);
            }
            else
            {              
                ArrayList Printer = new ArrayList();      

                PrintReport(Printer);

                // The "IGNORECOPYNUMBER" marker is put at the front, after PrintReport has filled
                // the list, and is passed to Printout with the report lines.
                Printer.Insert(0, "IGNORECOPYNUMBER");

                if (Printer.Count > 0)
                {
                    Program.clsOrdCommon.Printout(Printer);
                }
            }
            ABC = 64;
            // DataSet.Clear removes the rows of every table but keeps the tables, so Tables.Count
            // stays as MakeReportsData left it.
            ds.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Loads the CASHIER_BANK row for the shown date and the current HNO, then draws the screen
        /// or resets it. It returns null on a failed query or when no row exists; otherwise it
        /// returns the local list, which is never filled and hides the ds field.
        /// </summary>
        private List<DataSet> GetDailyCashout()
        {
            List<DataSet> ds = new List<DataSet>();

            DataTable ldt = new DataTable();

            // The label text becomes an eight-digit yyyyMMdd key; if it cannot be parsed,
            // hdate_from falls back to today and hdate_to keeps its earlier value.
            try
            {
                hdate_from = Convert.ToDateTime(lbFrom.Text).ToString("yyyyMMdd");
                hdate_to = Convert.ToDateTime(lbFrom.Text).ToString("yyyyMMdd");
            }
            catch
            {
                hdate_from = System.DateTime.Now.ToString("yyyyMMdd");
            }

            StringBuilder ssql = new StringBuilder();

            ssql.AppendLine("SELECT C.HDATE, C.HNO, C.CASHBOX, C.POS_ID, C.CLOSE_TYPE, C.BLIND_FLAG");
            ssql.AppendLine(", C.CASHIERIN, C.CASHIEROUT, C.CASHERINAMT, C.CASHEROUTAMT");
            ssql.AppendLine("FROM CASHIER_BANK C");
            // SqlText doubles any single quotes before each value is placed inside the quoted
            // literals.
            ssql.AppendLine("WHERE C.HDATE = '" + SqlText(hdate_from) + "' ");
            ssql.AppendLine(" AND C.HNO = '"+ SqlText(hno) + "' ");

            // A DBSelect result of 0 is taken as success; any other result returns null and leaves
            // the screen and the print button as they were.
            if (clsDBProcess.DBSelect(ssql.ToString(), ldt, true, true) == 0)
            {
                if (ldt.Rows.Count > 0)
                {
                    drawData();
                    btnPrint.Enabled = true;
                }
                else
                {
                    initData();
                    btnPrint.Enabled = false;
                    return null;
                }                    
            }
            else
            {
                return null;
            }

            return ds;
        }

        /// <summary>
        /// Rebuilds ds and ca from scratch on each call. Later code reads tables by position, so
        /// the order of the Tables.Add calls fixes each index: 1 sales totals, 2 other activity, 3
        /// partial pay, 4 estimated balance, 5 item list, 6 cash payments, 7 cashier in/out, 8 gift
        /// cards, 9 cash collections, 10 house accounts, 11 complimentary, 12 catering.
        /// </summary>
        public CashierOutReport_N MakeReportsData()
        {

            ds = new DataSet();
            ca = new CashierOutReport_N();

            // Empty placeholder at index 0, so the first repository table lands at index 1.
            ds.Tables.Add(new DataTable());

            // Both payment-method grids are filtered on the same date, HNO, POS and cash box, one
            // with the flag true and one with it false.
            paymentMethodsRows1.SetDataFilterByCashierOut(hdate_from, hno, pos_id.ToString(), cashbox, true);
            paymentMethodsRows2.SetDataFilterByCashierOut(hdate_from, hno, pos_id.ToString(), cashbox, false);
            ds.Tables.Add(ReportsRepository.REP_SALESTOTAL_CATEGORY(hdate_from, hno, pos_id, cashbox));

            if (ds.Tables[1].Rows.Count > 0)
            {
                // Each field is overwritten per row, so when there are several rows the last one's
                // values remain.
                foreach (DataRow tmpRow in ds.Tables[1].Rows)
                {
                    ca.itemTotal = clsUtil.str2float(tmpRow["TOTAMT"].ToString());
                    ca.tax = clsUtil.str2float(tmpRow["TAX"].ToString());
                    ca.roundoff = clsUtil.str2float(tmpRow["ROUND_OFF"].ToString());
                    ca.discount = clsUtil.str2float(tmpRow["DC_AMT"].ToString());
                    ca.itemDC = clsUtil.str2float(tmpRow["SALEDC_AMT"].ToString());
                    ca.surcharge = clsUtil.str2float(tmpRow["SURCHARGE"].ToString());
                    ca.delcharge = clsUtil.str2float(tmpRow["DEL_CHARGE"].ToString());
                    ca.tableCharge = clsUtil.str2float(tmpRow["TABLE_CHARGE"].ToString());
                    ca.tip = clsUtil.str2float(tmpRow["TIP_AMT"].ToString());
                    ca.tip_adj = clsUtil.str2float(tmpRow["TIP_ADJ"].ToString());
                }
            }

            ds.Tables.Add(ReportsRepository.REP_SUMMARY_OTHER_ACTIVITY(hdate_from, hno, pos_id, cashbox));

            if (ds.Tables[2].Rows.Count > 0)
            {
                foreach (DataRow tmpRow in ds.Tables[2].Rows)
                {
                    // Only these five PAY_TYPE values are kept; any other row is ignored. A
                    // repeated type keeps its last row's TAMT.
                    switch (tmpRow["PAY_TYPE"].ToString())
                    {
                        case "PAY-IN-N-OUT":
                            ca.tpaidtotal = clsUtil.str2float(tmpRow["TAMT"].ToString());
                            break;
                        case "Refund":
                            ca.trefundtotal = clsUtil.str2float(tmpRow["TAMT"].ToString());
                            break;
                        case "Void":
                            ca.tvoidtotal = clsUtil.str2float(tmpRow["TAMT"].ToString());
                            break;
                        case "Cancelled":
                            ca.tcancelledtotal = clsUtil.str2float(tmpRow["TAMT"].ToString());
                            break;
                        case "House Account":
                            ca.thousetotal = clsUtil.str2float(tmpRow["TAMT"].ToString());
                            break;
                    }
                }
            }

            ds.Tables.Add(ReportsRepository.SPC_PARTIALPAY(hdate_from, hno, pos_id, cashbox));

            if (ds.Tables[3].Rows.Count > 0)
            {
                foreach (DataRow tmpRow in ds.Tables[3].Rows)
                {
                    ca.pending = clsUtil.str2float(tmpRow["PENDINGAMT"].ToString());
                    ca.pendingcnt = clsUtil.str2float(tmpRow["PENDINGCNT"].ToString());
                }
            }

            ds.Tables.Add(ReportsRepository.REP_ESTIMATED_BALANCE_DETAIL(hdate_from, hno, pos_id, cashbox));

            ds.Tables.Add(ReportsRepository.REP_CASHOUTITEMLIST(hdate_from, hno, pos_id, cashbox));

            ca.cashinamt = Convert.ToDouble(ReportsRepository.F_BEGINNING_BALANCE(hdate_from, hno, cashbox));
            ca.CashTotal = Convert.ToDouble(ReportsRepository.F_CASH_TOTAL(hdate_from, hno, pos_id, cashbox));

            ds.Tables.Add(ReportsRepository.SPC_CASH_PAYMENT(hdate_from, hno, pos_id, cashbox));

            if (ds.Tables[6].Rows.Count > 0)
            {
                foreach (DataRow tmpRow in ds.Tables[6].Rows)
                {
                    // Types "1" and "6" overwrite their totals, while every other cash_type adds
                    // to CashPayOut. For example, rows of types 2 and 3 with TAMT 10 and 15 give
                    // CashPayOut 25.
                    if (tmpRow["cash_type"].ToString() == "1")
                        ca.CashPayIn = clsUtil.str2float(tmpRow["TAMT"].ToString());
                    else if (tmpRow["cash_type"].ToString() == "6")
                        ca.VendorPayment = clsUtil.str2float(tmpRow["TAMT"].ToString());
                    else
                        ca.CashPayOut += clsUtil.str2float(tmpRow["TAMT"].ToString());
                }
            }

            ds.Tables.Add(ReportsRepository.SPC_CASHIER_INOUT_AMOUNT(hdate_from, hno, pos_id, cashbox));

            if (ds.Tables[7].Rows.Count > 0)
            {
                foreach (DataRow tmpRow in ds.Tables[7].Rows)
                {
                    // CashOutAmt set here is raised later by the returned foreign cash before the
                    // difference is computed.
                    ca.CashInAmt = clsUtil.str2float(tmpRow["CASHERINAMT"].ToString());
                    ca.CashOutAmt = clsUtil.str2float(tmpRow["CASHEROUTAMT"].ToString());
                }
            }

            ds.Tables.Add(ReportsRepository.SPC_GIFTCARD(hdate_from, hno, pos_id, cashbox));

            if (ds.Tables[8].Rows.Count > 0)
            {
                foreach (DataRow tmpRow in ds.Tables[8].Rows)
                {
                    ca.giftActcnt = clsUtil.str2float(tmpRow["ACT_CNT"].ToString());
                    ca.giftAct = clsUtil.str2float(tmpRow["ACT_AMT"].ToString());
                    ca.giftAddcnt = clsUtil.str2float(tmpRow["RECH_CNT"].ToString());
                    ca.giftAdd = clsUtil.str2float(tmpRow["RECH_AMT"].ToString());
                }
            }

            ds.Tables.Add(ReportsRepository.TotalCashCollectionsRep(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[9].Rows.Count > 0)
            {
                ca.CashCollections = clsUtil.str2float(ds.Tables[9].Rows[0]["TotalCash"].ToString());
            }

            ds.Tables.Add(ReportsRepository.HouseAccountDetails(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[10].Rows.Count > 0)
            {
                // Each house account figure picks the row for one pay code (PY100, PY101, PY102)
                // and reads its count or total; SingleOrDefault throws if a code appears on more
                // than one row.
                ca.housecashcnt = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>()
                        .Where(m => m["PayCode"].ToString() == "PY100")
                        .Select(m => m["PayCount"].ToString())
                        .SingleOrDefault());
                ca.housecash = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>()
                    .Where(m => m["PayCode"].ToString() == "PY100")
                    .Select(m => m["Total"].ToString())
                    .SingleOrDefault());
                ca.housecardcnt = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>()
                    .Where(m => m["PayCode"].ToString() == "PY101")
                    .Select(m => m["PayCount"].ToString())
                    .SingleOrDefault());
                ca.housecard = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>()
                    .Where(m => m["PayCode"].ToString() == "PY101")
                    .Select(m => m["Total"].ToString())
                    .SingleOrDefault());
                ca.housecheckcnt = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>()
                    .Where(m => m["PayCode"].ToString() == "PY102")
                    .Select(m => m["PayCount"].ToString())
                    .SingleOrDefault());
                ca.housecheck = clsUtil.str2float(ds.Tables[10].Rows.Cast<DataRow>()
                    .Where(m => m["PayCode"].ToString() == "PY102")
                    .Select(m => m["Total"].ToString())
                    .SingleOrDefault());
            }
            // Five provider totals: one for all rows, one for pay status T with no card type, and
            // three for Paid split by credit, debit and cash.
            ca.ServiceTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox);
            ca.SproviderPaidOnDeliveryTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, PayStatusEnum.T, null);
            ca.SproviderPaidCreditTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, PayStatusEnum.Paid, PayCardType.CreditCard);
            ca.SproviderPaidDebitTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, PayStatusEnum.Paid, PayCardType.DebitCard);
            ca.SproviderPaidSPCashTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, PayStatusEnum.Paid, PayCardType.Cash);

            ca.providerSales = ReportsRepository.ServiceProviderSalesDetail(hdate_from, hno, pos_id, cashbox);

            // Gross sales from the category row. For example, items 100, tax 13, discount 5,
            // surcharge 2, no delivery or table charge and round-off -0.05 give 109.95.
            ca.SalesTotal = ca.itemTotal + ca.tax - ca.discount + ca.surcharge + ca.delcharge + ca.tableCharge + ca.roundoff;

            ca.CashierIn = ReportsRepository.F_CASHIERBANK_CASHIERIN(hdate_from, hno, cashbox);
            ca.CashierOut = ReportsRepository.F_CASHIERBANK_CASHIEROUT(hdate_from, hno, cashbox);
            ds.Tables.Add(ReportsRepository.ComplimentaryCashierOut(hdate_from, hno, pos_id, cashbox));
            ds.Tables.Add(ReportsRepository.CateringCollectedAmount(hdate_from, hno, pos_id, cashbox));

            // These sums read sale fields that this method does not assign; pre_saletotal leaves
            // out salehouse, and etotal covers only cash, card and check.
            ca.saletotal = ca.salecash + ca.salecard + ca.salecheck + ca.salegift + ca.salepoint + ca.saleother + ca.salehouse;
            ca.pre_saletotal = ca.pre_salecash + ca.pre_salecard + ca.pre_salecheck + ca.pre_salegift + ca.pre_saleother + ca.pre_salepoint;
            ca.etotal = ca.salecash + ca.salecard + ca.salecheck;

            ca.ForeignCashDetails = ReportsRepository.CashierOutForeignCurrencies(hdate_from, hno, cashbox);
            // Each foreign cash amount is divided by its unit's FILED1 value, matched by joining
            // BASH_CODE with BASD_CODE as text against Currency; ISNULL makes the sum 0 when
            // nothing matches.
            double foreigncashtotal = clsUtil.str2float(clsDBProcess.DBSelect("SELECT ISNULL(SUM(FC.Cash/CONVERT(float,B.FILED1)),0) FROM CASHIER_FOREIGNCASHUNIT FC LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR,B.BASD_CODE)=FC.Currency WHERE HDATE='" + SqlText(hdate_from) + "' AND HNO='" + SqlText(hno) + "' AND CASHBOX='" + SqlText(cashbox) + "'", true));
            ca.StaffBankDetails = ReportsRepository.CashierStaffBankDetails(hdate_from, hno, pos_id, cashbox);
            // Foreign money returned, in base currency. For example, a detail with CashOut 20 at
            // ConvRate 0.8 gives 25; adding a foreigncashtotal of 10 gives 35, so a CashOutAmt of
            // 500 becomes 535.
            double returncash = ca.ForeignCashDetails.Sum(m => m.CashOut / m.currency.ConvRate) + foreigncashtotal;
            ca.CashOutAmt = ca.CashOutAmt + returncash;

            ca.VendorPaymentCash = ReportsRepository.VendorPaymentCash(hdate_from, hno, pos_id, cashbox);

            // Expected cash in the drawer: opening balance plus cash sales, pay-ins, charity,
            // collections and delivery shortfall, less pay-outs and vendor cash, less staff
            // bank-in plus staff bank-out.
            ca.CashRegister = ca.cashinamt + ca.CashTotal + ca.CashPayIn - ca.CashPayOut + ca.CharityAmt + 
                ca.CashCollections + ca.CashDelShort - ca.VendorPaymentCash - 
                ca.StaffBankDetails.TotalStaffBankIn + ca.StaffBankDetails.TotalStaffBankOut;

            // Positive means more cash was counted than expected. For example, 535 counted against
            // 520 expected gives 15.
            ca.CashDifAmt = ca.CashOutAmt - ca.CashRegister;

            return ca;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
