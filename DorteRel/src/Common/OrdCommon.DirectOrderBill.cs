/*
 * Builds order receipts as lists of printer command rows, each made by DocumentPrinter.GetContent.
 * Depending on the receipt type, it then renders the rows to a bitmap, returns the rows
 * themselves, emails them, or sends them to a printer. DirectPrint_OrderBill appends the store
 * header, demo notice, tax IDs, table/server/POS ID block, guest and revocation notices, items,
 * discounts and totals to one shared list; ReceiptBuilder wraps that same list, so its rows land
 * in call order among the direct additions. DirectPrint_OrderBarcodeSlip builds a shorter slip
 * holding a barcode and the total. PrintByOrderType also reprints a finished bill on a port chosen
 * by process type, and both public methods log any exception and return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using POPs;

using ZENMETOR.Util;



using PRINTHILL;
using System.IO;

using Models;

using DorteRel.Helper;
using Models.Enum;
using NorsaBex.Helper;
using RenneRix;
using ENUM = Models.Enum;


namespace DorteRel.Common
{
    public partial class OrdCommon
    {

        #region Overriding print, override order print
        /// <summary>
        /// Returns a bitmap object for WithImageBase64, the row list for WithText, and null after
        /// printing or emailing; it also returns null on any exception. da.Tables[0] needs a first
        /// row with TABLENAME, TAB_CODE, CollectDate, CancelPending, CombinedItems and DRIVER_NAME.
        /// da.Tables[1] holds item rows with name1 and QTY. A missing first row throws inside the
        /// try block and ends as a logged null.
        /// </summary>
        public Object DirectPrint_OrderBill(POPs.TABLEINFO _table, DataSet da, string _portname, int cnt, ReceiptTypeEnum receiptType, string posID, int? imageWidth = null)
        {
            PrintXP.POSPrinter.DocumentPrinter DocPrint;
            List<string[]> arr;
            string c = "", d = "";

            // c receives the number format stored under "110"; every amount string built below is
            // formatted with it.
            clsConfig.getformat("110", ref c);
            string txtwaiting = string.Empty;
            try
            {
                var taxInfo = DorteRel.Helper.Util.GetTaxInfo(true);

                DocPrint = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", _portname), clsPOSPrint.PRINTTYPE.ECR, "B00");

                // These values are read once before printing; _dcall is passed by ref to
                // PrintCalcInfo, so that call may change the local copy.
                double _dcall = _table.dcall;
                double _dcprice = _table.dcprice;
                string _dcratebase = _table.dc_ratebas;
                string _strtotamt = _table.TotalAmount.ToString(c);
                string _subtotal = _table.SubTotal.ToString(c);
                string _surcharge = _table.dSurcharge.ToString(c);
                string _deliveryCharge = _table.dDelCharge.ToString(c);
                string screenSubTotal = _table.OrderScreenSubTotal.ToString(c);
                string empName = _table.EmpName;

                arr = new List<string[]>();
                arr.Clear();

                // doc writes into arr itself, so rows added through doc and rows added through
                // arr.Add interleave in exactly the order they are called.
                ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> doc = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arr);
                // The image row is added first, and only when field 1 of CF121 is "1".
                if (clsConfig.codevals("CF121", 1) == "1")
                {
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("IMAGE", "", ""));
                }

                //header
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "STORENAME", clsConfig.codevals("CF100", 1)));
                if (!string.IsNullOrEmpty(clsConfig.codevals("CF100", 15)))
                {
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.codevals("CF100", 15)));
                }

                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // Each optional header line is added only when its configuration field is
                // non-empty.
                if (clsConfig.codevals("CF100", 4).Length > 0)
                {
                    doc.AddRichString(clsConfig.codevals("CF100", 4), 1, 1);
                }

                // The three fields are joined with single spaces even when some are empty; for
                // example "A", "" and "B" give "A  B".
                if (clsConfig.codevals("CF100", 11).Length > 0 || clsConfig.codevals("CF100", 12).Length > 0 || clsConfig.codevals("CF100", 5).Length > 0)
                {
                    doc.AddRichString(clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5), 1, 1);
                }

                if (clsConfig.codevals("SR102", 1).Length > 0)
                {
                    doc.AddRichString(clsConfig.codevals("SR102", 1), 1, 1);
                }

                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // The demo notice is written here and again after the totals, so a demo receipt
                // carries it at both ends.
                TryWriteDemoString(arr, posID);

                // The separating empty line is added only when WriteTaxIDs returns true.
                if (WriteTaxIDs(arr, taxInfo))
                {
                    doc.AddEmptyLine(1);
                }

                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                // The car number line is printed only for a non-blank CarNumber.
                if (!string.IsNullOrWhiteSpace(_table.CarNumber))
                {
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "STR", $"{clsConfig.getprintmsg("6585")} : {_table.CarNumber}"));
                }

                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("7071") + "# " + MaskCheckNo(_table.check_num)));

                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                // The raw table name comes from the first row of Tables[0]; GetTableName derives
                // the printed name from it together with the process code, the delivery flag and
                // TAB_CODE.
                d =da.Tables[0].Rows[0]["TABLENAME"].ToString();
                string newTableName = GetTableName(_table.strprocess, d, PrintTo.Kitchen, _table.IsDelivery, da.Tables[0].Rows[0]["TAB_CODE"].ToString());
                PrintTableAndServerAndPOSID(arr, newTableName, empName, _table.strprocess, posID, PrintTo.Receipt);
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // Guests are looked up by the (sale date, check number) pair; a separator line
                // follows only when TryPrintGuests returns true.
                if (TryPrintGuests(arr, _table.strprocess, Tuple.Create(_table.saledate, _table.check_num), target: PrintTo.Receipt))
                {
                    doc.AddLine();
                }


                // For process "A", one line carrying the CollectDate of the first order row,
                // converted by clsUtil.str2datetime, is printed in both languages.
                if (_table.strprocess == "A")
                {
                    PrintLineInTwoLanguages(arr, $"{txtwaiting}: {clsUtil.str2datetime(da.Tables[0].Rows[0]["CollectDate"]?.ToString())}");
                    doc.AddLine();
                }


                if (da.Tables[1].Rows.Count > 0)
                {
                    arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    // The loop stops at the first item whose name1 starts with "* ", so the
                    // footnote appears at most once.
                    foreach (DataRow vpfrow in da.Tables[1].Rows)
                    {
                        if (vpfrow["name1"].ToString().StartsWith("* "))
                        {
                            arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "* : " + clsConfig.getprintmsg("6273"))); //Variable Prepreation Info
                            break;
                        }
                    }
                }

                bool isRevOrder = false;
                // The row-count guard matters because All over an empty table is true and would
                // otherwise mark an empty order as fully revoked.
                if (da.Tables[1].Rows.Count > 0)
                {
                    // A full revocation is a pending cancel or every QTY below zero; for example,
                    // QTY -1 and -2 gives message 5337 and sets isRevOrder. QTY 2 and -1 gives
                    // message 5338 instead, and isRevOrder stays false.
                    if (clsUtil.str2Bool(da.Tables[0].Rows[0]["CancelPending"].ToString()) ||
                        da.Tables[1].Rows.Cast<DataRow>().All(x => clsUtil.str2int32(x["QTY"]) < 0))
                    {
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT3", ""));
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR",
                                                            "REVR", clsConfig.getprintmsg("5337"))); //revocation order
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        isRevOrder = true;
                    }
                    else if (da.Tables[1].Rows.Cast<DataRow>().Any(x => clsUtil.str2int32(x["QTY"]) < 0))
                    {
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT3", ""));
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR",
                                                        "REVR", clsConfig.getprintmsg("5338"))); //list revocation
                        arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    }
                }

                // Items are printed without tax lines; the key is the string concatenation of sale
                // date and check number, and isRevOrder is passed through.
                Item_Print(da, arr, PrintTypeEnum.NORMALWITHOUTTAX, "O", PrintTo.Receipt, _table.saledate + _table.check_num, taxInfo, isRevOrder);

                doc.AddEmptyLine(1);

                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                PrintDiscountInfo(da, arr, c, doc, PrintTo.Receipt);

                // The amounts go in as strings already formatted with c. The combined-items flag
                // is true when CombinedItems is above zero, and the driver name comes from the
                // first order row.
                PrintCalcInfo(ref _table, da, arr, c, ref _dcall, _dcprice, _dcratebase, _strtotamt, _subtotal,
                              _surcharge, _deliveryCharge, taxInfo, PrintTo.Receipt, screenSubTotal,
                    clsUtil.str2int32(da.Tables[0].Rows[0]["CombinedItems"]) > 0
                    , _table.roundOff.ToString(c)
                    , da.Tables[0].Rows[0]["DRIVER_NAME"].ToString());


                //Demo version
                TryWriteDemoString(arr, posID);

                object ObjReturn = null;

                // The receipt type picks one of three outputs: a bitmap, the raw rows, or
                // physical/email output.
                if (receiptType == ReceiptTypeEnum.WithImageBase64)
                {
                    try
                    {
                        // Without an imageWidth the bitmap is rendered 576 wide; the finally block
                        // disposes the printer even if rendering throws, after which the outer
                        // catch returns null.
                        ObjReturn = DocPrint.GetBitmap(arr, imageWidth ?? 576);
                    }
                    finally
                    {
                        DocPrint.Dispose();
                    }
                }
                else if (receiptType == ReceiptTypeEnum.WithText)
                {
                    try
                    {
                        // The row list itself is returned to the caller; the printer object is
                        // disposed unused.
                        ObjReturn = arr;
                    }
                    finally
                    {
                        DocPrint.Dispose();
                    }
                }
                else
                {
                    // When field 3 of B00 is "email" in any letter case, BillToEmail receives a
                    // callback that prints and disposes; whether and when that callback runs is
                    // decided by BillToEmail. This path does not call PrintByOrderType.
                    if (clsConfig.GetValue("B00", 3).ToLower() == "email")
                    {
                        BillToEmail(arr, _table.saledate, _table.check_num, _table.CustomerEmail, "Order Bill", () =>
                        {
                            DocPrint.PrintData(arr, cnt);
                            DocPrint.Dispose();
                        });

                    }
                    else
                    {
                        // Printing and disposal happen only when CheckPrintDriver accepts the
                        // port. PrintByOrderType then runs in either case and sends the same rows
                        // to the port for the process type.
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(_portname))
                        {
                            DocPrint.PrintData(arr, cnt);
                            DocPrint.Dispose();
                        }

                        PrintByOrderType(arr, _table.strprocess, posID);
                    }

                }

                return ObjReturn;
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("[ORDER PRINT ERROR] : " + ex.ToString(), true);
                return null;
            }
        }

        /// <summary>
        /// Uses the price format from Util.GetPriceFormat(true), not format "110", and returns the
        /// same three kinds of result as the order bill, with null on error.
        /// </summary>
        public Object DirectPrint_OrderBarcodeSlip(POPs.TABLEINFO _table, string _portname, int cnt, ReceiptTypeEnum receiptType, string posID)
        {
            try
            {
                string prcformat = DorteRel.Helper.Util.GetPriceFormat(true);
                PrintXP.POSPrinter.DocumentPrinter DocPrint = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", _portname), clsPOSPrint.PRINTTYPE.ECR, "B00");

                List<string[]> arr = new List<string[]>();
                arr.Clear();

                string strtotamt = _table.TotalAmount.ToString(prcformat);

                ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> doc = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arr);
                doc.AddHeader();
                doc.AddEmptyLine(1);
                TryWriteDemoString(arr, posID);

                // The barcode encodes the sale date and check number concatenated as text, the
                // same key used for the bill's items.
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("BARCODE", "CODE39", _table.saledate + _table.check_num));
                doc.AddLine(1);
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                // The total is printed under message 6930 in both languages after WrapAmountValue
                // prepares it for a receipt.
                PrintDoubleLineInTwoLanguages(arr, 6930, $" : {WrapAmountValue(PrintTo.Receipt, strtotamt)}", 2, 1);
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                // The time shown is the local clock when the slip is built, not a time from the
                // order.
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", System.DateTime.Now.ToString()));

                TryWriteDemoString(arr, posID);
                object ObjReturn = null;

                if (receiptType == ReceiptTypeEnum.WithImageBase64)
                {
                    try
                    {
                        // No width is passed here, so DocumentPrinter's own default width applies.
                        ObjReturn = DocPrint.GetBitmap(arr);
                    }
                    finally
                    {
                        DocPrint.Dispose();
                    }
                }
                else if (receiptType == ReceiptTypeEnum.WithText)
                {
                    try
                    {
                        ObjReturn = arr;
                    }
                    finally
                    {
                        DocPrint.Dispose();
                    }
                }
                else
                {
                    // In print mode the slip goes to _portname only when its driver check passes;
                    // there is no email or order-type reprint.
                    if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(_portname))
                    {
                        DocPrint.PrintData(arr, cnt);
                        DocPrint.Dispose();
                    }
                }
                return ObjReturn;
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("[ORDER Barcode Slip PRINT ERROR] : " + ex.ToString(), true);
                return null;
            }
        }

        /// <summary>
        /// Writes up to three two-column rows: POS ID with the secondary-language table name,
        /// server name with the table, or each alone when the table is blank. For business type
        /// "D", the table name gets a delivery label prefix.
        /// </summary>
        public void PrintTableAndServerAndPOSID(List<string[]> arr, string table, string empname, string businessType, string posID, PrintTo? target)
        {
            string deliveryTableLabel = string.Empty;
            // With field 5 of CF162 not "1" the label stays empty, so a "D" table becomes " " plus
            // the name.
            if (clsConfig.codevals("CF162", 5) == "1")
            {
                deliveryTableLabel = clsConfig.getprintmsg("1030");
            }
            bool enableShowPOSID = false;
            // Any non-null empname counts, so an empty name still prints the label row.
            bool showName = empname != null;
            if (target != null)
            {
                // Kitchen targets use field 7 of CF159 and the receipt target uses field 7 of
                // CF160; other targets and a null target always enable the POS ID.
                switch (target)
                {
                    case PrintTo.Kitchen:
                    case PrintTo.Kitchen1:
                        {
                            enableShowPOSID = clsConfig.codevals("CF159", 7) == "1";
                            break;
                        }
                    case PrintTo.Receipt:
                        {
                            enableShowPOSID = clsConfig.codevals("CF160", 7) == "1";
                            break;
                        }
                    default:
                        enableShowPOSID = true;
                        break;
                }
            }
            else
            {
                enableShowPOSID = true;
            }

            // A null posID turns the POS ID off whatever the target settings say.
            if (posID == null)
            {
                enableShowPOSID = false;
            }

            ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> doc = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(arr);
            if (!string.IsNullOrWhiteSpace(table))
            {
                // The secondary-language table name is printed only on the POS ID row, so it is
                // dropped whenever the POS ID is disabled.
                if (PrintTranslation.CanPrintInSecondLanguage)
                {
                    string tableInSecondary = PrintTranslation.GetWordBySecondaryLanguage(table);

                    // For type "D" this row is skipped when field 2 of CF162 is "0".
                    if (businessType != "D" || clsConfig.codevals("CF162", 2) != "0")
                    {
                        if (businessType == "D")
                        {
                            tableInSecondary = PrintTranslation.GetWordBySecondaryLanguage(deliveryTableLabel) + " " + table;
                        }

                        if (enableShowPOSID)
                        {
                            doc.AddDoubleAlignmentRichString($"{clsConfig.getprintmsg("6928")} : {posID}", $"{tableInSecondary}", null, 3);
                        }
                    }
                }
                else
                {
                    if (enableShowPOSID)
                    {
                        doc.AddDoubleAlignmentRichString($"{clsConfig.getprintmsg("6928")} : {posID}", "", null, 3);
                    }
                }

                // The primary prefix is added only after the secondary text was built from the
                // unmodified table name, so the label is not doubled in the secondary row.
                if (businessType == "D")
                {
                    table = PrintTranslation.GetWordByPrimaryLanguage(deliveryTableLabel) + " " + table;
                }

                // With a server name, the name goes left and the table right; otherwise the table
                // prints alone on the left.
                if (showName)
                {
                    doc.AddDoubleAlignmentRichString($"{clsConfig.getprintmsg("5255")} : {empname}", $"{table}", null, 3);
                }
                else
                {
                    doc.AddDoubleAlignmentRichString($"{table}", "", null, 3);
                }
            }
            else
            {
                // With no table, the POS ID and the server name each get their own row with an
                // empty right side.
                if (enableShowPOSID)
                {
                    doc.AddDoubleAlignmentRichString($"{clsConfig.getprintmsg("6928")} : {posID}", "", null, 3);
                }
                if (showName)
                {
                    doc.AddDoubleAlignmentRichString(($"{clsConfig.getprintmsg("5255")} : {empname}"), "", null, 3);
                }
            }
        }


        /// <summary>
        /// Adds a reverse-printed notice block when either the installation or the given POS client
        /// is in demo mode, then switches the font to FONT2. For example, a client day count of 12
        /// yields "This is demo version.12 Days", with no space before the number.
        /// </summary>
        void TryWriteDemoString(List<string[]> arr, string posID)
        {
            // Because of the short-circuit, day is set only when the installation-level check is
            // false; otherwise it stays null and no day count is printed.
            int? day = null;
            if (NorsaBex.Helper.ActiviationHelper.IsDemo() || DorteRel.Helper.Util.IsPOSClientDemo(posID, out day))
            {
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "REVR",
                    $"This is demo version.{(day.HasValue ? $"{day.Value} Days" : "")}"));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                arr.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
            }
        }
        /// <summary>
        /// Prints the order on the printer configured for its process type:
        /// D = dine in, T = take away, E = eat in, R = delivery, C = third party.
        /// </summary>
        /// <param name="arr"></param>
        /// <param name="ProcessType"></param>
        /// <param name="posId"></param>
        void PrintByOrderType(List<string[]> arr, string ProcessType, string posId)
        {
            // Copy counts come from CF157 fields 1 to 5 for "D", "T", "E", "R" and "C" in that
            // order. Any other process type keeps a count of 0 and an empty port name, which are
            // still passed to CheckPrintDriver and PrintData.
            int cnt = 0;
            string _portname = string.Empty;
            switch (ProcessType)
            {
                case "D":
                    {
                        cnt = clsUtil.str2int32(clsConfig.codevals("CF157", 1));
                        _portname = clsConfig.GetPORT("DIN", posId);
                        break;
                    }
                case "T":
                    {
                        cnt = clsUtil.str2int32(clsConfig.codevals("CF157", 2));
                        _portname = clsConfig.GetPORT("TAK", posId);
                        break;
                    }
                case "E":
                    {
                        cnt = clsUtil.str2int32(clsConfig.codevals("CF157", 3));
                        _portname = clsConfig.GetPORT("EAT", posId);
                        break;
                    }
                case "R":
                    {
                        cnt = clsUtil.str2int32(clsConfig.codevals("CF157", 4));
                        _portname = clsConfig.GetPORT("DEL", posId);
                        break;
                    }
                case "C":
                    {
                        cnt = clsUtil.str2int32(clsConfig.codevals("CF157", 5));
                        _portname = clsConfig.GetPORT("THR", posId);
                        break;
                    }
            }
            /* PRINT */
            PrintXP.POSPrinter.DocumentPrinter DocPrint = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", _portname), clsPOSPrint.PRINTTYPE.ECR, "B00");
            // The printer object is disposed only when the driver check passes and the rows were
            // sent.
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(_portname))
            {
                DocPrint.PrintData(arr, cnt);
                DocPrint.Dispose();
            }
        }
        #endregion
    }
}
