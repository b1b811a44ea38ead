/*
 * Gathers and prepares end-of-shift cashier data for one business date, shift number, POS id and
 * cash box, all of which are held in form fields that CashoutPrint or DrawEndOfDay set before
 * anything reads them. MakeReportsData runs a fixed series of repository queries, adds each result
 * to the shared DataSet ds in a set order, reads some of them back by table index and fills the
 * shared CashierOutReport_N model ca, ending with derived totals such as the expected cash in the
 * register and the over/short difference. The TitleSqence and Cashoutlist_item helpers turn
 * headings and item rows into printer lines in two forms: string arrays built by
 * DocumentPrinter.GetContent, and an ArrayList of text commands. Both forms take their section
 * letters from the shared static counter ABC. CreateImage renders the report as a bitmap and saves
 * it to a fixed file in the temp folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using ZENMETOR.Util;
using POPs.OPERATING;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    public partial class F_MAIN_ENDOFSHIFT : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Subscribes all nine section checkboxes to the single chkSectionPrint_CheckedChanged
        /// handler. Call this only once per form, because each call adds another subscription and
        /// the handler would then run once per subscription on every toggle.
        /// </summary>
        private void initButtons()
        {
            this.chkACashInOut.CheckedChanged += new System.EventHandler(chkSectionPrint_CheckedChanged);
            this.chkBSalesTotal.CheckedChanged += new System.EventHandler(chkSectionPrint_CheckedChanged);
            this.chkCTenderedfromSales.CheckedChanged += new System.EventHandler(chkSectionPrint_CheckedChanged);
            this.chkDServiceProvider.CheckedChanged += new System.EventHandler(chkSectionPrint_CheckedChanged);
            this.chkDPartialPaid.CheckedChanged += new System.EventHandler(chkSectionPrint_CheckedChanged);
            this.chkEOtherActivity.CheckedChanged += new System.EventHandler(chkSectionPrint_CheckedChanged);
            this.chkFGiftCardSummary.CheckedChanged += new System.EventHandler(chkSectionPrint_CheckedChanged);
            this.chkGHouseAccountSummary.CheckedChanged += new System.EventHandler(chkSectionPrint_CheckedChanged);
            this.chkItemList.CheckedChanged += new System.EventHandler(chkSectionPrint_CheckedChanged);
        }

        /// <summary>
        /// Asks CashierRepository.PrintCashierOut for a bitmap of the current shift, using the
        /// fields set earlier. The first argument is picked by whether pos_id is zero, eleven flags
        /// are passed as true and the last two arguments as null. An old image is removed before
        /// saving. A failed delete is ignored so that Save is still tried, and the outer catch
        /// swallows any error from rendering or saving, so the method returns normally either way.
        /// </summary>
        private void CreateImage()
        {
            try
            {
                Bitmap bmpReport = CashierRepository.PrintCashierOut(pos_id == 0 ? "2444" : "5393", pos_id, hdate_from, hno, cashbox, true, true, true, true, true, true, true, true, true, true, true, null, null);
                string imagePath = Path.GetTempPath() + "\\END_OF_SHIFT.png";
                try
                {
                    if (File.Exists(imagePath))
                    {
                        File.Delete(imagePath);
                    }
                }
                catch
                {
                }
                bmpReport.Save(imagePath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects the CASHIER_BANK rows for hdate_from and hno across every cash box and POS. The
        /// code only inspects rows when DBSelect returns 0. With rows it calls drawData and returns
        /// the list created at the start, to which nothing is added here. With no rows it calls
        /// initData and returns null, and any nonzero DBSelect result also returns null.
        /// </summary>
        private List<DataSet> GetDailyCashout()
        {
            List<DataSet> dsList = new List<DataSet>();
            DataTable dtCashier = new DataTable();
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT C.HDATE, C.HNO, C.CASHBOX, C.POS_ID, C.CLOSE_TYPE, C.BLIND_FLAG");
            sql.AppendLine(", C.CASHIERIN, C.CASHIEROUT, C.CASHERINAMT, C.CASHEROUTAMT");
            sql.AppendLine("FROM CASHIER_BANK C");
            // SqlText doubles any single quotes before the values are placed inside the quoted
            // literals.
            sql.AppendLine("WHERE C.HDATE = '" + SqlText(hdate_from) + "' ");
            sql.AppendLine(" AND C.HNO = '" + SqlText(hno) + "' ");
            if (clsDBProcess.DBSelect(sql.ToString(), dtCashier, true, true) == 0)
            {
                if (dtCashier.Rows.Count > 0)
                {
                    drawData();
                }
                else
                {
                    initData();
                    return null;
                }
            }
            else
            {
                return null;
            }
            return dsList;
        }

        /// <summary>
        /// Replaces ds and ca with new instances on every call, so no values or running sums carry
        /// over from an earlier shift. Tables are read back by position, so the order of the Add
        /// calls is a rule: 0 tender detail, 1 category totals, 2 other activity, 3 partial pay, 4
        /// estimated balance, 5 item list, 6 cash payments, 7 cashier in/out, 8 gift cards, 9 cash
        /// collections, 10 house account, 11 complimentary, 12 catering. Inserting an Add earlier
        /// in the sequence shifts every index after it.
        /// </summary>
        public Models.CashierOutReport_N MakeReportsData()
        {
            ds = new DataSet();
            ca = new Models.CashierOutReport_N();

            ds.Tables.Add(ReportsRepository.REP_SALES_AMOUNT_TYPE_DETAIL(hdate_from, hno, pos_id, cashbox));
            // These two locals are filled only at the end, once the foreign-currency figures have
            // been loaded.
            double fcCashTotal, fcOutTotal;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each row overwrites the same fields, so when the query returns several rows only
                // the last row's values remain in ca.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    ca.salecash = clsUtil.str2float(dr["CASHAMT"].ToString(), false);
                    ca.salecashcnt = clsUtil.str2float(dr["CASHCNT"].ToString(), false);
                    ca.salecard = clsUtil.str2float(dr["CARDAMT"].ToString(), false);
                    ca.salecardcnt = clsUtil.str2float(dr["CARDCNT"].ToString(), false);
                    ca.salecheck = clsUtil.str2float(dr["CHECKAMT"].ToString(), false);
                    ca.salecheckcnt = clsUtil.str2float(dr["CHECKCNT"].ToString(), false);
                    // abctotal adds only cash, card and check, leaving out gift, house, point and
                    // other. For example, cash 100, card 50 and check 0 give 150.
                    ca.abctotal = ca.salecash + ca.salecard + ca.salecheck;
                    ca.salegift = clsUtil.str2float(dr["GIFTAMT"].ToString(), false);
                    ca.salegiftcnt = clsUtil.str2float(dr["GIFTCNT"].ToString(), false);
                    ca.salehouse = clsUtil.str2float(dr["HOUSEACCOUNTAMT"].ToString(), false);
                    ca.salehousecnt = clsUtil.str2float(dr["HOUSEACCOUNTCNT"].ToString(), false);
                    ca.salepoint = clsUtil.str2float(dr["POINTAMT"].ToString(), false);
                    ca.salepointcnt = clsUtil.str2float(dr["POINTCNT"].ToString(), false);
                    ca.saleother = clsUtil.str2float(dr["OTHERAMT"].ToString(), false);
                    ca.saleothercnt = clsUtil.str2float(dr["OTHERCNT"].ToString(), false);
                    ca.pre_salecash = clsUtil.str2float(dr["PRE_CASHAMT"].ToString(), false);
                    ca.pre_salecashcnt = clsUtil.str2float(dr["PRE_CASHCNT"].ToString(), false);
                    ca.pre_salecard = clsUtil.str2float(dr["PRE_CARDAMT"].ToString(), false);
                    ca.pre_salecardcnt = clsUtil.str2float(dr["PRE_CARDCNT"].ToString(), false);
                    ca.pre_salecheck = clsUtil.str2float(dr["PRE_CHECKAMT"].ToString(), false);
                    ca.pre_salecheckcnt = clsUtil.str2float(dr["PRE_CHECKCNT"].ToString(), false);
                    ca.pre_abctotal = ca.pre_salecash + ca.pre_salecard + ca.pre_salecheck;
                    ca.pre_salegift = clsUtil.str2float(dr["PRE_GIFTAMT"].ToString(), false);
                    ca.pre_salegiftcnt = clsUtil.str2float(dr["PRE_GIFTCNT"].ToString(), false);
                    ca.pre_salehouse = clsUtil.str2float(dr["PRE_HOUSEACCOUNTAMT"].ToString(), false);
                    ca.pre_salehousecnt = clsUtil.str2float(dr["PRE_HOUSEACCOUNTCNT"].ToString(), false);
                    ca.pre_salepoint = clsUtil.str2float(dr["PRE_POINTAMT"].ToString(), false);
                    ca.pre_salepointcnt = clsUtil.str2float(dr["PRE_POINTCNT"].ToString(), false);
                    ca.pre_saleother = clsUtil.str2float(dr["PRE_OTHERAMT"].ToString(), false);
                    ca.pre_saleothercnt = clsUtil.str2float(dr["PRE_OTHERCNT"].ToString(), false);
                    ca.CharityAmt = clsUtil.str2float(dr["CharityAmt"].ToString(), false);
                    ca.Pre_CharityAmt = clsUtil.str2float(dr["PreCharityAmt"].ToString(), false);
                }
            }

            ds.Tables.Add(ReportsRepository.REP_SALESTOTAL_CATEGORY(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[1].Rows.Count > 0)
            {
                // As above, each row overwrites the totals, so the last row wins.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    ca.itemTotal = clsUtil.str2float(dr["TOTAMT"].ToString(), false);
                    ca.tax = clsUtil.str2float(dr["TAX"].ToString(), false);
                    ca.roundoff = clsUtil.str2float(dr["ROUND_OFF"].ToString(), false);
                    ca.discount = clsUtil.str2float(dr["DC_AMT"].ToString(), false);
                    ca.itemDC = clsUtil.str2float(dr["SALEDC_AMT"].ToString(), false);
                    ca.surcharge = clsUtil.str2float(dr["SURCHARGE"].ToString(), false);
                    ca.delcharge = clsUtil.str2float(dr["DEL_CHARGE"].ToString(), false);
                    ca.tableCharge = clsUtil.str2float(dr["TABLE_CHARGE"].ToString(), false);
                    ca.tip = clsUtil.str2float(dr["TIP_AMT"].ToString(), false);
                    ca.tip_adj = clsUtil.str2float(dr["TIP_ADJ"].ToString(), false);
                }
            }

            ds.Tables.Add(ReportsRepository.REP_SUMMARY_OTHER_ACTIVITY(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[2].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[2].Rows)
                {
                    // The string switch matches exactly and is case-sensitive. Rows with any other
                    // PAY_TYPE are skipped, and a repeated type keeps the last row's TAMT.
                    switch (dr["PAY_TYPE"].ToString())
                    {
                        case "PAY-IN-N-OUT":
                            ca.tpaidtotal = clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                        case "Refund":
                            ca.trefundtotal = clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                        case "Void":
                            ca.tvoidtotal = clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                        case "Cancelled":
                            ca.tcancelledtotal = clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                        case "House Account":
                            ca.thousetotal = clsUtil.str2float(dr["TAMT"].ToString(), false);
                            break;
                    }
                }
            }

            ds.Tables.Add(ReportsRepository.SPC_PARTIALPAY(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[3].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[3].Rows)
                {
                    ca.pending = clsUtil.str2float(dr["PENDINGAMT"].ToString(), false);
                    ca.pendingcnt = clsUtil.str2float(dr["PENDINGCNT"].ToString(), false);
                }
            }

            // Tables 4 and 5 are not read in this method. They stay in ds at their fixed positions
            // for later use.
            ds.Tables.Add(ReportsRepository.REP_ESTIMATED_BALANCE_DETAIL(hdate_from, hno, pos_id, cashbox));
            ds.Tables.Add(ReportsRepository.REP_CASHOUTITEMLIST(hdate_from, hno, pos_id, cashbox));

            ca.cashinamt = Convert.ToDouble(ReportsRepository.F_BEGINNING_BALANCE(hdate_from, hno, cashbox));
            ca.CashTotal = Convert.ToDouble(ReportsRepository.F_CASH_TOTAL(hdate_from, hno, pos_id, cashbox));

            ds.Tables.Add(ReportsRepository.SPC_CASH_PAYMENT(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[6].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[6].Rows)
                {
                    // Types "1" and "6" are assigned, so the last matching row wins. Every other
                    // cash_type is added into CashPayOut. For example, a type "2" row of 20 and a
                    // type "3" row of 5 give CashPayOut 25.
                    if (dr["cash_type"].ToString() == "1")
                    {
                        ca.CashPayIn = clsUtil.str2float(dr["TAMT"].ToString(), false);
                    }
                    else if (dr["cash_type"].ToString() == "6")
                    {
                        ca.VendorPayment = clsUtil.str2float(dr["TAMT"].ToString(), false);
                    }
                    else
                    {
                        ca.CashPayOut += clsUtil.str2float(dr["TAMT"].ToString(), false);
                    }
                }
            }

            ds.Tables.Add(ReportsRepository.SPC_CASHIER_INOUT_AMOUNT(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[7].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[7].Rows)
                {
                    // CashOutAmt is the counted cash amount. It is increased further by the
                    // foreign-currency total near the end, so that step must stay after this
                    // assignment.
                    ca.CashInAmt = clsUtil.str2float(dr["CASHERINAMT"].ToString(), false);
                    ca.CashOutAmt = clsUtil.str2float(dr["CASHEROUTAMT"].ToString(), false);
                }
            }

            ds.Tables.Add(ReportsRepository.SPC_GIFTCARD(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[8].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[8].Rows)
                {
                    ca.giftActcnt = clsUtil.str2float(dr["ACT_CNT"].ToString(), false);
                    ca.giftAct = clsUtil.str2float(dr["ACT_AMT"].ToString(), false);
                    ca.giftAddcnt = clsUtil.str2float(dr["RECH_CNT"].ToString(), false);
                    ca.giftAdd = clsUtil.str2float(dr["RECH_AMT"].ToString(), false);
                }
            }

            ds.Tables.Add(ReportsRepository.TotalCashCollectionsRep(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[9].Rows.Count > 0)
            {
                // Only the first row's TotalCash is used.
                ca.CashCollections = clsUtil.str2float(ds.Tables[9].Rows[0]["TotalCash"].ToString(), false);
            }

            ds.Tables.Add(ReportsRepository.HouseAccountDetails(hdate_from, hno, pos_id, cashbox));
            if (ds.Tables[10].Rows.Count > 0)
            {
                // For each of the three PayCode values, SingleOrDefault returns null when the code
                // is absent, and that null is passed to str2float. If two rows share a PayCode,
                // SingleOrDefault throws InvalidOperationException.
                var houseRows = ds.Tables[10].Rows.Cast<DataRow>();
                ca.housecashcnt = clsUtil.str2float(houseRows.Where(m => m["PayCode"].ToString() == "PY100").Select(m => m["PayCount"].ToString()).SingleOrDefault(), false);
                ca.housecash = clsUtil.str2float(houseRows.Where(m => m["PayCode"].ToString() == "PY100").Select(m => m["Total"].ToString()).SingleOrDefault(), false);
                ca.housecardcnt = clsUtil.str2float(houseRows.Where(m => m["PayCode"].ToString() == "PY101").Select(m => m["PayCount"].ToString()).SingleOrDefault(), false);
                ca.housecard = clsUtil.str2float(houseRows.Where(m => m["PayCode"].ToString() == "PY101").Select(m => m["Total"].ToString()).SingleOrDefault(), false);
                ca.housecheckcnt = clsUtil.str2float(houseRows.Where(m => m["PayCode"].ToString() == "PY102").Select(m => m["PayCount"].ToString()).SingleOrDefault(), false);
                ca.housecheck = clsUtil.str2float(houseRows.Where(m => m["PayCode"].ToString() == "PY102").Select(m => m["Total"].ToString()).SingleOrDefault(), false);
            }

            // The first call totals service-provider sales with no filter. The next four narrow it
            // by pay status and, for paid rows, by card type.
            ca.ServiceTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox);
            ca.SproviderPaidOnDeliveryTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.PaidOnDelivery, null);
            ca.SproviderPaidCreditTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Paid, Models.Enum.PayCardType.CreditCard);
            ca.SproviderPaidDebitTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Paid, Models.Enum.PayCardType.DebitCard);
            ca.SproviderPaidSPCashTotal = ReportsRepository.ServiceProviderTotal(hdate_from, hno, pos_id, cashbox, Models.Enum.PayStatusEnum.Paid, Models.Enum.PayCardType.Cash);
            ca.providerSales = ReportsRepository.ServiceProviderSalesDetail(hdate_from, hno, pos_id, cashbox);

            // SalesTotal leaves out itemDC, tip and tip_adj. For example, itemTotal 100, tax 8,
            // discount 10, surcharge 2, no delivery or table charge and roundoff -0.05 give 99.95.
            ca.SalesTotal = ca.itemTotal + ca.tax - ca.discount + ca.surcharge + ca.delcharge + ca.tableCharge + ca.roundoff;
            ca.CashierIn = ReportsRepository.F_CASHIERBANK_CASHIERIN(hdate_from, hno, cashbox);
            ca.CashierOut = ReportsRepository.F_CASHIERBANK_CASHIEROUT(hdate_from, hno, cashbox);

            ds.Tables.Add(ReportsRepository.ComplimentaryCashierOut(hdate_from, hno, pos_id, cashbox));
            ds.Tables.Add(ReportsRepository.CateringCollectedAmount(hdate_from, hno, pos_id, cashbox));

            // saletotal adds all seven tender amounts for the shift. etotal recomputes the same
            // cash + card + check sum as abctotal.
            ca.saletotal = ca.salecash + ca.salecard + ca.salecheck + ca.salegift + ca.salepoint + ca.saleother + ca.salehouse;
            ca.pre_saletotal = ca.pre_salecash + ca.pre_salecard + ca.pre_salecheck + ca.pre_salegift + ca.pre_saleother + ca.pre_salepoint;
            ca.etotal = ca.salecash + ca.salecard + ca.salecheck;

            ca.ForeignCashDetails = ReportsRepository.CashierOutForeignCurrencies(hdate_from, hno, cashbox);
            // Converts each stored foreign cash amount by dividing it by the FILED1 rate of the
            // BAS_D row whose BASH_CODE joined with BASD_CODE equals the Currency. ISNULL makes
            // the result 0 when there are no rows. For example, 200 units at rate 1.25 count as
            // 160.
            fcCashTotal = clsUtil.str2float(clsDBProcess.DBSelect("SELECT ISNULL(SUM(FC.Cash/CONVERT(float,B.FILED1)),0) FROM CASHIER_FOREIGNCASHUNIT FC LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR,B.BASD_CODE)=FC.Currency WHERE HDATE='" + SqlText(hdate_from) + "' AND HNO='" + SqlText(hno) + "' AND CASHBOX='" + SqlText(cashbox) + "'", true), false);
            ca.StaffBankDetails = ReportsRepository.CashierStaffBankDetails(hdate_from, hno, pos_id, cashbox);
            // Adds each detail's CashOut divided by its ConvRate to the SQL total and puts the sum
            // into the counted cash. With double division, a ConvRate of 0 yields infinity rather
            // than an exception.
            fcOutTotal = ca.ForeignCashDetails.Sum(m => m.CashOut / m.currency.ConvRate) + fcCashTotal;
            ca.CashOutAmt += fcOutTotal;

            ca.VendorPaymentCash = ReportsRepository.VendorPaymentCash(hdate_from, hno, pos_id, cashbox);
            // Expected register cash is the beginning balance plus cash sales, pay-ins, charity,
            // collections and CashDelShort, minus pay-outs, vendor cash payments and staff bank
            // in, plus staff bank out. CashDelShort is not assigned in this method, so it keeps
            // whatever value the model starts with. For example, 100 + 500 + 20 - 30 - 10 = 580
            // when the other terms are zero.
            ca.CashRegister = ca.cashinamt + ca.CashTotal + ca.CashPayIn - ca.CashPayOut + ca.CharityAmt + ca.CashCollections + ca.CashDelShort - ca.VendorPaymentCash - ca.StaffBankDetails.TotalStaffBankIn + ca.StaffBankDetails.TotalStaffBankOut;
            // A negative CashDifAmt means less cash was counted than expected. For example,
            // counted 575 against expected 580 gives -5.
            ca.CashDifAmt = ca.CashOutAmt - ca.CashRegister;

            return ca;
        }

        private static string SqlText(string value)
        {
            // Doubles every apostrophe so the value can sit inside a quoted SQL literal, so O'Neil
            // becomes O''Neil. A null passes through as null, and string concatenation then
            // inserts it as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Joins the two columns with a pipe, the layout that the ALIGNDOUBLE content built here
        /// expects.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }
        /// <summary>
        /// Three-column form of the same pipe-joined layout.
        /// </summary>
        private static string Str3Content(string _str1, string _str2, string _str3)
        {
            return string.Format("{0}|{1}|{2}", _str1, _str2, _str3);
        }
        /// <summary>
        /// Increments ABC and casts it to a char to get the section letter. Since CashoutPrint and
        /// DrawEndOfDay reset ABC to 64, the first title is 'A', the next 'B' and so on. A zero
        /// amount leaves the right column blank, while a nonzero amount is formatted as currency.
        /// Passing line as 1 adds a second rule under the title, and the font is set back to FONT1
        /// at the end.
        /// </summary>
        private static void TitleSqence(List<string[]> arr, string msg, double amount, int line)
        {
            ABC++;

            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD1", ""));

            if (amount == 0)
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg(msg), "")));
            }
            else
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg(msg), cmm.FN_Qty_Display(amount, ZENMETOR.Util.BASQTY.QTYCUR, false))));
            }

            if (line == 1) arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
        }
        /// <summary>
        /// Builds the same lettered title as the array version but as text commands, aligned to
        /// PRTMAXWITH and bracketed by PRTF bold on and off. Both overloads share ABC, so mixing
        /// them still advances one letter sequence.
        /// </summary>
        private static void TitleSqence(ArrayList al, string msg, double amount, int line)
        {
            ABC++;

            al.Add(LN2);
            al.Add("PRTF(BOLD1,1)");
            if (amount == 0)
            {
                al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg(msg), "", PRTMAXWITH));
            }
            else
            {
                al.Add(Program.clsOrdCommon.aligndouble(((char)ABC).ToString() + ". " + ZENMETOR.Util.clsConfig.getmsg(msg), cmm.FN_Qty_Display(amount, ZENMETOR.Util.BASQTY.QTYCUR, false), PRTMAXWITH));
            }
            if (line == 1) al.Add(LN2);
            al.Add("PRTF(BOLD1,0)");
        }
        private static void Cashoutlist_item(List<string[]> arr, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["ITEM_CODE"].ToString() == "999999")
                {
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dr["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(dr["CNT"].ToString()), ZENMETOR.Util.BASQTY.QTYCUR, false))));
                }
                else
                {
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dr["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(dr["CNT"].ToString()), ZENMETOR.Util.BASQTY.FLT, false))));
                }
            }
        }
        /// <summary>
        /// ArrayList counterpart of the method above, with the same per-row format choice, aligned
        /// to PRTMAXWITH.
        /// </summary>
        private static void Cashoutlist_item(ArrayList al, DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["ITEM_CODE"].ToString() == "999999")
                {
                    al.Add(Program.clsOrdCommon.aligndouble(dr["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(dr["CNT"].ToString()), ZENMETOR.Util.BASQTY.QTYCUR, false), PRTMAXWITH));
                }
                else
                {
                    al.Add(Program.clsOrdCommon.aligndouble(dr["NAME"].ToString(), cmm.FN_Qty_Display(Convert.ToDouble(dr["CNT"].ToString()), ZENMETOR.Util.BASQTY.FLT, false), PRTMAXWITH));
                }
            }
        }

        /// <summary>
        /// Returns at once, before touching any state, when the cash-out print mode is Text.
        /// Otherwise it resets the section letter counter, stores the arguments in the shared
        /// fields (hdate_to is set to the same day as hdate_from) and rebuilds ds and ca through
        /// MakeReportsData.
        /// </summary>
        public void CashoutPrint(string Hdate, string HNo, int posid, string CashBox, bool isPrintItems, string Rtitle)
        {
            if (Util.GetPrintMode(Models.Enum.PrintTo.CashOut) == Models.Enum.PrintModeEnum.Text)
            {
                return;
            }
            ABC = 64;
            hdate_from = Hdate;
            hdate_to = Hdate;
            pos_id = posid;
            cashbox = CashBox;
            hno = HNo;
            title = Rtitle;
            MakeReportsData();

            // When CheckPrintDriver returns false for the R00 port, it sends Printout a command
            // list holding only IGNORECOPYNUMBER.
            if (!PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
            {
                ArrayList ALD = new ArrayList();
                ALD.Insert(0, "IGNORECOPYNUMBER");
                if (ALD.Count > 0)
                {
                    Program.clsOrdCommon.Printout(ALD);
                }
            }
        }

        /// <summary>
        /// Sets the same fields and letter counter as CashoutPrint but runs no query. A later
        /// MakeReportsData or CreateImage reads these values.
        /// </summary>
        public void DrawEndOfDay(string Hdate, string HNo, int posid, string CashBox, bool isPrintItems, string Rtitle)
        {
            ABC = 64;
            hdate_from = Hdate;
            hdate_to = Hdate;
            pos_id = posid;
            cashbox = CashBox;
            hno = HNo;
            title = Rtitle;
        }
    }
}
