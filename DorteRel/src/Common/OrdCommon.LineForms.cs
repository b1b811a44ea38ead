/*
 * Turns order and sale data into fixed-width text lines for receipts, order tickets and labels,
 * and sends a list of such lines to a printer. The form helpers pad or cut each field to a column
 * width measured with clsUtil.GetByteLen. When clsConfig.CFLang is "ARA", several helpers reverse
 * the column order and pad on the other side. The Item_* methods walk the rows of a DataSet or
 * DataTable, format each item, option and discount with these helpers, and append the results and
 * PRTF(...) control strings to a caller's ArrayList. PrintoutInternal takes such a list, whose
 * first entries name the print type, picks a port and serial settings from clsConfig, and passes
 * the remaining lines to the matching printer object with a copy count.
 */
using ZENMETOR;
using ZENMETOR.Util;
using System;
using System.Collections;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Text;

using PrintXP;
using PrintXP.POSPrinter;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        #region "Function"

        /// <summary>
        /// Joins a left text, a separator and a right text into one line of _maxlength columns when
        /// they fit, with the padding placed before the right text. Example: "Tea", "" and "3.50"
        /// with max 10 give byte lengths 3+0+4=7, so 3 spaces are added and the result is "Tea
        /// 3.50". When the three texts are too long, they are joined without padding and cut to
        /// _maxlength.
        /// </summary>
        private string aligndouble(string _leftstr, string _strLeftSepar, string _rightstr, int _maxlength)
        {
            string buf = "";

            if (clsConfig.CFLang == "ARA")
            {
                // Reverses the separator's characters, so ": " becomes " :", because in this
                // branch the separator follows the right text instead of the left one.
                char[] cArray = _strLeftSepar.ToCharArray();
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < cArray.Length; i++)
                {
                    sb.Insert(0, cArray[i]);
                }
                _strLeftSepar = sb.ToString();

                // "< _maxlength + 1" means the total is at most _maxlength; an exact fit gives spc
                // = 0 and no padding.
                if (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_rightstr) + clsUtil.GetByteLen(_strLeftSepar) < _maxlength + 1)
                {
                    int spc = _maxlength - (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_strLeftSepar)) - clsUtil.GetByteLen(_rightstr);
                    string strspc = "";
                    for (int i = 0; i < spc; i++)
                    {
                        strspc += " ";
                    }

                    // Right-to-left layout: the right text comes first, the padding next, then the
                    // reversed separator and the left text last.
                    buf = _rightstr + strspc + _strLeftSepar + _leftstr;
                }
                else
                {
                    buf = _rightstr + _strLeftSepar + _leftstr;
                    // The cut counts characters, while the fit test above counts bytes through
                    // GetByteLen.
                    if (buf.Length > _maxlength)
                    {
                        buf = buf.Substring(0, _maxlength);
                    }
                }

            }
            else
            {
                // Same fit test as the ARA branch; an exact fit adds no spaces.
                if (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_strLeftSepar) + clsUtil.GetByteLen(_rightstr) < _maxlength + 1)
                {
                    int spc = _maxlength - (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_strLeftSepar)) - clsUtil.GetByteLen(_rightstr);
                    string strspc = "";
                    for (int i = 0; i < spc; i++)
                    {
                        strspc += " ";
                    }

                    // Padding sits between the separator and the right text, which pushes the
                    // right text to the end of the line.
                    buf = _leftstr + _strLeftSepar + strspc + _rightstr;
                }
                else
                {
                    buf = _leftstr + _strLeftSepar + _rightstr;
                    if (buf.Length > _maxlength)
                    {
                        buf = buf.Substring(0, _maxlength);
                    }
                }
            }

            return buf;
        }

        /// <summary>
        /// Puts two texts side by side with a small gap and no column padding in the normal layout.
        /// The ARA layout pushes the text toward the right edge when the texts overflow.
        /// </summary>
        private string aligndoubleleft(string _leftstr, string _rightstr, int _maxlength)
        {
            string buf = "";
            if (clsConfig.CFLang == "ARA")
            {
                // The fit test counts only the two texts; the two joining spaces come on top of
                // that count.
                if (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_rightstr) < _maxlength + 1)
                {
                    buf = _leftstr + "  " + _rightstr;
                    string sepline = string.Empty;
                    for (int i = 0; i < _maxlength - buf.Length; i++)
                    {
                        sepline = sepline == null ? "" : sepline;
                    }

                    buf = sepline + buf;
                }
                else
                {
                    // Too long under ARA: the order flips to right text then left text, with no
                    // gap between them.
                    buf = _rightstr + _leftstr;
                    if (buf.Length > _maxlength)
                    {
                        buf = buf.Substring(0, _maxlength);
                    }
                    else
                    {
                        string strspc = string.Empty;
                        // Left-pads a result shorter than _maxlength so that it ends at the right
                        // edge. Example: a 7-character result with max 10 gets 3 leading spaces.
                        for (int i = 0; i < _maxlength - buf.Length; i++)
                        {
                            strspc += " ";
                        }

                        buf = strspc + buf;
                    }
                }
                return buf;
            }

            // The single joining space is not included in the fit test. For example, two 5-byte
            // texts with max 10 pass the test and give an 11-character line.
            if (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_rightstr) < _maxlength + 1)
            {
                buf = _leftstr + " " + _rightstr;
            }
            else
            {
                buf = _leftstr + _rightstr;
                if (buf.Length > _maxlength)
                {
                    buf = buf.Substring(0, _maxlength);
                }
            }
            return buf;
        }

        /// <summary>
        /// Builds a four-column line: menu name, unit price, quantity and total price, with the
        /// numbers right-aligned. Widths depend on _strType. Null or empty and "S" use qty 5 and
        /// price 10; "M" uses no quantity column; "R" uses 11 and 11. The menu name gets what is
        /// left after one qty column and two price columns, so a width of 42 with "S" gives
        /// 42-5-20=17. Any other type leaves every width at 0, so the numeric fields are not
        /// padded.
        /// </summary>
        public string RecpForm(string _strMenuName, string _strSPrice, string _strQty, string _strPrice, int _intMaxLength, string _strType)
        {
            int intQtyLen = 0, intPriceLen = 0, intMenuMameLen = 0;

            if (String.IsNullOrEmpty(_strType))
            {
                intQtyLen = 5;
                intPriceLen = 10;
                intMenuMameLen = _intMaxLength - intQtyLen - (intPriceLen * 2);
            }
            else if (_strType == "S")
            {
                intQtyLen = 5;
                intPriceLen = 10;
                intMenuMameLen = _intMaxLength - intQtyLen - (intPriceLen * 2);
            }
            else if (_strType == "M")
            {
                intQtyLen = 0;
                intPriceLen = 10;
                intMenuMameLen = _intMaxLength - intQtyLen - (intPriceLen * 2);
            }
            else if (_strType == "R")
            {
                intQtyLen = 11;
                intPriceLen = 11;
                intMenuMameLen = _intMaxLength - intQtyLen - (intPriceLen * 2);
            }

            int iGetByteLen;
            // The width check uses the character count, but the padding loop starts from the byte
            // length. A quantity longer than its column is kept whole and widens the line.
            if (_strQty.Length <= intQtyLen)
            {
                string sepline = "";
                for (int i = clsUtil.GetByteLen(_strQty); i < intQtyLen; i++)
                {
                    sepline += " ";
                }

                _strQty = sepline + _strQty;
            }

            if (_strPrice.Length <= intPriceLen)
            {
                string sepline = "";
                for (int i = clsUtil.GetByteLen(_strPrice); i < intPriceLen; i++)
                {
                    sepline += " ";
                }
                // For type "M", a price that str2float reads as 0 is replaced by blanks of the
                // same column width, so "0.00" prints as 10 spaces.
                if (_strType == "M")
                {
                    _strPrice = sepline + (clsUtil.str2float(_strPrice) == 0 ? "" : _strPrice);
                }
                else
                {
                    _strPrice = sepline + _strPrice;
                }
            }

            if (_strSPrice.Length <= intPriceLen)
            {
                string sepline = "";
                for (int i = clsUtil.GetByteLen(_strSPrice); i < intPriceLen; i++)
                {
                    sepline += " ";
                }

                _strSPrice = sepline + _strSPrice;
            }

            // The menu name is left-aligned: spaces are added after it up to intMenuMameLen bytes.
            iGetByteLen = clsUtil.GetByteLen(_strMenuName);
            if (iGetByteLen <= intMenuMameLen)
            {
                string sepline = "";
                for (int i = iGetByteLen; i < intMenuMameLen; i++)
                {
                    sepline += " ";
                }

                _strMenuName = _strMenuName + sepline;

            }
            else
            {
                // Too long: the name is cut at exactly intMenuMameLen bytes in Encoding.Default
                // and decoded again. This means the cut is by byte count, not by character count.
                byte[] tmparry = Encoding.Default.GetBytes(_strMenuName);
                byte[] newarry = new byte[intMenuMameLen];
                for (int i = 0; i < newarry.Length; i++)
                {
                    newarry[i] = tmparry[i];
                }

                string strtemp = Encoding.Default.GetString(newarry);
                // A cut through the middle of a multibyte character can decode as '?'. Trailing
                // '?' marks are trimmed, and that includes a genuine question mark at the cut
                // point.
                if (strtemp.Length > 0 && strtemp.Substring(strtemp.Length - 1, 1) == "?")
                {
                    strtemp = strtemp.TrimEnd('?');
                }

                _strMenuName = strtemp;
            }

            return _strMenuName + _strSPrice + _strQty + _strPrice;
        }

        /// <summary>
        /// Builds a quantity, menu name and price line. The quantity is 5 columns, the price is 10,
        /// and the name takes the rest, so a width of 42 leaves 27 for the name. Item_Print also
        /// uses this overload for its "QTY NAME AMOUNT" header row. The normal layout is qty, name,
        /// price. The ARA layout reverses it to price, name, qty and pads each field on the
        /// opposite side.
        /// </summary>
        public string RecpForm(string _qty, string _menuname, string _price, int _maxlength)
        {
            int qtywidth = 5;
            int pricewidth = 10;
            int menuWidth = _maxlength - qtywidth - pricewidth;

            if (clsConfig.CFLang == "ARA")
            {
                // The ARA quantity is right-aligned in its 5 columns, measured by character count.
                if (_qty.Length <= qtywidth)
                {
                    string sepline = "";
                    for (int i = _qty.Length; i < qtywidth; i++)
                    {
                        sepline = " " + sepline;
                    }

                    _qty = sepline + _qty;
                }

                if (_price.Length <= pricewidth)
                {
                    string sepline = "";
                    for (int i = clsUtil.GetByteLen(_price); i < pricewidth; i++)
                    {
                        sepline = " " + sepline;
                    }
                    // The ARA price is left-aligned, with spaces after it, so that it lines up at
                    // the left edge of the reversed line.
                    _price = _price + sepline;
                }

                if (clsUtil.GetByteLen(_menuname) <= menuWidth)
                {
                    string sepline = "";
                    for (int i = clsUtil.GetByteLen(_menuname); i < menuWidth; i++)
                    {
                        sepline = " " + sepline;
                    }
                    _menuname = sepline + _menuname;
                }
                else
                {
                    try
                    {
                        // The two-argument clsUtil.GetByteLen returns the shortened name. If it
                        // throws, the empty catch keeps the original, longer name.
                        _menuname = clsUtil.GetByteLen(_menuname, menuWidth);
                    }
                    catch { }
                }

                return _price + _menuname + _qty;
            }
            else
            {
                if (_qty.Length <= qtywidth)
                {
                    string sepline = "";
                    for (int i = _qty.Length; i < qtywidth; i++)
                    {
                        sepline = sepline + " ";
                    }
                    _qty = _qty + sepline;
                }

                if (clsUtil.GetByteLen(_menuname) <= menuWidth)
                {
                    string sepline = "";
                    // A leading tab marks an indented option line, such as the "\t" + name lines
                    // from Item_Print. The tab prints wider than one column, so two fewer padding
                    // spaces are added. Example: "\tCheese" is 7 bytes against 27-2=25, so 18
                    // spaces are added.
                    if (_menuname.Substring(0, 1) == "\t")
                    {
                        menuWidth -= 2;
                    }
                    for (int i = clsUtil.GetByteLen(_menuname); i < menuWidth; i++)
                    {
                        sepline = sepline + " ";
                    }
                    _menuname = _menuname + sepline;
                }
                else
                {
                    try
                    {
                        _menuname = clsUtil.GetByteLen(_menuname, menuWidth);
                        // After shortening, the last character becomes a space so that the name
                        // never runs straight into the price column.
                        _menuname = _menuname.Substring(0, _menuname.Length - 1) + " ";
                    }
                    catch { }
                }

                // The price is right-aligned in 10 columns, so "12.50" gets 5 leading spaces.
                if (_price.Length <= pricewidth)
                {
                    string sepline = "";
                    for (int i = clsUtil.GetByteLen(_price); i < pricewidth; i++)
                    {
                        sepline = sepline + " ";
                    }
                    _price = sepline + _price;
                }

                return _qty + _menuname + _price;
            }
        }

        /// <summary>
        /// Uses the same name and price rules as the four-argument RecpForm, but without the
        /// quantity text. The name width still leaves 5 columns for a quantity, so a width of 42
        /// gives a 27-column name plus a 10-column price, 37 columns in all.
        /// </summary>
        public string LabelForm(string _menuname, string _price, int _maxlength)
        {
            int qtywidth = 5;
            int pricewidth = 10;
            int menuWidth = _maxlength - qtywidth - pricewidth;

            if (clsConfig.CFLang == "ARA")
            {
                string sepline = "";
                sepline = " " + sepline;

                // The ARA price is left-aligned, like the ARA receipt line.
                if (_price.Length <= pricewidth)
                {
                    sepline = "";
                    for (int i = clsUtil.GetByteLen(_price); i < pricewidth; i++)
                    {
                        sepline = " " + sepline;
                    }
                    _price = _price + sepline;
                }

                if (clsUtil.GetByteLen(_menuname) <= menuWidth)
                {
                    sepline = "";
                    for (int i = clsUtil.GetByteLen(_menuname); i < menuWidth; i++)
                    {
                        sepline = " " + sepline;
                    }
                    _menuname = sepline + _menuname;
                }
                else
                {
                    try
                    {
                        _menuname = clsUtil.GetByteLen(_menuname, menuWidth);
                    }
                    catch { }
                }

                return _price + _menuname;
            }
            else
            {
                string sQty = "";
                sQty = sQty + " ";

                if (clsUtil.GetByteLen(_menuname) <= menuWidth)
                {
                    string sepline = "";
                    // The tab rule is the same as in RecpForm: an indented name gets two fewer
                    // padding spaces.
                    if (_menuname.Substring(0, 1) == "\t")
                    {
                        menuWidth -= 2;
                    }
                    for (int i = clsUtil.GetByteLen(_menuname); i < menuWidth; i++)
                    {
                        sepline = sepline + " ";
                    }
                    _menuname = _menuname + sepline;
                }
                else
                {
                    try
                    {
                        _menuname = clsUtil.GetByteLen(_menuname, menuWidth);
                        // The last character of the cut name becomes a space, which keeps it apart
                        // from the price.
                        _menuname = _menuname.Substring(0, _menuname.Length - 1) + " ";
                    }
                    catch { }
                }

                if (_price.Length <= pricewidth)
                {
                    string sepline = "";
                    for (int i = clsUtil.GetByteLen(_price); i < pricewidth; i++)
                    {
                        sepline = sepline + " ";
                    }
                    _price = sepline + _price;
                }

                return _menuname + _price;
            }
        }



        /// <summary>
        /// Builds a name, quantity and amount line. The quantity is 8 columns and the amount is 12,
        /// so a width of 42 leaves 22 for the name. The two numbers use composite-format alignment,
        /// which right-aligns by character count and does not cut longer values.
        /// </summary>
        public string EtcForm(string _name, string _qty, string _amt, int _maxlength)
        {
            String sQty = "{0,8}";
            String sAmt = "{0,12}";

            int qtywidth = 8;
            int amtwidth = 12;
            int nameWidth = _maxlength - qtywidth - amtwidth;

            if (clsUtil.GetByteLen(_name) <= nameWidth)
            {
                string sepline = "";
                for (int i = clsUtil.GetByteLen(_name); i < nameWidth; i++)
                {
                    sepline = sepline + " ";
                }
                _name = _name + sepline;
            }
            else
            {
                // This call has no try/catch, unlike the receipt forms, so an exception from it
                // reaches the caller.
                _name = clsUtil.GetByteLen(_name, nameWidth);
            }

            _qty = string.Format(sQty, _qty);
            _amt = string.Format(sAmt, _amt);

            return _name + _qty + _amt;
        }

        /// <summary>
        /// Builds a fixed 42-column line: a 12-column left-aligned name, a 9-column type, a
        /// 10-column hour and the remaining 11 columns for the memo. The last three are
        /// right-aligned. A type or hour longer than its column is kept whole and widens the line,
        /// while the name and memo are cut.
        /// </summary>
        private string EmpForm(string _name, string _gubun, string _hour, string _memo)
        {
            int maxLength = 42;
            int gubunwidth = 9;
            int hourwidth = 10;
            int namewidth = 12;
            int memoWidth = maxLength - namewidth - gubunwidth - hourwidth;

            if (clsUtil.GetByteLen(_gubun) <= gubunwidth)
            {
                string sepline = "";
                for (int i = clsUtil.GetByteLen(_gubun); i < gubunwidth; i++)
                {
                    sepline = sepline + " ";
                }
                _gubun = sepline + _gubun;
            }


            if (clsUtil.GetByteLen(_hour) <= hourwidth)
            {
                string sepline = "";
                for (int i = clsUtil.GetByteLen(_hour); i < hourwidth; i++)
                {
                    sepline = sepline + " ";
                }
                _hour = sepline + _hour;
            }

            if (clsUtil.GetByteLen(_name) <= namewidth)
            {
                string sepline = "";
                for (int i = clsUtil.GetByteLen(_name); i < namewidth; i++)
                {
                    sepline = sepline + " ";
                }
                _name = _name + sepline;
            }
            else
            {
                _name = clsUtil.GetByteLen(_name, namewidth);
            }

            if (clsUtil.GetByteLen(_memo) <= memoWidth)
            {
                string sepline = "";
                for (int i = clsUtil.GetByteLen(_memo); i < memoWidth; i++)
                {
                    sepline = sepline + " ";
                }
                _memo = sepline + _memo;
            }
            else
            {
                _memo = clsUtil.GetByteLen(_memo, memoWidth);
            }

            return _name + _gubun + _hour + _memo;
        }

        /// <summary>
        /// Sends a prepared line list to a printer and returns a status code. An empty list gives
        /// -3, an unknown type gives -2, and an exception while printing gives -4. Otherwise the
        /// result of PrintData is returned. The list may start with an "IGNORECOPYNUMBER" marker,
        /// then holds the type ("ORDER", "CHECK" or "CASH"), then the print lines. The marker and
        /// the type are removed from the caller's list, so the list is changed in place.
        /// </summary>
        private int PrintoutInternal(ArrayList _al, string _strLanguage, string posId)
        {
            if (_al.Count == 0)
            {
                return -3;
            }
            // A list of exactly three entries has its third entry blanked before any marker or
            // type is removed.
            if (_al.Count == 3)
            {
                _al[2] = string.Empty;
            }

            POSPrinter prtData = null;
            string portName = "";
            string propvalue = "";

            // These defaults (9600 baud, no parity, 8 data bits, no handshake) apply when the port
            // has no property string, as for CASH.
            int iHPrintCopy = 9600;       //전송속도(_hLtPrinter['iComSpeed'])
            Parity iHPrintParity = Parity.None;     //패리티비트(_hLtPrinter['iComParity'])
            int iHPRint = 8;            //데이터비트(_hLtPrinter['iComData'])
            Handshake iHPrintHands = Handshake.None;      //핸드쉐이킹(_hLtPrinter['iHands'])

            int copyNo = 0;

            bool isIgnoreCopyNumber = false;

            // The marker is matched case-insensitively and removed so that the type moves to index
            // 0.
            if (_al[0].ToString().ToUpper() == "IGNORECOPYNUMBER")
            {
                _al.RemoveAt(0);
                isIgnoreCopyNumber = true;
            }

            string printType = _al[0].ToString();
            _al.RemoveAt(0);

            switch (printType) // type
            {
                case "ORDER":
                    portName = clsConfig.GetPORT("B00", posId);
                    propvalue = clsConfig.GetPORTPROP("B00", posId);
                    // The ORDER copy count comes from the configured CF121 value. Convert.ToInt32
                    // runs before the try block, so a non-numeric value throws to the caller.
                    copyNo = System.Convert.ToInt32(clsConfig.codevals("CF121", 3));
                    // When prtTF is "T" and the configured copy count is 0, one copy is printed
                    // and prtTF is reset to "". Without the "T" flag, a copy count of 0 is passed
                    // on to PrintData as it is.
                    if (prtTF == "T")
                    {
                        if (copyNo == 0)
                        {
                            prtTF = "";
                            copyNo = 1;
                        }
                    }
                    break;
                case "CHECK":
                    // CHECK uses the R00 port and always one copy.
                    portName = clsConfig.GetPORT("R00", posId);
                    propvalue = clsConfig.GetPORTPROP("R00", posId);
                    copyNo = 1;
                    break;
                case "CASH":
                    // CASH always goes to LPT1 and has no property string, so the serial settings
                    // keep their defaults.
                    portName = "LPT1";               
                    copyNo = 1;
                    break;
                default:
                    return -2;
            }

            // The property string is comma-separated: [0] is the baud rate, [1] the parity name,
            // [2] the data bits and [4] the handshake name; [3] is not read. An unknown parity or
            // handshake name keeps the default. A string with fewer than five fields, or a
            // non-numeric number field, throws outside the try block.
            if (propvalue != "")
            {
                string[] split = propvalue.Split(',');
                iHPrintCopy = Convert.ToInt32(split[0]);

                switch (split[1])
                {
                    case "None":
                        iHPrintParity = Parity.None;
                        break;
                    case "Even":
                        iHPrintParity = Parity.Even;
                        break;
                    case "Mark":
                        iHPrintParity = Parity.Mark;
                        break;
                    case "Odd":
                        iHPrintParity = Parity.Odd;
                        break;
                    case "Space":
                        iHPrintParity = Parity.Space;
                        break;
                }

                iHPRint = Convert.ToInt32(split[2]);

                switch (split[4])
                {
                    case "None":
                        iHPrintHands = Handshake.None;
                        break;
                    case "RequestToSend":
                        iHPrintHands = Handshake.RequestToSend;
                        break;
                    case "RequestToSendXOnXOff":
                        iHPrintHands = Handshake.RequestToSendXOnXOff;
                        break;
                    case "XOnXOff":
                        iHPrintHands = Handshake.XOnXOff;
                        break;
                    default:
                        break;
                }
            }

            // The port name picks the printer class. "LPT" gives a parallel printer, "COM" gives a
            // serial printer with the settings parsed above, and a leading backslash gives
            // PRINTHILL.clsPOSPrint. Any other name goes to WinRawPrinter. StartsWith is
            // case-sensitive here, so "lpt1" would go to WinRawPrinter.
            if (portName.StartsWith(@"LPT"))
            {
                prtData = new LPTPOSPrinter(portName.Trim(), PRINTHILL.clsPOSPrint.PRINTTYPE.R, _strLanguage);
            }
            else if (portName.StartsWith(@"COM"))
            {
                prtData = new SerialPOSPrinter(portName.Trim(), iHPrintCopy, iHPRint, iHPrintParity, iHPrintHands, PRINTHILL.clsPOSPrint.PRINTTYPE.R, _strLanguage);
            }
            else if (portName.StartsWith(@"\"))
            {
                prtData = new PRINTHILL.clsPOSPrint(portName.Trim(), PRINTHILL.clsPOSPrint.PRINTTYPE.R, _strLanguage);
            }
            else
            {
                prtData = new WinRawPrinter(portName.Trim(), PRINTHILL.clsPOSPrint.PRINTTYPE.R, _strLanguage);
            }

            try
            {
                // The marker forces one copy for every type, overriding the configured ORDER
                // count.
                if (isIgnoreCopyNumber)
                { 
                    copyNo = 1;
                }

                // The list must begin with the "PRTF(@)" control line. It is added only if it is
                // missing, so it is never doubled, and it is not added to a list with no lines
                // left.
                if (_al.Count > 0)
                {
                    if (_al[0].ToString() != "PRTF(@)")
                        _al.Insert(0, "PRTF(@)");
                }

                return prtData.PrintData(_al, copyNo);
            }
            catch (Exception ex)
            {
                // The exception is only written to the console, and the method then returns -4.
                Console.WriteLine("Print Data : " + ex.Message);
            }
            finally
            {
                // Only a SerialPOSPrinter is disposed here. This runs after both success and
                // failure, so the COM port is released either way.
                if (prtData != null && prtData is SerialPOSPrinter)
                {
                    ((SerialPOSPrinter)prtData).Dispose();
                }
            }
            return -4;
        }

        /// <summary>
        /// Prints the check only when DocumentPrinter.CheckPrintDriver accepts the R00 port. It
        /// passes the sale date, check number and POS id on to Direct_MakeEachCheck. Any exception
        /// is written through clsUtil.writeerrlog and not rethrown.
        /// </summary>
        public void MakeCheckBill(string _strsaledate, string _check_no, ArrayList _al, string _type, Models.PAYINFO _payinfo, Models.Enum.PrintTypeEnum _enmPrintType, string posID)
        {
            try
            {
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                {
                    Direct_MakeEachCheck(_strsaledate, _check_no, posID);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("[Each Check Error] : " + ex.ToString(),true);
            }
        }

        /// <summary>
        /// Inputs longer than 14 characters become twelve asterisks followed by what
        /// CreditInfo.creditlast4digit returns. Shorter inputs give an empty string.
        /// </summary>
        private string maskcardno(string _instr)
        {
            if (_instr.Length > 14)
            {
                return "************" + CreditInfo.creditlast4digit(_instr);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Appends receipt lines for all items to _al. Table 1 holds the items, table 2 the
        /// first-level options (matched by sno) and table 3 the second-level options (matched by
        /// sno and lno). Second names (name2) are printed only when the flag for the given printer
        /// is set: Otf for "O" and Rtf for "R", both read from config position 15.
        /// </summary>
        private void Item_Print(DataSet da, ArrayList _al, Models.Enum.PrintTypeEnum _enmPrintType, string printer)
        {
            bool Rtf = (clsConfig.codevals("CF120", 15) == "1");
            bool Otf = (clsConfig.codevals("CF121", 15) == "1");

            int EachLN = 42;
            string PrintFormat = string.Empty;
            clsConfig.getformat("110", ref PrintFormat);
            var _iSNO = string.Empty;

            // A centred "QTY NAME AMOUNT" header and the separator line come first, followed by
            // left alignment for the item rows.
            _al.Add("PRTF(ALIGN,C)");
            _al.Add(RecpForm("QTY", "NAME", "AMOUNT", EachLN));
            _al.Add(line);
            _al.Add("PRTF(ALIGN,L)");

            foreach (DataRow dr in da.Tables[1].Rows)
            {
                string _strQty = clsUtil.str2float(dr["QTY"].ToString()).ToString();
                string _strMenuName = dr["name1"].ToString();
                string _isname2 = dr["name2"].ToString();
                string _strPrice = string.Empty;
                // Weighted items charge the base MPRICE once, plus (PRICE - MPRICE) for each unit
                // of quantity. Example: PRICE 5, MPRICE 1 and QTY 2.5 give (5-1)*2.5+1 = 11. Other
                // items use PRICE * QTY.
                if (dr["weightchk"].ToString() == "1")
                {
                    _strPrice = ((clsUtil.str2float(dr["PRICE"].ToString()) - clsUtil.str2float(dr["MPRICE"].ToString())) * clsUtil.str2float(dr["QTY"]) + clsUtil.str2float(dr["MPRICE"].ToString())).ToString(PrintFormat);
                }
                else
                {
                    _strPrice = (clsUtil.str2float(dr["PRICE"].ToString()) * clsUtil.str2float(dr["QTY"])).ToString(PrintFormat);
                }

                // A "Seat #" heading is added only when the seat differs from the last seat seen.
                // Rows for the same seat must therefore be next to each other to share one
                // heading. _iSNO carries over rows that have no seat, so a row without a seat does
                // not reset it.
                if (
                        dr.Table.Columns.Contains("seat_no")
                        && !string.IsNullOrEmpty(dr["seat_no"].ToString())
                        && dr["seat_no"].ToString().Trim().Length > 0
                    )
                {
                    if (_iSNO != dr["seat_no"].ToString())
                    {
                        _al.Add("Seat #: " + dr["seat_no"].ToString());
                    }
                    // Item quantities under a seat heading are indented two spaces.
                    _strQty = "  " + _strQty.TrimStart();
                    _iSNO = dr["seat_no"].ToString();
                }

                _al.Add(RecpForm(_strQty, _strMenuName, _strPrice, EachLN));

                #region "영문출력"
                if (_isname2 != "")
                {
                    if ((Otf == true && printer == "O") || (Rtf == true && printer == "R"))
                    {
                        _al.Add("     " + _isname2);
                    }
                }
                #endregion

                #region "option Name 출력"
                try
                {
                    // The filter is built from the row's SNO. A value that makes Select fail is
                    // swallowed by the outer catch, and the item's options are skipped.
                    foreach (DataRow dr_lower_option1 in da.Tables[2].Select("sno = " + dr["SNO"]))
                    {
                        _al.Add("\t" + dr_lower_option1["NAME1"].ToString());
                        if (dr_lower_option1["NAME2"] != null && dr_lower_option1["NAME2"].ToString() != "")
                        {
                            if ((Otf == true && printer == "O") || (Rtf == true && printer == "R"))
                            {
                                _al.Add("\t" + dr_lower_option1["NAME2"].ToString());
                            }
                        }

                        try
                        {
                            // Second-level options are listed only when config CF121 position 11
                            // is "0". This check is repeated for each option row.
                            if (clsConfig.codevals("CF121", 11) == "0")
                            {
                                foreach (DataRow dr_lower_option2 in da.Tables[3].Select("lno = " + dr_lower_option1["lno"].ToString() + "and sno = " + dr_lower_option1["sno"].ToString()))
                                    _al.Add("\t" + dr_lower_option2["NAME"].ToString());
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                try
                {
                    // Lists the table 3 entries attached directly to the item, matched by the
                    // item's own SNO and LNO.
                    if (clsConfig.codevals("CF121", 11) == "0")
                    {
                        foreach (DataRow dr_lower_option in da.Tables[3].Select(" sno = " + dr["SNO"].ToString() + "and lno = " + dr["LNO"].ToString()))
                            _al.Add("\t" + dr_lower_option["NAME"].ToString());
                    }
                }
                catch
                {

                }
                #endregion

                #region "할인금액 출력"
                // An empty DC_AMT is read as "0". Only a non-zero discount adds a line.
                if (clsUtil.str2float(string.IsNullOrEmpty(dr["DC_AMT"].ToString())?"0": dr["DC_AMT"].ToString())!= 0)
                {
                    var _idigitemp = "";


                    if (dr["WEIGHTCHK"].ToString() == "1")
                    {
                        // Discount line with no quantity, an indented name and a negative amount.
                        // Weighted items show DC_AMT as it is, while other items multiply it by
                        // QTY; for example DC_AMT 1 with QTY 3 prints as -3 in PrintFormat.
                        _al.Add(RecpForm("", "    " + dr["NAME"].ToString() + "  " + _idigitemp, "-" + (clsUtil.str2float(dr["DC_AMT"])).ToString(PrintFormat), EachLN));
                    }
                    else
                    {
                        _al.Add(RecpForm("", "    " + dr["NAME"].ToString() + "  " + _idigitemp, "-" + (clsUtil.str2float(dr["DC_AMT"]) * clsUtil.str2float(dr["QTY"])).ToString(PrintFormat), EachLN));
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Order-ticket version for a flat table. Rows whose LNO is "0" are main items and print
        /// their quantity and unit price; PRICE is not multiplied by QTY here. All other rows print
        /// as option lines indented four spaces, with no quantity or price.
        /// </summary>
        private void Item_Order_Print(DataTable da, ArrayList _al)
        {
            int EachLN = 42;
            string PrintFormat = string.Empty;
            clsConfig.getformat("110", ref PrintFormat);

            _al.Add("PRTF(ALIGN,C)");
            _al.Add(RecpForm("QTY", "NAME", "AMOUNT", EachLN));
            _al.Add(line);
            _al.Add("PRTF(ALIGN,L)");

            foreach (DataRow dr in da.Rows)
            {
                string _strQty = clsUtil.str2float(dr["QTY"].ToString()).ToString();
                string _strMenuName = dr["name1"].ToString();
                string _strPrice = clsUtil.str2float(dr["PRICE"].ToString()).ToString(PrintFormat);
                if (dr["LNO"].ToString() == "0")
                {
                    _al.Add(RecpForm(_strQty, _strMenuName, _strPrice, EachLN));
                }
                else
                {
                    _al.Add(RecpForm("", "    " + _strMenuName, "", EachLN));
                }
            }
        }

        /// <summary>
        /// Two-line receipt layout. The first line holds the name and the total price, aligned by
        /// aligndouble with no separator. A second detail line from RecpForm_2Line is added for
        /// weighted items and for quantities other than 1 and -1. Unlike Item_Print, a seat indents
        /// the menu name rather than the quantity, and second names are not printed.
        /// </summary>
        private void Item_2Line_Print(DataSet da, ArrayList _al, Models.Enum.PrintTypeEnum _enmPrintType)
        {
            var strSep = string.Empty;
            int EachLN = 42;
            string PrintFormat = string.Empty;
            clsConfig.getformat("110", ref PrintFormat);
            var _iSNO = string.Empty;

            foreach (DataRow dr in da.Tables[1].Rows)
            {
                double _strQty = clsUtil.str2float(dr["QTY"].ToString());
                string _strMenuName = dr["name1"].ToString();
                // The total is always PRICE * QTY; this layout does not use the MPRICE rule from
                // Item_Print.
                string _strPrice = (clsUtil.str2float(dr["PRICE"].ToString()) * clsUtil.str2float(dr["QTY"])).ToString(PrintFormat);

                if (
                        dr.Table.Columns.Contains("seat_no") 
                        && !string.IsNullOrEmpty(dr["seat_no"].ToString())
                        && dr["seat_no"].ToString().Trim().Length > 0
                    )
                {
                    if (_iSNO != dr["seat_no"].ToString())
                    {
                        _al.Add("Seat #: " + dr["seat_no"].ToString());
                    }
                    _strMenuName = "  " + _strMenuName.TrimStart();
                    _iSNO = dr["seat_no"].ToString();
                }

                if (dr["WEIGHTCHK"].ToString() == "1")
                {
                    _al.Add(aligndouble(_strMenuName, strSep, _strPrice, EachLN));
                    _al.Add(RecpForm_2Line(_strQty, clsUtil.str2float(dr["PRICE"]).ToString(PrintFormat), true, dr["UnitCode"]?.ToString()));
                }
                else if (clsUtil.str2float(dr["QTY"].ToString()) != 1 && clsUtil.str2float(dr["QTY"].ToString()) != -1 )
                {
                    _al.Add(aligndouble(_strMenuName, strSep, _strPrice, EachLN));
                    _al.Add(RecpForm_2Line(_strQty, clsUtil.str2float(dr["PRICE"]).ToString(PrintFormat), false, dr["UnitCode"]?.ToString()));
                }
                else
                {
                    _al.Add(aligndouble(_strMenuName, strSep, _strPrice, EachLN));
                }

                #region "option Name 출력"
                try
                {
                    // Option lines are tab-prefixed, and they follow the same table 2 and table 3
                    // lookups as Item_Print.
                    foreach (DataRow dr_lower_option1 in da.Tables[2].Select("sno = " + dr["SNO"].ToString()))
                    {
                        _al.Add("\t" + dr_lower_option1["NAME1"].ToString());
                        try
                        {
                            if (clsConfig.codevals("CF121", 11) == "0")
                            {
                                foreach (DataRow dr_lower_option2 in da.Tables[3].Select("lno = " + dr_lower_option1["lno"].ToString() + "and sno = " + dr_lower_option1["sno"].ToString()))
                                    _al.Add("\t" + dr_lower_option2["NAME"].ToString());
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {
                }
                try
                {
                    if (clsConfig.codevals("CF121", 11) == "0")
                    {
                        foreach (DataRow dr_lower_option in da.Tables[3].Select(" sno = " + dr["SNO"].ToString() + "and lno = " + dr["LNO"].ToString()))
                            _al.Add("\t" + dr_lower_option["NAME"].ToString());
                    }
                }
                catch
                {

                }
                #endregion

                #region "할인금액 출력"
                if (clsUtil.str2float(string.IsNullOrEmpty(dr["DC_AMT"].ToString()) ? "0" : dr["DC_AMT"].ToString()) != 0)
                {
                    var _idigitemp = "";


                    if (dr["WEIGHTCHK"].ToString() == "1")
                    {
                        // A tab prefix here makes RecpForm narrow the name width by two columns.
                        _al.Add(RecpForm("", "\t" + dr["NAME"].ToString() + "  " + _idigitemp, "-" + (clsUtil.str2float(dr["DC_AMT"])).ToString(PrintFormat), EachLN));
                    }
                    else
                    {
                        _al.Add(RecpForm("", "\t" + dr["NAME"].ToString() + "  " + _idigitemp, "-" + (clsUtil.str2float(dr["DC_AMT"]) * clsUtil.str2float(dr["QTY"])).ToString(PrintFormat), EachLN));
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Two-line layout for a flat order table. A main row (LNO "0") gets a detail line when it
        /// is weighted or its quantity is above 1. A quantity of 1 or less, including fractions and
        /// negatives, prints only the name-and-total line. All other rows print as tab-indented
        /// option lines.
        /// </summary>
        private void Item_Order_2Line_Print(DataTable da, ArrayList _al)
        {
            int EachLN = 42;
            string PrintFormat = string.Empty;

            clsConfig.getformat("110", ref PrintFormat);

            foreach (DataRow dr in da.Rows)
            {
                double _strQty = clsUtil.str2float(dr["QTY"].ToString());
                string _strMenuName = dr["name1"].ToString();
                string _strPrice = (clsUtil.str2float(dr["PRICE"].ToString()) * clsUtil.str2float(dr["QTY"])).ToString(PrintFormat);

                if (dr["LNO"].ToString() == "0")
                {
                    if (dr["WEIGHTCHK"].ToString() == "1")
                    {
                        _al.Add(aligndouble(_strMenuName, string.Empty, _strPrice, EachLN));
                        _al.Add(RecpForm_2Line(_strQty, clsUtil.str2float(dr["PRICE"]).ToString(PrintFormat), true, dr["UnitCode"]?.ToString()));
                    }
                    else if (clsUtil.str2float(dr["QTY"].ToString()) > 1)
                    {
                        _al.Add(aligndouble(_strMenuName, string.Empty, _strPrice, EachLN));
                        _al.Add(RecpForm_2Line(_strQty, clsUtil.str2float(dr["PRICE"]).ToString(PrintFormat), false, dr["UnitCode"]?.ToString()));
                    }
                    else
                    {
                        _al.Add(aligndouble(_strMenuName, string.Empty, _strPrice, EachLN));
                    }
                }
                else
                {
                    _al.Add(RecpForm("", "\t" + _strMenuName, "", EachLN));
                }
            }
        }
        #endregion
    }
}
