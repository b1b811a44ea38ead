/*
 * Builds the tail of a kitchen ticket by appending printer commands to a shared list of string
 * arrays. Order-level details come first: server, service provider and payment state, pager
 * number, print time, staff and customer lines, table and check, and the order note. Then, when a
 * configuration switch is on, a separate block lists the order's other items. Each ORDER_H field
 * is read by its own DBSelect query keyed on sale date and check number, both passed through
 * EscapeSqlLiteral. Most sections are gated by positions in configuration codes read through
 * clsConfig.codevals, and labels come from clsConfig.getprintmsg. Item rows arrive as
 * NameValueCollections whose LNO, TNO, QTY, PRICE and NAME fields choose indentation, quantity
 * format and whether a row prints normally or reversed as a voided line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using System.Collections;
using System.Collections.Specialized;
using System.Linq.Expressions;
using PrintXP.POSPrinter;
using POSPrinter = PrintXP.POSPrinter;
using DorteRel.Helper;
using Models.CSharp;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// it's becomes it''s. A null input returns null, which concatenates as an empty string in
        /// the queries below.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Appends the tail to _arr in a fixed order: pager, service provider block, total, time
        /// and staff lines, customer, table and check line, note, legend, then the other-items
        /// block. isReprint and fireCourse only decide whether the legend prints.
        /// categorizeByCourses groups other items under course headings.
        /// </summary>
        private void InsertTail(List<string[]> _arr, string custinfo, string _tablename, string _saledate, string _checkno, bool isReprint, ArrayList listOthers = null, string placedBy = null, string fireCourse = null, bool categorizeByCourses = false, string kitchenTotalItemsPrice = null)
        {
            var orderHTicketNo = string.Empty;
            if (!string.IsNullOrEmpty(clsConfig.codevals("CF122", 7)))
                orderHTicketNo = (clsConfig.codevals("CF122", 7) == "1") ? _checkno : _saledate + _checkno;
            // CF122 position 16 switches item prices on in the other-items block; it is one of
            // four conditions checked before a price is formatted.
            bool iscodevarlsX = (clsConfig.codevals("CF122", 16) == "1");
            // The builder is constructed over _arr, and its calls are interleaved with direct
            // _arr.Add calls below.
            ReceiptBuilder<DocumentPrinter> receiptBuilder = new ReceiptBuilder<DocumentPrinter>(_arr);

            StringBuilder sbB = new StringBuilder();
            StringBuilder sbC = new StringBuilder();

            // Server employee code for the check. It feeds the staff line printed after the time,
            // and that line is added even when this is empty.
            sbC.AppendLine("SELECT SERVER_EMPCODE FROM ORDER_H ");
            sbC.AppendLine($"WHERE SALEDATE = '{EscapeSqlLiteral(_saledate)}' AND CHECK_NO = '{EscapeSqlLiteral(_checkno)}'");
            string _assignTo = clsDBProcess.DBSelect(sbC.ToString(), true);


            // The pager line prints only when a pager number exists for this sale date and check.
            var pagerNumber = Util.GetPagerNumber(_saledate, _checkno);
            if (!string.IsNullOrEmpty(pagerNumber))
            {
                receiptBuilder.AddLine(1);
                receiptBuilder.AddRichString(clsConfig.getprintmsg("6249") + " : " + pagerNumber,
                    null, 2, Alignment.Middle);
            }

            // A non-blank service provider code adds a centred block with the provider name, the
            // payment state and, optionally, the provider's reference number.
            string _serviceProviderCode = clsDBProcess.DBSelect("SELECT SPROVIDER_CODE FROM ORDER_H WHERE SALEDATE='" + EscapeSqlLiteral(_saledate) + "' AND CHECK_NO='" + EscapeSqlLiteral(_checkno) + "'", true);

            if (!string.IsNullOrWhiteSpace(_serviceProviderCode))
            {
                receiptBuilder.AddLine(1);
                string paidString = string.Empty;
                string paid = clsDBProcess.DBSelect("SELECT PAID FROM ORDER_H WHERE SALEDATE='" + EscapeSqlLiteral(_saledate) + "' AND CHECK_NO='" + EscapeSqlLiteral(_checkno) + "'", true);
                string paycard = clsDBProcess.DBSelect("SELECT PAYCARD FROM ORDER_H WHERE SALEDATE='" + EscapeSqlLiteral(_saledate) + "' AND CHECK_NO='" + EscapeSqlLiteral(_checkno) + "'", true);
                string SDProviderReferenceNo = clsDBProcess.DBSelect("SELECT SP_RefNo FROM ORDER_H WHERE SALEDATE='" + EscapeSqlLiteral(_saledate) + "' AND CHECK_NO='" + EscapeSqlLiteral(_checkno) + "'", true);
                // When PAID is "1", PAYCARD 1, 2 and 3 map to three labels, and any other PAYCARD
                // leaves paidString empty, so a blank line prints. Any other PAID value prints
                // message 1973.
                if (paid == "1")
                {
                    if (clsUtil.str2int32(paycard) == 1)
                        paidString = clsConfig.getprintmsg("6854");
                    else if (clsUtil.str2int32(paycard) == 2)
                        paidString = clsConfig.getprintmsg("6855");
                    else if (clsUtil.str2int32(paycard) == 3)
                        paidString = clsConfig.getprintmsg("7447");
                }
                else
                    paidString = clsConfig.getprintmsg("1973");

                string _serviceProiderName = clsDBProcess.DBSelect("SELECT [NAME] FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE='" + EscapeSqlLiteral(_serviceProviderCode) + "'", true);
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT3", ""));

                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", clsConfig.getprintmsg("6099") + " : " + _serviceProiderName + "\n"));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", paidString + "\n"));
                // The reference number prints only when CF155 position 11 is "1" and the order has
                // one.
                if (clsConfig.codevals("CF155", 11) == "1" && !string.IsNullOrEmpty(SDProviderReferenceNo))
                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", clsConfig.getprintmsg("6982") + " : " + SDProviderReferenceNo + "\n"));

                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            }

            // The label prefix appears only when both the server code and placedBy are present and
            // CF161 position 11 allows showing the salesperson; otherwise the server name prints
            // bare.
            string _assignToDisplay = string.Empty;
            var _canViewSalesPerson = clsConfig.codevals("CF161", 11).ToBool();
            if ((!string.IsNullOrWhiteSpace(_assignTo) && !string.IsNullOrWhiteSpace(placedBy)) && _canViewSalesPerson)
                _assignToDisplay = clsConfig.getprintmsg("5255") + ": ";
            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

            // The total line prints only when the caller passes a non-empty total.
            if (!string.IsNullOrEmpty(kitchenTotalItemsPrice))
            {
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("", $"{clsConfig.getprintmsg("1711")} : {kitchenTotalItemsPrice}")));
            }

            // Prints the time of printing, not the order time, in the current culture's default
            // format.
            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", DateTime.Now.ToString()));
            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", _assignToDisplay + clsUtil.getempname(_assignTo)));
            // placedBy prints on its own line under the same CF161 position 11 switch.
            if (!string.IsNullOrWhiteSpace(placedBy) && _canViewSalesPerson)
            {
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(string.Empty, clsConfig.getprintmsg("5035") + ": " + placedBy)));
            }
            // customerName is a member of the class, not one of this method's parameters.
            if (!string.IsNullOrEmpty(customerName))
            {
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("5519") + " : " + customerName));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT0", ""));
            }

            if (clsConfig.codevals("CF122", 14) == "1")
            {
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT3", ""));
                // Takes five characters from index 8 of sale date plus check number. With an
                // eight-character sale date this is the first five characters of the check number,
                // e.g. ABCDEFGH + 00042 gives 00042. A combined length under 13 throws
                // ArgumentOutOfRangeException.
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(_tablename, (_saledate + _checkno).Substring(8, 5))));
            }

            // A non-blank order note prints centred in bold between blank lines.
            string _note = clsDBProcess.DBSelect("SELECT NOTE FROM ORDER_H WHERE SALEDATE = '" + EscapeSqlLiteral(_saledate) + "' AND CHECK_NO = '" + EscapeSqlLiteral(_checkno) + "'", true);
            if (!string.IsNullOrWhiteSpace(_note))
            {

                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD2", ""));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", clsConfig.getprintmsg("6029") + " : " + _note));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
            }

            //A - Hold  , E -Voids           
            if (clsConfig.codevals("CF161", 4) == "1" && !isReprint && string.IsNullOrWhiteSpace(fireCourse))
            {
                // The legend prints only on a first print with CF161 position 4 on and no course
                // being fired, so reprints and course fires leave it out.
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", "A: " + clsConfig.getprintmsg("6618")));
                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", "E: " + clsConfig.getprintmsg("7080")));
            }


            //Other Items
            //cf122_18=1 พิมพ์ Others item แยกบิล

            if (clsConfig.codevals("CF122", 18) == "1")
            {
                // This first pass only checks whether any item in any list lacks the
                // DontPrintInOtherItems flag. The break leaves only the inner loop. A null list
                // entry or an item that is not a NameValueCollection throws here.
                var isContainElement = false;
                for (int k = 0; listOthers != null && k < listOthers.Count; k++)
                {

                    var items = listOthers[k] as ArrayList;

                    foreach (NameValueCollection item in items)
                    {
                        if (item["DontPrintInOtherItems"]?.ToString() != "1")
                        {
                            isContainElement = true;
                            break;
                        }
                    }
                }


                // The heading, separator and order header print only when at least one item will
                // print, so a list holding only flagged items adds nothing.
                if (listOthers != null && listOthers.Count > 0 && isContainElement)
                {
                    // CF122 position 15 controls whether second names (NAME2) print under items in
                    // most branches below.
                    bool chkbtnCP120 = (clsConfig.codevals("CF122", 15) == "1" ? true : false);
                    receiptBuilder.AddDobuleLine();
                    receiptBuilder.AddEmptyLine(1);
                    receiptBuilder.AddRichString(clsConfig.getprintmsg("6336") + ":", null, 1);

                    PrintOrderHeader(_arr, Models.Enum.PrintTo.Paper, 1104);

                    // Quantity format for rows whose PRICE is "1": thousands separators and no
                    // decimals, e.g. 1234.4 prints 1,234.
                    string fmt = "#,##0";
                    // Currency text appended after those quantities. It is read indirectly, as the
                    // code value named by CF118 position 5.
                    string currencyString = clsConfig.codeval(clsConfig.codevals("CF118", 5));
                    for (int k = 0; k < listOthers.Count; k++)
                    {
                        var itemList = new ArrayList();
                        var items = listOthers[k] as ArrayList;
                        IEnumerable<NameValueCollection> a = items.OfType<NameValueCollection>();

                        // OrderBy is stable, so items keep their input order within a course.
                        // Items with no Course sort first under the default string comparer.
                        if(categorizeByCourses)
                        {
                            //sort list by course
                            a = a.OrderBy(x => x["Course"]);
                        }



                        // Reset for each list, so a course heading prints once per inner list,
                        // even if the same course appears again in a later list.
                        List<string> usedCourses = new List<string>();
                        foreach (NameValueCollection i in a)
                        {
                            // Flagged items are skipped here, the same rule used to decide whether
                            // the block prints at all.
                            if(i["DontPrintInOtherItems"]?.ToString() == "1")
                                continue;

                            // A heading appears only when categorizing and the item has a
                            // non-blank course not yet printed in this list. Because the list was
                            // sorted, each course's items follow their heading.
                            if(categorizeByCourses && !string.IsNullOrWhiteSpace(i["Course"]) && !usedCourses.Contains(i["Course"]))
                            {
                                //print course
                                receiptBuilder.AddRichString(i["Course"].ToString(), 1, 1, Alignment.Left, "", 1);

                                usedCourses.Add(i["Course"]);
                            }


                            string itemPrice = "";
                            // A price is shown only for untyped rows that have a PRICE, when CF122
                            // position 16 is on, and whose NAME lacks the !//! marker. Other rows
                            // get an empty second column.
                            if (string.IsNullOrWhiteSpace(i["Type"]?.ToString()) && !string.IsNullOrEmpty(i["PRICE"]?.ToString()) && iscodevarlsX && !i["NAME"].Contains("!//!"))
                            {
                                itemPrice = Util.GetNumberByCurrentPrecision(clsUtil.str2float(i["PRICE"].ToString(), false));
                            }

                            double itemQty = 0;
                            string addQty = "";

                            // QTY drives both the formatting below and the branch taken later: a
                            // negative value marks a voided row.
                            itemQty = clsUtil.str2float(i["QTY"]?.ToString(), false);
                            var i_unitCode = i["UnitCode"]?.ToString();
                            // Rows with a unit code or the weight flag use the unit's own format.
                            // Other rows use plain ToString, unless PRICE is "1": then the
                            // quantity uses the thousands format plus the currency, e.g. 1500 with
                            // currency C gives 1,500 C. A zero QTY leaves the number out.
                            if(!string.IsNullOrWhiteSpace(i_unitCode) || i["WEIGHTCHK"] == "1")
                            {
                                if (!string.IsNullOrEmpty(i["QTY"]) && itemQty != 0)
                                    addQty = itemQty.ToString(Util.GetUnitFormat(i_unitCode));
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(i["QTY"]) && itemQty != 0)
                                    addQty = itemQty.ToString();
                                if (!string.IsNullOrEmpty(i["PRICE"]))
                                    if (i["PRICE"] == "1")
                                    {
                                        if (itemQty != 0)
                                            addQty = itemQty.ToString(fmt);
                                        if (!string.IsNullOrEmpty(currencyString))
                                            if (currencyString != "")
                                                addQty += " " + currencyString;
                                    }
                            }

                            // Zero and positive quantities print as normal rows; negative ones go
                            // to the voided branch and print reversed.
                            if (itemQty >= 0)
                            {
                                // Rows with no NAME are memo lines, indented four spaces.
                                if (string.IsNullOrEmpty(i["NAME"]))
                                {
                                    receiptBuilder.AddRichString("    " + i["MEMO"], 1);
                                }
                                else if (i["LNO"] == "0")
                                {
                                    // Top-level rows (LNO "0") pad an empty quantity to four
                                    // spaces, so their names line up with rows that have a
                                    // quantity.
                                    if (string.IsNullOrEmpty(addQty)) addQty = "    ";

                                    if (i["NAME"].IndexOf("[[") >= 0)
                                    {
                                        string newName = i["NAME"].Substring(0, i["NAME"].IndexOf("[[") - 1);

                                        // itemPrice becomes the second column and is empty when
                                        // prices are off.
                                        receiptBuilder.AddDoubleAlignmentRichString(RecpForm2(addQty, -3, true) + i["NAME"], itemPrice, fontType: 2);

                                        // Unlike the branch below, NAME2 here prints whenever
                                        // present, without the CF122 position 15 switch.
                                        if (!string.IsNullOrEmpty(i["NAME2"]))
                                        {
                                            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", RecpForm("  ", i["NAME2"], true)));
                                        }
                                    }
                                    else
                                    {
                                        receiptBuilder.AddDoubleAlignmentRichString(RecpForm2(addQty, -3, true) + i["NAME"], itemPrice, fontType: 2);

                                        // PrintSecondNameOfItem receives NAME, and NAME2 then
                                        // prints separately only when CF122 position 15 is on.
                                        PrintSecondNameOfItem(_arr, i["NAME"]);

                                        if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                        {
                                            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", RecpForm("  ", i["NAME2"], true)));
                                        }
                                    }
                                    // Restores FONT1 after each top-level row.
                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                }
                                else
                                {
                                    if (i["NAME"] != null && i["NAME"] != "")
                                    {
                                        string misaddQty = "    ";
                                        var diaplayTxt = i["NAME"];
                                        // LNO "1" rows print as a bracketed heading such as <
                                        // Extras >, without a quantity. Deeper rows print indented
                                        // with their quantity.
                                        if (i["LNO"] == "1")
                                        {
                                            if (i["NAME"].IndexOf("[[") >= 0)
                                            {
                                                string allergiName = i["NAME"].Substring(i["NAME"].IndexOf("[[") + 3);
                                                // Cuts the name at the character before "[[", e.g.
                                                // Sauce [[x]] gives Sauce. A name that starts with
                                                // "[[" throws ArgumentOutOfRangeException.
                                                diaplayTxt = i["NAME"].Substring(0, i["NAME"].IndexOf("[[") - 1);
                                            }
                                            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", "< " + diaplayTxt + " >"));

                                            if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                            {
                                                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", "< " + i["NAME2"] + " >"));
                                            }
                                        }
                                        else
                                        {
                                            if (i["NAME"].IndexOf("[[") >= 0)
                                            {
                                                var setname = i["NAME"].Substring(0, i["NAME"].IndexOf("[[") - 1);
                                                // Set component rows print with a four-space indent,
                                                // then the quantity, then the name up to its [[
                                                // part.
                                                receiptBuilder.AddRichString(misaddQty + addQty + " " + setname, 1, 1);

                                                if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                                {
                                                    receiptBuilder.AddRichString(misaddQty + "  " + i["NAME2"], 1, 1);
                                                }
                                            }
                                            else
                                            {
                                                // A TNO above 1 adds two extra spaces, nesting the
                                                // row under the one before it. A missing TNO
                                                // converts to 0 and takes the single-space form.
                                                if (Convert.ToInt32(i["TNO"]) > 1)
                                                    receiptBuilder.AddRichString(misaddQty + addQty + "   " + i["NAME"], 1, 1);
                                                else
                                                    receiptBuilder.AddRichString(misaddQty + addQty + " " + i["NAME"], 1, 1);

                                                if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                                {
                                                    receiptBuilder.AddRichString(misaddQty + "  " + i["NAME2"], 1, 1);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {

                                        _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "", addQty + " " + i["NAME"]));

                                        if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                        {
                                            receiptBuilder.AddRichString("  " + i["NAME2"], 1, 1);
                                        }
                                    }
                                }
                            }
                            else  //Annulled Order
                            {
                                // For voided lines, sub-items with TNO above 1 print with no
                                // quantity; an empty TNO is treated as below 2 in the checks that
                                // follow.
                                if (i["TNO"] != "" && Convert.ToInt32(i["TNO"]) > 1)
                                    addQty = "";
                                // The void banner prints once per voided parent line, where LNO
                                // and TNO are both below 2, not for each voided modifier under it;
                                // a missing LNO or TNO converts to 0, an empty TNO counts as below 2,
                                // and any other non-numeric value throws.
                                if (Convert.ToInt32(i["LNO"]) < 2 && (i["TNO"] == "" || Convert.ToInt32(i["TNO"]) < 2))
                                {
                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("5373")));

                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                }

                                // A voided memo line prints in FONT2 as a MEMO string, and FONT1
                                // is then restored.
                                if (string.IsNullOrEmpty(i["NAME"]))
                                {
                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", i["MEMO"]));

                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                }
                                else if (i["LNO"] == "0")
                                {
                                    // Voided top-level rows go through RecpForm in reverse print,
                                    // without the four-space padding that normal top-level rows
                                    // get.
                                    if (i["NAME"].IndexOf("[[") >= 0)
                                    {
                                        var _displayName = i["NAME"].Substring(0, i["NAME"].IndexOf("[[") - 1);
                                        _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", RecpForm(addQty, _displayName, true)));

                                        if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", RecpForm(" ", i["NAME2"], true)));
                                    }
                                    else
                                    {
                                        _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", RecpForm(addQty, i["NAME"], true)));
                                        if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                        {
                                            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", RecpForm(" ", i["NAME2"], true)));
                                        }
                                    }
                                }
                                else
                                {
                                    if (i["NAME"] != null && i["NAME"] != "")
                                    {
                                        string misaddQty = "    ";
                                        var diaplayTxt = i["NAME"];
                                        // Voided LNO "1" rows print as a reversed bracketed
                                        // heading; NAME2 is not printed for them.
                                        if (i["LNO"] == "1")
                                        {
                                            if (i["NAME"].IndexOf("[[") >= 0)
                                                diaplayTxt = i["NAME"].Substring(0, i["NAME"].IndexOf("[[") - 1);
                                            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", "< " + diaplayTxt + " >"));
                                        }
                                        else
                                        {
                                            if (i["NAME"].IndexOf("[[") >= 0)
                                            {
                                                var setname = i["NAME"].Substring(0, i["NAME"].IndexOf("[[") - 1);
                                                _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", misaddQty + addQty + " " + setname));

                                                if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                                {
                                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", misaddQty + "  " + i["NAME2"]));
                                                }
                                            }
                                            else
                                            {
                                                // Same extra indent for a TNO above 1 as on normal
                                                // rows. Here an empty TNO is checked first and takes
                                                // the single-space form.
                                                if (i["TNO"] != "" && Convert.ToInt32(i["TNO"]) > 1)
                                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", misaddQty + addQty + "   " + i["NAME"]));
                                                else
                                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", misaddQty + addQty + " " + i["NAME"]));

                                                if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                                {
                                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", misaddQty + "  " + i["NAME2"]));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", addQty + " " + i["NAME"]));
                                        if (!string.IsNullOrEmpty(i["NAME2"]) & chkbtnCP120)
                                        {
                                            _arr.Add(POSPrinter.DocumentPrinter.GetContent("STR", "REVR", "  " + i["NAME2"]));
                                        }
                                    }

                                    // Restores FONT1 after each voided row that is neither
                                    // top-level nor a memo.
                                    _arr.Add(POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
