/*
 * Builds kitchen order tickets for one printer key from the order rows filed under that key,
 * prints each ticket and logs every print. DirectPrit_Kitchen first reads layout switches from
 * clsConfig and can compute a price total. Then, unless the printer model is MD210, it lays out
 * the rows in one of two ways. With _makeoption 0 it makes one ticket per group key; with
 * _makeoption 1 it makes a single sorted ticket. Each ticket is a List<string[]> of font and text
 * commands. Some commands are added straight through DocumentPrinter.GetContent and others through
 * a ReceiptBuilder built over the same list. Every finished list goes to its own DocumentPrinter;
 * print errors and successes update ORDER_KOT_FAILED when that is switched on, and
 * InsertKitchenPrintLog records each ticket.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using Models;
using DorteRel.Helper;
using PRINTHILL;
using PrintXP.POSPrinter;
using Alignment = DorteRel.Helper.Alignment;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// _retsl maps each printer key to an ArrayList of NameValueCollection rows, and _basname
        /// and _basmodel map the same keys to a label and a printer model. Only rows under _cukey
        /// are printed; rows under every other key only reach InsertTail. _makeoption 0 splits the
        /// rows into several tickets, 1 prints them as one ticket, and any other value builds no
        /// ticket, so the print loop has nothing to send. Nothing is returned, and exceptions end
        /// up in the error log instead of reaching the caller.
        /// </summary>
        public void DirectPrit_Kitchen(SortedList _basname, SortedList _basmodel, SortedList _retsl, int _makeoption, string _tablename, string _saledate, string _check_no, bool _AllCanceled, string _custinfo, bool _Rush, Models.KitchenMemo.OrderList _ordList, string _sqtyformat, string _unit, bool _kitchenDualLang, string _cukey, bool isReprint, bool isUpdate, string posID, string empNo, int printNo, string fireCourse)
        {
            try
            {
                string fmtRL = "";
                clsConfig.getformat("110", ref fmtRL);
                double amountRL = 0;
                // arr collects finished tickets, one List<string[]> per element, and the loop at
                // the end opens one printer job per element. When arr stays empty, for example for
                // model MD210 or an unknown _makeoption, no print job and no kitchen print log
                // entry is made.
                ArrayList arr = new ArrayList();

                // The value in slot 3 of CF122 is passed unchanged to DocumentPrinter.PrintData
                // for every ticket. A non-numeric value makes Convert.ToInt32 throw, and the outer
                // catch then logs it before any ticket is built.
                int visibility = Convert.ToInt32(clsConfig.codevals("CF122", 3));
                List<string[]> list = new List<string[]>();
                // The builder is created over list, so builder calls and direct list.Add calls
                // both feed the same ticket. Wherever list is replaced below, the builder is
                // recreated together with it, so both keep pointing at the same ticket.
                var receiptBuilder = new ReceiptBuilder<DocumentPrinter>(list);

                string bas_cut = _basname[_cukey].ToString();
                string model = _basmodel[_cukey].ToString();
                // revr1 is the style name handed to AddChangePrintMsg. It is "COLOR" only when
                // CF122 slot 7 is exactly "1"; an empty value or any other value leaves "REVR".
                string revr1 = "REVR";
                if (!string.IsNullOrEmpty(clsConfig.codevals("CF122", 7)))
                {
                    if (clsConfig.codevals("CF122", 7) == "1")
                    {
                        revr1 = "COLOR";
                    }
                }

                // An empty label for this key in _basname is replaced by clsConfig.codeval for the
                // key, so the header still gets a label.
                if (string.IsNullOrEmpty(bas_cut))
                    bas_cut = clsConfig.codeval(_cukey);

                // retsl is the row list every layout path below walks through. remainingItems gets
                // one element per other key in _retsl, and each element is that key's whole
                // ArrayList, not its single rows. If _cukey is the only key, it stays empty; it is
                // read only by InsertTail.
                System.Collections.ArrayList retsl = (ArrayList)_retsl[_cukey];
                System.Collections.ArrayList remainingItems = new ArrayList();
                if (_retsl.OfType<DictionaryEntry>().Where(m => m.Key.ToString() != _cukey).Select(m => m.Value).Count() > 0)
                {
                    remainingItems.AddRange(_retsl.OfType<DictionaryEntry>().Where(m => m.Key.ToString() != _cukey).Select(m => m.Value).Cast<ArrayList>().ToArray());
                }


                // SNO values returned by GetSnoByIndexes for index 3. The list is only passed on
                // to TryMargeSnoWithQty, which may rewrite sqty and hands back prefix and
                // multiLinePrefix for each row.
                List<int> sNoHasKitchenBeepMsg = GetSnoByIndexes(retsl, 3);

                // isFifoActive is read only in the single-ticket layout, where it decides whether
                // rows of Type "M" show their price.
                bool isFifoActive = clsConfig.codevals("CF161", 6) == "1";
                // placedBy is the first non-blank PLACEDBY value in row order, or null when no row
                // has one. For a fully cancelled order it is replaced by the employee name looked
                // up for empNo. Either way, it is passed to InsertTail.
                var placedBy = retsl.OfType<NameValueCollection>().Where(m => m.AllKeys.Contains("PLACEDBY") && !string.IsNullOrWhiteSpace(m["PLACEDBY"]?.ToString())).Select(m => m["PLACEDBY"]?.ToString()).FirstOrDefault();
                if (_AllCanceled)
                {
                    placedBy = clsUtil.getempname(empNo);
                }

                // When CF122 slot 4 is "1", the total below is computed and passed to InsertTail
                // as discountedTotalPrice. Otherwise it stays null.
                bool isSpecificPriceOutputWithNoTax = clsConfig.codevals("CF122", 4) == "1";

                string discountedTotalPrice = null;

                if (isSpecificPriceOutputWithNoTax)
                {
                    Dictionary<string, double> snoPriceSum = new Dictionary<string, double>();

                    // Each row adds QTY × PRICE to the bucket for its SNO, but QTY is taken from
                    // the first row in retsl with that SNO, so child rows are multiplied by the
                    // quantity of their group's first row. Example: a first row with SNO 1, QTY 2,
                    // PRICE 5 and a later row with SNO 1, PRICE 1 give 10 + 2 × 1 = 12.
                    foreach (NameValueCollection entry in retsl)
                    {
                        string SNO = entry["SNO"]?.ToString();
                        double QTY = 0;
                        var resultQty = retsl.OfType<NameValueCollection>().FirstOrDefault(item => item["SNO"] == SNO);
                        if (resultQty != null)
                        {
                            QTY = clsUtil.str2float(resultQty["QTY"].ToString());
                        }
                        double PRICE = clsUtil.str2float(entry["PRICE"].ToString());

                        // Rows whose Type is exactly "R" add nothing to the total.
                        if (!(entry["Type"] == "R"))
                        {
                            // When the group quantity is 0, a Type "M" row (any letter case) still
                            // counts once, so its price enters the sum. Other types with quantity
                            // 0 add 0.
                            if (QTY == 0)
                            {
                                if (entry["Type"]?.Equals("M", StringComparison.OrdinalIgnoreCase) ?? false)
                                {
                                    QTY = 1;
                                }
                            }
                            double sum = QTY * PRICE;
                            if (snoPriceSum.ContainsKey(SNO))
                                snoPriceSum[SNO] += sum;
                            else
                                snoPriceSum[SNO] = sum;
                        }
                    }

                    // The per-SNO sums are added up and formatted with the current precision.
                    // InsertTail therefore receives ready-made text rather than a number.
                    discountedTotalPrice = Util.GetNumberByCurrentPrecision(clsUtil.str2float(snoPriceSum.Values.Sum()).ToString());
                }

                // showCourseItems turns on the merging of duplicate summary rows in the
                // single-ticket layout. isKitchenOutputCourseActive turns on printed prices, adds
                // PRICE to that merge key and triggers PrintOrderHeader.
                bool showCourseItems = clsConfig.codevals("CF122", 10) == "1";

                bool isKitchenOutputCourseActive = clsConfig.codevals("CF122", 16) == "1";

                // For model MD210, neither layout runs and arr stays empty. Only the builder calls
                // and the ticket-number lookup further down still run.
                if (model != @"MD210")
                {
                    // Layout 0: rows are split into buckets, and each bucket becomes its own
                    // ticket with a header, a body and a tail.
                    if (_makeoption == 0)
                    {
                        // With a sale date, the bucket key is the value at index 3 of each row.
                        // Without one, it is the values at indexes 10, 11 and 3 joined together,
                        // e.g. "X1" + "Y2" + "Z" gives "X1Y2Z". SortedList keeps the keys sorted,
                        // so tickets come out in key order, and rows keep their retsl order inside
                        // a bucket.
                        SortedList htTable = new SortedList();
                        // fireCourseTickets is created once for all buckets. A course heading
                        // therefore appears only on the first ticket that contains that course and
                        // is not repeated on later tickets.
                        List<string> fireCourseTickets = new List<string>();
                        foreach (NameValueCollection mnures in retsl)
                        {
                            if (_saledate != "")
                            {
                                if (!htTable.ContainsKey(mnures[3]))
                                {
                                    ArrayList mylist = new ArrayList();
                                    mylist.Add(mnures);
                                    htTable.Add(mnures[3], mylist);
                                }
                                else
                                {
                                    ((ArrayList)htTable[mnures[3]]).Add(mnures);
                                }
                            }
                            else
                            {
                                if (!htTable.ContainsKey(mnures[10] + mnures[11] + mnures[3]))
                                {
                                    ArrayList mylist = new ArrayList();
                                    mylist.Add(mnures);
                                    htTable.Add(mnures[10] + mnures[11] + mnures[3], mylist);
                                }
                                else
                                {
                                    ((ArrayList)htTable[mnures[10] + mnures[11] + mnures[3]]).Add(mnures);
                                }
                            }
                        }

                        foreach (string key in htTable.Keys)
                        {
                            // Each bucket gets a fresh command list and builder. Without them,
                            // this bucket's lines would be appended to the previous ticket, which
                            // arr already holds by reference.
                            list = new List<string[]>();
                            receiptBuilder = new ReceiptBuilder<DocumentPrinter>(list);

                            var pdRetsl = (ArrayList)htTable[key];
                            if (_saledate != "")
                            {
                                // With a sale date, the header shows _tablename and the sale date
                                // joined to the check number, and GetPlaceType decides the place
                                // type. Without one, the table name is read from index 12 of the
                                // bucket's first row. The order number is then the first 13
                                // characters of the bucket key, so the joined key has to be at
                                // least 13 characters long.
                                InsertHeader( list, bas_cut, _tablename, string.Concat(_saledate, _check_no), _Rush, isReprint, isUpdate, PlaceType: DorteRel.Helper.Util.GetPlaceType(_saledate, _check_no), fireCourse: fireCourse);
                            }
                            else
                            {
                                InsertHeader( list, bas_cut, ((string[])pdRetsl[0])[12], key.Substring(0, 13), _Rush, isReprint, isUpdate, PlaceType: Models.Enum.SourceTypeEnum.Self, fireCourse: fireCourse);
                            }
                            // An extra order header goes in when course output is on or CF161 slot
                            // 7 is "1"; layout 1 uses the same test.
                            if (isKitchenOutputCourseActive || clsConfig.codevals("CF161", 7) == "1")
                                PrintOrderHeader(list, Models.Enum.PrintTo.Kitchen, 1104);
                            // A fully cancelled order gets a FONT3 banner with print message 5337
                            // above every row. The font goes back to FONT1 so the rows start in
                            // the normal font.
                            if (_AllCanceled)
                            {
                                list.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
                                list.Add(DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("5337")));
                                list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                            }

                            // Three tests decide the layout of each row. The quantity sign and the
                            // cancel flag pick normal or REVR style, an empty NAME marks a memo
                            // line, and LNO "0" separates top-level items from their option lines.
                            foreach (NameValueCollection mnures in pdRetsl)
                            {
                                string price = "";

                                // A price shows only while course output is on, and never for
                                // names that contain the "!//!" marker.
                                if (!string.IsNullOrEmpty(mnures["PRICE"]?.ToString()) && isKitchenOutputCourseActive && !mnures["NAME"].Contains("!//!"))
                                {
                                    price = Util.GetNumberByCurrentPrecision(clsUtil.str2float(mnures["PRICE"].ToString()));
                                }

                                // amountRL is reset for each row, so a missing QTY cannot carry
                                // over the previous row's value.
                                amountRL = 0;


                                string sqty = "";
                                string currentPrinter = "";
                                string classification = string.Empty;

                                if (!string.IsNullOrEmpty(mnures["SUB_PORT"]))
                                {
                                    currentPrinter = " *";
                                }

                                // Quantity text: a zero or missing QTY leaves sqty empty. With a
                                // UnitCode or WEIGHTCHK "1", GetUnitFormat formats the number.
                                // Otherwise plain ToString is used, e.g. "2" → "2" and "1.5" →
                                // "1.5".
                                amountRL = clsUtil.str2float(mnures["QTY"]?.ToString());

                                string unitCode = mnures["UnitCode"]?.ToString();

                                if (!string.IsNullOrWhiteSpace(unitCode) || mnures["WEIGHTCHK"] == "1")
                                {
                                    if (!string.IsNullOrEmpty(mnures["QTY"]) && amountRL != 0)
                                    {
                                        sqty = amountRL.ToString(Util.GetUnitFormat(unitCode));
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(mnures["QTY"]) && amountRL != 0)
                                    {
                                        sqty = amountRL.ToString();
                                    }

                                    if (!string.IsNullOrEmpty(mnures["WEIGHTCHK"]) && mnures["WEIGHTCHK"] == "1")
                                    {
                                        if (amountRL != 0)
                                        {
                                            sqty = amountRL.ToString(_sqtyformat);
                                        }

                                        if (!string.IsNullOrEmpty(_unit) && _unit != "")
                                        {
                                            sqty = string.Concat(sqty, " ", _unit);
                                        }
                                    }
                                }



                                // When CF161 slot 4 is "1", the EditCaption text is appended after
                                // item names as classification; a missing value becomes an empty
                                // string.
                                if (clsConfig.codevals("CF161", 4) == "1")
                                {
                                    classification = mnures["EditCaption"] ?? "";
                                }

                                bool isOldContent = false;
                                if (clsConfig.codevals("CF161", 5) == "1")
                                {
                                    isOldContent = mnures["IsOldContent"] == "1";
                                }

                                //sno + qty
                                TryMargeSnoWithQty(sNoHasKitchenBeepMsg, retsl, mnures, _saledate + _check_no, ref sqty, out string prefix, out string multiLinePrefix, Models.Enum.PrintTo.Kitchen);

                                // A row with a non-blank Course puts that course as a heading
                                // through the builder before its own text, once per course value.
                                if (!string.IsNullOrWhiteSpace(mnures["Course"]) && !fireCourseTickets.Contains(mnures["Course"]))
                                {
                                    receiptBuilder.AddRichString(mnures["Course"].ToString(), 1, 1, Alignment.Left, "", 1);
                                    fireCourseTickets.Add(mnures["Course"]);
                                }

                                // Normal style covers zero or positive quantities on an order that
                                // is not fully cancelled. Negative quantities and cancelled orders
                                // go to the else branch, which prints in REVR style.
                                if (amountRL >= 0 && !_AllCanceled)
                                {
                                    // A row without NAME is a memo. It is printed in FONT2 with
                                    // four spaces of indent, and the font is then reset to FONT1.
                                    if (string.IsNullOrEmpty(mnures["NAME"]))
                                    {
                                        list.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                                        list.Add(DocumentPrinter.GetContent("STR", "MEMO", "    " + mnures["MEMO"]));
                                        list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                    }
                                    else if (mnures["LNO"] == "0" && !_AllCanceled)
                                    {
                                        // A blank quantity becomes four spaces so the name starts
                                        // in the same column as on rows that show a quantity.
                                        if (string.IsNullOrEmpty(sqty))
                                            sqty = "    ";

                                        // The change message comes only when WEIGHTCHK is empty or
                                        // below 1.
                                        if (string.IsNullOrEmpty(mnures["WEIGHTCHK"]) || Convert.ToInt32(mnures["WEIGHTCHK"]) < 1)
                                        {
                                            AddChangePrintMsg(list, mnures, _ordList, revr1);
                                        }

                                        list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));

                                        // A name with "[[" holds two parts. The first is the text
                                        // before "[[" minus the one character just before it; the
                                        // second is the text from three characters after the first
                                        // "[" onward. Example: "Cake [[ T5" gives "Cake" and "T5".
                                        // The second part is printed after print message 2451 and
                                        // "#: ".
                                        if (mnures["NAME"].IndexOf("[[") >= 0)
                                        {
                                            string sReceiver = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                            string sGestname = mnures["NAME"].Substring(mnures["NAME"].IndexOf("[[") + 3);

                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            list.Add(DocumentPrinter.GetContent("STR", "", prefix + clsConfig.getprintmsg("2451") + "#: " + sGestname));

                                            // The callback gets a name n and a flag. When
                                            // justPrintName is true, only prefix and name are
                                            // printed. Otherwise the line carries quantity and
                                            // name on the left and classification and price on the
                                            // right, in bold size 2.
                                            TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, sReceiver, mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                if (justPrintName)
                                                {
                                                    receiptBuilder.AddDoubleAlignmentRichString(RecpForm(prefix, "  " + n), boldSize: 2);
                                                }
                                                else
                                                {
                                                    receiptBuilder.AddDoubleAlignmentRichString(RecpForm(sqty, n), RecpForm(classification, price), boldSize: 2);

                                                }
                                            }, Models.Enum.PrintTo.Kitchen);
                                            // The second-language name is printed in BOLD1 under
                                            // the item only when SUB_NAME is set and
                                            // _kitchenDualLang is true.
                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "", RecpForm("  ", mnures["SUB_NAME"], true)));
                                            }
                                        }
                                        else
                                        {
                                            // The "!//!" marker is stripped here without switching
                                            // to italics; option lines below do switch.
                                            string value = mnures["NAME"].Replace("!//!", "");
                                            TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, value, mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                if (justPrintName)
                                                {
                                                    receiptBuilder.AddDoubleAlignmentRichString(RecpForm(prefix, "  " + n), boldSize: 2);
                                                }
                                                else
                                                {
                                                    receiptBuilder.AddDoubleAlignmentRichString(RecpForm2(sqty, -3, true) + n, RecpForm(classification, price), fontType: 2);

                                                }
                                            }, Models.Enum.PrintTo.Kitchen);
                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) && _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "", RecpForm("  ", mnures["SUB_NAME"], true)));
                                            }
                                        }
                                        // The font is reset to FONT1 after the item so the next
                                        // row starts in the normal font.
                                        list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                    }

                                    else//prints items in a single line
                                    {
                                        // Option rows: an LNO of "1" marks a heading that follows
                                        // the change message, and deeper rows are indented by
                                        // multiLinePrefix.
                                        if (mnures["LNO"].Equals("1"))
                                        {
                                            AddChangePrintMsg(list, mnures, _ordList, revr1);


                                        }

                                        if (mnures["NAME"] != null && mnures["NAME"] != "")
                                        {
                                            // When TryMargeSnoWithQty returns an empty
                                            // multiLinePrefix, four spaces are used so option rows
                                            // stay indented under their item.
                                            if (multiLinePrefix == String.Empty)
                                                multiLinePrefix = "    ";

                                            var name = mnures["NAME"];

                                            if (mnures["LNO"] == "1")
                                            {


                                                // A heading name with "[[" prints the
                                                // second-language name and the text after "[["
                                                // first. The heading itself then uses only the text
                                                // before "[[".
                                                if (mnures["NAME"].IndexOf("[[") >= 0)
                                                {
                                                    string gestname = mnures["NAME"].Substring(mnures["NAME"].IndexOf("[[") + 3);
                                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                    list.Add(DocumentPrinter.GetContent("STR", "", RecpForm("  ", mnures["SUB_NAME"], true)));
                                                    list.Add(DocumentPrinter.GetContent("STR", "", prefix + clsConfig.getprintmsg("2451") + "#: " + gestname));
                                                    name = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                                }

                                                // The heading is wrapped in angle brackets, e.g.
                                                // "Sauce" → "< Sauce >". With CF161 slot 7 set, the
                                                // SNO and multiLinePrefix go in front, e.g. SNO "3"
                                                // gives "3    < Sauce >".
                                                string pw = "< " + name + " >";

                                                if (clsConfig.codevals("CF161", 7) == "1")
                                                {
                                                    pw = pw.Insert(0, mnures["SNO"].ToString() + multiLinePrefix);
                                                }

                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, pw, mnures["NAME2"], (n, justPrintName) =>
                                                {
                                                    list.Add(DocumentPrinter.GetContent("STR", "", n));
                                                }, Models.Enum.PrintTo.Kitchen);
                                            }

                                            else if (mnures["NAME"].IndexOf("[[") >= 0)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                                string name1 = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                                // On option rows the marker also switches to
                                                // ITALIC1; the later FONT1 or BOLD1 command ends it.
                                                if (name1.Contains("!//!"))
                                                {
                                                    list.Add(DocumentPrinter.GetContent("FONT", "ITALIC1", ""));
                                                    name1 = name1.Replace("!//!", "");
                                                }
                                                TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, name1, mnures["NAME2"], (n, justPrintName) =>
                                                {
                                                    list.Add(DocumentPrinter.GetContent("STR", "", multiLinePrefix + sqty + " " + n + classification + currentPrinter));
                                                }, Models.Enum.PrintTo.Kitchen);
                                                if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                                {
                                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                                    list.Add(DocumentPrinter.GetContent("STR", "", multiLinePrefix + "  " + mnures["SUB_NAME"]));
                                                }
                                            }


                                            else//prints items
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                                // With CF161 slot 7 set, plain option items lose
                                                // their indent.
                                                if (clsConfig.codevals("CF161", 7) == "1")
                                                {
                                                    multiLinePrefix = "";
                                                }
                                                var value = mnures["NAME"];
                                                if (value.Contains("!//!"))
                                                {
                                                    list.Add(DocumentPrinter.GetContent("FONT", "ITALIC1", ""));
                                                    value = value.Replace("!//!", "");
                                                }
                                                TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, value, mnures["NAME2"], (n, justPrintName) =>
                                                {
                                                    list.Add(DocumentPrinter.GetContent("STR", "", multiLinePrefix + sqty + " " + n + classification + currentPrinter));
                                                }, Models.Enum.PrintTo.Kitchen);

                                                list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                                if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                                {
                                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                    list.Add(DocumentPrinter.GetContent("STR", "", multiLinePrefix + "  " + mnures["SUB_NAME"]));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            var name = mnures["NAME"];
                                            if (name.Contains("!//!"))
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "ITALIC1", ""));
                                                name = name.Replace("!//!", "");
                                            }
                                            TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, name, mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                list.Add(DocumentPrinter.GetContent("STR", "", sqty + " " + n + classification));
                                            }, Models.Enum.PrintTo.Kitchen);
                                            list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "", "  " + mnures["SUB_NAME"]));
                                            }
                                        }
                                        // Every option row ends by selecting BOLD1 for whatever
                                        // follows.
                                        list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                    }
                                }
                                else
                                {
                                    // In the reversed branch, quantities are blanked for rows
                                    // whose WEIGHTCHK is above 1.
                                    if (mnures["WEIGHTCHK"] != "" && Convert.ToInt32(mnures["WEIGHTCHK"]) > 1)
                                        sqty = "";

                                    // This branch takes cancelled orders and negative quantities,
                                    // and the banner is skipped for cancelled orders. So message
                                    // 5373 in REVR style marks negative rows whose LNO and
                                    // WEIGHTCHK are both below 2.
                                    if (!_AllCanceled && Convert.ToInt32(mnures["LNO"]) < 2 && Convert.ToInt32(mnures["WEIGHTCHK"]) < 2)
                                    {
                                        list.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                                        list.Add(DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("5373")));
                                        list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                    }
                                    // Reversed memo lines carry no indent, unlike the four spaces
                                    // used in the normal branch.
                                    if (string.IsNullOrEmpty(mnures["NAME"]))
                                    {
                                        list.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                                        list.Add(DocumentPrinter.GetContent("STR", "MEMO", mnures["MEMO"]));
                                        list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                    }
                                    else if (mnures["LNO"] == "0")
                                    {
                                        list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                        if (mnures["NAME"].IndexOf("[[") >= 0)
                                        {
                                            string gestname = mnures["NAME"].Substring(mnures["NAME"].IndexOf("[[") + 3);
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            list.Add(DocumentPrinter.GetContent("STR", "REVR", prefix + clsConfig.getprintmsg("2451") + "#: " + gestname));
                                            // Here the full NAME, including the "[[" part, is
                                            // handed over as the primary name and printed in REVR
                                            // style with quantity and classification.
                                            TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, mnures["NAME"], mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", RecpForm(sqty, n + classification, true)));
                                            }, Models.Enum.PrintTo.Kitchen);
                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", RecpForm(" ", mnures["SUB_NAME"], true)));
                                            }
                                        }
                                        else
                                        {
                                            TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, mnures["NAME"], mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", RecpForm(sqty, n + classification, true)));
                                            }, Models.Enum.PrintTo.Kitchen);
                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", RecpForm(" ", mnures["SUB_NAME"], true)));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));

                                        if (mnures["NAME"] != null && mnures["NAME"] != "")
                                        {
                                            if (multiLinePrefix == String.Empty)
                                                multiLinePrefix = "    ";

                                            var name = mnures["NAME"];

                                            // A reversed option heading prints as "< name >" in
                                            // REVR style. Any "[[" text is printed on its own line
                                            // first.
                                            if (mnures["LNO"] == "1")
                                            {
                                                if (mnures["NAME"].IndexOf("[[") >= 0)
                                                {
                                                    string gestname = mnures["NAME"].Substring(mnures["NAME"].IndexOf("[[") + 3);
                                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                    list.Add(DocumentPrinter.GetContent("STR", "REVR", prefix + clsConfig.getprintmsg("2451") + "#: " + gestname));
                                                    name = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                                }

                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, name, mnures["NAME2"], (n, justPrintName) =>
                                                {
                                                    list.Add(DocumentPrinter.GetContent("STR", "REVR", "< " + n + " >"));
                                                }, Models.Enum.PrintTo.Kitchen);
                                            }

                                            else if (mnures["NAME"].IndexOf("[[") >= 0)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                string value = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                                if (value.Contains("!//!"))
                                                {
                                                    list.Add(DocumentPrinter.GetContent("FONT", "ITALIC1", ""));
                                                    value = value.Replace("!//!", "");
                                                }
                                                TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, value, mnures["NAME2"], (n, justPrintName) =>
                                                {
                                                    list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + sqty + " " + n + classification + currentPrinter));
                                                }, Models.Enum.PrintTo.Kitchen);
                                                list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                                if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                                {
                                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                    list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + "  " + mnures["SUB_NAME"]));
                                                }
                                            }

                                            else//prints items
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                                var value = mnures["NAME"];
                                                if (value.Contains("!//!"))
                                                {
                                                    list.Add(DocumentPrinter.GetContent("FONT", "ITALIC1", ""));
                                                    value = value.Replace("!//!", "");
                                                }

                                                TryPrintPrimaryOrSecondaryOrBothNames(pdRetsl, mnures, value, mnures["NAME2"], (n, justPrintName) =>
                                                {
                                                    // When WEIGHTCHK is above 1, three spaces instead of
                                                    // one separate the cleared quantity from the name.
                                                    if (Convert.ToInt32(mnures["WEIGHTCHK"]) > 1)
                                                    {
                                                        list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + sqty + "   " + n + classification + currentPrinter));
                                                    }
                                                    else
                                                    {
                                                        list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + sqty + " " + n + classification + currentPrinter));
                                                    }
                                                }, Models.Enum.PrintTo.Kitchen);

                                                list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                                if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                                {
                                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                    list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + "  " + mnures["SUB_NAME"]));
                                                }
                                            }

                                        }
                                        else
                                        {
                                            list.Add(DocumentPrinter.GetContent("STR", "REVR", sqty + " " + mnures["NAME"] + classification));
                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", "  " + mnures["SUB_NAME"]));
                                            }
                                        }
                                        list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                    }

                                }
                                // Called after every row with the bucket's rows and the current
                                // ticket list, so it can add a separator line there.
                                TryPrintItemSperateLine(mnures, pdRetsl, list, Models.Enum.PrintTo.Kitchen);
                            }
                            // An open vertical line in the builder is closed before InsertTail
                            // adds the tail.
                            if (receiptBuilder.IsVerticalLineBegon)
                            {
                                receiptBuilder.EndVerticalLine(0,0);
                            }
                            // The tail gets false for the course-heading switch in this layout.
                            // arr keeps a reference to list, not a copy.
                            InsertTail( list, _custinfo, _tablename, _saledate, _check_no, isReprint, remainingItems, placedBy, fireCourse, false, discountedTotalPrice);
                            arr.Add(list);
                        }
                    }
                    // Layout 1: all rows go on one ticket. They are sorted, duplicates can be
                    // merged, and old content can be boxed and given course headings. It uses the
                    // list created at the start.
                    if (_makeoption == 1)
                    {
                        InsertHeader(list, bas_cut, _tablename, string.Concat(_saledate, _check_no), _Rush, isReprint, isUpdate, PlaceType: DorteRel.Helper.Util.GetPlaceType(_saledate, _check_no), fireCourse: fireCourse);
                        if (_AllCanceled)
                        {
                            list.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
                            list.Add(DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("5337")));
                            list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        }

                        List<string> fireCourseTickets = new List<string>();
                        // The starting SNO comes from retsl[0], so this layout needs at least one
                        // row. An empty retsl throws and ends in the catch below.
                        string prevSNO = ((NameValueCollection)retsl[0])["SNO"];


                        if (isKitchenOutputCourseActive || clsConfig.codevals("CF161", 7) == "1")
                            PrintOrderHeader(list, Models.Enum.PrintTo.Kitchen, 1104);
                        // With a fire course, the ticket opens with message 8426 followed by the
                        // course name, then an empty line.
                        if (!string.IsNullOrWhiteSpace(fireCourse))
                        {
                            receiptBuilder.AddRichString($"{clsConfig.getprintmsg("8426")} {fireCourse}", null, 2, Alignment.Left, "", 2);
                            receiptBuilder.AddEmptyLine();
                        }

                        // cgn counts processed rows, and prv holds the SNO of the previous row, so
                        // the loop can tell where a new SNO group starts.
                        var cgn = 0;
                        var prv = string.Empty;
                        // Course headings are used only when no fire course is given and at least
                        // one row has a non-blank Course.
                        bool mealTicketsEnabled =
                                  string.IsNullOrWhiteSpace(fireCourse)
                                  && retsl.OfType<NameValueCollection>()
                                          .Any(x => !string.IsNullOrWhiteSpace(x["Course"]));
                        var query = retsl.OfType<NameValueCollection>();
                        if (showCourseItems)
                        {
                            // Rows can be merged when LNO is "0", TNO is "1" and no row with the
                            // same SNO and LNO has a non-blank Type. That last test also leaves
                            // out rows whose own Type is set.
                            var isSummaryLine = query.Where(x => x["LNO"].ToString() == "0").Where(x => x["TNO"]?.ToString() == "1").Where(x => !query.Any(m => m["SNO"]?.ToString() == x["SNO"]?.ToString() && m["LNO"]?.ToString() == x["LNO"]?.ToString() && !string.IsNullOrWhiteSpace(m["Type"]?.ToString())));
                            IEnumerable<IGrouping<Object, NameValueCollection>> col = null;
                            // The merge key is port, name, weight flag and old-content flag. With
                            // course output on, PRICE is part of it too, so the same item at two
                            // prices stays on two lines.
                            if (isKitchenOutputCourseActive)
                            {
                                col = isSummaryLine.GroupBy(x => new { PORT = x["PORT"].ToString(), NAME = x["NAME"].ToString(), PRICE = x["PRICE"].ToString(), WEIGHTCHK = x["WEIGHTCHK"].ToString(), IsOldContent = x["IsOldContent"].ToString() });
                            }
                            else
                            {
                                col = isSummaryLine.GroupBy(x => new { PORT = x["PORT"].ToString(), NAME = x["NAME"].ToString(), WEIGHTCHK = x["WEIGHTCHK"].ToString(), IsOldContent = x["IsOldContent"].ToString() });
                            }
                            var newList = new List<NameValueCollection>();
                            // In a group of two or more, the first row's QTY becomes the group's
                            // sum, e.g. "1" and "2" give "3". The write changes the shared row
                            // object, so InsertKitchenPrintLog later sees the sum as well.
                            foreach (var item in col)
                            {
                                if (item.Count() > 1)
                                {
                                    item.First()["QTY"] = item.Sum(z => clsUtil.str2float(z["QTY"])).ToString();
                                    newList.AddRange(item.Skip(1));
                                }
                            }
                            // Only the extra summary rows are removed. Rows with other LNO values
                            // under their SNO stay in the query.
                            query = query.Except(newList);
                        }

                        // Sort order: Course first when headings are used, then SNO and LNO as
                        // integers, then typeOrdering, then TNO. Integer conversion puts SNO "2"
                        // before "10", where a text sort would not.
                        var finalList = mealTicketsEnabled
                            ? query.OrderBy(x => x["Course"])
                                  .ThenBy(x => clsUtil.str2int32(x["SNO"].ToString()))
                                  .ThenBy(x => clsUtil.str2int32(x["LNO"].ToString()))
                                  .ThenBy(typeOrdering)
                                  .ThenBy(x => clsUtil.str2int32(x["TNO"].ToString()))
                                  .ToList()
                            : query
                                  .OrderBy(x => clsUtil.str2int32(x["SNO"].ToString()))
                                  .ThenBy(x => clsUtil.str2int32(x["LNO"].ToString()))
                                  .ThenBy(typeOrdering)
                                  .ThenBy(x => clsUtil.str2int32(x["TNO"].ToString()))
                                  .ToList();

                        foreach (NameValueCollection mnures in finalList)
                        {
                            // With a fire course and CF184 slot 4 set to "1", the loop stops at
                            // its first row. The ticket then carries only the header, the
                            // fire-course line and the tail.
                            if (!string.IsNullOrWhiteSpace(fireCourse) && clsConfig.codevals("CF184", 4) == "1")
                            {
                                break;
                            }

                            string price = "";

                            // Rows without a Type show a price only with course output on and no
                            // "!//!" marker. Type "M" rows (any case) show a price only when PRICE
                            // is set and isFifoActive is true. Rows of any other Type show none.
                            string type = mnures["Type"]?.ToString();
                            if (string.IsNullOrWhiteSpace(type) && !string.IsNullOrEmpty(mnures["PRICE"]?.ToString()) && isKitchenOutputCourseActive && !mnures["NAME"].Contains("!//!"))
                            {
                                price = Util.GetNumberByCurrentPrecision(clsUtil.str2float(mnures["PRICE"].ToString()));
                            }
                            if (!string.IsNullOrWhiteSpace(type) && type.Equals("M", StringComparison.OrdinalIgnoreCase))
                            {
                                if (!string.IsNullOrEmpty(mnures["PRICE"]?.ToString()) && isFifoActive)
                                {
                                    price = Util.GetNumberByCurrentPrecision(clsUtil.str2float(mnures["PRICE"].ToString()));
                                }
                                else
                                {
                                    price = string.Empty;
                                }
                            }

                            cgn++;

                            amountRL = 0;

                            string sqty = "";
                            string currentPrinter = "";
                            string classification = string.Empty;
                            bool isOldContent = false;

                            if (!string.IsNullOrEmpty(mnures["SUB_PORT"]))
                            {
                                currentPrinter = " *";
                            }

                            amountRL = clsUtil.str2float(mnures["QTY"]?.ToString());

                            string unitCode = mnures["UnitCode"]?.ToString();

                            // Quantity text is built as in layout 0: empty for zero,
                            // unit-formatted with a UnitCode or WEIGHTCHK "1", and plain ToString
                            // otherwise.
                            if (!string.IsNullOrWhiteSpace(unitCode) || mnures["WEIGHTCHK"] == "1")
                            {
                                if (!string.IsNullOrEmpty(mnures["QTY"]) && amountRL != 0)
                                {
                                    sqty = amountRL.ToString(Util.GetUnitFormat(unitCode));
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(mnures["QTY"]) && amountRL != 0)
                                {
                                    sqty = amountRL.ToString();
                                }

                                if (!string.IsNullOrEmpty(mnures["WEIGHTCHK"]) && mnures["WEIGHTCHK"] == "1")
                                {
                                    if (amountRL != 0)
                                    {
                                        sqty = amountRL.ToString(_sqtyformat);
                                    }

                                    if (!string.IsNullOrEmpty(_unit) && _unit != "")
                                    {
                                        sqty = string.Concat(sqty, " ", _unit);
                                    }
                                }
                            }


                            // Classification is dropped for reprints and fire-course tickets, and
                            // old-content marking is dropped for fire-course tickets.
                            if (clsConfig.codevals("CF161", 4) == "1" && !isReprint && string.IsNullOrWhiteSpace(fireCourse))
                            {
                                classification = mnures["EditCaption"] ?? "";
                            }

                            if (clsConfig.codevals("CF161", 5) == "1" && string.IsNullOrWhiteSpace(fireCourse))
                            {
                                isOldContent = mnures["IsOldContent"] == "1";
                            }

                            // When the SNO changes and box drawing applies (CF161 slot 5, not a
                            // reprint, no fire course), the box of the previous SNO is closed
                            // before this row starts.
                            if (!mnures["SNO"].Equals(prv))
                            {
                                if (clsConfig.codevals("CF161", 5) == "1" && !isReprint && string.IsNullOrWhiteSpace(fireCourse))
                                {
                                    receiptBuilder.EndBox();
                                }
                            }
                            // A new box opens at the first row of an SNO only when that row has a
                            // positive quantity and is old content. With CF161 slot 7 set,
                            // BeginBox gets the argument 3.
                            if (clsUtil.str2float(mnures["QTY"]) > 0 && !isReprint && string.IsNullOrWhiteSpace(fireCourse))
                            {
                                if (isOldContent && !mnures["SNO"].Equals(prv))
                                {
                                    if (clsConfig.codevals("CF161", 7) == "1")
                                        receiptBuilder.BeginBox(3);
                                    else
                                        receiptBuilder.BeginBox();
                                }
                            }
                            // Runs after the box handling and may rewrite sqty. It returns the
                            // prefix and multiLinePrefix used for this row's text.
                            TryMargeSnoWithQty(sNoHasKitchenBeepMsg, retsl, mnures, _saledate + _check_no, ref sqty, out string prefix, out string multiLinePrefix, Models.Enum.PrintTo.Kitchen);

                            // Course headings appear once per course value, and only when course
                            // headings are in use.
                            if (mealTicketsEnabled && !string.IsNullOrWhiteSpace(mnures["Course"]) && !fireCourseTickets.Contains(mnures["Course"]))
                            {
                                receiptBuilder.AddRichString(mnures["Course"].ToString(), 1, 1, Alignment.Left, "", 1);
                                fireCourseTickets.Add(mnures["Course"]);
                            }

                            int? strikeOut = null;
                            // Old-content rows get a continuous line before their text, with an
                            // extra 3.5f argument when CF161 slot 7 is set. strikeOut stays null
                            // and is only passed along.
                            if (isOldContent)
                            {
                                if (clsConfig.codevals("CF161", 7) == "1")
                                    receiptBuilder.AddContinuousLine(1, 1, 0.5f, 3.5f);
                                else
                                    receiptBuilder.AddContinuousLine(1, 1, 0.5f);
                            }

                            if (amountRL >= 0 && !_AllCanceled)
                            {
                                // For memo rows the MEMO text is handed over as the primary name.
                                // The prefix defaults to ten spaces when TryMargeSnoWithQty gives
                                // none.
                                if (string.IsNullOrEmpty(mnures["NAME"]))
                                {
                                    list.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                                    if (prefix == string.Empty)
                                        prefix = "          ";

                                    TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, mnures["MEMO"], mnures["NAME2"], (n, justPrintName) =>
                                    {
                                        list.Add(DocumentPrinter.GetContent("STR", "MEMO", prefix + n));
                                    }, Models.Enum.PrintTo.Kitchen);

                                    list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                }
                                else if (mnures["LNO"] == "0")
                                {
                                    // The change message prints only on top-level rows (TNO empty
                                    // or below 2). An empty TNO counts as 0 in the check that follows.
                                    if (string.IsNullOrEmpty(mnures["TNO"]) || Convert.ToInt32(mnures["TNO"]) < 2)
                                    {
                                        AddChangePrintMsg(list, mnures, _ordList, revr1);
                                    }

                                    // Rows with TNO above 1 get a ten-space prefix when none was
                                    // returned, so nested items sit further right.
                                    if (clsUtil.str2int32(mnures["TNO"]) > 1)
                                    {
                                        if (prefix == "")
                                        {
                                            prefix = "          ";
                                        }
                                    }

                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));

                                    if (mnures["NAME"].IndexOf("[[") >= 0)
                                    {
                                        string sReceiver = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                        string sGestname = mnures["NAME"].Substring(mnures["NAME"].IndexOf("[[") + 3);
                                        list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));

                                        list.Add(DocumentPrinter.GetContent("STR", "", prefix + clsConfig.getprintmsg("2451") + "#: " + sGestname));
                                        // By default the builder line uses font type 2 and bold 1.
                                        // A "!//!" marker switches it to italic 1, clears both of
                                        // those and adds an ITALIC1 command.
                                        int? italicSize = null;
                                        int? fontType = 2;
                                        int? boldSize = 1;
                                        if (sReceiver.Contains("!//!"))
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "ITALIC1", ""));
                                            sReceiver = sReceiver.Replace("!//!", "");
                                            italicSize = 1;
                                            fontType = null;
                                            boldSize = null;
                                        }
                                        TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, sReceiver, mnures["NAME2"], (n, justPrintName) =>
                                        {
                                            if (justPrintName)
                                            {
                                                receiptBuilder.AddDoubleAlignmentRichString(RecpForm(prefix, "  " + n), fontType: fontType, boldSize: boldSize, italicSize: italicSize, strikeOut: strikeOut);
                                            }
                                            else
                                            {
                                                receiptBuilder.AddDoubleAlignmentRichString(RecpForm2(sqty, -3, true) + n, RecpForm(classification, price), fontType: fontType, boldSize: boldSize, italicSize: italicSize, strikeOut: strikeOut);

                                            }
                                        }, Models.Enum.PrintTo.Kitchen);
                                        list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                        if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            list.Add(DocumentPrinter.GetContent("STR", "", RecpForm(" ", prefix + mnures["SUB_NAME"], true)));
                                        }
                                    }
                                    else
                                    {
                                        int? italicSize = null;
                                        var name = mnures["NAME"];
                                        int? fontType = 2;
                                        int? boldSize = 1;
                                        if (name.Contains("!//!"))
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "ITALIC1", ""));
                                            name = name.Replace("!//!", "");
                                            italicSize = 1;
                                            fontType = null;
                                            boldSize = null;
                                        }
                                        // Type "m" rows (compared in lower case) show no quantity.
                                        // The name is indented six spaces after the prefix plus a
                                        // space, and classification and price are on the right
                                        // unless only the name is printed.
                                        if (type.ToLower() == "m")
                                        {
                                            TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, name, mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                if (justPrintName)
                                                {
                                                    receiptBuilder.AddDoubleAlignmentRichString(RecpForm(prefix + " ", "      " + n), fontType: fontType, boldSize: boldSize, italicSize: italicSize, strikeOut: strikeOut);
                                                }
                                                else
                                                {
                                                    receiptBuilder.AddDoubleAlignmentRichString(RecpForm(prefix + " ", "      " + n), RecpForm(classification, price), fontType: fontType, boldSize: boldSize, italicSize: italicSize, strikeOut: strikeOut);
                                                }
                                            }, Models.Enum.PrintTo.Kitchen);
                                        }
                                        else
                                        {
                                            TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, name, mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                if (justPrintName)
                                                {
                                                    receiptBuilder.AddDoubleAlignmentRichString(RecpForm(prefix, "  " + n), fontType: fontType, boldSize: boldSize, italicSize: italicSize, strikeOut: strikeOut);
                                                }
                                                else
                                                {
                                                    receiptBuilder.AddDoubleAlignmentRichString(RecpForm2(sqty, -3, true) + n, RecpForm(classification, price), fontType: fontType, boldSize: boldSize, italicSize: italicSize, strikeOut: strikeOut);
                                                }
                                            }, Models.Enum.PrintTo.Kitchen);
                                        }
                                        if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            list.Add(DocumentPrinter.GetContent("STR", "", RecpForm(" ", prefix + mnures["SUB_NAME"], true)));
                                        }
                                    }
                                    list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                }
                                else
                                {
                                    // Option rows with LNO "1" get the change message; every
                                    // option row then drops the prefix from TryMargeSnoWithQty.
                                    if (mnures["LNO"].Equals("1"))
                                    {
                                        AddChangePrintMsg(list, mnures, _ordList, revr1);
                                    }

                                    prefix = "";

                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                    if (mnures["NAME"] != null && mnures["NAME"] != "" && Convert.ToInt32(mnures["LNO"]) > 0)
                                    {
                                        if (multiLinePrefix == String.Empty)
                                            multiLinePrefix = "    ";



                                        if (mnures["LNO"] == "1")
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            string name = mnures["NAME"];
                                            if (mnures["NAME"].IndexOf("[[") >= 0)
                                            {
                                                string gestname = mnures["NAME"].Substring(mnures["NAME"].IndexOf("[[") + 3);
                                                list.Add(DocumentPrinter.GetContent("STR", "", prefix + clsConfig.getprintmsg("2451") + "#: " + gestname));
                                                name = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                            }
                                            TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, name, mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                // An option heading prints the quantity through
                                                // RecpForm2 and then "< name >", e.g. "   < Sauce >"
                                                // when the quantity is blank.
                                                list.Add(DocumentPrinter.GetContent("STR", "", RecpForm2(sqty, -3, false) + "   < " + n + " >"));
                                            }, Models.Enum.PrintTo.Kitchen);

                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                                list.Add(DocumentPrinter.GetContent("STR", "", "< " + mnures["SUB_NAME"] + " >"));
                                        }
                                        else if (mnures["NAME"].IndexOf("[[") >= 0)
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));

                                            string value = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                            if (value.Contains("!//!"))
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "ITALIC1", ""));
                                                value = value.Replace("!//!", "");
                                            }
                                            TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, value, mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                if (justPrintName)
                                                {
                                                    list.Add(DocumentPrinter.GetContent("STR", "", multiLinePrefix + " " + prefix + n));
                                                }
                                                else
                                                {
                                                    list.Add(DocumentPrinter.GetContent("STR", "", multiLinePrefix + sqty + " " + prefix + n + classification + currentPrinter));
                                                }
                                            }, Models.Enum.PrintTo.Kitchen);

                                            list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "", multiLinePrefix + "  " + prefix + mnures["SUB_NAME"]));
                                            }
                                        }

                                        else//prints items
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                             
                                            var value = mnures["NAME"];
                                            if (value.Contains("!//!"))
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "ITALIC1", ""));
                                                value = value.Replace("!//!", "");
                                            }

                                            // Option items get six spaces before the name, or ten
                                            // for Type "m". ALIGNDOUBLE lines carry a left and a
                                            // right part split at "|", with the trimmed quantity
                                            // in front and classification and price on the right.
                                            string spacesBeforeName = "      ";
                                            if (type.ToLower() == "m")
                                            {
                                                spacesBeforeName = "          ";
                                            }

                                            if (Convert.ToInt32(mnures["TNO"]) > 1)
                                            {
                                                TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, value, mnures["NAME2"], (n, justPrintName) =>
                                                {
                                                    if (justPrintName)
                                                    {
                                                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", RecpForm(multiLinePrefix, spacesBeforeName + n) + "|"));
                                                    }
                                                    else
                                                    {
                                                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", RecpForm(multiLinePrefix + sqty.Trim(), spacesBeforeName + n) + "|" + RecpForm(classification, price)));
                                                    }
                                                }, Models.Enum.PrintTo.Kitchen);
                                            }
                                            else
                                            {
                                                TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, value, mnures["NAME2"], (n, justPrintName) =>
                                                {
                                                    if (justPrintName)
                                                    {
                                                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", RecpForm(multiLinePrefix, spacesBeforeName + n) + "|"));
                                                    }
                                                    else
                                                    {
                                                        list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", RecpForm(multiLinePrefix + sqty.Trim(), spacesBeforeName + n) + "|" + RecpForm(classification, price)));
                                                    }
                                                }, Models.Enum.PrintTo.Kitchen);
                                            }

                                            // The font is reset after the item, and the
                                            // second-language name follows in BOLD1 with the same
                                            // indents.
                                            list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "", multiLinePrefix + "  " + prefix + mnures["SUB_NAME"]));
                                            }
                                        }

                                    }
                                    else
                                    {
                                        TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, mnures["NAME"], mnures["NAME2"], (n, justPrintName) =>
                                        {
                                            list.Add(DocumentPrinter.GetContent("STR", "", sqty + " " + prefix + n + classification));
                                        }, Models.Enum.PrintTo.Kitchen);

                                        if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            list.Add(DocumentPrinter.GetContent("STR", "", "  " + prefix + mnures["SUB_NAME"]));
                                        }
                                    }
                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                }
                                if (cgn < retsl.Count)
                                {
                                    prevSNO = ((NameValueCollection)retsl[cgn])["SNO"];
                                }
                            }
                            else
                            {
                                // In the reversed branch, quantities are blanked when TNO is above
                                // 1. Message 5373 is added for non-cancelled rows whose LNO and
                                // TNO are both below 2, with no font change around it.
                                if (mnures["TNO"] != "" && Convert.ToInt32(mnures["TNO"]) > 1)
                                    sqty = "";
                                if (!_AllCanceled && Convert.ToInt32(mnures["LNO"]) < 2 && clsUtil.str2int32(mnures["TNO"]) < 2)
                                {
                                    list.Add(DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("5373")));
                                }
                                if (string.IsNullOrEmpty(mnures["NAME"]))
                                {
                                    list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                    // Reversed memo lines use a four-space default prefix,
                                    // compared with ten spaces in the normal branch.
                                    if (prefix == string.Empty)
                                        prefix = "    ";

                                    TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, mnures["MEMO"], mnures["NAME2"], (n, justPrintName) =>
                                    {
                                        list.Add(DocumentPrinter.GetContent("STR", "MEMO", prefix + n));
                                    }, Models.Enum.PrintTo.Kitchen);
                                }
                                else if (mnures["LNO"] == "0")
                                {
                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                    // Reversed rows with TNO above 1 get a seven-space prefix when
                                    // none was returned.
                                    if (clsUtil.str2int32(mnures["TNO"]) > 1)
                                        if (prefix == "")
                                            prefix = "       ";
                                    if (mnures["NAME"].IndexOf("[[") >= 0)
                                    {
                                        string sReceiver = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                        string sGestname = mnures["NAME"].Substring(mnures["NAME"].IndexOf("[[") + 3);
                                        list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                        list.Add(DocumentPrinter.GetContent("STR", "REVR", prefix + clsConfig.getprintmsg("2451") + "#: " + sGestname));
                                        list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                        TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, sReceiver, mnures["NAME2"], (n, justPrintName) =>
                                        {
                                            if (justPrintName)
                                            {
                                                // ALIGNDOUBLEREVR is the reversed two-part line: the
                                                // name on the left and only the price on the right,
                                                // with no classification.
                                                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLEREVR", "        " + n + "|"));
                                            }
                                            else
                                            {
                                                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLEREVR", RecpForm2(sqty, -3, true) + n + "|" + price));
                                            }
                                        }, Models.Enum.PrintTo.Kitchen);
                                        if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            list.Add(DocumentPrinter.GetContent("STR", "REVR", RecpForm(" ", prefix + mnures["SUB_NAME"], true)));
                                        }
                                    }
                                    else
                                    {
                                        TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, mnures["NAME"], mnures["NAME2"], (n, justPrintName) =>
                                        {
                                            if (justPrintName)
                                            {
                                                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLEREVR", prefix + "        " + n + "|"));
                                            }
                                            else
                                            {
                                                list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLEREVR", RecpForm2(sqty, -3, true) + n + "|" + price));
                                            }
                                        }, Models.Enum.PrintTo.Kitchen);
                                        if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            list.Add(DocumentPrinter.GetContent("STR", "REVR", RecpForm(" ", prefix + mnures["SUB_NAME"], true)));
                                        }
                                    }
                                    list.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                }
                                else
                                {
                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                    if (mnures["NAME"] != null && mnures["NAME"] != "" && Convert.ToInt32(mnures["LNO"]) > 0)
                                    {
                                        if (multiLinePrefix == String.Empty)
                                            multiLinePrefix = "    ";

                                        // A reversed option heading prints as "< name >". Any "[["
                                        // text is printed first, indented by multiLinePrefix.
                                        if (mnures["LNO"] == "1")
                                        {
                                            var name = mnures["NAME"];
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            if (mnures["NAME"].IndexOf("[[") >= 0)
                                            {
                                                string gestname = mnures["NAME"].Substring(mnures["NAME"].IndexOf("[[") + 3);
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + clsConfig.getprintmsg("2451") + "#: " + gestname));
                                                name = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                            }
                                            TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, name, mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", RecpForm2(sqty, -3, false) + "   < " + n + " >"));
                                            }, Models.Enum.PrintTo.Kitchen);
                                        }
                                        else if (mnures["NAME"].IndexOf("[[") >= 0)
                                        {
                                            string value = mnures["NAME"].Substring(0, mnures["NAME"].IndexOf("[[") - 1);
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                                            TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, value, mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + sqty + " " + n + currentPrinter));
                                            }, Models.Enum.PrintTo.Kitchen);

                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + "  " + mnures["SUB_NAME"]));
                                            }
                                        }
                                        else
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, mnures["NAME"], mnures["NAME2"], (n, justPrintName) =>
                                            {
                                                // Rows with TNO above 1 get three spaces between
                                                // quantity and name, so nested option items sit
                                                // further in.
                                                if (Convert.ToInt32(mnures["TNO"]) > 1)
                                                {
                                                    list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + sqty + "   " + n + currentPrinter));
                                                }
                                                else
                                                {
                                                    list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + sqty + " " + n + currentPrinter));
                                                }
                                            }, Models.Enum.PrintTo.Kitchen);
                                            if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                            {
                                                list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                                list.Add(DocumentPrinter.GetContent("STR", "REVR", multiLinePrefix + "  " + mnures["SUB_NAME"]));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        TryPrintPrimaryOrSecondaryOrBothNames(retsl, mnures, mnures["NAME"], mnures["NAME2"], (n, justPrintName) =>
                                        {
                                            list.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLEREVR", RecpForm2(sqty, -3, true) + n));
                                        }, Models.Enum.PrintTo.Kitchen);

                                        if (!string.IsNullOrEmpty(mnures["SUB_NAME"]) & _kitchenDualLang)
                                        {
                                            list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                            list.Add(DocumentPrinter.GetContent("STR", "REVR", "  " + mnures["SUB_NAME"]));
                                        }
                                    }
                                    list.Add(DocumentPrinter.GetContent("FONT", "BOLD1", ""));
                                }
                            }

                            // A separator is added only when IsThisLastRowInTheSNO returns true
                            // and reports that the row is not the last of its SNO within
                            // finalList.
                            bool isLastRowInTheSNO;
                            if (IsThisLastRowInTheSNO(finalList, mnures, out isLastRowInTheSNO) && !isLastRowInTheSNO)
                            {
                                TryPrintItemSperateLine(mnures, retsl, list, Models.Enum.PrintTo.Kitchen);
                            }

                            // The box is closed after the row that is last in retsl order, not in
                            // finalList order. Sorting or merging can move that row elsewhere or
                            // remove it.
                            if (retsl.IndexOf(mnures) == retsl.Count - 1)
                            {
                                receiptBuilder.EndBox();
                            }
                            // prv is updated after the row, so the next row can detect an SNO
                            // change.
                            prv = mnures["SNO"];
                        }
                        if (receiptBuilder.IsVerticalLineBegon)
                        {
                            receiptBuilder.EndVerticalLine(0, 0);
                        }
                        // The tail gets the real course-heading switch here, unlike layout 0, and
                        // the finished list is added to arr as the only ticket.
                        InsertTail(list, _custinfo, _tablename, _saledate, _check_no, isReprint, remainingItems, placedBy, fireCourse, mealTicketsEnabled, discountedTotalPrice);
                        arr.Add(list);
                    }
                }
                // Runs for every model and layout. These builder calls use the most recently
                // created builder, whose ticket is already in arr but not yet printed.
                receiptBuilder.AddEmptyLine();

                // Single quotes are doubled so the values can sit inside the single-quoted SQL
                // literals built below. A null sale date or check number becomes an empty string,
                // and the key is trimmed.
                string safeSaleDate = (_saledate ?? "").Replace("'", "''");
                string safeCheckNo = (_check_no ?? "").Replace("'", "''");
                string safeCuKey = _cukey.Trim().Replace("'", "''");

                if (clsConfig.codevals("CF161", 1) == "1")
                {

                    // The ticket number is looked up in ORDER_H by SALEDATE joined to CHECK_NO,
                    // with SALE_H.CHECK_LINK as the fallback when that is blank. It is printed
                    // centred with message 6929 only when a value is found.
                    var ticketNumberString = clsDBProcess.DBSelect($"SELECT TicketNumber from ORDER_H WHERE SALEDATE + CHECK_NO = '{safeSaleDate + safeCheckNo}'");
                    if (string.IsNullOrWhiteSpace(ticketNumberString))
                    {
                        ticketNumberString = clsDBProcess.DBSelect($"SELECT TicketNumber from SALE_H WHERE CHECK_LINK = '{safeSaleDate + safeCheckNo}'");
                    }

                    if (!string.IsNullOrWhiteSpace(ticketNumberString))
                    {
                        receiptBuilder.AddRichString("» " + clsConfig.getprintmsg("6929") + " #: " + ticketNumberString + " «", null, 5, Alignment.Middle);
                    }
                }

                foreach (List<string[]> item in arr)
                {
                    // The port is resolved for each ticket. It comes from GetKitchenPrintPort by
                    // default; keys of exactly three characters use clsConfig.GetPORT and
                    // GetKitchenPrinterId instead, and otherwise the key itself serves as the
                    // printer id.
                    string kitchenPrcessTable = DocumentPrinter.GetKitchenPrintPort(_cukey, posID);
                    string kitchenPrinterId = _cukey;
                    if (_cukey.Length == 3)
                    {
                        kitchenPrcessTable = clsConfig.GetPORT(_cukey, posID);
                        kitchenPrinterId = clsConfig.GetKitchenPrinterId(_cukey, posID);
                    }
                    // Each ticket gets its own printer object of the ASYNC_QUEUED type, which is
                    // disposed right after PrintData.
                    var printer = new DocumentPrinter($@"{kitchenPrcessTable}", clsPOSPrint.PRINTTYPE.ASYNC_QUEUED, "K00");
                    // A print error is written to the error log with the sale date and check
                    // number. When CF161 slot 10 is "1", a SQL batch first finds TAB_CODE in
                    // ORDER_H and records nothing when there is none. If a row already exists for
                    // table, date, check and key, FAILED_COUNTER goes up by one and REG_DATE is
                    // refreshed; otherwise a new row is inserted with IsReprint "1" or "0".
                    printer.ErrorOccuredWhilePrinting += exception =>
                    {
                        clsUtil.writeerrlog($"Order: {_saledate}|{_check_no}failed in printing.. "+ exception);
                        if (clsConfig.codevals("CF161", 10) == "1")
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("DECLARE @tabCode char(4)");
                            sb.AppendLine($"SELECT @tabCode = TAB_CODE FROM ORDER_H WHERE SALEDATE = '{safeSaleDate}' AND CHECK_NO = '{safeCheckNo}'");
                            sb.AppendLine($"IF @tabCode IS NOT NULL");
                            sb.AppendLine($"BEGIN");
                            sb.AppendLine($"    IF EXISTS(SELECT * FROM ORDER_KOT_FAILED WHERE TAB_CODE = @tabCode  AND SALEDATE = '{safeSaleDate}' AND CHECK_NO = '{safeCheckNo}' AND BAS_PT = '{safeCuKey}')");
                            sb.AppendLine($"        UPDATE ORDER_KOT_FAILED SET FAILED_COUNTER = FAILED_COUNTER + 1, REG_DATE = GETDATE() WHERE TAB_CODE = @tabCode  AND SALEDATE = '{safeSaleDate}' AND CHECK_NO = '{safeCheckNo}' AND BAS_PT = '{safeCuKey}'");
                            sb.AppendLine($"     ELSE");
                            sb.AppendLine($"        INSERT INTO ORDER_KOT_FAILED (TAB_CODE, SALEDATE, CHECK_NO, BAS_PT, IsReprint) VALUES (@tabCode, '{safeSaleDate}', '{safeCheckNo}', '{safeCuKey}', '{(isReprint == true ? "1" : "0")}')");
                            sb.AppendLine("END");
                            clsDBProcess.DBExec(sb.ToString());
                        }
                    };

                    // A successful print deletes every ORDER_KOT_FAILED row for that sale date and
                    // check number, whatever BAS_PT it has, using the call without a transaction.
                    printer.PrintingSuccess += () =>
                    {
                        if (clsConfig.codevals("CF161", 10) == "1")
                        {
                            clsDBProcess.DBExceWithoutTran($"DELETE FROM ORDER_KOT_FAILED WHERE SALEDATE = '{safeSaleDate}' AND CHECK_NO = '{safeCheckNo}'");
                        }
                    };
                    // printedOn is taken before PrintData. The log entry receives the whole retsl
                    // for each ticket, so layout 0 with several buckets logs the same rows once
                    // per ticket.
                    var printedOn = DateTime.Now;
                    printer.PrintData(item, visibility);
                    printer.Dispose();
                    InsertKitchenPrintLog(retsl, _saledate, _check_no, isReprint, _AllCanceled, _Rush, isUpdate, kitchenPrinterId, empNo, posID, printedOn, printNo);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the steps above ends the method here. Tickets already passed to
                // a printer stay sent, and the caller is not told of the failure.
                clsUtil.writeerrlog("[Kitchen PRINT ERROR] : " + ex.ToString());
            }

            // Sort rank used in layout 1: a blank Type is 0, "R" is 1, "M" is 2, "K" is 3 and
            // anything else is 99. The comparison is case-sensitive, unlike the "M" checks above
            // that ignore case.
            int typeOrdering(NameValueCollection x)
            {

                if (!string.IsNullOrWhiteSpace(x["Type"].ToString()))
                {
                    if (x["Type"].ToString() == "R")
                        return 1;
                    else if (x["Type"].ToString() == "M")
                        return 2;
                    else if (x["Type"].ToString() == "K")
                        return 3;
                    else
                        return 99;
                }

                return 0;
            }
        }
    }
}
