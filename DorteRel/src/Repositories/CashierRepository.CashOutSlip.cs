/*
 * Assembles a cash-out slip for a cash box and employee as an ordered list of printer content
 * entries, then either prints it on the receipt printer or renders it to a bitmap.
 * DirectPrintCashOut writes a header, a table of counted denominations, the base-currency summary
 * lines, an optional block for each foreign currency and a closing total, all through
 * DocumentPrinter.GetContent. Each entry is a command kind, an option and text, and format and
 * font entries come before the text they style, so the order of Add calls is the printed layout.
 * Labels come from clsConfig message keys, and the Arabic language setting reverses the column
 * order of every labelled row.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZENMETOR.Util;
using PRINTHILL;
using PrintXP.POSPrinter;
using DorteRel.Helper;
using DocumentPrinter = PrintXP.POSPrinter.DocumentPrinter;

namespace DorteRel.Repositories
{
    public partial class CashierRepository : BaseRepository
    {
        /// <summary>
        /// Builds and outputs one cash-out slip. lbMoney, meQty and lbTotal are parallel arrays of
        /// denomination name, counted quantity and line total, read with the same index, so meQty
        /// and lbTotal need at least as many items as lbMoney. The base-currency double amounts are
        /// printed as passed; only the foreign-currency figures are computed here. Returns null
        /// after printing, or the rendered image when getReceiptImage is true.
        /// </summary>
        private static Bitmap DirectPrintCashOut(string _title, string G_CashBox_Name, string G_EMPLOYEE, string[] lbMoney, string[] meQty,
            string[] lbTotal, string lbCashTotal, String meCash, string lbCash, double CashInAmt, double TotalCashInRegister, double CashierOut,
            double CashierOverShort, double Change, bool getReceiptImage, string posId, IEnumerable<ForeignCashUnit> foreignCash = null, IEnumerable<ForeignCashOut> foreignCashDetails = null,
            int? slipWidth = null, bool isForStaffBank = false)
        {
            // Option and style names passed to DocumentPrinter.GetContent; ALIGNDOUBLE and
            // ALIGNTRIPLE mark rows laid out in two or three columns by Util.Str2Content and
            // Util.Str3Content.
            const string ALIGNDOUBLE = "ALIGNDOUBLE";
            const string ALIGNTRIPLE = "ALIGNTRIPLE";
            const string LINE = "LINE1";
            const string LINE2 = "LINE2";
            const string FONT = "FONT";
            const string BOLD = "BOLD1";
            const string FONT1 = "FONT1";
            const string BOLD4 = "BOLD4";
            const string FORMAT = "FORMAT";
            const string NEAR = "NEAR";
            const string CENTER = "CENTER";
            var bIndex = 0;
            // lb stays null when lbMoney is empty; the denomination loop then runs zero times, so
            // it is never touched.
            string[,] lb = null;
            string title = _title;
            var content = new List<string[]>();
            // The builder and the direct Add calls share the same content list, so the header it
            // writes comes first and every later entry follows it in order.
            var receiptBuilder = new ReceiptBuilder<DocumentPrinter>(content);
            if (lbMoney.Length > 0)
                lb = new string[lbMoney.Length, 3];

            receiptBuilder.AddHeader();
            receiptBuilder.AddEmptyLine();

            content.Add(DocumentPrinter.GetContent(FORMAT, CENTER, ""));
            content.Add(DocumentPrinter.GetContent(FONT, BOLD4, ""));
            // title is a message key: it is printed through getprintmsg and compared as a raw key
            // just below.
            content.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg(title)));
            content.Add(DocumentPrinter.GetContent(FORMAT, NEAR, ""));
            content.Add(DocumentPrinter.GetContent(FONT, FONT1, ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", LINE2, ""));
            content.Add(DocumentPrinter.GetContent(FONT, BOLD, ""));

            // The user label defaults to message "5391" and switches to "6778" only when the title
            // key is "6771".
            var User = clsConfig.getmsg("5391");
            if (title == "6771")
                User = clsConfig.getmsg("6778");

            // With the Arabic setting, values go in the left column and labels in the right, and
            // the joined names are built in cash-box/employee order to mirror the label order used
            // there.
            if (clsConfig.CFLang == "ARA")
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(G_CashBox_Name + "/" + G_EMPLOYEE,
                   User + "/" + clsConfig.getprintmsg("5375"))));
                // DateTime.Now.ToString() uses the current culture's default date and time format;
                // the slip's date is the moment it is built, not a value passed in.
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(DateTime.Now.ToString(),
                   clsConfig.getprintmsg("1775"))));
            }
            else
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("5375") + "/" + User,
                    G_EMPLOYEE + "/" + G_CashBox_Name)));
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("1775"),
                    DateTime.Now.ToString())));
            }

            content.Add(DocumentPrinter.GetContent(FONT, FONT1, ""));
            content.Add(DocumentPrinter.GetContent("STR", LINE2, ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));

            content.Add(DocumentPrinter.GetContent(FORMAT, CENTER, ""));
            content.Add(DocumentPrinter.GetContent(FONT, BOLD4, ""));
            content.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6865")));
            content.Add(DocumentPrinter.GetContent("STR", LINE2, ""));
            content.Add(DocumentPrinter.GetContent(FONT, FONT1, ""));

            if (clsConfig.CFLang == "ARA")
            {
                // Column header for the denomination table. The ten spaces sit between the
                // quantity heading and the denomination heading in both orders, matching the
                // padding on the data rows below.
                content.Add(DocumentPrinter.GetContent("STR", ALIGNTRIPLE, Util.Str3Content(clsConfig.getprintmsg("1523"),
                    clsConfig.getprintmsg("1911") + "          ", clsConfig.getprintmsg("5019"))));
            }
            else
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNTRIPLE, Util.Str3Content(clsConfig.getprintmsg("5019"),
                    "          " + clsConfig.getprintmsg("1911"), clsConfig.getprintmsg("1523"))));
            }

            content.Add(DocumentPrinter.GetContent("STR", LINE, ""));
            content.Add(DocumentPrinter.GetContent(FONT, FONT1, ""));
            // The closing total at the bottom comes from the lbCashTotal text parsed here; it is
            // not recomputed from lbTotal.
            double TotalCashInReceipt = clsUtil.str2float(lbCashTotal);
            for (var i = 0; i < lbMoney.Length; i++)
            {
                lb[bIndex, 0] = lbMoney[i];
                lb[bIndex, 1] = meQty[i];
                // Quantity and denomination name are printed as given; only the line total is
                // reformatted to the current precision.
                lb[bIndex, 2] = Util.GetNumberByCurrentPrecision(lbTotal[i]);

                if (clsConfig.CFLang == "ARA")
                {
                    // Fifteen spaces separate the quantity from the denomination column, placed
                    // after the quantity in Arabic order and before it otherwise.
                    content.Add(DocumentPrinter.GetContent("STR", ALIGNTRIPLE, Util.Str3Content(lb[bIndex, 2],
                        lb[bIndex, 1] + "               ", lb[bIndex, 0])));
                }
                else
                {
                    content.Add(DocumentPrinter.GetContent("STR", ALIGNTRIPLE, Util.Str3Content(lb[bIndex, 0],
                        "               " + lb[bIndex, 1], lb[bIndex, 2])));
                }
            }

            // Cash line: meCash is parsed and reformatted with the price format, while its label
            // lbCash is printed as given.
            if (clsConfig.CFLang == "ARA")
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsUtil.str2float(meCash).ToString(Util.GetPriceFormat()),
                   lbCash)));
            }
            else
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(lbCash,
                    clsUtil.str2float(meCash).ToString(Util.GetPriceFormat()))));
            }

            // A separator, then the base-currency summary: cash in, total in register, change,
            // cashier out and over/short, each a label/value pair with the same Arabic reversal.
            content.Add(DocumentPrinter.GetContent("STR", LINE, ""));
            if (clsConfig.CFLang == "ARA")
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(CashInAmt.ToString(Util.GetPriceFormat()),
                    clsConfig.getprintmsg("5399"))));
            }
            else
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("5399"),
                    CashInAmt.ToString(Util.GetPriceFormat()))));
            }

            if (clsConfig.CFLang == "ARA")
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(TotalCashInRegister.ToString(Util.GetPriceFormat()),
                    clsConfig.getprintmsg("5392"))));
            }
            else
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("5392"),
                    TotalCashInRegister.ToString(Util.GetPriceFormat()))));
            }

            if (clsConfig.CFLang == "ARA")
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(Change.ToString(Util.GetPriceFormat()),
                    clsConfig.getprintmsg("6868"))));
            }
            else
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("6868"),
                    Change.ToString(Util.GetPriceFormat()))));
            }

            // Only this row's label depends on isForStaffBank: key "6770" when it is true, "6062"
            // otherwise.
            if (clsConfig.CFLang == "ARA")
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(CashierOut.ToString(Util.GetPriceFormat()),
                    clsConfig.getprintmsg(isForStaffBank ? "6770" : "6062"))));
            }
            else
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg(isForStaffBank ? "6770" : "6062"),
                    CashierOut.ToString(Util.GetPriceFormat()))));
            }

            if (clsConfig.CFLang == "ARA")
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(CashierOverShort.ToString(Util.GetPriceFormat()),
                    clsConfig.getprintmsg("6008"))));
            }
            else
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("6008"),
                    CashierOverShort.ToString(Util.GetPriceFormat()))));
            }

            // One block per foreign currency, each with its own heading, denomination table, cash
            // line and summary. A null foreignCash skips them all, and an empty sequence adds
            // nothing.
            if (foreignCash != null)
            {
                foreach (var item in foreignCash)
                {
                    content.Add(DocumentPrinter.GetContent("STR", "", ""));
                    content.Add(DocumentPrinter.GetContent(FORMAT, CENTER, ""));
                    content.Add(DocumentPrinter.GetContent(FONT, BOLD4, ""));
                    content.Add(DocumentPrinter.GetContent("STR", "", item.currency.Name));
                    content.Add(DocumentPrinter.GetContent("STR", LINE2, ""));
                    content.Add(DocumentPrinter.GetContent(FORMAT, NEAR, ""));
                    content.Add(DocumentPrinter.GetContent(FONT, FONT1, ""));

                    if (clsConfig.CFLang == "ARA")
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNTRIPLE, Util.Str3Content(clsConfig.getprintmsg("1523"),
                            clsConfig.getprintmsg("1911") + "          ", clsConfig.getprintmsg("5019"))));
                    }
                    else
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNTRIPLE, Util.Str3Content(clsConfig.getprintmsg("5019"),
                            "          " + clsConfig.getprintmsg("1911"), clsConfig.getprintmsg("1523"))));
                    }

                    content.Add(DocumentPrinter.GetContent("STR", LINE, ""));

                    for (var i = 0; i < item.cashUnits.Count; i++)
                    {
                        var Money = item.cashUnits[i].UnitName;
                        var Qty = item.cashUnits[i].Qty.ToString();
                        // Foreign denomination totals and the cash line use the format for that
                        // currency's code, while the summary rows below use the general price
                        // format.
                        var Total = item.cashUnits[i].Total.ToString(Util.GetCurrencyFormat(item.currency.Code));

                        if (clsConfig.CFLang == "ARA")
                        {
                            content.Add(DocumentPrinter.GetContent("STR", ALIGNTRIPLE, Util.Str3Content(Total,
                                Qty + "               ", Money)));
                        }
                        else
                        {
                            content.Add(DocumentPrinter.GetContent("STR", ALIGNTRIPLE, Util.Str3Content(Money,
                                "               " + Qty, Total)));
                        }
                    }

                    if (clsConfig.CFLang == "ARA")
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(
                            item.Cash.ToString(Util.GetCurrencyFormat(item.currency.Code)), lbCash)));
                    }
                    else
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(lbCash,
                            item.Cash.ToString(Util.GetCurrencyFormat(item.currency.Code)))));
                    }

                    // The matching detail row is found by currency code; when several share a
                    // code, the first one is used.
                    var foreignCashCurrency = foreignCashDetails.Where(m => m.currency.Code == item.currency.Code).FirstOrDefault();

                    // Cash out from the detail row plus the counted cash gives the cash-out
                    // figure, and over/short is that minus the register total. Example: CashOut 20
                    // and Cash 50 give 70; with 65 in the register the over/short is 5, with 80 it
                    // is -10.
                    var CashInAmount = foreignCashCurrency.CashOut + item.Cash;
                    var cashierShortOver = CashInAmount - foreignCashCurrency.TotalCashInRegister;

                    content.Add(DocumentPrinter.GetContent("STR", LINE, ""));
                    if (clsConfig.CFLang == "ARA")
                    {
                        // Cash in for a foreign currency is printed as a fixed zero; no amount is
                        // passed in for it.
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(0.ToString(Util.GetPriceFormat()),
                            clsConfig.getprintmsg("5399"))));
                    }
                    else
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("5399"),
                            0.ToString(Util.GetPriceFormat()))));
                    }

                    if (clsConfig.CFLang == "ARA")
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(foreignCashCurrency.TotalCashInRegister.ToString(Util.GetPriceFormat()),
                            clsConfig.getprintmsg("5392"))));
                    }
                    else
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("5392"),
                            foreignCashCurrency.TotalCashInRegister.ToString(Util.GetPriceFormat()))));
                    }

                    if (clsConfig.CFLang == "ARA")
                    {
                        // This cash-out row uses label "6062" whatever isForStaffBank is.
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(CashInAmount.ToString(Util.GetPriceFormat()),
                            clsConfig.getprintmsg("6062"))));
                    }
                    else
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("6062"),
                            CashInAmount.ToString(Util.GetPriceFormat()))));
                    }

                    if (clsConfig.CFLang == "ARA")
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(cashierShortOver.ToString(Util.GetPriceFormat()),
                            clsConfig.getprintmsg("6008"))));
                    }
                    else
                    {
                        content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("6008"),
                            cashierShortOver.ToString(Util.GetPriceFormat()))));
                    }
                }
            }

            // Closing total in bold: the parsed lbCashTotal, labelled with messages "5392" and
            // "6865" joined by a space.
            content.Add(DocumentPrinter.GetContent("STR", LINE, ""));
            content.Add(DocumentPrinter.GetContent(FONT, BOLD, ""));

            if (clsConfig.CFLang == "ARA")
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(TotalCashInReceipt.ToString(Util.GetPriceFormat()),
                               clsConfig.getprintmsg("5392") + " " + clsConfig.getprintmsg("6865"))));
            }
            else
            {
                content.Add(DocumentPrinter.GetContent("STR", ALIGNDOUBLE, Util.Str2Content(clsConfig.getprintmsg("5392") + " " + clsConfig.getprintmsg("6865"),
                    TotalCashInReceipt.ToString(Util.GetPriceFormat()))));
            }

            // Back to the normal font, then six empty lines that leave blank space below the last
            // total.
            content.Add(DocumentPrinter.GetContent(FONT, FONT1, ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));
            content.Add(DocumentPrinter.GetContent("STR", "", ""));

            // The printer is opened on the port configured for receipt printer "R00" at this
            // posId, as an Ethernet printer; the using block disposes it on both return paths.
            using (var docPrinter = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00", posId)), clsPOSPrint.PRINTTYPE.ETHERNET, "R00"))
            {
                // Printing path: content goes to the printer with 1 as the second argument and the
                // method returns null, so callers get no image here.
                if (!getReceiptImage)
                {
                    docPrinter.PrintData(content, 1);
                    return null;
                }

                // Image path: nothing is printed; the same content is rendered to a bitmap, with
                // slipWidth passed through unchanged, including null.
                return docPrinter.GetBitmap(content, slipWidth);
            }
        }
    }
}
