/*
 * Assembles a receipt-style closing summary for one cash box and business date, covering cash
 * movements, sales, tenders, service providers, partial payments, tips, gift cards, house
 * accounts, items and staff bank totals. It then either prints the summary on an ePOS receipt
 * printer or renders it to a bitmap. PrintCashierOut first settles each section flag, either from
 * the caller or from a position in the CF158 setting. In laser mode it returns null. Otherwise it
 * loads a summary object and a DataSet through MakeReportsData. It writes a header and then up to
 * ten optional sections, in fixed order, into one content list that is filled both by direct
 * DocumentPrinter.GetContent calls and by a ReceiptBuilder. Errors raised while the list is built
 * or printed are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using static DorteRel.Helper.Util;
using DorteRel.Common;
using PrintXP.POSPrinter;
using System.Web;
using WebSocketSharp;
using Models.Enum;
using ZENMETOR.Util;
using DorteRel.Helper;
using System.Data;


using RestSharp;
using Newtonsoft.Json;
using Models;

namespace DorteRel.Repositories
{
    public partial class CashierRepository : BaseRepository
    {
        /// <summary>
        /// hdate_from, hno and cashbox select the data given to MakeReportsData and to the employee
        /// lookup. posId decides whether the employee and POS lines print and which discount
        /// headings are used. Each nullable section flag overrides configuration when the caller
        /// sets it. The result is null when the report is sent to the printer or the print mode is
        /// laser. A Bitmap is returned only when getReceiptImage is true. printPosId, when not
        /// blank, picks whose R00 port is used, and slipWidth is passed only to GetBitmap.
        /// </summary>
        public static System.Drawing.Bitmap PrintCashierOut(string titleCode, int posId, string hdate_from, string hno, string cashbox, bool? chkACashInOut = null,
           bool? chkBSalesTotal = null, bool? chkCTenderedfromSale = null,
           bool? chkDServiceProviderSales = null, bool? chkDPartialPaid = null, bool? chkEOtherActivity = null, bool? chkFGiftCardSummary = null,
           bool? chkGHouseAccountSummary = null, bool? chkHItemList = null, bool? chkIStaffBankDetails = null, bool getReceiptImage = false, string printPosId = null, int? slipWidth = null)
        {

            // Each flag left null falls back to one position of CF158: 1 for A, 3 for B, 4 for C,
            // 5 and 6 for the two D sections, 7 to 11 for E to I. Position 2 is not read here, and
            // 12 and 13 are read later for the discount breakdown. Only the exact string "1" turns
            // a section on, so an empty or missing value leaves it off.
            if (chkACashInOut == null)
                chkACashInOut = clsConfig.codevals("CF158", 1) == "1";
            if (chkBSalesTotal == null)
                chkBSalesTotal = clsConfig.codevals("CF158", 3) == "1";
            if (chkCTenderedfromSale == null)
                chkCTenderedfromSale = clsConfig.codevals("CF158", 4) == "1";
            if (chkDServiceProviderSales == null)
                chkDServiceProviderSales = clsConfig.codevals("CF158", 5) == "1";

            if (chkDPartialPaid == null)
                chkDPartialPaid = clsConfig.codevals("CF158", 6) == "1";
            if (chkEOtherActivity == null)
                chkEOtherActivity = clsConfig.codevals("CF158", 7) == "1";
            if (chkFGiftCardSummary == null)
                chkFGiftCardSummary = clsConfig.codevals("CF158", 8) == "1";
            if (chkGHouseAccountSummary == null)
                chkGHouseAccountSummary = clsConfig.codevals("CF158", 9) == "1";

            if (chkHItemList == null)
                chkHItemList = clsConfig.codevals("CF158", 10) == "1";
            if (chkIStaffBankDetails == null)
                chkIStaffBankDetails = clsConfig.codevals("CF158", 11) == "1";

            // The mode check comes before any data is loaded, so in laser mode no query runs and
            // null is returned even when getReceiptImage asks for an image.
            var printMode = Util.GetPrintMode(PrintTo.Printer); // to know is Laser or ePOs ? this applies to all printed reports

            if (printMode == PrintModeEnum.Laser)
            {
                return null; // because we have no laser printer for CashierOut report
            }

            DataSet ds;
            // The summary object supplies the scalar totals, while ds is read below by fixed table
            // position (5, 11, 12, 13, 14, 15, 16). The code therefore depends on MakeReportsData
            // filling the tables in that order. This call sits outside the try, so a failure here
            // is not logged by the catch at the end.
            var lstCashierOut = MakeReportsData(hdate_from, hno, posId, cashbox, out ds);

            // Section letters are made by casting this counter to char, and 65 is 'A'. Section A
            // prints the letter without incrementing. Every later enabled section increments
            // before printing, even E, H and I, which print no letter. With all sections on: B=66
            // 'B', C 'C', service providers 'D', partial paid 'E', other activity skips 70, and
            // the gift card section prints 71 'G'.
            int number = 65;
            // cls is used only for FN_Qty_Display, which formats values as amounts (BASQTY.AMOUNT)
            // or counts (BASQTY.QTY).
            CLS_COMMON cls = new CLS_COMMON();
            List<string[]> lstcontent = new List<string[]>();

            // The builder is constructed over lstcontent, the same list the direct Add calls fill.
            // Builder calls and direct Adds are interleaved, so their call order is the order of
            // the printed lines.
            ReceiptBuilder<DocumentPrinter> receiptBuilder = new ReceiptBuilder<DocumentPrinter>(lstcontent);
            // The PY rows are added before the CP rows. Because the lookups in sections C and
            // partial paid take FirstOrDefault, a PY row wins when both lists match the same
            // column.
            var cashoutList = new List<DataRow>();
            cashoutList.AddRange(clsConfig.codevals("PY", false));
            cashoutList.AddRange(clsConfig.codevals("CP", false));
            var basDList = cashoutList.ToArray();


            try
            {
                // The mode is read once. TAKEAWAY adds extra lines in section A and in section B.
                var currMode = Util.GetCurrentMode();
                receiptBuilder.AddHeader();
                receiptBuilder.AddEmptyLine();
                // The title is centred in BOLD4. The font is then reset to FONT1 and a blank line
                // follows before the body alignment is chosen.
                lstcontent.Add(DocumentPrinter.GetContent("FORMAT", "CENTER"));
                lstcontent.Add(DocumentPrinter.GetContent("FONT", "BOLD4"));
                lstcontent.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg(titleCode)));
                lstcontent.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                lstcontent.Add(DocumentPrinter.GetContent("STR", ""));
                // When the configured language is "ARA" the body lines align FAR; any other
                // language aligns NEAR.
                if (clsConfig.CFLang == "ARA")
                {
                    lstcontent.Add(DocumentPrinter.GetContent("FORMAT", "FAR"));
                }
                else
                {
                    lstcontent.Add(DocumentPrinter.GetContent("FORMAT", "NEAR"));
                }

                lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                lstcontent.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));

                string empName, posName;
                // The employee and POS lines print only for a positive posId. With posId 0 the
                // report starts straight at the cashier in/out lines.
                if (posId > 0)
                {
                    empName = ReportsRepository.F_EMPLOYEENAME(hdate_from, hno, cashbox);
                    posName = ReportsRepository.F_CASHTRAYNAME(cashbox);
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5375") + ": ", empName)));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1620") + "/" + clsConfig.getprintmsg("5391") + ": ", posId.ToString() + "/" + posName)));
                }


                // Both cashier in/out values are printed unformatted, exactly as MakeReportsData
                // returns them, and they appear whatever sections are chosen.
                lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5400") + ": ", lstCashierOut.CashierIn)));
                lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("5401") + ": ", lstCashierOut.CashierOut)));


                // Section A shows cash opening, cash total and, in takeaway mode, the pay-in/out,
                // vendor, charity, collections, staff bank and commission cash lines. It then
                // shows the cash register total, followed by cash out and the difference.
                if (chkACashInOut == true)
                {
                    receiptBuilder.AddDobuleLine();
                    receiptBuilder.AddRichString((char)number + ". " + clsConfig.getprintmsg("5125"), null, 1, Alignment.Left);
                    receiptBuilder.AddDobuleLine();
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("5399"), cls.FN_Qty_Display(lstCashierOut.cashinamt, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("5406"), cls.FN_Qty_Display(lstCashierOut.CashTotal, BASQTY.AMOUNT, false))));
                    if (currMode == ModeTypeEnum.TAKEAWAY)
                    {
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("5413"), cls.FN_Qty_Display(lstCashierOut.CashPayIn, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("5414"), cls.FN_Qty_Display(lstCashierOut.CashPayOut, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("7290"), cls.FN_Qty_Display(lstCashierOut.VendorPayment, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("7778"), cls.FN_Qty_Display(lstCashierOut.VendorPaymentCash, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("6211"), cls.FN_Qty_Display(lstCashierOut.CharityAmt, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("6283"), cls.FN_Qty_Display(lstCashierOut.CashCollections, BASQTY.AMOUNT, false))));

                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("7784"), cls.FN_Qty_Display(lstCashierOut.StaffBankDetails.TotalStaffBankIn, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("7785"), cls.FN_Qty_Display(lstCashierOut.StaffBankDetails.TotalStaffBankOut, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("8378"), cls.FN_Qty_Display(lstCashierOut.SalesCommissionCashPayment , BASQTY.AMOUNT , false))));


                        lstcontent.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));
                    }
                    // Cash Register is given bold earlier => as Cashier In/Out are above it
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("5392"), cls.FN_Qty_Display(lstCashierOut.CashRegister, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "FONT1")); // Cash Out and Below is Normal 
                    // A dashed separator in FONT1 splits the computed register total from the
                    // counted cash out and the difference below it.
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" ---------------------------------", "")));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("1348"), cls.FN_Qty_Display(lstCashierOut.CashOutAmt, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("6008"), cls.FN_Qty_Display(lstCashierOut.CashDifAmt, BASQTY.AMOUNT, false))));
                    if (currMode == ModeTypeEnum.TAKEAWAY)
                    {
                        // This label is a literal English string, not a getprintmsg text, so it
                        // prints the same in every language.
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - Delivery Cash Short", cls.FN_Qty_Display(lstCashierOut.CashDelShort, BASQTY.AMOUNT, false))));
                    }

                }

                // Section B prints the sales total on its lettered heading line. The components
                // beneath it are item total, item discount, tax, discount, takeaway-only charges
                // and rounding.
                if (chkBSalesTotal == true)
                {
                    number++;
                    receiptBuilder.AddDobuleLine();
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)number) + ". " + clsConfig.getprintmsg("5271"), cls.FN_Qty_Display(lstCashierOut.SalesTotal, BASQTY.AMOUNT, false))));
                    receiptBuilder.AddDobuleLine();
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("5461"), cls.FN_Qty_Display(lstCashierOut.itemTotal, BASQTY.AMOUNT, false))));
                    // The item discount is printed in parentheses and indented under the item
                    // total, and the amount is wrapped in parentheses as well.
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   (" + clsConfig.getprintmsg("5443") + ")", "(" + cls.FN_Qty_Display(lstCashierOut.itemDC, BASQTY.AMOUNT, false) + ")")));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("1360"), cls.FN_Qty_Display(lstCashierOut.tax, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("1612"), cls.FN_Qty_Display(lstCashierOut.discount, BASQTY.AMOUNT, false))));
                    // Surcharge, delivery charge and table charge lines appear only in takeaway
                    // mode.
                    if (currMode == ModeTypeEnum.TAKEAWAY)
                    {
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("1376"), cls.FN_Qty_Display(lstCashierOut.surcharge, BASQTY.AMOUNT, false) )));

                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("1517"), cls.FN_Qty_Display(lstCashierOut.delcharge, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("6631"), cls.FN_Qty_Display(lstCashierOut.tableCharge, BASQTY.AMOUNT, false))));
                    }

                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("8151"), cls.FN_Qty_Display(lstCashierOut.roundoff, BASQTY.AMOUNT, false))));

                    // CF158 position 12 enables an extra discount breakdown, and position 13 then
                    // chooses the user-defined query over the group query.
                    if (clsConfig.codevals("CF158", 12) == "1")
                    {
                        DataTable dtGroupDiscount = new DataTable();
                        string headingText = string.Empty;
                        // With posId 0 the heading is a fixed English text. For any other posId it
                        // comes from getmsg, so only the per-POS version is translated.
                        if (posId == 0)
                        {
                            if (clsConfig.codevals("CF158", 13) == "1")
                            {
                                // hdate_from is passed as both ends of the range, so the breakdown
                                // always covers that single date.
                                dtGroupDiscount = SalesRepository.GetUserDefinedDiscount(posId, hdate_from, hdate_from);
                                headingText = "User Defined Discount";
                            }
                            else
                            {
                                dtGroupDiscount = SalesRepository.GetGroupDiscount(posId, hdate_from, hdate_from);
                                headingText = "Group Discount";
                            }
                        }
                        else
                        {
                            if (clsConfig.codevals("CF158", 13) == "1")
                            {
                                dtGroupDiscount = SalesRepository.GetUserDefinedDiscount(posId, hdate_from, hdate_from);
                                headingText = clsConfig.getmsg(8515);
                            }
                            else
                            {
                                dtGroupDiscount = SalesRepository.GetGroupDiscount(posId, hdate_from, hdate_from);
                                headingText = clsConfig.getmsg(8516);
                            }
                        }
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" ---------------------------------", "")));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + headingText, clsConfig.getmsg(1526))));
                        // Each row prints column 0 as the label and column 1 as the value, using
                        // ToString with no amount formatting. An empty table leaves only the
                        // heading line.
                        foreach (DataRow row in dtGroupDiscount.Rows)
                        {
                            lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + row[0].ToString(), row[1].ToString())));
                        }
                    }

                }

                // Section C prints the tender total on its heading. It then lists one line per
                // column of table 13, taking the count from its first row and the amount from
                // table 14.
                if (chkCTenderedfromSale == true)
                {
                    number++;
                    receiptBuilder.AddDobuleLine();
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)number) + ". " + clsConfig.getprintmsg("5402"), cls.FN_Qty_Display(lstCashierOut.saletotal, BASQTY.AMOUNT, false))));

                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));

                    // The columns of table 13 are iterated only when it has at least one row,
                    // because every value is read from Rows[0].
                    if (ds.Tables[13].Rows.Count > 0)
                    {
                        // The fields are separated by '|' for the ALIGNTRIPLE2 layout. {1, 25}
                        // right-aligns the middle text in 25 characters, and the trailing "2" is
                        // passed through unchanged.
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", clsConfig.getmsg(1778), clsConfig.getmsg("1911"), clsConfig.getmsg("1523"))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE1"));

                        bool IsShow = true;
                        // IsShow is declared outside the loop. When the CF171 check below is off,
                        // it stays true for every column.
                        foreach (DataColumn col in ds.Tables[13].Columns)
                        {
                            string colName = col.ColumnName;
                            var originalName = col.ColumnName;
                            // A column name with an underscore is cut to the part before the first
                            // one and lowercased, so "PY3_CNT" becomes "py3". A name without an
                            // underscore is kept whole and is lowercased only inside the
                            // comparison.
                            if (originalName.Contains("_"))
                            {
                                originalName = originalName.Trim().ToLower().Substring(0, originalName.Trim().IndexOf('_'));
                            }
                            // When CF171 position 12 is "1", each column is shown only if its
                            // count in the first row is non-zero. Otherwise all columns print,
                            // including zero counts.
                            if (clsConfig.codevals("CF171", 12) == "1")
                            {
                                IsShow = clsUtil.str2int32(ds.Tables[13].Rows[0][colName]) != 0;
                            }
                            if (IsShow)
                            {
                                // A column matches a code row when lowercased BASH_CODE plus
                                // trimmed BASD_CODE equals the cut name, for example "PY" + "3"
                                // gives "py3". The label is the row's NAME when FILED20 is empty,
                                // or else the getmsg text for FILED20. With no match AddonName is
                                // null and the label field prints empty.
                                var AddonName = basDList.Where(m => (m["BASH_CODE"]?.ToString().Trim().ToLower() + m["BASD_CODE"]?.ToString().Trim()) == originalName.Trim().ToLower()).Select(m => string.IsNullOrEmpty(m["FILED20"]?.ToString()) ? m["NAME"]?.ToString() : clsConfig.getmsg(m["FILED20"]?.ToString())).FirstOrDefault();
                                var AddonCount = clsUtil.str2int32(ds.Tables[13].Rows[0][colName]);
                                string AddonCnt = AddonCount.ToString();
                                // The amount defaults to zero in price format. It is replaced only
                                // when table 14 has a column with the same name, and then the
                                // value comes from that table's first row.
                                double AddonAmt = clsUtil.str2float("0");
                                string AddonTotal = AddonAmt.ToString(Util.GetPriceFormat(true));
                                if (ds.Tables[14].Columns.Contains(colName))
                                {
                                    AddonAmt = clsUtil.str2float(ds.Tables[14].Rows[0][colName]);
                                    AddonTotal = AddonAmt.ToString(Util.GetPriceFormat(true));
                                }
                                // Each tender line has the same three-field layout as the column
                                // heading above, so the count and amount line up under it.
                                lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", AddonName, AddonCnt, AddonTotal)));
                            }
                        }
                    }
                }

                // The service provider section prints the overall total and its four payment
                // splits in BOLD1. It then prints a count and amount table per provider in FONT1.
                if (chkDServiceProviderSales == true)
                {
                    number++;
                    receiptBuilder.AddDobuleLine();
                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    // This heading uses the incremented letter. The lines that follow give
                    // delivery-paid, credit, debit and SP cash totals from the summary object.
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)number) + ". " + clsConfig.getprintmsg("6701"), cls.FN_Qty_Display(lstCashierOut.ServiceTotal, BASQTY.AMOUNT, false))));
                    receiptBuilder.AddLine();
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("6776"), cls.FN_Qty_Display(lstCashierOut.SproviderPaidOnDeliveryTotal, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("6777"), cls.FN_Qty_Display(lstCashierOut.SproviderPaidCreditTotal, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("6851"), cls.FN_Qty_Display(lstCashierOut.SproviderPaidDebitTotal, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("7450"), cls.FN_Qty_Display(lstCashierOut.SproviderPaidSPCashTotal, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "FONT1"));

                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("6099"), string.Format("{0,10}", clsConfig.getprintmsg("1911")) + string.Format("{0,18}", clsConfig.getprintmsg("1523")))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                    // Providers are lettered from 97, which is 'a', and each provider block
                    // advances the letter by one.
                    int innerIndex = 97; //a,b,c
                    foreach (var s in lstCashierOut.providerSales)
                    {
                        string SproviderId = s.ID;
                        string SproviderName = s.ProviderName;
                        int OrdersCount = s.OrdersCnt;
                        double OrdersAmt = s.OrdersAmt;
                        // The fixed run of spaces before each count pushes it into the middle
                        // column of the ALIGNTRIPLE layout. The four sub-lines below use the same
                        // padding under ALIGNTRIPLE2.
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content((char)innerIndex + ". " + SproviderName, "                         " + cls.FN_Qty_Display((double)OrdersCount, BASQTY.QTY, false), cls.FN_Qty_Display(OrdersAmt, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", Str3Content(" - " + clsConfig.getprintmsg("6672"), "                         " + cls.FN_Qty_Display((double)s.PaidCnt, BASQTY.QTY, false), cls.FN_Qty_Display(s.PaidDelivery, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", Str3Content(" - " + clsConfig.getprintmsg("6854"), "                         " + cls.FN_Qty_Display((double)s.CreditCnt, BASQTY.QTY, false), cls.FN_Qty_Display(s.PaidCredit, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", Str3Content(" - " + clsConfig.getprintmsg("6855"), "                         " + cls.FN_Qty_Display((double)s.DebitCnt, BASQTY.QTY, false), cls.FN_Qty_Display(s.PaidDebit, BASQTY.AMOUNT, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", Str3Content(" - " + clsConfig.getprintmsg("7448"), "                         " + cls.FN_Qty_Display((double)s.SPCashCnt, BASQTY.QTY, false), cls.FN_Qty_Display(s.PaidSPCash, BASQTY.AMOUNT, false))));
                        receiptBuilder.AddLine();
                        innerIndex++;
                    }
                }



                // The partial-paid section prints pre_saletotal on its heading. It then prints one
                // line per column of table 15, with the count from its first row and the amount
                // from table 16. No double line is added before this section.
                if (chkDPartialPaid == true)
                {
                    number++;

                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));

                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)number) + ". " + clsConfig.getprintmsg("6003"), cls.FN_Qty_Display(lstCashierOut.pre_saletotal, BASQTY.AMOUNT, false))));

                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));

                    // As in section C, the column loop runs only when table 15 has a row, because
                    // all values come from Rows[0].
                    if (ds.Tables[15].Rows.Count > 0)
                    {
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", clsConfig.getmsg(1778), clsConfig.getmsg("1911"), clsConfig.getmsg("1523"))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE1"));

                        bool IsShow = true;
                        foreach (DataColumn col in ds.Tables[15].Columns)
                        {
                            string colName = col.ColumnName;
                            // The same CF171 position 12 switch hides zero-count columns here.
                            if (clsConfig.codevals("CF171", 12) == "1")
                            {
                                IsShow = clsUtil.str2int32(ds.Tables[15].Rows[0][colName]) != 0;
                            }
                            if (IsShow)
                            {
                                // Matching here compares the whole column name with each code
                                // row's NAME, ignoring case and surrounding spaces. A non-blank
                                // FILED20 on the match is translated with getmsg. Otherwise the
                                // raw column name is printed as the label.
                                var AddonName = basDList.Where(m => m["NAME"]?.ToString().Trim().Equals(colName.Trim(), StringComparison.OrdinalIgnoreCase) ?? false).Select(m => m["FILED20"]?.ToString()).FirstOrDefault();
                                AddonName = !string.IsNullOrWhiteSpace(AddonName) ? clsConfig.getmsg(AddonName) : colName;
                                var AddonCount = clsUtil.str2int32(ds.Tables[15].Rows[0][colName]);

                                string AddonCnt = AddonCount.ToString();
                                // Table 16 is read without a column check, so it must have a row
                                // and a column for every column of table 15. A missing one throws,
                                // and the exception goes to the catch below.
                                double AddonAmt = clsUtil.str2float(ds.Tables[16].Rows[0][colName]);
                                string AddonTotal = AddonAmt.ToString(Util.GetPriceFormat(true));
                                lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", AddonName, AddonCnt, AddonTotal)));
                            }
                        }
                    }
                }

                // The other activity section prints a plain heading with no letter, although it
                // still advances the counter. The lines cover tips and the tip adjustment in
                // parentheses, then the paid, refund, void, cancelled and house totals.
                if (chkEOtherActivity == true)
                {
                    number++;
                    receiptBuilder.AddDobuleLine();
                    receiptBuilder.AddRichString(clsConfig.getprintmsg("5405"), null, 1, Alignment.Left);
                    receiptBuilder.AddDobuleLine();
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + clsConfig.getprintmsg("5257"), cls.FN_Qty_Display(lstCashierOut.tip, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   (" + clsConfig.getprintmsg("1052") + ")", "(" + cls.FN_Qty_Display(lstCashierOut.tip_adj, BASQTY.AMOUNT, false) + ")")));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("5997"), cls.FN_Qty_Display(lstCashierOut.tpaidtotal.ToString(), BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("5998"), cls.FN_Qty_Display(lstCashierOut.trefundtotal.ToString(), BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("5999"), cls.FN_Qty_Display(lstCashierOut.tvoidtotal.ToString(), BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("7073"), cls.FN_Qty_Display(lstCashierOut.tcancelledtotal, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("6000"), cls.FN_Qty_Display(lstCashierOut.thousetotal.ToString(), BASQTY.AMOUNT, false))));

                    // The two lines from table 11 appear only when CF124 position 17 is "1" and
                    // the table has a row. "Cnt" is shown as a quantity and "Amount" as an amount.
                    if (clsConfig.codevals("CF124", 17) == "1" && ds.Tables[11].Rows.Count > 0)
                    {
                        var r = ds.Tables[11].Rows[0];
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("6750"), cls.FN_Qty_Display((clsUtil.str2float(r["Cnt"].ToString())), BASQTY.QTY, false))));
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("7035"), cls.FN_Qty_Display((clsUtil.str2float(r["Amount"].ToString())), BASQTY.AMOUNT, false))));
                    }


                    // InvDiscount stays 0 and its line is skipped when table 12 is empty.
                    // Otherwise the "Amount" of its first row is printed.
                    double InvDiscount = 0;
                    if (ds.Tables[12].Rows.Count > 0)
                    {
                        InvDiscount = clsUtil.str2float(ds.Tables[12].Rows[0]["Amount"].ToString());
                        lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("7740"), cls.FN_Qty_Display(InvDiscount.ToString(), BASQTY.AMOUNT, false))));
                    }

                    // The sales commission cash, card and check payments always print in this
                    // section. The cash figure also appears in section A in takeaway mode.
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("8378"), cls.FN_Qty_Display(lstCashierOut.SalesCommissionCashPayment, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("8379"), cls.FN_Qty_Display(lstCashierOut.SalesCommissionCardPayment, BASQTY.AMOUNT, false))));

                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("- " + clsConfig.getprintmsg("8380"), cls.FN_Qty_Display(lstCashierOut.SalesCommissionCheckPayment, BASQTY.AMOUNT, false))));
                }
                // The gift card section prints a lettered heading with no amount, a column heading
                // row, and three count/amount lines for the activity, add and sale figures of the
                // summary object.
                if (chkFGiftCardSummary == true)
                {
                    number++;
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)number) + ". " + clsConfig.getprintmsg("6004"), "")));
                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    // The name, count and amount headings are padded with {0,18} so they sit over
                    // the ALIGNTRIPLE columns of the lines below.
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1525"), string.Format("{0,18}", clsConfig.getprintmsg("1911")) + string.Format("{0,18}", clsConfig.getprintmsg("1523")))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content("- " + clsConfig.getprintmsg("6005"), "                         " + cls.FN_Qty_Display(lstCashierOut.giftActcnt, BASQTY.QTY, false), cls.FN_Qty_Display(lstCashierOut.giftAct, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content("- " + clsConfig.getprintmsg("6006"), "                         " + cls.FN_Qty_Display(lstCashierOut.giftAddcnt, BASQTY.QTY, false), cls.FN_Qty_Display(lstCashierOut.giftAdd, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content("- " + clsConfig.getprintmsg("6007"), "                         " + cls.FN_Qty_Display(lstCashierOut.salegiftcnt, BASQTY.QTY, false), cls.FN_Qty_Display(lstCashierOut.salegift, BASQTY.AMOUNT, false))));
                }
                // The house account section lists cash, card and check counts and amounts under a
                // lettered heading.
                if (chkGHouseAccountSummary == true)
                {
                    number++;
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)number) + ". " + clsConfig.getprintmsg("6002"), "")));
                    lstcontent.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getprintmsg("1778"), string.Format("{0,10}", clsConfig.getprintmsg("1911")) + string.Format("{0,18}", clsConfig.getprintmsg("1523")))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                    // Unlike the provider list, these sub-lines use fixed letters a, b and c, not
                    // a counter.
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content("a. " + clsConfig.getprintmsg("1584"), "                         " + cls.FN_Qty_Display(lstCashierOut.housecashcnt, BASQTY.QTY, false), cls.FN_Qty_Display(lstCashierOut.housecash, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content("b. " + clsConfig.getprintmsg("5198"), "                         " + cls.FN_Qty_Display(lstCashierOut.housecardcnt, BASQTY.QTY, false), cls.FN_Qty_Display(lstCashierOut.housecard, BASQTY.AMOUNT, false))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content("c. " + clsConfig.getprintmsg("1586"), "                         " + cls.FN_Qty_Display(lstCashierOut.housecheckcnt, BASQTY.QTY, false), cls.FN_Qty_Display(lstCashierOut.housecheck, BASQTY.AMOUNT, false))));
                }

                // The item list prints a plain heading and then one line per row of table 5,
                // chosen by ITEM_CODE.
                if (chkHItemList == true)
                {
                    number++;
                    receiptBuilder.AddDobuleLine();
                    receiptBuilder.AddRichString(clsConfig.getprintmsg("1153"), null, 1, Alignment.Left);
                    receiptBuilder.AddDobuleLine();
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content(clsConfig.getprintmsg("5209"), "                         " + clsConfig.getprintmsg("1344"), clsConfig.getprintmsg("1523"))));
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                    // The rows of table 5 are printed in the order they come. Header rows with
                    // ITEM_CODE "0" group the item rows that follow them.
                    foreach (DataRow prod in ds.Tables[5].Rows)
                    {
                        // ITEM_CODE "0" marks a group header, printed in BOLD2 as the name
                        // followed by a colon, and the font is then reset to FONT1. "999999" rows
                        // print name and amount with no count, and "999998" rows print name and
                        // count with no amount.
                        if (prod["ITEM_CODE"]?.ToString() == "0")
                        {
                            lstcontent.Add(DocumentPrinter.GetContent("FONT", "BOLD2"));
                            lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", prod["NAME"].ToString() + ":", "", "")));
                            lstcontent.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                        }
                        else if (prod["ITEM_CODE"].ToString() == "999999")
                        {
                            lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", prod["NAME"].ToString(), "", cls.FN_Qty_Display(clsUtil.str2float(prod["AMOUNT"].ToString()), BASQTY.AMOUNT, false))));
                        }
                        else if (prod["ITEM_CODE"].ToString() == "999998")
                        {
                            // The count is shown with up to five decimals and no trailing zeros,
                            // so 2.50000 prints as "2.5".
                            lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", prod["NAME"].ToString(), clsUtil.str2float(prod["CNT"]?.ToString()).ToString("0.#####"), "")));// normal decimal for qty with max 5 decimal places
                        }
                        else
                        {
                            // Regular items format the count by unit. The first two characters of
                            // UNIT are dropped before GetUnitFormat is called, so "AB12" passes
                            // "12", and an empty UNIT passes "". A non-empty UNIT therefore needs
                            // at least two characters.
                            lstcontent.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", prod["NAME"].ToString(), clsUtil.str2float(prod["CNT"]?.ToString()).ToString(GetUnitFormat(string.IsNullOrEmpty(prod["UNIT"]?.ToString()) ? "" : prod["UNIT"].ToString().Substring(2))),
                                cls.FN_Qty_Display(clsUtil.str2float(prod["AMOUNT"].ToString()), BASQTY.AMOUNT, false))));
                        }
                    }
                }

                // The staff bank section is written through the builder's rich-string methods, not
                // through Str2Content. It gives the in and out totals, then a three-column table
                // with one line per staff entry.
                if (chkIStaffBankDetails == true)
                {
                    number++;
                    receiptBuilder.AddDobuleLine();
                    receiptBuilder.AddRichString(clsConfig.getprintmsg("7786"), null, 1, Alignment.Left);
                    receiptBuilder.AddDobuleLine();
                    // These totals are the same StaffBankDetails figures that section A prints in
                    // takeaway mode.
                    receiptBuilder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("7784"), cls.FN_Qty_Display(lstCashierOut.StaffBankDetails.TotalStaffBankIn, BASQTY.AMOUNT, false), 1);
                    receiptBuilder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("7785"), cls.FN_Qty_Display(lstCashierOut.StaffBankDetails.TotalStaffBankOut, BASQTY.AMOUNT, false), 1);
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                    // The column headings use getmsg, not getprintmsg, like the discount headings
                    // above.
                    receiptBuilder.AddTripleAlignmentRichString(clsConfig.getmsg(1837), clsConfig.getmsg(7788), clsConfig.getmsg(7789), 1, 1);
                    lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                    // Each entry prints DriverName with its in and out amounts, formatted as
                    // amounts.
                    foreach (StaffBankDetails item in lstCashierOut.StaffBankDetails.StaffBankDetails)
                    {
                        receiptBuilder.AddTripleAlignmentRichString(item.DriverName, cls.FN_Qty_Display(item.InAmount, BASQTY.AMOUNT, false), cls.FN_Qty_Display(item.OutAmount, BASQTY.AMOUNT, false), 1, 1);
                    }
                }
                // The footer closes the last section, prints the local time of printing with its
                // label, and adds blank lines after it.
                lstcontent.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                lstcontent.Add(DocumentPrinter.GetContent("STR", ""));
                lstcontent.Add(DocumentPrinter.GetContent("STR", ""));
                lstcontent.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("5299") + " : " + DateTime.Now.ToString()));
                lstcontent.Add(DocumentPrinter.GetContent("STR", ""));
                lstcontent.Add(DocumentPrinter.GetContent("STR", ""));
                lstcontent.Add(DocumentPrinter.GetContent("STR", ""));
                lstcontent.Add(DocumentPrinter.GetContent("STR", ""));
                lstcontent.Add(DocumentPrinter.GetContent("STR", ""));

                // printPosId, when given, chooses which POS's R00 port receives the job. Otherwise
                // the current POS id is used.
                string printerName = string.IsNullOrWhiteSpace(printPosId) ? clsUtil.getposid() : printPosId;
                // The using block disposes the printer on both the print path and the image path.
                using (DocumentPrinter pd = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00", printerName)), PRINTHILL.clsPOSPrint.PRINTTYPE.EPOS, "R00"))
                {
                    // With getReceiptImage false the content is printed once and null is returned.
                    // With true nothing is printed and the rendered bitmap is returned, sized by
                    // slipWidth when one is given.
                    if (!getReceiptImage)
                    {
                        pd.PrintData(lstcontent, 1);
                        return null;
                    }
                    else
                    {
                        return pd.GetBitmap(lstcontent, slipWidth: slipWidth);
                    }
                }
            }
            catch (Exception ex)
            {

                // Any failure while the content is built or printed is logged under
                // "DailyCashoutReport" and rethrown, so callers still see the exception.
                clsUtil.L4NLogger.AppendLog("DailyCashoutReport", Log4NetLogger.LogType.ERROR, ex);
                throw ex;
            }
        }
    }
}
