/*
 * Builds receipt print jobs as lists of strings in the caller's ArrayList. There are three kinds:
 * a sale receipt that can repeat for several copies, a refund receipt for one chosen copy, and a
 * short slip for a failed card void. Each builder clears the list and adds "CHECK". It then
 * appends PRTF(...) directive entries mixed with text lines and ends with a line feed and a cut.
 * The sale and refund receipts read the check header, and the sale receipt also reads item rows,
 * through clsDBProcess. Store text and options come from clsConfig.codevals, and lines are laid
 * out with aligndouble, RecpForm and line.
 */
using System;
using System.Collections;
using System.Management;
using System.Data;

using ZENMETOR.Util;
using Models;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Fills _al with the receipt for the check whose hdate+hno equals orgrecno. The whole
        /// receipt repeats once per copy. _type chooses the payment section and _payinfo supplies
        /// its amounts and card details.
        /// </summary>
        public void MakeSaleBill(string orgrecno, string _type, ArrayList _al, PAYINFO _payinfo, double _balance)
        {
            // The caller's list is the output buffer, so anything already in it is discarded
            // before the receipt is built.
            _al.Clear();

            // CHECK is added only once, before the copy loop, so it leads the list while each copy
            // begins with its own PRTF(@) entry.
            _al.Add("CHECK");

            String sFormat = "";
            // Receipt width in characters for aligndouble and RecpForm. The table and employee
            // rows use half of it, 21.
            int RECPIntWith = 42;
            ArrayList arry = new ArrayList();

            DataTable saleDT = new DataTable();
            DataTable saleDDT = new DataTable();
            string strempcode = string.Empty;

            // When CF124 field 7 is "1", F_GETEMPNAME is given the server employee column; any
            // other value gives it the register employee column.
            if (clsConfig.codevals("CF124", 7) == "1")
            {
                strempcode = "SERVER_EMPCODE";
            }
            else
            {
                strempcode = "REG_EMPCODE";
            }

            // The header query returns table name, employee name, business type, register date and
            // CHECK_LINK. The loop reads the first three by index and the rest by name. Single
            // quotes in orgrecno are doubled and null becomes empty, so the value stays one SQL
            // string literal.
            string strSql = "select dbo.F_GETTABLENAME(tab_code),dbo.F_GETEMPNAME(" + strempcode + ") " + Environment.NewLine +
                            ", SH.BUSI_TYPE, SH.REG_DATE, SH.CHECK_LINK from sale_h SH " + Environment.NewLine +
                            "where SH.hdate+SH.hno = '" + (orgrecno ?? string.Empty).Replace("'", "''") + "'";

            // The detail query keeps only rows with lno '0' and joins item on item_submenu to get
            // the printed item name and price.
            string strSqlD = "select SD.qty,ITEM.name1 as name,SD.sprice as price , item.weightchk " + Environment.NewLine +
                             "from sale_d SD join item on SD.item_submenu = item.item_code" + Environment.NewLine +
                             "where hdate+hno = '" + (orgrecno ?? string.Empty).Replace("'", "''") + "' and lno = '0'";

            // sFormat is filled from format code 110 and used to format every amount printed
            // below.
            clsConfig.getformat("110", ref sFormat);

            clsDBProcess.DBSelect(strSql, saleDT, true, true);

            clsDBProcess.DBSelect(strSqlD, saleDDT, true, true);

            // Number of copies is CF120 field 3, or 1 when that field is empty. For example, "2"
            // produces two complete receipts one after another in _al.
            int Prints = (string.IsNullOrEmpty(clsConfig.codevals("CF120", 3))) ? 1 : Convert.ToInt32(clsConfig.codevals("CF120", 3));

            // A card payment that carries a card number replaces the count with CF120 field 5, or
            // 2 when that field is empty. A card payment without a card number keeps the field 3
            // count.
            if (_type.ToUpper() == "CARD" || _type.ToUpper() == "CARD1")
            {
                if (!string.IsNullOrEmpty(_payinfo.strcardno))
                {
                    if (string.IsNullOrEmpty(clsConfig.codevals("CF120", 5)))
                    {
                        Prints = 2;
                    }
                    else
                    {
                        Prints = Convert.ToInt32(clsConfig.codevals("CF120", 5));
                    }
                }
            }

            // Each pass appends one full receipt that ends in its own feed and cut, so the copies
            // follow each other in the same list.
            for (int m = 0; m < Prints; m++)
            {
                _al.Add("PRTF(@)");

                #region Header Segment

                // When CF120 field 1 is "1", an image directive is placed centered above the store
                // name.
                if (clsConfig.codevals("CF120", 1) == "1")
                {
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add("PRTF(IMAGE, 0)");
                }

                _al.Add("PRTF(ALIGN,C)");
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(FONT,1)");
                    // The store header comes from CF100. Field 1 prints in font 1. Fields 4 and 6
                    // print only when non-empty. Fields 11, 12 and 5 are joined with spaces on one
                    // line whenever any of them is non-empty.
                    _al.Add(clsConfig.codevals("CF100", 1));
               
                _al.Add("PRTF(FONT,0)");
                if (clsConfig.codevals("CF100", 4).Length > 0) _al.Add(clsConfig.codevals("CF100", 4));

                if ((clsConfig.codevals("CF100", 11).Length > 0 || clsConfig.codevals("CF100", 12).Length > 0 || clsConfig.codevals("CF100", 5).Length > 0))
                    _al.Add(clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5));
                if (clsConfig.codevals("CF100", 6).Length > 0) _al.Add(clsConfig.codevals("CF100", 6));

                _al.Add("PRTF(BOLD1,0)");

                _al.Add("");
                _al.Add("PRTF(BOLD1,2)");
                _al.Add("PRTF(FONT,2)");
                _al.Add("Receipt");
                _al.Add("PRTF(BOLD1,0)");
                _al.Add("PRTF(FONT,0)");
                _al.Add("PRTF(ALIGN,L)");
                _al.Add("");

                    // Unless CF120 field 19 is "1", the CHECK_LINK passed through MaskCheckNo is
                    // printed large and centered. This reads saleDT.Rows[0], so the header query
                    // must have returned a row.
                    if (clsConfig.codevals("CF120", 19) != "1")
                    {
                        _al.Add("PRTF(BOLD1,2)");
                        _al.Add("PRTF(FONT,2)");
                        _al.Add("PRTF(ALIGN,C)");
                        _al.Add(MaskCheckNo(saleDT.Rows[0]["CHECK_LINK"].ToString()));
                        _al.Add("PRTF(FONT,0)");
                        _al.Add("PRTF(BOLD1,0)");
                        _al.Add("PRTF(ALIGN,L)");
                        _al.Add("");
                    }

                    // The POS ID is passed as the right-hand part of aligndouble with an empty
                    // left-hand part.
                    _al.Add(aligndouble("", "POS ID : " + clsUtil.getposid(), RECPIntWith));

                    // Business type "E" prints EAT IN in place of the table name. Any other type
                    // prints table name and employee. Each pair is aligned over half the width in
                    // the larger font.
                    foreach (DataRow dr in saleDT.Rows)
                    {
                        if (dr[2].ToString().Trim() == "E")
                        {
                            _al.Add("PRTF(BOLD1,1)");
                            _al.Add("PRTF(FONT,2)");
                            _al.Add(aligndouble("EAT IN", dr[1].ToString(), RECPIntWith / 2));
                            _al.Add("PRTF(BOLD1,0)");
                            _al.Add("PRTF(FONT,0)");
                        }
                        else
                        {
                            _al.Add("PRTF(BOLD1,1)");
                            _al.Add("PRTF(FONT,2)");
                            _al.Add(aligndouble(dr[0].ToString(), dr[1].ToString(), RECPIntWith / 2));
                            _al.Add("PRTF(BOLD1,0)");
                            _al.Add("PRTF(FONT,0)");
                        }
                    }

                    _al.Add(line);
                    _al.Add("PRTF(ALIGN,C)");
                    // The column header uses the same RecpForm layout as the item rows and is
                    // framed by separator lines.
                    _al.Add(RecpForm("QTY", "NAME", "AMOUNT", RECPIntWith));
                    _al.Add(line);
                    _al.Add("PRTF(ALIGN,L)");


                    foreach (DataRow dr in saleDDT.Rows)
                    {
                        // Quantity and price pass through str2float. The quantity prints in
                        // default number form, so a value like "2.000" prints as 2, while the
                        // price uses sFormat.
                        String Key = clsUtil.str2float(dr["QTY"].ToString(), false).ToString();

                        String Name = dr["NAME"].ToString();

                        String Value = clsUtil.str2float(dr["PRICE"].ToString(), false).ToString(sFormat);

                        _al.Add(RecpForm(Key, Name, Value, RECPIntWith));
                    }

                #endregion

                // The payment section is bold. Card types print details and a signature area, GIFT
                // prints card and balance, and any other _type prints one line with its name and
                // dpayed.
                _al.Add(line);
                _al.Add("PRTF(BOLD1,1)");

                if (_type == "CARD" || _type == "CARD1")
                {
                    bool creditcardpayreceip = false;

                    // creditcardpayreceip is true only when CF120 field 7 parses to a positive
                    // limit and dpayed is below it. For example, a limit of 25 with 20 paid gives
                    // true, while 25 or more paid gives false. An empty field always gives false.
                    // True swaps the signature block for strSignExempt.
                    if (((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7))) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7), false)) > 0)
                    {
                        if (_payinfo.dpayed < ((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7))) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7), false)))
                        {
                            creditcardpayreceip = true;
                        }
                        else creditcardpayreceip = false;
                    }
                    else creditcardpayreceip = false;

                    _al.Add("PRTF(FONT,1)");
                    _al.Add(aligndouble(_payinfo.TenderType + " CARD", ":", _payinfo.dpayed.ToString(sFormat), RECPIntWith));
                    _al.Add("PRTF(FONT,0)");

                    // Entry method is Swiped when _payinfo.Swiped is set. Otherwise it is Terminal
                    // for CARD1 and Manual for CARD.
                    if (_payinfo.Swiped)
                        _al.Add(aligndouble("  Entry Method", " : ", "Swiped", RECPIntWith));
                    else if (_type == "CARD1")
                        _al.Add(aligndouble("  Entry Method", " : ", "Terminal", RECPIntWith));
                    else
                        _al.Add(aligndouble("  Entry Method", " : ", "Manual", RECPIntWith));

                    // Only the four digits from creditlast4digit follow a fixed run of twelve
                    // asterisks. The expiry is never printed; XX/XX appears only when an expiry
                    // exists.
                    if (!string.IsNullOrEmpty(_payinfo.strcardno)) _al.Add(aligndouble("  Account No", ":", "************" + CreditInfo.creditlast4digit(_payinfo.strcardno), RECPIntWith));

                    if (!string.IsNullOrEmpty(_payinfo.strcardexpdate)) _al.Add(aligndouble("  Expiration Date", " : ", "XX/XX", RECPIntWith));

                    // Card holder prints only when CF120 field 17 is "1". The card brand line is
                    // left out for vncode VN106.
                    if (!string.IsNullOrEmpty(_payinfo.CustomerName) && clsConfig.codevals("CF120", 17) == "1") _al.Add(aligndouble("  Card Holder", " : ", _payinfo.CustomerName, RECPIntWith));

                    if (!string.IsNullOrEmpty(_payinfo.strcpname) && _payinfo.vncode != "VN106") _al.Add(aligndouble("  Card Brand", " : ", _payinfo.strcpname, RECPIntWith));

                    // A reference ID longer than 12 characters keeps only its last 12, so a
                    // 15-character value loses its first 3. VN106 labels it APPROVAL; other values
                    // of vncode label it TroutD No.
                    if (!string.IsNullOrEmpty(_payinfo.strTroutID))
                    {
                        string approval = _payinfo.strTroutID;

                        if (approval.Length > 12)
                        {
                            approval = _payinfo.strTroutID.Substring(approval.Length - 12, 12);
                        }

                    if (_payinfo.vncode == "VN106")
                     _al.Add(aligndouble("  APPROVAL", " : ", approval, RECPIntWith));
                    else
                     _al.Add(aligndouble("  TroutD No", " : ", approval, RECPIntWith));
                    }

                    _al.Add("  ----------------------------------------");
                    _al.Add("PRTF(BOLD1,1)");
                    _al.Add("PRTF(FONT,0)");

                    // The authorized amount repeats dpayed. The cash back line appears only when
                    // dCashback is positive.
                    _al.Add(aligndouble("AUTHORIZED AMOUNT", " : ", _payinfo.dpayed.ToString(sFormat), RECPIntWith));

                    if (_payinfo.dCashback > 0) _al.Add(aligndouble("CASH BACK", " : ", _payinfo.dCashback.ToString(sFormat), RECPIntWith));

                    _al.Add("PRTF(BOLD1,0)");
                    _al.Add("PRTF(LINE,0)");

                    // The tip, total and signature blocks appear only when a card number is
                    // present. A card payment without one ends after the amounts.
                    if (!string.IsNullOrEmpty(_payinfo.strcardno))
                    {
                        _al.Add("PRTF(FONT,2)");
                        _al.Add("PRTF(LINE,2)");

                        // When CF120 field 8 is anything other than "1", right-aligned TIP and
                        // TOTAL labels followed by spaces are added, each set off by LINE
                        // directives.
                        if (clsConfig.codevals("CF120", 8) != "1")
                        {
                            _al.Add("PRTF(ALIGN,R)");
                            _al.Add("");
                            _al.Add("TIP  " + new String(' ', 8));
                            _al.Add("PRTF(LINE,0)");
                            _al.Add("");
                            _al.Add("PRTF(LINE,2)");
                            _al.Add("TOTAL  " + new String(' ', 8));

                            _al.Add("PRTF(ALIGN,L)");
                            _al.Add("");
                            _al.Add("PRTF(FONT,0)");
                            _al.Add("PRTF(ALIGN,C)");
                        }

                        // Below the field 7 limit the signature area is replaced by strSignExempt.
                        // Otherwise strAgreementMsg and a SIGN line are printed.
                        if (!creditcardpayreceip)
                        {
                            _al.Add(strAgreementMsg);
                            _al.Add("PRTF(ALIGN,L)");
                            _al.Add("");

                            _al.Add("PRTF(FONT,2)");
                            _al.Add("PRTF(LINE,2)");
                            _al.Add("SIGN :" + new String(' ', 14));
                            _al.Add("PRTF(LINE,0)");
                            _al.Add("PRTF(FONT,0)");
                            _al.Add("PRTF(ALIGN,C)");

                            // The customer name goes under the signature line whenever it is
                            // present, without the CF120 field 17 check used for the Card Holder
                            // line.
                            if (!string.IsNullOrEmpty(_payinfo.CustomerName))
                            {
                                _al.Add(_payinfo.CustomerName);
                            }
                        }
                        else
                        {
                            _al.Add(strSignExempt);
                        }

                        _al.Add("PRTF(ALIGN,L)");
                        _al.Add("PRTF(FONT,2)");
                        _al.Add("");
                    }
                }
                else if (_type == "GIFT")
                {
                    // GIFT prints the card number unmasked, the paid amount, and dchange labelled
                    // as the balance.
                    _al.Add("PRTF(FONT,1)");
                    _al.Add(_type);
                    _al.Add("PRTF(FONT,0)");
                    _al.Add(aligndouble("  " + _type + " CARD NO", " : ", _payinfo.strcardno, RECPIntWith));
                    _al.Add(aligndouble("  " + _type, " : ", _payinfo.dpayed.ToString(sFormat), RECPIntWith));
                    _al.Add(aligndouble("  " + _type + "BALANCE", " : ", _payinfo.dchange.ToString(sFormat), RECPIntWith));
                }
                else
                {
                    _al.Add(aligndouble(_type, " : ", _payinfo.dpayed.ToString(sFormat), RECPIntWith));
                }

                _al.Add("PRTF(FONT,0)");
                _al.Add(line);
                _al.Add("PRTF(BOLD1,0)");

                // CF120 field 18 decides the date line. Empty or "0" prints the current local
                // time, "1" prints the sale's REG_DATE, and any other value prints no date line.
                switch (clsConfig.codevals("CF120", 18))
                {
                    case "":
                    case "0":
                        _al.Add(DateTime.Now.ToString());
                        break;
                    case "1":
                        _al.Add(saleDT.Rows[0]["REG_DATE"].ToString());
                        break;
                }

                _al.Add("");

                _al.Add("PRTF(ALIGN,L)");

                // CF120 field 20 is added as a free text line, even when it is empty.
                _al.Add(clsConfig.codevals("CF120", 20));

                _al.Add("PRTF(ALIGN,C)");

                // When CF120 field 13 is "1", the ESC/POS commands GS h and GS w set barcode
                // height 80 and module width 2. A CODE128 barcode then encodes CHECK_LINK from its
                // third character, and the text splits after 8 characters. For example,
                // "ABCDEFGHIJKL" encodes "CDEFGHIJKL" and prints "ABCDEFGH-IJKL", so CHECK_LINK
                // needs at least 8 characters.
                if (clsConfig.codevals("CF120", 13).ToString() == "1")
                {
                    string n = "\x1d" + "h" + Convert.ToChar(80);
                    _al.Add(n);
                    var bw = "\x1d" + "w" + Convert.ToChar(2);
                    _al.Add(bw);
                    _al.Add(global::PrintXP.POSPrinter.EpsonESCCommand.PrintBarcode1(global::PrintXP.POSPrinter.EpsonESCCommand.BarcodeType1.CODE128, saleDT.Rows[0]["CHECK_LINK"].ToString().Substring(2)));
                    _al.Add(saleDT.Rows[0]["CHECK_LINK"].ToString().Substring(0, 8) + "-" + saleDT.Rows[0]["CHECK_LINK"].ToString().Substring(8));
                    _al.Add("");
                }

                // Every copy of the sale receipt is labelled Customer Copy, then fed six lines and
                // cut.
                _al.Add("Customer Copy");
                _al.Add("PRTF(LINEFEED,6)");
                _al.Add("PRTF(CUT,F)");

            }


            // Both tables are disposed only after all copies are built, because every copy reads
            // saleDT.
            saleDT.Dispose();
            saleDDT.Dispose();
        }

        //calling of refund receipt
        public void MakeSaleBill(string orgrecno, string _type, DataTable _dt, ArrayList _al, PAYINFO _payinfo, double _dcall, double _nettotal, double _taxtotal,
            OrdCommon.PrintTarget _enmPrintTarget)
        {
            // Builds one refund receipt for the copy named by _enmPrintTarget. Item rows come from
            // _dt instead of sale_d. Quantities, item amounts and tendered amounts print with
            // their sign flipped, while _nettotal, _taxtotal and _dcall print as passed.
            String sFormat = "";
            int RECPIntWith = 42;

            ArrayList arry = new ArrayList();

            DataSet pappDT = new DataSet();
            string strempcode = string.Empty;

            if (clsConfig.codevals("CF124", 7) == "1")
            {
                strempcode = "SERVER_EMPCODE";
            }
            else
            {
                strempcode = "REG_EMPCODE";
            }

            // The header query is put in arry and run through the list form of DBSelect into a
            // DataSet. Later reads use pappDT.Tables[0].Rows[0], so a header row is required.
            arry.Add("select dbo.F_GETTABLENAME(tab_code),dbo.F_GETEMPNAME(" + strempcode + ") " + Environment.NewLine +
                     ", SH.BUSI_TYPE, check_link, TAMT as TOTALDUE, SH.REG_DATE from SALE_H SH " + Environment.NewLine +
                     "where SH.hdate+SH.hno = '" + (orgrecno ?? string.Empty).Replace("'", "''") + "'");

            clsConfig.getformat("110", ref sFormat);

            clsDBProcess.DBSelect(arry, pappDT);

            // Unlike the sale receipt, _al is cleared after the query runs, and exactly one copy
            // is produced.
            _al.Clear();
            _al.Add("CHECK");
            _al.Add("PRTF(@)");

            #region Header Segment

            if (clsConfig.codevals("CF120", 1) == "1")
            {
                _al.Add("PRTF(ALIGN,C)");
                _al.Add("PRTF(IMAGE, 0)");
            }

            _al.Add("PRTF(ALIGN,C)");
            _al.Add("PRTF(BOLD1,1)");
            _al.Add("PRTF(FONT,1)");

                _al.Add(clsConfig.codevals("CF100", 1));

            _al.Add("PRTF(FONT,0)");
            if (clsConfig.codevals("CF100", 4).Length > 0) _al.Add(clsConfig.codevals("CF100", 4));
            if ((clsConfig.codevals("CF100", 11).Length > 0 || clsConfig.codevals("CF100", 12).Length > 0 || clsConfig.codevals("CF100", 5).Length > 0))
                _al.Add(clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5));
            if (clsConfig.codevals("CF100", 6).Length > 0) _al.Add(clsConfig.codevals("CF100", 6));

            _al.Add("PRTF(FONT,0)");
            _al.Add("PRTF(BOLD1,0)");
            _al.Add("");
            // For VN106 with an approval date, strappdate is read at fixed positions as
            // yyyyMMddHHmmss and reprinted as MM/dd/yyyy HH:mm:ss. It therefore needs at least 14
            // characters. MID and TID follow. In every other case a single blank line is added.
            if (_payinfo.vncode == "VN106" && !string.IsNullOrEmpty(_payinfo.strappdate))
            {
                string rcptDate = _payinfo.strappdate;
                string rcptYear = rcptDate.Substring(0, 4);
                string rcptMonth = rcptDate.Substring(4, 2);
                string rcptDay = rcptDate.Substring(6, 2);
                string rcptHour = rcptDate.Substring(8, 2);
                string rcptMinute = rcptDate.Substring(10, 2);
                string rcptSeconds = rcptDate.Substring(12, 2);
                _al.Add("Original Sale: " + rcptMonth + "/" + rcptDay + "/" + rcptYear + " " + rcptHour + ":" + rcptMinute + ":" + rcptSeconds);
                _al.Add("");
                _al.Add(aligndouble("MID : " + _payinfo.MerchantID, "TID : " + _payinfo.TerminalID, RECPIntWith));
            }
            else
            {
                _al.Add("");
            }

            // An activation type of 2 adds a demo notice between REVR directives set to 1 and then
            // 0.
            var keyStatus = (int)NorsaBex.Helper.ActiviationHelper.GetInfo(true).Type;

            if (keyStatus == 2)
            {
                String dProperty = "REVR";
                _al.Add("PRTF(" + dProperty + "," + 1 + ")");
                _al.Add("PRTF(FONT,5)");
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("This is demo version.");
                _al.Add("");
                _al.Add("PRTF(" + dProperty + "," + 0 + ")");
            }

            _al.Add("PRTF(BOLD1,2)");
            _al.Add("PRTF(FONT,2)");
            _al.Add("Refund");
            _al.Add("PRTF(FONT,0)");
            _al.Add("PRTF(BOLD1,0)");
            _al.Add("PRTF(ALIGN,L)");
            _al.Add("");

                if (clsConfig.codevals("CF120", 19) != "1")
                {
                    _al.Add("PRTF(BOLD1,2)");
                    _al.Add("PRTF(FONT,2)");
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add(MaskCheckNo(pappDT.Tables[0].Rows[0]["CHECK_LINK"].ToString()));
                    _al.Add("PRTF(FONT,0)");
                    _al.Add("PRTF(BOLD1,0)");
                    _al.Add("PRTF(ALIGN,L)");
                    _al.Add("");
                }

                _al.Add(aligndouble("", "POS ID : " + clsUtil.getposid(), RECPIntWith));

                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(FONT,2)");

                // Besides E for EAT IN, business type R prints DELIVERY. Any other type prints
                // table name and employee.
                foreach (DataRow dr in pappDT.Tables[0].Rows)
                {
                    if (dr[2].ToString().Trim() == "E")
                    {
                        _al.Add(aligndouble("EAT IN", dr[1].ToString(), RECPIntWith / 2));
                    }
                    else if (dr[2].ToString().Trim() == "R")
                    {
                        _al.Add(aligndouble("DELIVERY", dr[1].ToString(), RECPIntWith / 2));
                    }
                    else
                    {
                        _al.Add(aligndouble(dr[0].ToString(), dr[1].ToString(), RECPIntWith / 2));
                    }
                }

                _al.Add("PRTF(BOLD1,0)");
                _al.Add("PRTF(FONT,0)");

                _al.Add(line);
                _al.Add("PRTF(ALIGN,C)");
                _al.Add(RecpForm("QTY", "NAME", "AMOUNT", RECPIntWith));
                _al.Add(line);
                _al.Add("PRTF(ALIGN,L)");

                // Each row prints negated, so quantity 2 prints as -2 and price 3.5 prints as -3.5
                // in sFormat. Positive values in _dt therefore appear as negatives.
                foreach (DataRow dr in _dt.Rows)
                {
                    String Key = (clsUtil.str2float(dr["QTY"].ToString(), false) * -1).ToString();

                    String Name = dr["NAME"].ToString();

                    String Value = (clsUtil.str2float(dr["PRICE"].ToString(), false) * -1).ToString(sFormat);

                    _al.Add(RecpForm(Key, Name, Value, RECPIntWith));
                }

                _al.Add(line);

                _al.Add("PRTF(BOLD1,1)");
                // Sub Total and TAX print exactly as given. The Discount line appears only when
                // _dcall is positive.
                _al.Add(aligndouble("Sub Total", " : ", _nettotal.ToString(sFormat), RECPIntWith));
                _al.Add(aligndouble("TAX", " : ", _taxtotal.ToString(sFormat), RECPIntWith));
               
                if (_dcall > 0)
                    _al.Add(aligndouble("Discount", " : ", _dcall.ToString(sFormat), RECPIntWith));

                _al.Add("PRTF(BOLD1,0)");

                _al.Add(line);
                _al.Add("PRTF(FONT,1)");

            #endregion

            if (_type == "CARD" || _type == "CARD1")
            {
                bool creditcardpayreceip = false;

                // This is the same signature limit test as the sale receipt: true only when CF120
                // field 7 is positive and dpayed is below it.
                if (((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7))) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7), false)) > 0)
                {
                    if (_payinfo.dpayed < ((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7))) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7), false)))
                    {
                        creditcardpayreceip = true;
                    }
                    else creditcardpayreceip = false;
                }
                else creditcardpayreceip = false;

                // The tendered amount prints negated. The entry method comes from _type alone,
                // Swiped for CARD and Terminal for CARD1, without checking _payinfo.Swiped.
                _al.Add(aligndouble(_payinfo.TenderType + " CARD", " : ", (_payinfo.dpayed * -1).ToString(sFormat), RECPIntWith));
                _al.Add("PRTF(FONT,0)");
                if (_type == "CARD")
                    _al.Add(aligndouble("  Entry Method", " : ", "Swiped", RECPIntWith));
                else
                    _al.Add(aligndouble("  Entry Method", " : ", "Terminal", RECPIntWith));

                if (!string.IsNullOrEmpty(_payinfo.strcardno))
                {
                    // VN106 prints TranType and card brand before eight asterisks and the last
                    // four digits. Other processors print Account No with twelve asterisks.
                    if (_payinfo.vncode == "VN106")
                        _al.Add(aligndouble("  " + _payinfo.TranType + " " + _payinfo.strcpname, " : ", "********" + CreditInfo.creditlast4digit(_payinfo.strcardno), RECPIntWith));
                    else
                        _al.Add(aligndouble("  Account No", " : ", "************" + CreditInfo.creditlast4digit(_payinfo.strcardno), RECPIntWith));
                }

                if (!string.IsNullOrEmpty(_payinfo.strcardexpdate)) _al.Add(aligndouble("  Expiration Date", " : ", "XX/XX", RECPIntWith));

                if (!string.IsNullOrEmpty(_payinfo.CustomerName) && clsConfig.codevals("CF120", 17) == "1") _al.Add(aligndouble("  Card Holder", " : ", _payinfo.CustomerName, RECPIntWith));

                if (!string.IsNullOrEmpty(_payinfo.strcpname) && _payinfo.vncode != "VN106") _al.Add(aligndouble("  Card Brand", " : ", _payinfo.strcpname, RECPIntWith));

                // The reference ID is cut to its last 12 characters as on the sale receipt, and
                // the label again depends on VN106.
                if (!string.IsNullOrEmpty(_payinfo.strTroutID))
                {
                    string approval = _payinfo.strTroutID;

                    if (approval.Length > 12)
                    {
                        approval = _payinfo.strTroutID.Substring(approval.Length - 12, 12);
                    }

                    if (_payinfo.vncode == "VN106")
                        _al.Add(aligndouble("  APPROVAL", " : ", approval, RECPIntWith));
                    else
                        _al.Add(aligndouble("  TroutD No", " : ", approval, RECPIntWith));

                }

                _al.Add("  ----------------------------------------");

                _al.Add("PRTF(BOLD1,1)");

                // With a card number, the amount prints as CREDIT AMOUNT followed by strRefundMsg.
                // Without one, it prints as REFUND AMOUNT with no message or signature area.
                if (!string.IsNullOrEmpty(_payinfo.strcardno))
                {
                    _al.Add(aligndouble("  CREDIT AMOUNT", " : ", (_payinfo.dpayed * -1).ToString(sFormat), RECPIntWith));

                    _al.Add(line);

                    _al.Add("");
                    _al.Add("PRTF(FONT,0)");
                    _al.Add("PRTF(ALIGN,C)");

                    _al.Add(strRefundMsg);
                    _al.Add("PRTF(ALIGN,L)");
                    _al.Add("");
                    _al.Add("");
                    // Only the merchant copy gets a signature line or the exemption text; the
                    // customer copy gets neither. When the amount is below the limit, the merchant
                    // copy shows strSignExempt.
                    if (_enmPrintTarget == PrintTarget.MERCHANT && !creditcardpayreceip)
                    {
                        _al.Add("PRTF(FONT,2)");
                        _al.Add("PRTF(LINE,2)");
                        _al.Add("SIGN : " + new String(' ', 14));
                        _al.Add("PRTF(LINE,0)");
                        _al.Add("PRTF(FONT,0)");
                        _al.Add("PRTF(ALIGN,C)");
                        // Here the name under the signature also requires CF120 field 17 to be
                        // "1", which the sale receipt does not require.
                        if (!string.IsNullOrEmpty(_payinfo.CustomerName) && clsConfig.codevals("CF120", 17) == "1")
                        {
                            _al.Add(_payinfo.CustomerName);
                        }
                        _al.Add("PRTF(ALIGN,L)");
                        _al.Add("PRTF(FONT,2)");
                    }
                    else if (_enmPrintTarget == PrintTarget.MERCHANT)
                    {
                        _al.Add("");
                        _al.Add("PRTF(FONT,0)");
                        _al.Add("PRTF(ALIGN,C)");

                        _al.Add(strSignExempt);
                        _al.Add("PRTF(ALIGN,L)");
                        _al.Add("");
                        _al.Add("");
                        _al.Add("PRTF(ALIGN,L)");
                        _al.Add("PRTF(FONT,2)");
                    }
                }
                else
                {
                    _al.Add(aligndouble("  REFUND AMOUNT", ":", (_payinfo.dpayed * -1).ToString(sFormat), RECPIntWith));
                }

                _al.Add("PRTF(BOLD1,0)");
            }
            else if (_type == "CASH")
            {
                // CASH prints a single negated line with the refunded amount.
                _al.Add(aligndouble("CASH", " : ", (_payinfo.dpayed * -1).ToString(sFormat), RECPIntWith));
            }
            else if (_type == "POINT")
            {
                // POINT reads the customer's remaining points as addpoint minus usepoint, and the
                // customer name, quoting the code the same way as orgrecno. The POINT line prints
                // only when the points query returns a non-empty value.
                string currentpoint = clsDBProcess.DBSelect("select (addpoint - usepoint) from customer where customer_code = '" + (_payinfo.strcustomercode ?? string.Empty).Replace("'", "''") + "'", true);

                string strCustomerName = clsDBProcess.DBSelect("SELECT dbo.F_GETCUSTOMERNAME('" + (_payinfo.strcustomercode ?? string.Empty).Replace("'", "''") + "')", true);

                if (!string.IsNullOrEmpty(currentpoint))
                {
                    double earnedpoints = clsUtil.str2float(currentpoint, false);

                    _al.Add(aligndouble("POINT", string.Empty, (_payinfo.dpayed * -1).ToString(sFormat), RECPIntWith));
                    _al.Add("PRTF(FONT,0)");
                }
            }
            else if (_type == "GIFT")
            {
                // GIFT prints the negated amount, the card number unmasked and dchange as the
                // remaining balance.
                _al.Add(aligndouble("GIFT", string.Empty, (_payinfo.dpayed * -1).ToString(sFormat), RECPIntWith));
                _al.Add("PRTF(FONT,0)");
                _al.Add(aligndouble("  GIFT CARD NO : ", _payinfo.strcardno, RECPIntWith));
                _al.Add(aligndouble("  REMAINING BALANCE : ", string.Empty, (_payinfo.dchange).ToString(sFormat), RECPIntWith));
            }

            _al.Add("PRTF(FONT,0)");
            _al.Add(line);
            _al.Add("PRTF(BOLD1,0)");
            
            // Same date rule as the sale receipt. Empty or "0" prints the current time, "1" prints
            // REG_DATE, and other values print nothing.
            switch (clsConfig.codevals("CF120", 18))
            {
                case "":
                case "0":
                    _al.Add(DateTime.Now.ToString());
                    break;
                case "1":
                    _al.Add(pappDT.Tables[0].Rows[0]["REG_DATE"].ToString());
                    break;
            }
            
            _al.Add("");

            _al.Add("PRTF(ALIGN,L)");

            _al.Add(clsConfig.codevals("CF120", 20));

            _al.Add("PRTF(ALIGN,C)");

            // VN106 refunds add strRefundPolicytMsg after a blank line, still centered.
            if (_payinfo.vncode == "VN106")
            {
                _al.Add("");
                _al.Add(strRefundPolicytMsg);
            }
           

            // A refund reason prints left-aligned under its own label, then alignment returns to
            // center for the barcode block.
            if (!string.IsNullOrEmpty(_payinfo.RefundReason) && _payinfo.RefundReason != "")
            {
                _al.Add("PRTF(ALIGN,L)");
                _al.Add("");
                _al.Add("REFUND REASON: ");
                _al.Add(_payinfo.RefundReason);
                _al.Add("PRTF(ALIGN,C)");
            }

            // Same barcode block as the sale receipt. The column is read as check_link, which
            // DataRow name lookup matches without regard to case.
            if (clsConfig.codevals("CF120", 13).ToString() == "1")
            {
                string n = "\x1d" + "h" + Convert.ToChar(80);
                _al.Add(n);
                var bw = "\x1d" + "w" + Convert.ToChar(2);
                _al.Add(bw);
                _al.Add(global::PrintXP.POSPrinter.EpsonESCCommand.PrintBarcode1(global::PrintXP.POSPrinter.EpsonESCCommand.BarcodeType1.CODE128, pappDT.Tables[0].Rows[0]["check_link"].ToString().Substring(2)));
                _al.Add(pappDT.Tables[0].Rows[0]["check_link"].ToString().Substring(0, 8) + "-" + pappDT.Tables[0].Rows[0]["check_link"].ToString().Substring(8));
                _al.Add("");
            }

            // MERCHANT and CUSTOMER each add their copy label. Any other PrintTarget value adds no
            // label line.
            switch (_enmPrintTarget)
            {
                case PrintTarget.MERCHANT:
                    _al.Add("Merchant Copy");
                    break;
                case PrintTarget.CUSTOMER:
                    _al.Add("Customer Copy");
                    break;
            }

            _al.Add("PRTF(LINEFEED,6)");
            _al.Add("PRTF(CUT,F)");

            pappDT.Dispose();
        }

        /// <summary>
        /// Builds a short slip for a card void that failed. It shows the receipt number hdate+hno,
        /// the masked card number and dorgbal in bold, centered text, then feeds and cuts. Nothing
        /// is read from the database, and widths use PRTMAXWITH instead of 42.
        /// </summary>
        public void MakeCardVoidBill(string _strhdate, string _hno, ArrayList _al, PAYINFO _payinfo)
        {         
            string sFormat = "";

            clsConfig.getformat("110", ref sFormat);
            _al.Clear();
            _al.Add("CHECK");
            _al.Add("PRTF(@)");

            #region Header Segment

            if (clsConfig.codevals("CF120", 1) == "1")
            {
                _al.Add("PRTF(ALIGN,C)");
                _al.Add("PRTF(IMAGE, 0)");
            }

            _al.Add("PRTF(ALIGN,C)");
            _al.Add("PRTF(BOLD1,1)");
            _al.Add("VOID ERROR");
            _al.Add("Cancel Manually");

            _al.Add(aligndouble("RECNO", ": ", _strhdate + _hno, PRTMAXWITH));
            // The card number is masked the same way as on the receipts: twelve asterisks and the
            // four digits from creditlast4digit.
            _al.Add(aligndouble("Account No", ":", "************" + CreditInfo.creditlast4digit(_payinfo.strcardno), PRTMAXWITH));
            _al.Add(aligndouble("Amount", " : ", _payinfo.dorgbal.ToString(sFormat), PRTMAXWITH));

            _al.Add("PRTF(BOLD1,0)");
            _al.Add("PRTF(LINEFEED,6)");
            _al.Add("PRTF(CUT,F)");

            #endregion
        }
    }

  
}
