/*
 * Builds the print lines for one kitchen printer, identified by cukey, from the order rows stored
 * under that key in _retsl, and stores the finished line list in copysl under the same key. Each
 * row is a string array whose fixed positions carry the quantity, the item name (optionally with a
 * "[[" serial suffix), a grouping key, a level code, a free-text line and a second-language name.
 * In the ticket layouts, rows are grouped through SortedLists, so groups come out in key order,
 * and each group becomes one ticket framed by InsertHeader and InsertTail. Emphasis is written as
 * PRTF(...) tokens switched on before and off after the text they wrap, with aligndoubleleft and
 * PRTMAXWITH lining up quantity and name, and AddChangePrintMsg adding lines for some rows.
 * makeoption selects the ticket layout, and a printer model of "MD210" replaces tickets with
 * barcode command blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ZENMETOR.Util;
using System.Windows.Forms;
using QRCoder;
using Newtonsoft.Json;
using Models;

using PhoneNumbers;
using PrintXP;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Fills a new buffer for the printer key cukey and adds it to copysl. _basname and
        /// _basmodel map printer keys to a header label and a model string, and _retsl maps the key
        /// to its ArrayList of string[] rows. When _saledate is non-empty, every ticket header uses
        /// _tablename and _saledate + _check_no. When it is empty, the header id and table come
        /// from the rows themselves (Strs[10], Strs[11], Strs[12]). AllCanceled adds a cancellation
        /// banner to each ticket and sends rows down the cancel layout in every branch except the
        /// makeoption 1 layout without a sale date.
        /// </summary>
        private void Serial_KitchenPrintContent(SortedList _basname, SortedList _basmodel, SortedList _retsl, int makeoption, string _tablename, string _saledate, string _check_no, bool AllCanceled, string custinfo , bool Rush, Models.KitchenMemo.OrderList ordList,  SortedList copysl, string sqtyformat, string unit, bool kitchenDualLang, string cukey, bool isReprint, bool isUpdate)
        {
            // Any exception skips the copysl.Add at the end, so copysl gets no entry for this
            // printer, and goes to the error log. Causes include a row that is too short, a
            // non-numeric Strs[4] or Strs[6], or "[[" at index 0.
            try
            {
                // bas is the label passed to InsertHeader, and samodel picks the barcode branch.
                // Both start empty so that a missing key leaves a usable default instead of a
                // null.
                string bas = "";
                string samodel = "";
                // IndexOfKey guards each lookup because the SortedList indexer returns null for an
                // absent key, and calling ToString on that null would throw.
                if (_basname.IndexOfKey(cukey) > -1)
                    bas = _basname[cukey].ToString();
                if (_basmodel.IndexOfKey(cukey) > -1)
                    samodel = _basmodel[cukey].ToString();
                // printSize is the PRTF token wrapped around banners and cancelled rows. It stays
                // "REVR" unless configuration CF122 at position 7 equals "1", in which case it
                // becomes "COLOR".
                string printSize = "REVR";
                // newLine is never reassigned in this method, so every newLine != "" test below is
                // true and its PRTF token is always emitted.
                string newLine = "COLOR";
                // The equality test alone decides the switch; the IsNullOrEmpty check only avoids
                // comparing when the value is absent. The configuration value is read twice.
                if (!string.IsNullOrEmpty(clsConfig.codevals("CF122", 7)) && clsConfig.codevals("CF122", 7) == "1")
                    printSize = "COLOR";
                // This runs after both lookups, so a label that is missing or stored as an empty
                // string falls back to the configured value for cukey.
                if (string.IsNullOrEmpty(bas))
                    bas = clsConfig.codeval(cukey);
                // These are the rows for this printer, in the order they were stored. If _retsl
                // has no entry for cukey, the cast yields null and the first loop over it throws
                // into the catch below.
                ArrayList retalskl = (ArrayList)_retsl[cukey];
                // Each element is either a text line, a PRTF token or a barcode command. Order
                // matters, because a token switches a style on or off for the lines that follow
                // it.
                ArrayList buffer = new ArrayList();
                // Any model other than "MD210", including an empty string when _basmodel has no
                // entry, takes the ticket layouts.
                if (samodel != "MD210")
                {
                    #region make ticket
                    // makeoption 0 splits the rows into separate tickets. A value that is neither
                    // 0 nor 1 adds nothing, so an empty buffer is stored for this printer.
                    if (makeoption == 0)
                    {
                        SortedList retsl1 = new SortedList();
                        // This first pass only groups rows. Nothing is written to the buffer until
                        // the second loop, so the tickets follow the sorted group keys, while rows
                        // keep their input order inside each group.
                        foreach (string[] Strs in retalskl)
                        {
                            string key = "";
                            if (_saledate != "")
                            {
                                // With a sale date, every ticket shares one header id, and Strs[3]
                                // alone separates the tickets. Two rows with Strs[3] "A" and one
                                // with "B" give two tickets, "A" first.
                                key = Strs[3];
                                if (!retsl1.ContainsKey(key))
                                {
                                    ArrayList vals = new ArrayList();
                                    vals.Add(Strs);
                                    retsl1.Add(key, vals);
                                }
                                else
                                    ((ArrayList)retsl1[key]).Add(Strs);
                            }
                            else
                            {
                                key = Strs[10] + Strs[11];
                                key += Strs[3];
                                if (!retsl1.ContainsKey(key))
                                {
                                    ArrayList vals = new ArrayList();
                                    vals.Add(Strs);
                                    retsl1.Add(key, vals);
                                }
                                else
                                    ((ArrayList)retsl1[key]).Add(Strs);
                            }
                        }
                        // SortedList.Keys enumerates in ascending key order, so ticket order can
                        // differ from the order of rows in retalskl.
                        foreach (string key in retsl1.Keys)
                        {
                            ArrayList retalskl1 = (ArrayList)retsl1[key];
                            if (_saledate != "")
                            {
                                // Every group gets the same table and id here, so the tickets
                                // differ only in their rows.
                                InsertHeader(bas, _tablename, _saledate + _check_no, buffer, Rush, isReprint, isUpdate);
                            }
                            else
                            {
                                // The table comes from Strs[12] of the group's first row. A key
                                // shorter than 13 characters makes Substring throw, which abandons
                                // the whole buffer for this printer.
                                InsertHeader(bas, ((string[])retalskl1[0])[12], key.Substring(0, 13), buffer, Rush, isReprint, isUpdate);
                            }
                            // The banner is printed once per ticket, right after the header and
                            // before any row, wrapped in printSize and large-font tokens.
                            if (AllCanceled == true)
                            {
                                buffer.Add("PRTF(" + printSize + ",1)");
                                buffer.Add("PRTF(FONT,1)");
                                buffer.Add(clsConfig.getmsg("5337"));
                                buffer.Add("PRTF(FONT,0)");
                                buffer.Add("PRTF(" + printSize + ",0)");
                            }
                            // Each row is formatted on its own. Only qtys and isVoidMarker carry
                            // per-row state, and both are reset at the top of every iteration.
                            foreach (string[] Strs in retalskl1)
                            {
                                double sqty = 0;
                                string qtys = "";
                                // The marker " *" is appended only in the indented item formats,
                                // and only when the row has more than 8 fields and Strs[8] is
                                // non-empty.
                                string isVoidMarker = "";
                                if (Strs.Length > 8 && !string.IsNullOrEmpty(Strs[8]))
                                    isVoidMarker = " *";
                                // An empty Strs[1] and a quantity that parses to 0 both leave qtys
                                // empty. The row-level logic then treats sqty as 0, which keeps
                                // the row on the non-cancel path.
                                if (!string.IsNullOrEmpty(Strs[1]))
                                {
                                    sqty = clsUtil.str2float(Strs[1], false);
                                    if (sqty != 0)
                                    {
                                        qtys = sqty.ToString();
                                    }
                                }
                                // Only rows of exactly 10 or 13 fields carry the flag at Length -
                                // 3, which is index 7 or index 10. For a 13-field row with
                                // Strs[10] "1", Strs[1] "1.5", sqtyformat "0.00" and unit "kg",
                                // qtys becomes "1.50 kg".
                                if (Strs.Length == 10 || Strs.Length == 13)
                                {
                                    if (!string.IsNullOrEmpty(Strs[Strs.Length - 3]) && Strs[Strs.Length - 3] == "1")
                                    {
                                        if (sqty != 0)
                                            qtys = sqty.ToString(sqtyformat);
                                        // This is reached even when sqty is 0, so qtys then
                                        // becomes " kg", a leading space followed by the unit.
                                        if (!string.IsNullOrEmpty(unit) && unit != "")
                                            qtys = qtys + " " + unit;
                                    }
                                }
                                // A negative quantity or an all-cancelled order takes the cancel
                                // layout in the else branch. Zero and positive quantities take the
                                // normal layout.
                                if (sqty >= 0 && AllCanceled == false)
                                {
                                    // A row with no item name prints its Strs[5] text instead,
                                    // indented four spaces in the large font.
                                    if (string.IsNullOrEmpty(Strs[2]))
                                    {
                                        if (newLine != "")
                                            buffer.Add("PRTF(" + newLine + ",1)");
                                        buffer.Add("PRTF(FONT,1)");
                                        buffer.Add(("    " + Strs[5]));
                                        buffer.Add("PRTF(FONT,0)");
                                        buffer.Add("PRTF(" + newLine + ",0)");
                                    }
                                    else
                                    {
                                        // The AllCanceled part of this test is already guaranteed
                                        // by the enclosing condition. Rows with Strs[4] "0" get
                                        // the aligned two-column item line.
                                        if (Strs[4] == "0" && AllCanceled == false)
                                        {
                                            // Four spaces keep the quantity column occupied when
                                            // no quantity was parsed, so aligndoubleleft still
                                            // gets a non-empty left part.
                                            if (string.IsNullOrEmpty(qtys))
                                                qtys = "    ";
                                            // The || stops before Convert.ToInt32 when Strs[6] is
                                            // empty. Values "0", negative numbers or an empty
                                            // string trigger AddChangePrintMsg, which writes into
                                            // the buffer before the item line. A non-numeric
                                            // Strs[6] throws.
                                            if (string.IsNullOrEmpty(Strs[6]) || Convert.ToInt32(Strs[6]) < 1)
                                                AddChangePrintMsg(buffer, Strs, ordList, printSize);
                                            if (sqty == 0 && newLine != "")
                                                buffer.Add("PRTF(" + newLine + ",1)");
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add("PRTF(BOLD1,1)");
                                            // A name with "[[" is split into the item part and a
                                            // serial part. For "Name [[ SN1", "[[" is at index 5,
                                            // so itemName is Substring(0, 4) = "Name", and sn is
                                            // Substring(8) = "SN1". The character before "[[" and
                                            // the one after it are both dropped.
                                            if (Strs[2].IndexOf("[[") >= 0)
                                            {
                                                // The serial line is written first, in normal weight
                                                // and font, and the large bold style is then
                                                // switched back on for the item line.
                                                string itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                string sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                buffer.Add("PRTF(BOLD1,0)");
                                                buffer.Add("PRTF(FONT,0)");
                                                // Message 2451 from clsConfig is used as the label
                                                // in front of "#: " and the serial.
                                                buffer.Add(clsConfig.getmsg("2451") + "#: " + sn);
                                                buffer.Add("PRTF(FONT,1)");
                                                buffer.Add("PRTF(BOLD1,1)");
                                                // aligndoubleleft receives the quantity and the name
                                                // together with the PRTMAXWITH width, so the
                                                // quantity column and the name share one line of
                                                // that width.
                                                buffer.Add(aligndoubleleft(qtys, itemName, PRTMAXWITH));
                                                // & evaluates both sides, but only the combined
                                                // result matters. The second-language name goes on
                                                // its own line with a blank left column, in normal
                                                // weight and font.
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add(aligndoubleleft(" ", Strs[9], PRTMAXWITH));
                                                }
                                            }
                                            else
                                            {
                                                buffer.Add(aligndoubleleft(qtys, Strs[2], PRTMAXWITH));
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add(aligndoubleleft(" ", Strs[9], PRTMAXWITH));
                                                }
                                            }
                                            buffer.Add("PRTF(BOLD1,0)");
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + newLine + ",0)");
                                        }
                                        else
                                        {
                                            // Rows with Strs[4] "1" get AddChangePrintMsg output
                                            // and are printed as a "< name >" line without a
                                            // quantity. Any other non-zero code takes the indented
                                            // item line at 204.
                                            if (Strs[4].Equals("1"))
                                            {
                                                AddChangePrintMsg(buffer, Strs, ordList, printSize);
                                            }
                                            if (sqty == 0 && newLine != "")
                                                buffer.Add("PRTF(" + newLine + ",1)");
                                            if (Strs[2] != null && Strs[2] != "")
                                            {
                                                // head is the four-space indent for item lines that
                                                // do not go through aligndoubleleft.
                                                var head = "    ";
                                                string displayName = Strs[2];
                                                if (Strs[4] == "1")
                                                {
                                                    if (Strs[2].IndexOf("[[") >= 0)
                                                    {
                                                        var sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                        buffer.Add("PRTF(BOLD1,0)");
                                                        buffer.Add("PRTF(FONT,0)");
                                                        buffer.Add(clsConfig.getmsg("2451") + "#: " + sn);
                                                        displayName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                    }
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,1)");
                                                    buffer.Add("< " + displayName + " >");
                                                    if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        buffer.Add("< " + Strs[9] + " >");
                                                }
                                                else
                                                {
                                                    // Other codes print head + qtys + name + void
                                                    // marker. For qtys "2" and name "Fries" with Strs[8]
                                                    // set, the line is "    2 Fries *".
                                                    if (Strs[2].IndexOf("[[") >= 0)
                                                    {
                                                        buffer.Add("PRTF(BOLD1,1)");
                                                        buffer.Add("PRTF(FONT,1)");
                                                        var itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                        buffer.Add(head + qtys + " " + itemName + isVoidMarker);
                                                        if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        {
                                                            buffer.Add("PRTF(BOLD1,0)");
                                                            buffer.Add("PRTF(FONT,0)");
                                                            buffer.Add(head + "  " + Strs[9]);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        buffer.Add("PRTF(BOLD1,1)");
                                                        buffer.Add("PRTF(FONT,1)");
                                                        if (Convert.ToInt32(Strs[6]) > 1)
                                                            buffer.Add(head + qtys + "   " + Strs[2] + isVoidMarker);
                                                        else
                                                            buffer.Add(head + qtys + " " + Strs[2] + isVoidMarker);
                                                        if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        {
                                                            buffer.Add("PRTF(BOLD1,0)");
                                                            buffer.Add("PRTF(FONT,0)");
                                                            buffer.Add(head + "  " + Strs[9]);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                buffer.Add(qtys + " " + Strs[2]);
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("  " + Strs[9]);
                                                }
                                            }
                                            buffer.Add("PRTF(BOLD1,0)");
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + newLine + ",0)");
                                        }
                                    }

                                }
                                else
                                {
                                    // In the cancel layout, a row with Strs[6] above 1 prints no
                                    // quantity at all.
                                    if (Strs[6] != "" && Convert.ToInt32(Strs[6]) > 1)
                                        qtys = "";
                                    // Because AllCanceled is false here, this banner marks an
                                    // individual row with a negative quantity. It is shown only
                                    // when Strs[4] is below 2 and Strs[6] is empty or below 2. A
                                    // non-numeric Strs[4] throws.
                                    if (!AllCanceled && Convert.ToInt32(Strs[4]) < 2 && (Strs[6] == "" || Convert.ToInt32(Strs[6]) < 2))
                                    {
                                        buffer.Add("PRTF(" + printSize + ",1)");
                                        buffer.Add("PRTF(FONT,1)");
                                        buffer.Add(clsConfig.getmsg("5373"));
                                        buffer.Add("PRTF(FONT,0)");
                                        buffer.Add("PRTF(" + printSize + ",0)");
                                    }
                                    // The free-text row in the cancel layout is wrapped in
                                    // printSize, so it is emphasised the same way as the cancelled
                                    // items.
                                    if (string.IsNullOrEmpty(Strs[2]))
                                    {
                                        if (newLine != "")
                                            buffer.Add("PRTF(" + printSize + ",1)");
                                        buffer.Add("PRTF(FONT,1)");
                                        buffer.Add(Strs[5]);
                                        buffer.Add("PRTF(FONT,0)");
                                        buffer.Add("PRTF(" + printSize + ",0)");
                                    }
                                    else
                                    {
                                        if (Strs[4] == "0")
                                        {
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add("PRTF(" + printSize + ",1)");
                                            buffer.Add("PRTF(BOLD1,1)");
                                            if (Strs[2].IndexOf("[[") >= 0)
                                            {
                                                string itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                string sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                buffer.Add("PRTF(BOLD1,0)");
                                                buffer.Add("PRTF(FONT,0)");
                                                buffer.Add(clsConfig.getmsg("2451") + "#: " + sn);
                                                buffer.Add("PRTF(FONT,1)");
                                                buffer.Add("PRTF(BOLD1,1)");
                                                buffer.Add(aligndoubleleft(qtys, itemName, PRTMAXWITH));
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add(aligndoubleleft(" ", Strs[9], PRTMAXWITH));
                                                }
                                            }
                                            else
                                            {
                                                buffer.Add(aligndoubleleft(qtys, Strs[2], PRTMAXWITH));
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add(aligndoubleleft(" ", Strs[9], PRTMAXWITH));
                                                }
                                            }
                                            buffer.Add("PRTF(BOLD1,0)");
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + printSize + ",0)");
                                        }
                                        else
                                        {
                                            // All other codes open printSize, the large font and
                                            // bold before the name test. The closing tokens at 375
                                            // to 377 are added whichever inner branch runs.
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add("PRTF(" + printSize + ",1)");
                                            buffer.Add("PRTF(BOLD1,1)");
                                            if (Strs[2] != null && Strs[2] != "")
                                            {
                                                var head = "    ";
                                                string displayName = Strs[2];
                                                // Unlike the normal layout at 199, the cancelled "<
                                                // name >" form prints no second-language line.
                                                if (Strs[4] == "1")
                                                {
                                                    if (Strs[2].IndexOf("[[") >= 0)
                                                    {
                                                        var sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                        buffer.Add("PRTF(BOLD1,0)");
                                                        buffer.Add("PRTF(FONT,0)");
                                                        buffer.Add(clsConfig.getmsg("2451") + "#: " + sn);
                                                        displayName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                    }
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,1)");
                                                    buffer.Add("< " + displayName + " >");
                                                }
                                                else
                                                {
                                                    if (Strs[2].IndexOf("[[") >= 0)
                                                    {
                                                        buffer.Add("PRTF(BOLD1,1)");
                                                        buffer.Add("PRTF(FONT,1)");
                                                        var itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                        buffer.Add(head + qtys + " " + itemName + isVoidMarker);
                                                        if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        {
                                                            buffer.Add("PRTF(BOLD1,0)");
                                                            buffer.Add("PRTF(FONT,0)");
                                                            buffer.Add(head + "  " + Strs[9]);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        buffer.Add("PRTF(BOLD1,1)");
                                                        buffer.Add("PRTF(FONT,1)");
                                                        // Here an empty Strs[6] is tested before conversion,
                                                        // so it selects the single-space form instead of
                                                        // throwing.
                                                        if (Strs[6] != "" && Convert.ToInt32(Strs[6]) > 1)
                                                            buffer.Add(head + qtys + "   " + Strs[2] + isVoidMarker);
                                                        else
                                                            buffer.Add(head + qtys + " " + Strs[2] + isVoidMarker);
                                                        if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        {
                                                            buffer.Add("PRTF(BOLD1,0)");
                                                            buffer.Add("PRTF(FONT,0)");
                                                            buffer.Add(head + "  " + Strs[9]);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                buffer.Add(qtys + " " + Strs[2]);
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("  " + Strs[9]);
                                                }
                                            }
                                            buffer.Add("PRTF(BOLD1,0)");
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + printSize + ",0)");
                                        }
                                    }
                                }
                            }
                            // InsertTail ends each group's ticket. All tickets for this printer
                            // accumulate in the same buffer, one after another.
                            InsertTail(buffer, custinfo, _tablename, _saledate, _check_no);
                        }
                    }
                    #endregion
                    #region download checks
                    else if (makeoption == 1)
                    {
                        // makeoption 1 with a sale date prints every row on a single ticket in
                        // input order, with no grouping pass.
                        if (_saledate != "")
                        {
                            InsertHeader(bas, _tablename, _saledate + _check_no, buffer, Rush, isReprint, isUpdate);
                            if (AllCanceled == true)
                            {
                                buffer.Add("PRTF(" + printSize + ",1)");
                                buffer.Add("PRTF(FONT,1)");
                                buffer.Add(clsConfig.getmsg("5337"));
                                buffer.Add("PRTF(FONT,0)");
                                buffer.Add("PRTF(" + printSize + ",0)");
                            }
                            // sod holds the Strs[3] value of the last printed row. Indexing [0]
                            // throws if the printer has no rows, which ends in the catch.
                            string sod = ((string[])retalskl[0])[3];
                            int cnt = 0;
                            foreach (string[] Strs in retalskl)
                            {
                                // cnt is incremented before the row is used, so after processing
                                // row i it equals i + 1, and retalskl[cnt] at 560 is the next row.
                                cnt++;
                                double sqty = 0;
                                string qtys = "";
                                string isVoidMarker = "";
                                if (Strs.Length > 8 && !string.IsNullOrEmpty(Strs[8]))
                                    isVoidMarker = " *";
                                if (!string.IsNullOrEmpty(Strs[1]))
                                {
                                    sqty = clsUtil.str2float(Strs[1], false);
                                    if (sqty != 0)
                                    {
                                        qtys = sqty.ToString();
                                    }
                                }
                                if (Strs.Length == 10 || Strs.Length == 13)
                                {
                                    if (!string.IsNullOrEmpty(Strs[Strs.Length - 3]) && Strs[Strs.Length - 3] == "1")
                                    {
                                        if (sqty != 0)
                                            qtys = sqty.ToString(sqtyformat);
                                        if (!string.IsNullOrEmpty(unit) && unit != "")
                                            qtys = qtys + " " + unit;
                                    }
                                }
                                if (sqty >= 0 && AllCanceled == false)
                                {
                                    if (string.IsNullOrEmpty(Strs[2]))
                                    {
                                        if (newLine != "")
                                            buffer.Add("PRTF(" + newLine + ",1)");
                                        buffer.Add("PRTF(FONT,1)");
                                        var head = "    ";
                                        buffer.Add(head + Strs[5]);
                                        buffer.Add("PRTF(FONT,0)");
                                        buffer.Add("PRTF(" + newLine + ",0)");
                                    }
                                    else
                                    {
                                        // Rows with Strs[4] "0" use the aligned two-column format,
                                        // with addqty1 shifting the name for rows whose Strs[6] is
                                        // above 1.
                                        if (Strs[4] == "0" && AllCanceled == false)
                                        {
                                            // The threshold here is below 2, while the makeoption
                                            // 0 layout at 137 uses below 1. So a row with Strs[6]
                                            // "1" gets AddChangePrintMsg output only in this
                                            // layout.
                                            if (string.IsNullOrEmpty(Strs[6]) || Convert.ToInt32(Strs[6]) < 2)
                                                AddChangePrintMsg(buffer, Strs, ordList, printSize);
                                            // addqty1 prepends two spaces to the serial line, the
                                            // item name and the second-language name when Strs[6]
                                            // is above 1, indenting those rows under the ones
                                            // before them.
                                            string addqty1 = "";
                                            if (!string.IsNullOrEmpty(Strs[6]) && Convert.ToInt32(Strs[6]) > 1)
                                                addqty1 = "  ";
                                            if (sqty == 0 && newLine != "")
                                                buffer.Add("PRTF(" + newLine + ",1)");
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add("PRTF(BOLD1,1)");
                                            if (Strs[2].IndexOf("[[") >= 0)
                                            {
                                                string itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                string sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                buffer.Add("PRTF(BOLD1,0)");
                                                buffer.Add("PRTF(FONT,0)");
                                                buffer.Add(addqty1 + clsConfig.getmsg("2451") + "#: " + sn);
                                                buffer.Add("PRTF(FONT,1)");
                                                buffer.Add("PRTF(BOLD1,1)");
                                                buffer.Add(aligndoubleleft(qtys, addqty1 + itemName, PRTMAXWITH));
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add(aligndoubleleft(" ", addqty1 + Strs[9], PRTMAXWITH));
                                                }
                                            }
                                            else
                                            {
                                                buffer.Add(aligndoubleleft(qtys, addqty1 + Strs[2], PRTMAXWITH));
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add(aligndoubleleft(" ", addqty1 + Strs[9], PRTMAXWITH));
                                                }
                                            }
                                            buffer.Add("PRTF(BOLD1,0)");
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + newLine + ",0)");
                                        }
                                        else
                                        {
                                            if (Strs[4].Equals("1"))
                                                AddChangePrintMsg(buffer, Strs, ordList, printSize);
                                            var head = "    ";
                                            if (sqty == 0 && newLine != "")
                                                buffer.Add("PRTF(" + newLine + ",1)");
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add("PRTF(BOLD1,1)");
                                            // The extra Convert.ToInt32(Strs[4]) > 0 test sends
                                            // codes such as "-1" to the plain qtys + name line at
                                            // 545. A non-numeric Strs[4] throws.
                                            if (Strs[2] != null && Strs[2] != "" && Convert.ToInt32(Strs[4]) > 0)
                                            {
                                                string displayName = Strs[2];
                                                if (Strs[4] == "1")
                                                {
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    if (Strs[2].IndexOf("[[") >= 0)
                                                    {
                                                        var sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                        buffer.Add(clsConfig.getmsg("2451") + "#: " + sn);
                                                        displayName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                    }
                                                    buffer.Add("PRTF(FONT,1)");
                                                    buffer.Add("< " + displayName + " >");
                                                    if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        buffer.Add("< " + Strs[9] + " >");
                                                }
                                                else
                                                {
                                                    if (Strs[2].IndexOf("[[") >= 0)
                                                    {
                                                        var itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                        buffer.Add("PRTF(BOLD1,1)");
                                                        buffer.Add("PRTF(FONT,1)");
                                                        buffer.Add(head + qtys + " " + itemName + isVoidMarker);
                                                        if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        {
                                                            buffer.Add("PRTF(FONT,0)");
                                                            buffer.Add("PRTF(BOLD1,0)");
                                                            buffer.Add(head + "  " + Strs[9]);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        buffer.Add("PRTF(BOLD1,1)");
                                                        buffer.Add("PRTF(FONT,1)");
                                                        if (Convert.ToInt32(Strs[6]) > 1)
                                                            buffer.Add(head + qtys + "   " + Strs[2] + isVoidMarker);
                                                        else
                                                            buffer.Add(head + qtys + " " + Strs[2] + isVoidMarker);
                                                        if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        {
                                                            buffer.Add("PRTF(FONT,0)");
                                                            buffer.Add("PRTF(BOLD1,0)");
                                                            buffer.Add(head + "  " + Strs[9]);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                buffer.Add(qtys + " " + Strs[2]);
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("  " + Strs[9]);
                                                }
                                            }
                                            buffer.Add("PRTF(BOLD1,0)");
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + newLine + ",0)");
                                        }
                                    }
                                    // A blank line separates runs of rows with different Strs[3].
                                    // For Strs[3] values A, A, B, the check after the second row
                                    // sees B next and adds the blank line. It happens only on this
                                    // non-cancel path and never after the last row.
                                    if (cnt < retalskl.Count)
                                    {
                                        if (sod != ((string[])retalskl[cnt])[3])
                                            buffer.Add("");
                                        sod = ((string[])retalskl[cnt])[3];
                                    }
                                }
                                else
                                {
                                    // In the cancel layout of makeoption 1, a row with Strs[6]
                                    // above 1 also drops its quantity.
                                    if (Strs[6] != "" && Convert.ToInt32(Strs[6]) > 1)
                                        qtys = "";
                                    if (!AllCanceled && Convert.ToInt32(Strs[4]) < 2 && (Strs[6] == "" || Convert.ToInt32(Strs[6]) < 2))
                                    {
                                        buffer.Add("PRTF(" + printSize + ",1)");
                                        buffer.Add("PRTF(FONT,1)");
                                        buffer.Add(clsConfig.getmsg("5373"));
                                        buffer.Add("PRTF(FONT,0)");
                                        buffer.Add("PRTF(" + printSize + ",0)");
                                    }
                                    if (string.IsNullOrEmpty(Strs[2]))
                                    {
                                        if (newLine != "")
                                            buffer.Add("PRTF(" + newLine + ",1)");
                                        buffer.Add("PRTF(FONT,1)");
                                        buffer.Add(Strs[5]);
                                        buffer.Add("PRTF(FONT,0)");
                                        buffer.Add("PRTF(" + newLine + ",1)");
                                    }
                                    else
                                    {
                                        if (Strs[4] == "0")
                                        {
                                            buffer.Add("PRTF(" + printSize + ",1)");
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add("PRTF(BOLD1,1)");
                                            // addqty2 mirrors addqty1 for the cancel layout: two
                                            // extra leading spaces when Strs[6] is above 1.
                                            string addqty2 = "";
                                            if (Strs[6] != "" && Convert.ToInt32(Strs[6]) > 1)
                                                addqty2 = "  ";
                                            if (sqty == 0 && newLine != "")
                                                buffer.Add("PRTF(" + newLine + ",1)");
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add("PRTF(BOLD1,1)");
                                            if (Strs[2].IndexOf("[[") >= 0)
                                            {
                                                string itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                string sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                buffer.Add("PRTF(BOLD1,0)");
                                                buffer.Add("PRTF(FONT,0)");
                                                buffer.Add(addqty2 + clsConfig.getmsg("2451") + "#: " + sn);
                                                buffer.Add("PRTF(FONT,1)");
                                                buffer.Add("PRTF(BOLD1,1)");
                                                buffer.Add(aligndoubleleft(qtys, addqty2 + itemName, PRTMAXWITH));
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add(aligndoubleleft(" ", addqty2 + Strs[9], PRTMAXWITH));
                                                }
                                            }
                                            else
                                            {
                                                buffer.Add(aligndoubleleft(qtys, addqty2 + Strs[2], PRTMAXWITH));
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add(aligndoubleleft(" ", addqty2 + Strs[9], PRTMAXWITH));
                                                }
                                            }
                                            buffer.Add("PRTF(BOLD1,0)");
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + printSize + ",0)");
                                        }
                                        else
                                        {
                                            buffer.Add("PRTF(" + printSize + ",1)");
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add("PRTF(BOLD1,1)");
                                            // As at 493, only positive numeric codes reach the "<
                                            // name >" and indented forms. Other codes fall through
                                            // to the plain line at 689.
                                            if (Strs[2] != null && Strs[2] != "" && Convert.ToInt32(Strs[4]) > 0)
                                            {
                                                var head = "    ";
                                                if (Strs[4] == "1")
                                                {
                                                    string displayName = Strs[2];
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    if (Strs[2].IndexOf("[[") >= 0)
                                                    {
                                                        var sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                        buffer.Add(clsConfig.getmsg("2451") + "#: " + sn);
                                                        displayName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                    }
                                                    buffer.Add("PRTF(FONT,1)");
                                                    buffer.Add("< " + displayName + " >");
                                                    if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        buffer.Add("< " + Strs[9] + " >");
                                                }
                                                else
                                                {
                                                    if (Strs[2].IndexOf("[[") >= 0)
                                                    {
                                                        var itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                        buffer.Add("PRTF(BOLD1,1)");
                                                        buffer.Add("PRTF(FONT,1)");
                                                        buffer.Add(head + qtys + " " + itemName + isVoidMarker);
                                                        if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        {
                                                            buffer.Add("PRTF(FONT,0)");
                                                            buffer.Add("PRTF(BOLD1,0)");
                                                            buffer.Add(head + "  " + Strs[9]);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        buffer.Add("PRTF(BOLD1,1)");
                                                        buffer.Add("PRTF(FONT,1)");
                                                        buffer.Add(head + qtys + " " + Strs[2] + isVoidMarker);
                                                        if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                        {
                                                            buffer.Add("PRTF(FONT,0)");
                                                            buffer.Add("PRTF(BOLD1,0)");
                                                            // In this cancelled form, rows with Strs[6] above 1
                                                            // indent their second-language line by head plus
                                                            // five spaces, while the item line itself keeps the
                                                            // single-space form.
                                                            if (Strs[6] != "" && Convert.ToInt32(Strs[6]) > 1)
                                                                buffer.Add(head + "     " + Strs[9]);
                                                            else
                                                                buffer.Add(head + "  " + Strs[9]);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                buffer.Add(qtys + " " + Strs[2]);
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("  " + Strs[9]);
                                                }
                                            }
                                            buffer.Add("PRTF(BOLD1,0)");
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + printSize + ",0)");
                                        }
                                    }
                                }
                            }
                            // A single tail closes the single ticket built for the sale date.
                            InsertTail(buffer, custinfo, _tablename, _saledate, _check_no);
                        }
                        else
                        {
                            // Without a sale date, makeoption 1 groups by Strs[10] + Strs[11]
                            // only. Rows that differ only in Strs[3] share one ticket.
                            // SortedList.Contains checks keys, just like ContainsKey.
                            SortedList retsl1 = new SortedList();
                            foreach (string[] Strs in retalskl)
                            {
                                if (!retsl1.Contains(Strs[10] + Strs[11]))
                                {
                                    ArrayList vals = new ArrayList();
                                    vals.Add(Strs);
                                    retsl1.Add(Strs[10] + Strs[11], vals);
                                }
                                else
                                    ((ArrayList)retsl1[Strs[10] + Strs[11]]).Add(Strs);
                            }
                            foreach (string key in retsl1.Keys)
                            {
                                ArrayList retalskl1 = (ArrayList)retsl1[key];
                                // The whole group key is the header id, with no 13-character cut.
                                // The table again comes from Strs[12] of the group's first row.
                                InsertHeader(bas, ((string[])retalskl1[0])[12], key, buffer, Rush, isReprint, isUpdate);
                                if (AllCanceled == true)
                                {
                                    buffer.Add("PRTF(" + printSize + ",1)");
                                    buffer.Add("PRTF(FONT,1)");
                                    buffer.Add(clsConfig.getmsg("5337"));
                                    buffer.Add("PRTF(FONT,0)");
                                    buffer.Add("PRTF(" + printSize + ",0)");
                                }
                                foreach (string[] Strs in retalskl1)
                                {
                                    double sqty = 0;
                                    string qtys = "";
                                    string isVoidMarker = "";
                                    if (Strs.Length > 8 && !string.IsNullOrEmpty(Strs[8]))
                                        isVoidMarker = " *";
                                    if (!string.IsNullOrEmpty(Strs[1]))
                                    {
                                        sqty = clsUtil.str2float(Strs[1], false);
                                        if (sqty != 0)
                                        {
                                            qtys = sqty.ToString();
                                        }
                                        else
                                        {
                                            // Only in this layout does a parsed zero quantity
                                            // become four spaces, which keeps the column filled.
                                            // An empty Strs[1] still leaves qtys empty.
                                            qtys = "    ";
                                        }
                                    }
                                    if (Strs.Length == 10 || Strs.Length == 13)
                                    {
                                        if (!string.IsNullOrEmpty(Strs[Strs.Length - 3]) && Strs[Strs.Length - 3] == "1")
                                        {
                                            if (sqty != 0)
                                                qtys = sqty.ToString(sqtyformat);
                                            if (!string.IsNullOrEmpty(unit) && unit != "")
                                                qtys = qtys + " " + unit;
                                        }
                                    }
                                    // Here only the sign of the quantity chooses the layout. An
                                    // all-cancelled order with non-negative quantities keeps the
                                    // normal layout and loses only the printSize emphasis.
                                    if (sqty >= 0)
                                    {
                                        if (string.IsNullOrEmpty(Strs[2]))
                                        {
                                            if (newLine != "")
                                                buffer.Add("PRTF(" + newLine + ",1)");
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add(Strs[5]);
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + newLine + ",0)");
                                        }
                                        else
                                        {
                                            if (Strs[4] == "0")
                                            {
                                                // The printSize token is skipped when AllCanceled is
                                                // true. The matching closing token at 801 is still
                                                // added.
                                                if (!AllCanceled)
                                                    buffer.Add("PRTF(" + printSize + ",1)");
                                                buffer.Add("PRTF(FONT,1)");
                                                buffer.Add("PRTF(BOLD1,1)");
                                                if (Strs[2].IndexOf("[[") >= 0)
                                                {
                                                    string itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                    string sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                    // In this layout the item line comes before its
                                                    // serial line, and the serial is indented four
                                                    // spaces. The makeoption 0 and sale-date layouts
                                                    // print the serial first.
                                                    buffer.Add(aligndoubleleft(qtys, itemName, PRTMAXWITH));
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("    " + clsConfig.getmsg("2451") + "#: " + sn);
                                                }
                                                else
                                                {
                                                    buffer.Add(aligndoubleleft(qtys, Strs[2], PRTMAXWITH));
                                                }
                                                if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                {
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("   " + Strs[9]);
                                                }
                                                buffer.Add("PRTF(BOLD1,0)");
                                                buffer.Add("PRTF(FONT,0)");
                                                buffer.Add("PRTF(" + printSize + ",0)");
                                            }
                                            else
                                            {
                                                if (!AllCanceled)
                                                    buffer.Add("PRTF(" + printSize + ",1)");
                                                buffer.Add("PRTF(FONT,1)");
                                                buffer.Add("PRTF(BOLD1,1)");
                                                // Numeric codes above 0 use the same "< name >" and
                                                // indented forms as the other layouts. The
                                                // second-language line is printed for code "1" as
                                                // well.
                                                if (Strs[2] != null && Strs[2] != "" && Convert.ToInt32(Strs[4]) > 0)
                                                {
                                                    var head = "    ";
                                                    string displayName = Strs[2];
                                                    if (Strs[4] == "1")
                                                    {
                                                        buffer.Add("PRTF(BOLD1,0)");
                                                        buffer.Add("PRTF(FONT,0)");
                                                        if (Strs[2].IndexOf("[[") >= 0)
                                                        {
                                                            var sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                            buffer.Add(clsConfig.getmsg("2451") + "#: " + sn);
                                                            displayName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                        }
                                                        buffer.Add("PRTF(FONT,1)");
                                                        buffer.Add("< " + displayName + " >");
                                                        if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                            buffer.Add("< " + Strs[9] + " >");
                                                    }
                                                    else
                                                    {
                                                        if (Strs[2].IndexOf("[[") >= 0)
                                                        {
                                                            var itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                            buffer.Add("PRTF(BOLD1,1)");
                                                            buffer.Add("PRTF(FONT,1)");
                                                            buffer.Add(head + qtys + " " + itemName + isVoidMarker);
                                                            if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                            {
                                                                buffer.Add("PRTF(FONT,0)");
                                                                buffer.Add("PRTF(BOLD1,0)");
                                                                buffer.Add(head + "  " + Strs[9]);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            buffer.Add("PRTF(BOLD1,1)");
                                                            buffer.Add("PRTF(FONT,1)");
                                                            if (Convert.ToInt32(Strs[6]) > 1)
                                                                buffer.Add(head + qtys + "   " + Strs[2] + isVoidMarker);
                                                            else
                                                                buffer.Add(head + qtys + " " + Strs[2] + isVoidMarker);
                                                            if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                            {
                                                                buffer.Add("PRTF(FONT,0)");
                                                                buffer.Add("PRTF(BOLD1,0)");
                                                                buffer.Add(head + "  " + Strs[9]);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    buffer.Add(qtys + " " + Strs[2]);
                                                    if (!string.IsNullOrEmpty(Strs[9]) & kitchenDualLang)
                                                    {
                                                        buffer.Add("PRTF(FONT,0)");
                                                        buffer.Add("PRTF(BOLD1,0)");
                                                        buffer.Add("  " + Strs[9]);
                                                    }
                                                }
                                                buffer.Add("PRTF(BOLD1,0)");
                                                buffer.Add("PRTF(FONT,0)");
                                                buffer.Add("PRTF(" + printSize + ",0)");
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // With AllCanceled set, each negative-quantity row gets
                                        // its own banner from message 5373 here, in addition to
                                        // the ticket-level banner from 5337.
                                        if (AllCanceled)
                                        {
                                            buffer.Add("PRTF(" + printSize + ",1)");
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add(clsConfig.getmsg("5373"));
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + printSize + ",1)");
                                        }
                                        if (string.IsNullOrEmpty(Strs[2]))
                                        {
                                            if (newLine != "")
                                                buffer.Add("PRTF(" + newLine + ",1)");
                                            buffer.Add("PRTF(FONT,1)");
                                            buffer.Add(Strs[5]);
                                            buffer.Add("PRTF(FONT,0)");
                                            buffer.Add("PRTF(" + newLine + ",1)");
                                        }
                                        else
                                        {
                                            // Cancelled code-"0" rows repeat the format at 780,
                                            // with the item line first and the indented serial
                                            // line after it.
                                            if (Strs[4] == "0")
                                            {
                                                buffer.Add("PRTF(FONT,1)");
                                                if (!AllCanceled)
                                                    buffer.Add("PRTF(" + printSize + ",1)");
                                                buffer.Add("PRTF(BOLD1,1)");
                                                if (Strs[2].IndexOf("[[") >= 0)
                                                {
                                                    string itemName = Strs[2].Substring(0, Strs[2].IndexOf("[[") - 1);
                                                    string sn = Strs[2].Substring(Strs[2].IndexOf("[[") + 3);
                                                    buffer.Add(aligndoubleleft(qtys, itemName, PRTMAXWITH));
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,0)");
                                                    buffer.Add("    " + clsConfig.getmsg("2451") + "#: " + sn);
                                                }
                                                else
                                                {
                                                    buffer.Add(aligndoubleleft(qtys, Strs[2], PRTMAXWITH));
                                                }
                                                buffer.Add("PRTF(BOLD1,0)");
                                                buffer.Add("PRTF(FONT,0)");
                                                buffer.Add("PRTF(" + printSize + ",0)");
                                            }
                                            else
                                            {
                                                buffer.Add("PRTF(FONT,1)");
                                                if (!AllCanceled)
                                                    buffer.Add("PRTF(" + printSize + ",1)");
                                                buffer.Add("PRTF(BOLD1,1)");
                                                // For non-zero codes in this layout, a "((" marker
                                                // splits the name into an item part and a trailing
                                                // note shown as "< note >". For "Soup [[ S1 ((
                                                // extra", itemPart is "Soup [[ S1" and sn is
                                                // "extra". The "[[" split then gives "Soup" and the
                                                // serial "S1".
                                                if (Strs[2] != null && Strs[2] != "" && Strs[2].IndexOf("((") >= 0)
                                                {
                                                    var head = "    ";
                                                    // As with "[[", the character before "((" and the
                                                    // one after it are dropped. A name starting with
                                                    // "((" makes Substring throw.
                                                    string itemPart = Strs[2].Substring(0, Strs[2].IndexOf("((") - 1);
                                                    string sn = Strs[2].Substring(Strs[2].IndexOf("((") + 3);
                                                    // When the item part carries a serial, the quantity
                                                    // and name line comes first, followed by the serial
                                                    // line indented with head in normal weight and font.
                                                    if (itemPart.IndexOf("[[") >= 0)
                                                    {
                                                        string itemName = itemPart.Substring(0, itemPart.IndexOf("[[") - 1);
                                                        string serial = itemPart.Substring(itemPart.IndexOf("[[") + 3);
                                                        buffer.Add(qtys + " " + itemName);
                                                        buffer.Add("PRTF(BOLD1,0)");
                                                        buffer.Add("PRTF(FONT,0)");
                                                        buffer.Add(head + clsConfig.getmsg("2451") + "#: " + serial);
                                                    }
                                                    else
                                                    {
                                                        buffer.Add(qtys + " " + itemPart);
                                                    }
                                                    buffer.Add("PRTF(BOLD1,0)");
                                                    buffer.Add("PRTF(FONT,1)");
                                                    // The note is printed indented in the large font
                                                    // with bold off, after any serial line.
                                                    buffer.Add(head + "< " + sn + " >");
                                                }
                                                else
                                                {
                                                    buffer.Add(qtys + " " + Strs[2]);
                                                }
                                                buffer.Add("PRTF(BOLD1,0)");
                                                buffer.Add("PRTF(FONT,0)");
                                                buffer.Add("PRTF(" + printSize + ",0)");
                                            }
                                        }
                                    }
                                }
                                // Each group key gets its own tail, so every Strs[10] + Strs[11]
                                // group is a complete ticket.
                                InsertTail(buffer, custinfo, _tablename, _saledate, _check_no);
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // make barcode for md210
                    SortedList retsl1 = new SortedList();
                    // The barcode branch groups with Strs[3], or with Strs[6] + Strs[7] + Strs[3]
                    // when there is no sale date. Those indices differ from the ticket layouts, so
                    // rows for this model are read with a different field order.
                    foreach (string[] Strs in retalskl)
                    {
                        if (_saledate != "")
                        {
                            if (!retsl1.ContainsKey(Strs[3]))
                            {
                                ArrayList vals = new ArrayList();
                                vals.Add(Strs);
                                retsl1.Add(Strs[3], vals);
                            }
                            else
                                ((ArrayList)retsl1[Strs[3]]).Add(Strs);
                        }
                        else
                        {
                            // As in the ticket branch, grouping only reorders rows by sorted key.
                            // Every row still produces its own block below.
                            if (!retsl1.ContainsKey(Strs[6] + Strs[7] + Strs[3]))
                            {
                                ArrayList vals = new ArrayList();
                                vals.Add(Strs);
                                retsl1.Add(Strs[6] + Strs[7] + Strs[3], vals);
                            }
                            else
                                ((ArrayList)retsl1[Strs[6] + Strs[7] + Strs[3]]).Add(Strs);
                        }
                    }
                    // Each row becomes one block: "N", a "B" line with fixed position fields and
                    // the id in quotes, an "A" line with the quantity and name in quotes, and
                    // "P1". makeoption, AllCanceled, the level code and the PRTF tokens play no
                    // part here.
                    foreach (string key in retsl1.Keys)
                    {
                        foreach (string[] Strs in (ArrayList)retsl1[key])
                        {
                            double qty = 0;
                            if (!string.IsNullOrEmpty(Strs[1]))
                            {
                                qty = clsUtil.str2float(Strs[1], false);
                            }
                            // With a sale date, every block carries _saledate + _check_no as its
                            // barcode content. Otherwise it carries the group key's first 13
                            // characters.
                            if (_saledate != "")
                            {
                                buffer.Add("N");
                                buffer.Add("B100,10,0,3,1,5,50,B,\"" + _saledate + _check_no + "\"");
                                // PadLeft(3) right-aligns short quantities: 2 becomes "  2". A
                                // value such as 12.25 is longer than three characters and is kept
                                // whole. An empty Strs[1] prints as "  0".
                                buffer.Add("A100,100,0,4,1,1,N,\"" + qty.ToString().PadLeft(3, ' ') + " " + Strs[2] + "\"");
                                buffer.Add("P1");
                            }
                            else
                            {
                                buffer.Add("N");
                                // A group key shorter than 13 characters makes Substring throw,
                                // which abandons this printer's buffer.
                                buffer.Add("B100,10,0,3,1,5,50,B,\"" + key.Substring(0, 13) + "\"");
                                buffer.Add("A100,100,0,4,1,1,N,\"" + qty.ToString().PadLeft(3, ' ') + " " + Strs[2] + "\"");
                                buffer.Add("P1");
                            }
                        }
                    }
                }
                // SortedList.Add throws ArgumentException if copysl already holds cukey. The catch
                // then logs it, and the new buffer is not stored.
                copysl.Add(cukey, buffer);
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is logged with a fixed
                // prefix. The method returns normally, so the caller gets no error signal beyond
                // the missing copysl entry.
                clsUtil.writeerrlog("[Kitchen PRINT ERROR] : " + ex.ToString());
            }
        }
    }
}
