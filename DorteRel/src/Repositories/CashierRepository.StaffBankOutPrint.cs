/*
 * Builds a staff bank-out receipt for one cashier session and either sends it to the receipt
 * printer or returns it as an image. Report figures come from MakeReportsData, which also fills a
 * DataSet whose tables 13 and 14 supply the per-tender breakdown. Every printed row is a content
 * entry appended to one shared list. Some entries come from direct list.Add calls and some from a
 * ReceiptBuilder wrapping the same list, so the output follows the order of the calls. Five flags
 * switch the lettered sections on or off, and the finished list goes to a DocumentPrinter opened
 * on the R00 port.
 */
using ZENMETOR.Util;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DorteRel.Common;
using DorteRel.Helper;
using static DorteRel.Helper.Util;
using PrintXP.POSPrinter;
using System.Net.Http;
using static ZENMETOR.Util.clsConfig;

namespace DorteRel.Repositories
{
    public partial class CashierRepository : BaseRepository
    {
        /// <summary>
        /// Each chk flag includes one section of the receipt. getReceiptImage returns the rendered
        /// bitmap instead of printing. The method returns null in PDF print mode and after a normal
        /// print, so callers get a value only on the image path.
        /// </summary>
        public static Bitmap PrintStaffBankOut(string titleCode, int posId, string hdate_from, string hno, string cashbox
            , bool chkACashInOut = true, bool chkBSalesTotal = true, bool chkCTenderedfromSale = true, bool chkDServiceProviderSales = true
            , bool chkEHouseAccountSummary = true, bool getReceiptImage = false)
        {
            // This check runs before any report data is loaded, so in PDF mode nothing is queried
            // or printed.
            if (GetPrintMode(Models.Enum.PrintTo.POS) == Models.Enum.PrintModeEnum.PDF)
            {
                return null;
            }
            DataSet dsS;
            // Runs outside the try block, so a failure here is not logged by the catch below. The
            // out DataSet must contain tables 13 and 14 for the tender section.
            Models.CashierOutReport_N cash_bank = MakeReportsData(hdate_from, hno, posId, cashbox, out dsS, true);

            // The letter is kept as an int so it can be incremented and cast back to char. Section
            // A uses the starting value, and each later included section adds one. With only A and
            // C enabled, C prints as "B".
            int sectionLetter = (int)'A';
            CLS_COMMON common = new CLS_COMMON();
            var list = new List<string[]>();
            // The builder writes into the same list as the direct list.Add calls, so header,
            // double lines and rich strings land exactly where they are called.
            var rBuilder = new ReceiptBuilder<DocumentPrinter>(list);
            var rowLang = new List<DataRow>();
            // The "PY" and "CP" code rows are merged into one array that is used only to turn
            // tender column names into display names.
            rowLang.AddRange(clsConfig.codevals("PY", false));
            rowLang.AddRange(clsConfig.codevals("CP", false));
            DataRow[] rows = rowLang.ToArray();
            try
            {
                rBuilder.AddHeader();
                rBuilder.AddEmptyLine();
                // FONT and FORMAT entries come before the rows they style. Later code resets them,
                // as with BOLD1 and then FONT1 around the register total.
                list.Add(DocumentPrinter.GetContent("FORMAT", "CENTER"));
                list.Add(DocumentPrinter.GetContent("FONT", "BOLD4"));
                list.Add(DocumentPrinter.GetContent("STR", "", getprintmsg(titleCode)));
                list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                // Rows are aligned FAR when CFLang is "ARA", and NEAR for any other language.
                list.Add(DocumentPrinter.GetContent("FORMAT", clsConfig.CFLang == "ARA" ? "FAR" : "NEAR"));
                list.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));
                // Staff, delivery person and cash tray are looked up with the same date, number
                // and cashbox keys that were used for the report data.
                var staff = ReportsRepository.F_EMPLOYEENAME(hdate_from, hno, cashbox);
                var deliveryboy = ReportsRepository.GetDeliveryPersonByStaffBank(hdate_from, hno, cashbox);
                var cashtray = ReportsRepository.F_CASHTRAYNAME(cashbox);
                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(getprintmsg("5375") + ": ", staff)));
                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(getprintmsg("6748") + ": ", deliveryboy)));
                // The label and the value are both joined with "/". For example, posId 3 and tray
                // "T1" print "3/T1".
                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(getprintmsg("1620") + "/" + getprintmsg("6778") + ": ", posId + "/" + cashtray)));
                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(getprintmsg("5400") + ": ", cash_bank.CashierIn)));
                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(getprintmsg("5401") + ": ", cash_bank.CashierOut)));
                if (chkACashInOut)
                {
                    rBuilder.AddDobuleLine();
                    // Section A prints its letter through the builder as a rich string, while
                    // later sections put the letter in the first column of a two-column row.
                    rBuilder.AddRichString(string.Format("{0}. ", (char)sectionLetter) + getprintmsg("5125"), fontType: 1);

                    rBuilder.AddDobuleLine();
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("5399"), common.FN_Qty_Display(cash_bank.cashinamt))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("5406"), common.FN_Qty_Display(cash_bank.CashTotal))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("5413"), common.FN_Qty_Display(cash_bank.CashPayIn))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("5414"), common.FN_Qty_Display(cash_bank.CashPayOut))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("7290"), common.FN_Qty_Display(cash_bank.VendorPayment))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("6211"), common.FN_Qty_Display(cash_bank.CharityAmt))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("6283"), common.FN_Qty_Display(cash_bank.CashCollections))));
                    // Only the cash register total is bolded. FONT1 restores the normal font for
                    // the rows after it.
                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("5392"), common.FN_Qty_Display(cash_bank.CashRegister))));
                    list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));


                    // A dashed separator divides the cash flows above from the closing figures
                    // below. The "Delivery Cash Short" label is a literal and is not translated
                    // through getprintmsg.
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" ---------------------------------", "")));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("1348"), common.FN_Qty_Display(cash_bank.CashOutAmt))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("6008"), common.FN_Qty_Display(cash_bank.CashDifAmt))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + "Delivery Cash Short", common.FN_Qty_Display(cash_bank.CashDelShort))));
                }

                if (chkBSalesTotal)
                {
                    //2. Sales Total start

                    sectionLetter++;

                    rBuilder.AddDobuleLine();
                    


                    // The section header also carries the sales total in its value column.
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)sectionLetter).ToString() + ". " + getprintmsg("5271"), common.FN_Qty_Display(cash_bank.SalesTotal))));
                    rBuilder.AddDobuleLine();

                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("5461"), common.FN_Qty_Display(cash_bank.itemTotal))));
                    // Item discount is shown in parentheses on both the label and the amount.
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   (" + getprintmsg("5443") + ")", "(" + common.FN_Qty_Display(cash_bank.itemDC) + ")")));
                   

                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("1360"), common.FN_Qty_Display(cash_bank.tax))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("1612"), common.FN_Qty_Display(cash_bank.discount))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("1376"), common.FN_Qty_Display(cash_bank.surcharge))));
                    
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("1517"), common.FN_Qty_Display(cash_bank.delcharge))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("6631"), common.FN_Qty_Display(cash_bank.tableCharge))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(" - " + getprintmsg("8151"), common.FN_Qty_Display(cash_bank.roundoff))));
                   
                }

                //3.  Tendered from sales start			

                if (chkCTenderedfromSale)
                {
                    // If the sales section is on, this makes the letter 'C'. If only the tender
                    // section follows A, it becomes 'B'.
                    sectionLetter++;
                    rBuilder.AddDobuleLine();
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)sectionLetter).ToString() + ". " + getprintmsg("5402"), common.FN_Qty_Display(cash_bank.saletotal))));

                    list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                    list.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    // The breakdown prints only when table 13 has rows, and only its first row is
                    // read. Each column is one tender: table 13 holds counts and table 14 holds
                    // amounts under the same column names. Both the column and a first row must
                    // also exist in table 14.
                    if (dsS.Tables[13].Rows.Count > 0)
                    {
                        // Fields are separated by pipes, and the middle field is right-aligned to
                        // a width of 25 characters.
                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", getmsg(1778), getmsg("1911"), getmsg("1523"))));
                        list.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                        // printColumn stays true unless setting CF171 is "1". In that case each tender
                        // column is printed only when its count in the first row is non-zero,
                        // which hides tenders that were never used.
                        bool printColumn = true;
                        foreach (DataColumn item in dsS.Tables[13].Columns)
                        {
                            string colName = item.ColumnName;
                            // The setting is read again for every column. When it is not "1",
                            // printColumn keeps its initial value of true.
                            if (clsConfig.codevals("CF171", 12) == "1")
                            {
                                printColumn = clsUtil.str2int32(dsS.Tables[13].Rows[0][colName]) != 0;
                            }

                            if (printColumn)
                            {
                                // A column matches a code row when BASH_CODE, trimmed and
                                // lowercased, followed by BASD_CODE, trimmed only, equals the
                                // lowercased column name. For example, "PY" and "01" match column
                                // "PY01". The display text is getmsg of FILED20 when it is set,
                                // otherwise NAME. If nothing matches, row is null and the first
                                // field prints empty.
                                var row = rows.Where(m => m["BASH_CODE"]?.ToString().Trim().ToLower() + m["BASD_CODE"]?.ToString().Trim() == colName.Trim().ToLower()).Select(m => string.IsNullOrEmpty(m["FILED20"]?.ToString()) ? m["NAME"]?.ToString() : getmsg(m["FILED20"]?.ToString())).FirstOrDefault();
                                // Counts are parsed as whole numbers. Amounts are parsed as floats
                                // and formatted with the price format.
                                string subTotalStr = clsUtil.str2int32(dsS.Tables[13].Rows[0][colName]).ToString();
                                // The amount is read from table 14 under the same column name as
                                // the count.
                                string simpleStr = clsUtil.str2float(dsS.Tables[14].Rows[0][colName], false).ToString(GetPriceFormat(true));
                                list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|2", row, subTotalStr, simpleStr)));
                            }
                        }
                    }
                }

               //    4. Service Provider Report start here

                if (chkDServiceProviderSales)
                {
                    // The provider section bolds only its header row, which holds the service
                    // total. The rows below it use FONT1.
                    sectionLetter++;
                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));
                    list.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)sectionLetter).ToString() + ". " + getprintmsg("6701"), common.FN_Qty_Display(cash_bank.ServiceTotal))));
                    list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                    list.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    // The column headings are padded to widths 10 and 18 so they sit roughly over
                    // the count and amount columns of the provider rows.
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(getprintmsg("6099"), string.Format("{0,10}", getprintmsg("1911")) + string.Format("{0,18}", getprintmsg("1523")))));
                    list.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                    // Providers are lettered a, b, c and so on, in the order of the providerSales
                    // list.
                    int providerLetter = (int)'a';
                    foreach (ServiceProviderSales row in cash_bank.providerSales)
                    {
                        string iD = row.ID;
                        string providerName = row.ProviderName;
                        int orderQty = row.OrdersCnt;
                        double orderAmt = row.OrdersAmt;
                        // Each provider prints one summary row with its name, order count and
                        // order amount. The 25 leading spaces push the count toward the middle
                        // column.
                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content(((char)providerLetter).ToString() + ". " + providerName, "                         " + common.FN_Qty_Display(orderQty, 0, false), common.FN_Qty_Display(orderAmt))));
                        // Four breakdown rows follow each provider. Each pairs a count with its
                        // paid amount for one payment kind, taken from the ServiceProviderSales
                        // properties.
                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", Str3Content(" - " + getprintmsg("6672"), "                         " + common.FN_Qty_Display(row.PaidCnt, 0, false), common.FN_Qty_Display(row.PaidDelivery))));
                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", Str3Content(" - " + getprintmsg("6854"), "                         " + common.FN_Qty_Display(row.CreditCnt, 0, false), common.FN_Qty_Display(row.PaidCredit))));
                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", Str3Content(" - " + getprintmsg("6855"), "                         " + common.FN_Qty_Display(row.DebitCnt, 0, false), common.FN_Qty_Display(row.PaidDebit))));
                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", Str3Content(" - " + getprintmsg("7448"), "                         " + common.FN_Qty_Display(row.SPCashCnt, 0, false), common.FN_Qty_Display(row.PaidSPCash))));
                        // A single line separates one provider's block from the next.
                        rBuilder.AddLine();
                        providerLetter++;
                    }
                }


                //5. House Account Summary  start			

                if (chkEHouseAccountSummary)
                {
                    sectionLetter++;
                    list.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1"));
                    // Unlike the other section headers, this one has an empty value column because
                    // no overall house total is printed.
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(((char)sectionLetter).ToString() + ". " + getprintmsg("6002"), "")));
                    list.Add(DocumentPrinter.GetContent("FONT", "FONT1"));
                    list.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(getprintmsg("1778"), string.Format("{0,10}", getprintmsg("1911")) + string.Format("{0,18}", getprintmsg("1523")))));
                    list.Add(DocumentPrinter.GetContent("STR", "LINE1"));
                    // The three house account rows are always printed with fixed letters a, b and
                    // c, each showing a count and an amount.
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content("a. " + getprintmsg("1584"), "                         " + common.FN_Qty_Display(cash_bank.housecashcnt, 0, false), common.FN_Qty_Display(cash_bank.housecash))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content("b. " + getprintmsg("5198"), "                         " + common.FN_Qty_Display(cash_bank.housecardcnt, 0, false), common.FN_Qty_Display(cash_bank.housecard))));
                    list.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE", Str3Content("c. " + getprintmsg("1586"), "                         " + common.FN_Qty_Display(cash_bank.housecheckcnt, 0, false), common.FN_Qty_Display(cash_bank.housecheck))));
                }

                list.Add(DocumentPrinter.GetContent("STR", "LINE2"));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                // The print time is the local DateTime.Now in its default string form.
                list.Add(DocumentPrinter.GetContent("STR", "", getprintmsg("5299") + " : " + DateTime.Now));
                // The trailing blank rows add paper after the last line of text.
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                list.Add(DocumentPrinter.GetContent("STR", "", ""));
                // The port comes from GetPORT("R00") with USB print type. The using block disposes
                // the printer on both the image path and the print path.
                using (DocumentPrinter printer = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.USB, "R00"))
                {
                    if (getReceiptImage)
                    {
                        // The image is rendered from the same list, and nothing is sent to the
                        // printer.
                        return printer.GetBitmap(list, null);
                    }

                    printer.PrintData(list);
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or printing is logged as Fatal under
                // "DailyCashoutReport" and then rethrown to the caller.
                clsUtil.L4NLogger.AppendLog("DailyCashoutReport", Log4NetLogger.LogType.Fatal, ex);
                throw ex;
            }
        }
    }
}
