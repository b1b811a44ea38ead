/*
 * Builds and sends ESC/POS-style print jobs, where each ArrayList entry is either a text line or a
 * "PRTF(...)" control token, to kitchen printers and to the customer pole display. InsertHeader
 * and InsertTail wrap an order's kitchen lines with a title, reprint and rush banners, the guest
 * count, the customer name, table and check, the time and the server. PrintoutInternal sends a
 * SortedList of bills, keyed by the posunit bas_pt, to an LPT, COM or Windows raw printer chosen
 * by each unit's port string. The two WriteCDP overloads pad and cut text to the display model's
 * width and reuse one serial connection held in wcdpout. PrintKitchenNow_Reprint can clear hold
 * times, then queries the kitchen lines for the chosen SNOs and hands them to MakeKitchenContent.
 */
using ZENMETOR.Util;
using Models.CSharp;
using Models.KitchenMemo;
using Newtonsoft.Json;
using DorteRel.Exceptions;
using PrintXP.POSPrinter;
using PRINTHILL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Appends a highlighted "changed" banner (message 2194) to cubill when the menu item
        /// matching res[3] (SNO) and res[4] (LNO) has IsEdit set; res must hold at least five
        /// entries.
        /// </summary>
        private void AddChangePrintMsg(ArrayList cubill, string[] res, OrderList ordList, string FontColorVoid)
        {
            // A null order list adds nothing, so callers can pass a list even when no edit
            // tracking exists.
            if (ordList == null)
                return;
            try
            {
                // Scans in list order and stops at the first top-level item that matches, so a
                // second item with the same SNO/LNO pair is never checked.
                foreach (OrderList.Order order in ordList.Orders)
                {
                    BaseKitchenMemoObject menuItem = order.GetMenuItem;
                    // Sub-menu items share their parent's SNO/LNO, so they are excluded and only
                    // the parent's IsEdit flag decides the banner.
                    if (menuItem.SNO.Equals(res[3]) && menuItem.LNO.Equals(res[4]) && !(menuItem is SubMenuItem))
                    {
                        // 순번과 라인 번호가 같고 메뉴가 세부 메모 이면
                        if (menuItem.IsEdit)
                        {
                            // 메뉴가 변경 되었으면 
                            // 페이트 변경 메세지를 추가 한다.
                            cubill.Add("PRTF(" + FontColorVoid + ",1)");
                            cubill.Add("PRTF(FONT,1)");
                            cubill.Add(clsConfig.getmsg("2194"));
                            cubill.Add("PRTF(FONT,0)");
                            cubill.Add("PRTF(" + FontColorVoid + ",0)");
                        }
                        // Breaks on the first match whether or not it was edited; an unedited
                        // match adds nothing and ends the search.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as res having fewer than five elements, is only logged, and
                // cubill keeps whatever was already added.
                clsUtil.writeerrlog("Kitchen Memo print Change Insert Error : " + ex.ToString() + Environment.NewLine + " AddChangePrintMsg ", true);
            }

        }
        /// <summary>
        /// Sends each bill in _sl to the printer mapped to its key and returns 0 after all keys, or
        /// -1 as soon as any printer construction or print throws, leaving the later keys
        /// unprinted.
        /// </summary>
        private int PrintoutInternal(SortedList _sl, string _strLanguage)
        {
            // Copy count comes from position 3 of the CF122 code; a value that is not a number
            // throws here, before anything is printed.
            int prtCnt = Convert.ToInt32(clsConfig.codevals("CF122", 3));

            // When the prtTF flag is "T" and the configured count is 0, this job still prints once
            // and the flag is cleared, so only this one call is forced.
            if (this.prtTF == "T" && prtCnt == 0)
            {
                this.prtTF = "";
                prtCnt = 1;
            }

            // Two lookups keyed by bas_pt, one for the port string and one for the printer model;
            // SortedList.Add throws if getPorts returns the same bas_pt twice.
            SortedList slPorts = new SortedList();
            SortedList slModels = new SortedList();
            DataRow[] ports = clsConfig.getPorts();
            for (int i = 0; i < ports.Length; i++)
            {
                DataRow row = ports[i];
                slPorts.Add(row["bas_pt"].ToString(), row["port"].ToString());
                slModels.Add(row["bas_pt"].ToString(), row["posmodel"].ToString());
            }

            foreach (string key in _sl.Keys)
            {
                // A bill key with no posunit row gets an empty port and model; the empty port then
                // falls through to WinRawPrinter below and is also logged as blank.
                string port = (slPorts[key] == null) ? "" : slPorts[key].ToString();
                string model = (slModels[key] == null) ? "" : slModels[key].ToString();

                // The serial settings string is comma-separated: index 0 is the baud rate, 1 the
                // Parity name, 2 the data bits and 4 the Handshake name, while index 3 is not
                // read. For example "19200,Even,7,x,XOnXOff" gives 19200 baud, Even, 7 bits and
                // XOnXOff.
                string sbcJSON = clsConfig.GetPOSPRTCONFIG(key);

                int dwBaudRate = 9600;          //Bits Per Secound. eg. 1200, 2400, 4800, 9600
                Parity parity = Parity.None;    //none = 0, odd = 1, even =2, mark =3, space =4
                int dwDataBits = 8;             //5, 6, 7, 8
                Handshake handshake = Handshake.None;   //none = 0, requestToSend = 1, requestToSendXOnXOff = 2, xOnXOff = 3

                // An empty string keeps the 9600/None/8/None defaults; a non-empty string with
                // fewer than five fields throws IndexOutOfRange outside the try, which ends the
                // whole call.
                if (sbcJSON != "")
                {
                    // Parity and handshake names that match no case keep their defaults, but the
                    // baud and data-bit fields must parse as integers.
                    String[] rtmTemp = sbcJSON.Split(',');
                    dwBaudRate = Convert.ToInt32(rtmTemp[0]);
                    switch (rtmTemp[1])
                    {
                        case "None":
                            parity = Parity.None;
                            break;
                        case "Even":
                            parity = Parity.Even;
                            break;
                        case "Mark":
                            parity = Parity.Mark;
                            break;
                        case "Odd":
                            parity = Parity.Odd;
                            break;
                        case "Space":
                            parity = Parity.Space;
                            break;
                    }

                    dwDataBits = Convert.ToInt32(rtmTemp[2]);

                    switch (rtmTemp[4])
                    {
                        case "None":
                            handshake = Handshake.None;
                            break;
                        case "RequestToSend":
                            handshake = Handshake.RequestToSend;
                            break;
                        case "RequestToSendXOnXOff":
                            handshake = Handshake.RequestToSendXOnXOff;
                            break;
                        case "XOnXOff":
                            handshake = Handshake.XOnXOff;
                            break;
                    }
                }

                ArrayList bill = (ArrayList)_sl[key];
                Console.WriteLine(key);
                POSPrinter pout = null;
                PRINTHILL.clsPOSPrint.PRINTTYPE printType = PRINTHILL.clsPOSPrint.PRINTTYPE.KITCHEN_MAIN;
                // Only model MD210 is driven as KITCHEN_SUB1; every other model, including an
                // empty one, uses KITCHEN_MAIN.
                if (model == "MD210")
                {
                    printType = PRINTHILL.clsPOSPrint.PRINTTYPE.KITCHEN_SUB1;
                }
                else
                {
                    printType = PRINTHILL.clsPOSPrint.PRINTTYPE.KITCHEN_MAIN;
                }

                try
                {
                    // The port prefix picks the transport: "LPT…" is parallel, "COM…" is serial
                    // and takes the parsed settings, and any other value, such as a Windows
                    // printer name, is sent raw.
                    if (port.StartsWith("LPT"))
                    {
                        pout = new LPTPOSPrinter(port.Trim(), printType, clsConfig.CFLang);
                    }
                    else if (port.StartsWith("COM"))
                    {
                        pout = new SerialPOSPrinter(port.Trim(), dwBaudRate, dwDataBits, parity, handshake, printType, clsConfig.CFLang);
                    }
                    else
                    {
                        pout = new WinRawPrinter(port.Trim(), printType, clsConfig.CFLang);
                    }

                    // Negative results are only logged and do not stop the loop or change the
                    // return value; -4 additionally records a timeout.
                    int res = pout.PrintData(bill, prtCnt);
                    if (res < 0)
                    {
                        clsUtil.writeerrlog(port + " Print Error", false);
                        if (res == -4)
                        {
                            clsUtil.writeerrlog(port + " Target Device Timed Out.. ", false);
                        }
                    }
                    // Logged after the print attempt, so a blank port produces both the print
                    // error from WinRawPrinter and this note.
                    if (string.IsNullOrEmpty(port))
                    {
                        clsUtil.writeerrlog(key + "\tPORT is Blank", false);

                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // Returning here skips the rest of the keys; the finally block still runs
                    // first.
                    return -1;
                }
                finally
                {
                    // Only serial printers are disposed after each bill, which frees the COM port
                    // for the next key or for other users; the other printer types are left as
                    // they are.
                    if (pout != null && pout is SerialPOSPrinter)
                        (pout as SerialPOSPrinter).Dispose();
                }

            }
            return 0;
        }

        /// <summary>
        /// Appends the kitchen ticket header to _orgbill. _checkno is the sale date followed by the
        /// check number, so it compares against SALEDATE + CHECK_NO and must be at least 13
        /// characters for Substring(8, 5). CF122 positions 1, 7, 11, 12 and 14 switch the logo, the
        /// banner style, the customer name, the guest count and the table/check line.
        /// </summary>
        private void InsertHeader(string _name, string _tablename, string _checkno, ArrayList _orgbill, bool Rush, bool isReprint, bool isUpdate)
        {
            DataTable dtCustom = null;
            // The customer query runs only when CF122 position 11 is "1"; otherwise dtCustom stays
            // null and no customer line is printed.
            if (clsConfig.codevals("CF122", 11) == "1")
            {
                // + CF122 11 (출력메세지 고객 정보 출력)
                StringBuilder cusSql = new StringBuilder();
                cusSql.AppendLine("SELECT CUSTOMER_CODE");
                cusSql.AppendLine("     , ISNULL(LASTNAME, '') AS LASTNAME");
                cusSql.AppendLine("     , ISNULL(MIDDLEINITIAL, '') AS MIDDLEINITIAL");
                cusSql.AppendLine("     , ISNULL(FIRSTNAME, '') AS FIRSTNAME");
                cusSql.AppendLine("     , ISNULL(PHONE, '') AS PHONE");
                cusSql.AppendLine("     , ISNULL(MOBILE, '') AS MOBILE");
                cusSql.AppendLine("     , ISNULL(CUSTOMER_CARD, '') AS CUSTOMER_CARD");
                cusSql.AppendLine("FROM CUSTOMER");
                cusSql.AppendLine("WHERE CUSTOMER_CODE = (");
                // A blank CUSTOMER_CODE on the order becomes NULL, and since NULL never equals
                // anything the outer query returns no rows instead of matching a blank customer
                // record.
                cusSql.AppendLine("\t\t\t\t\t\tSELECT CASE WHEN RTRIM(CUSTOMER_CODE) = '' THEN NULL ELSE CUSTOMER_CODE END AS CUSTOMER_CODE");
                cusSql.AppendLine("\t\t\t\t\t\tFROM ORDER_H");
                // Single quotes in _checkno are escaped by EscapeSqlLiteral before being placed in
                // the literal.
                cusSql.AppendLine("\t\t\t\t\t\tWHERE SALEDATE + CHECK_NO = '" + EscapeSqlLiteral(_checkno) + "'");
                cusSql.AppendLine("\t\t\t\t\t\t)");

                dtCustom = new DataTable();
                // 실행가능 여부를 알아보기 위함. 오류를 내지않고 넘어감
                if (clsDBProcess.DBSelect(cusSql.ToString(), dtCustom, true, true) != 0)
                {
                    // A failed query and an empty result are treated the same way: the customer
                    // block is skipped.
                    dtCustom = null;
                }
                else if (dtCustom.Rows.Count == 0)
                {
                    dtCustom = null;
                }
            }

            DataTable dt = null;
            // Only PERSON is used later; BUSI_TYPE is fetched but not read in this method.
            if (clsConfig.codevals("CF122", 12) == "1")
            {
                dt = new DataTable();
                if (clsDBProcess.DBSelect
                    (
                        $"SELECT PERSON, BUSI_TYPE FROM ORDER_H WHERE SALEDATE + CHECK_NO = '{EscapeSqlLiteral(_checkno)}'"
                        , dt
                        , true
                        , true
                    ) != 0)
                {
                    dt = null;
                }
                else if (dt.Rows.Count == 0)
                {
                    dt = null;
                }
            }

            // Banners use reverse printing by default and switch to colour when CF122 position 7
            // is "1".
            string strVRFlg = "REVR";
            if (!string.IsNullOrEmpty(clsConfig.codevals("CF122", 7)) && clsConfig.codevals("CF122", 7) == "1")
            {
                strVRFlg = "COLOR";
            }
            string strFontColor = "COLOR";

            // "PRTF(@)" is the first token of every job built in this file, ahead of any text.
            _orgbill.Add("PRTF(@)");
            if (clsConfig.codevals("CF122", 1) == "1")
            {
                _orgbill.Add("PRTF(ALIGN,C)");
                _orgbill.Add("PRTF(IMAGE, 0)");
            }

            _orgbill.Add("");
            _orgbill.Add("");
            _orgbill.Add("PRTF(ALIGN,C)");
            _orgbill.Add("");
            _orgbill.Add("PRTF(FONT,2)");
            _orgbill.Add(_name);

            // The reprint and "Order Changed" banners are independent, so a reprinted changed
            // order prints both.
            if (isReprint)
            {
                _orgbill.Add("PRTF(" + strVRFlg + ",1)");
                _orgbill.Add("PRTF(FONT,1)");
                _orgbill.Add(clsConfig.getmsg("5309"));		//"= RE-PRINT ="
                _orgbill.Add("PRTF(" + strVRFlg + ",0)");
            }

            if (isUpdate)
            {
                _orgbill.Add("PRTF(" + strVRFlg + ",1)");
                _orgbill.Add("PRTF(FONT,1)");
                _orgbill.Add("Order Changed");
                _orgbill.Add("PRTF(" + strVRFlg + ",0)");
            }

            _orgbill.Add("PRTF(ALIGN,L)");
            _orgbill.Add("PRTF(FONT,0)");

            // The guest line needs both the flag and a found ORDER_H row; dt is null when the flag
            // is off.
            if (dt != null && clsConfig.codevals("CF122", 12) == "1")
            {
                _orgbill.Add(line);
                _orgbill.Add("PRTF(FONT,2)");
                _orgbill.Add("PRTF(ALIGN,R)");
                _orgbill.Add("Guest : " + dt.Rows[0]["PERSON"].ToString());
                _orgbill.Add("PRTF(FONT,0)");
                _orgbill.Add("PRTF(ALIGN,L)");
            }



            if (Rush)
            {
                _orgbill.Add("");
                _orgbill.Add("PRTF(ALIGN,C)");
                _orgbill.Add("PRTF(FONT,1)");
                _orgbill.Add("PRTF(" + strVRFlg + ",1)");
                _orgbill.Add("RUSH  ORDER");
                _orgbill.Add("PRTF(FONT,0)");
                _orgbill.Add("PRTF(" + strVRFlg + ",0)");
                _orgbill.Add("PRTF(ALIGN,L)");
            }

            // With CF122 position 14 at "0" the table and check number go in the header; at "1"
            // InsertTail prints them instead, and any other value prints them in neither place.
            if (clsConfig.codevals("CF122", 14) == "0")
            {
                _orgbill.Add(line);
                _orgbill.Add("PRTF(FONT,2)");
                _orgbill.Add("PRTF(" + strFontColor + ",1)");
                _orgbill.Add("PRTF(FONT,5)");
                // Substring(8, 5) drops the 8-character sale date, for example "ABCDEFGH12345"
                // gives "12345", and the table name and check number are aligned to opposite ends
                // of 21 columns.
                _orgbill.Add(this.aligndouble(_tablename, _checkno.Substring(8, 5), 21));
                _orgbill.Add("PRTF(BOLD1,0)");
                _orgbill.Add("PRTF(FONT,1)");
            }

            // Reaching here means dtCustom holds at least one row, so Rows[0] is safe.
            if (dtCustom != null)
            {
                DataRow rowCustom = dtCustom.Rows[0];

                _orgbill.Add("PRTF(FONT,0)");
                _orgbill.Add(line);
                _orgbill.Add("PRTF(BOLD1,1)");

                // The name line is added only when the three name parts are not all blank, which
                // skips customers stored with no name.
                if ((rowCustom["FIRSTNAME"].ToString() + rowCustom["MIDDLEINITIAL"].ToString() + rowCustom["LASTNAME"].ToString()).Trim() != "")
                {
                    string msg = string.Empty;
                    msg += rowCustom["FIRSTNAME"].ToString().Trim();
                    // The parts are joined with one space each, skipping blanks, so first "Ann",
                    // middle "" and last "Lee" gives "Ann Lee".
                    msg += rowCustom["MIDDLEINITIAL"].ToString().Trim() == "" ? string.Empty : (" " + rowCustom["MIDDLEINITIAL"].ToString().Trim());
                    msg += rowCustom["LASTNAME"].ToString().Trim() == "" ? string.Empty : (" " + rowCustom["LASTNAME"].ToString().Trim());

                    _orgbill.Add(this.aligndouble("CUST. NAME : ", msg, PRTMAXWITH));
                }
            }

            _orgbill.Add("PRTF(FONT,0)");
            _orgbill.Add("PRTF(" + strFontColor + ",0)");
            _orgbill.Add(line);
        }

        /// <summary>
        /// Appends the ticket footer: a separator, the current time against the server's name, an
        /// optional table/check line, then feed and cut. Unlike InsertHeader, the sale date and
        /// check number arrive as separate arguments here.
        /// </summary>
        private void InsertTail(ArrayList _orgbill, string custinfo, string _tablename, string _saledate, string _checkno)
        {
            StringBuilder sb = new StringBuilder();

            // The server employee code is looked up by sale date and check number as separate
            // columns; the returned code is turned into a display name by clsUtil.getempname.
            sb.AppendLine("SELECT SERVER_EMPCODE FROM ORDER_H ");
            sb.AppendLine(string.Format("WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", EscapeSqlLiteral(_saledate), EscapeSqlLiteral(_checkno)));
            string empNo = clsDBProcess.DBSelect(sb.ToString(), true);

            _orgbill.Add(line);
            _orgbill.Add(this.aligndouble(DateTime.Now.ToString(), clsUtil.getempname(empNo), PRTMAXWITH));

            // This is the footer half of the CF122 position 14 switch described in InsertHeader.
            if (clsConfig.codevals("CF122", 14) == "1")
            {
                _orgbill.Add(line);
                _orgbill.Add("PRTF(FONT,2)");
                _orgbill.Add("PRTF(COLOR,1)");

                // Joining the two values rebuilds the same 13-character key as in the header, so
                // Substring(8, 5) again takes the 5-character check number; the width here is 20
                // instead of 21.
                _orgbill.Add(this.aligndouble(_tablename, (_saledate + _checkno).Substring(8, 5), 20));
            }

            // Six line feeds move the last printed line past the cutter before the full cut.
            _orgbill.Add("PRTF(LINEFEED,6)");
            _orgbill.Add("PRTF(CUT,F)");
        }

        public POSForm OrdForm
        {
            get
            {
                return this.ordForm;
            }
            set
            {
                this.ordForm = value;
            }
        }

        /// <summary>
        /// Shows two lines on the customer pole display. The model decides the width: MD300 and
        /// MD306 use 20, MD305 uses 16 and MD307 uses 8. Each line is padded or cut to that width
        /// and both are sent as one string, so the second line starts right after the first fills
        /// the width.
        /// </summary>
        public void WriteCDP(string _line1, string _line2)
        {
            ArrayList cubill = new ArrayList();
            // A model not listed below keeps MaxMsgLength 0, so both lines are later cut to empty
            // strings.
            string posModel = clsDBProcess.DBSelect("select POSMODEL from posunit where unittype='C00' and pos_id = '" + clsUtil.getposid() + "'", true);
            int MaxMsgLength = 0;
            PRINTHILL.clsPOSPrint.PRINTTYPE printType = PRINTHILL.clsPOSPrint.PRINTTYPE.POLE_DISPLAY;
            if (posModel == "MD300")
            {
                MaxMsgLength = 20;
            }
            else if (posModel == "MD305")
            {
                MaxMsgLength = 16;
            }
            else if (posModel == "MD306")
            {
                MaxMsgLength = 20;
                printType = PRINTHILL.clsPOSPrint.PRINTTYPE.POLE_DISPLAY_NEO_N2;
            }
            else if (posModel == "MD307")
            {
                MaxMsgLength = 8;
                printType = PRINTHILL.clsPOSPrint.PRINTTYPE.POLE_DISPLAY_SD220B;
            }

            // The pole display's serial settings use the same comma-separated layout as the
            // kitchen printers (baud, parity, data bits, unread field, handshake).
            string sbcJSON = clsConfig.GetPORTPROP("C00", null);
            string cdpport = clsConfig.GetPORT("C00");

            // Without a configured C00 port nothing is sent and wcdpout is not created.
            if (string.IsNullOrEmpty(cdpport))
                return;

            int dwBaudRate = 9600;          //Bits Per Secound. eg. 1200, 2400, 4800, 9600
            Parity parity = Parity.None;    //none = 0, odd = 1, even =2, mark =3, space =4
            int dwDataBits = 8;             //5, 6, 7, 8
            Handshake handshake = Handshake.None;   //none = 0, requestToSend = 1, requestToSendXOnXOff = 2, xOnXOff = 3

            // MD307 only shows numbers: the call is dropped when neither line parses as a decimal,
            // and goes ahead if at least one does.
            if (posModel == "MD307")
            {
                if (!decimal.TryParse(_line1, out decimal Num1)
                    && !decimal.TryParse(_line2, out decimal Num2))
                {
                    return;
                }
            }


            if (sbcJSON != "")
            {
                String[] rtmTemp = sbcJSON.Split(',');
                dwBaudRate = Convert.ToInt32(rtmTemp[0]);
                switch (rtmTemp[1])
                {
                    case "None":
                        parity = Parity.None;
                        break;
                    case "Even":
                        parity = Parity.Even;
                        break;
                    case "Mark":
                        parity = Parity.Mark;
                        break;
                    case "Odd":
                        parity = Parity.Odd;
                        break;
                    case "Space":
                        parity = Parity.Space;
                        break;
                }

                dwDataBits = Convert.ToInt32(rtmTemp[2]);

                switch (rtmTemp[4])
                {
                    case "None":
                        handshake = Handshake.None;
                        break;
                    case "RequestToSend":
                        handshake = Handshake.RequestToSend;
                        break;
                    case "RequestToSendXOnXOff":
                        handshake = Handshake.RequestToSendXOnXOff;
                        break;
                    case "XOnXOff":
                        handshake = Handshake.XOnXOff;
                        break;
                }
            }

            // MD307 always uses 2400 baud, no parity and 8 data bits, overriding whatever the
            // configuration string gave; the handshake from configuration is kept.
            if (posModel == "MD307")
            {
                parity = Parity.None;
                dwBaudRate = 2400;
                dwDataBits = 8;
            }

            // 1회성으로 전환
            // 고객 디스플레이 초기화
            if (wcdpout == null)
            {
                try
                {
                    // The connection is opened once and kept in wcdpout for later calls, so the
                    // settings of the first successful call stay in use; if construction throws,
                    // wcdpout stays null and the next call tries again.
                    wcdpout = new SerialPOSPrinter(cdpport, dwBaudRate, dwDataBits, parity, handshake, printType, clsConfig.CFLang);

                }
                catch (Exception ex)
                {
                    clsUtil.L4NLogger.AppendLog("CDP Error", Log4NetLogger.LogType.FATAL, ex);
                }
            }


            cubill.Add("PRTF(@)");
            // A line shorter than the width gets trailing spaces and a longer or equal line is
            // cut, so each line always ends up exactly MaxMsgLength characters long.
            if (_line1.Length < MaxMsgLength)
            {
                string temp = "";
                // Counts down from the width to one past the current length, adding MaxMsgLength -
                // Length spaces; with width 16, "Total" (5 characters) gains 11 spaces.
                for (int i = MaxMsgLength; i > _line1.Length; i--)
                {
                    temp += " ";
                }
                _line1 += temp;
            }
            else
            {
                _line1 = _line1.Substring(0, MaxMsgLength);
            }

            if (_line2.Length < MaxMsgLength)
            {
                string temp = "";
                for (int i = MaxMsgLength; i > _line2.Length; i--)
                {
                    temp += " ";
                }
                _line2 += temp;
            }
            else
            {
                _line2 = _line2.Substring(0, MaxMsgLength);
            }

            // Both lines travel as one text entry; the display wraps it after the first
            // MaxMsgLength characters.
            cubill.Add(_line1 + _line2);

            if (wcdpout != null)
            {
                // Sending runs on a thread-pool task that is not awaited, so WriteCDP returns
                // before the display is updated and a failure inside PrintData is not seen by the
                // caller.
                System.Threading.Tasks.Task.Run(() => {
                    wcdpout.PrintData(cubill, 1);
                });
            }
        }

        /// <summary>
        /// Restores the idle text, which is configured under C00 as values 1 and 2.
        /// </summary>
        public void WriteCDPWelcome()
        {
            string NormalLine1 = clsConfig.GetValue("C00", 1);
            string NormalLine2 = clsConfig.GetValue("C00", 2);
            this.WriteCDP(NormalLine1, NormalLine2);
        }

        /// <summary>
        /// Shows the welcome text again 10 seconds after this call; each call starts its own timer,
        /// so several quick calls each restore the welcome text once.
        /// </summary>
        public void ClearCDPWait()
        {
            System.Timers.Timer tmr = new System.Timers.Timer(10000);
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so WriteCDPWelcome runs
            // off the UI thread.
            tmr.Elapsed += new ElapsedEventHandler(tmr_Elapsed);
            tmr.Enabled = true;
        }

        private void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            System.Timers.Timer tmr = (System.Timers.Timer)sender;
            WriteCDPWelcome();
            // The timer repeats by default, so disabling it after the first tick makes it a
            // one-shot.
            tmr.Enabled = false;
        }

        /// <summary>
        /// posunit에 설정된 port들 중에
        /// 실제 포트에 연결 되지 않은 포트를 체크합니다.
        /// 발견된 포트들에 대한 메시지를 출력 한다.
        /// </summary>
        public void CheckPorts()
        {
            // Only COM ports of this POS's kitchen units (K__) and the B00 and R00 units are
            // checked.
            ArrayList msgal = new ArrayList();
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("select unittype,port,name from posunit " + Environment.NewLine +
                                "where pos_id = '" + clsUtil.getposid() + "' and (unittype like 'K__' or unittype in ('B00','R00'))" + Environment.NewLine +
                                "and port like 'COM%'", dt, true, true);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Any non-zero status from CheckPort is treated as a disconnected port.
                    int pSta = CheckPort(row[1].ToString());
                    if (pSta != 0)
                    {
                        string unitName = "";
                        string message = "";

                        if (row[0].ToString() == "B00")
                        {
                            unitName = clsConfig.getmsg("1444");
                        }
                        else if (row[0].ToString() == "R00")
                        {
                            unitName = clsConfig.getmsg("1443");
                        }
                        else
                        {
                            unitName = row[2].ToString();
                        }
                        // Message 5217 holds a "{0}" placeholder that is replaced with the unit's
                        // name; B00 and R00 use fixed message names, and kitchen units use their
                        // posunit name.
                        message = clsConfig.getmsg("5217");
                        message = message.Replace("{0}", unitName);

                        // Each failing port opens its own modal dialog, so the loop waits for the
                        // user to close each one before checking the next port.
                        using (F_BAS_MESSAGE form = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), message))
                        {
                            form.StartPosition = FormStartPosition.CenterScreen;
                            form.ShowDialog();
                        }
                    }
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// posunit에 설정된 port의 유효성을 체크한다.
        /// </summary>
        /// <param name="_port"></param>
        /// <returns></returns>
        private int CheckPort(string _port)
        {
            SerialPort port = new SerialPort(_port);
            return 0;
        }

        /// <summary>
        /// 예약프린팅 요청.
        /// 실제 프린팅 작업은 PrintoutProc()에서 수행.
        /// </summary>
        public void Printout(ArrayList _al)
        {
            if (_al != null)
            {
                // The job is queued as a shallow copy, so the caller can reuse or clear its list,
                // but the line objects themselves are shared.
                m_prtal.Add(_al.Clone());
            }
        }

        /// <summary>
        /// Same queueing as the ArrayList overload: the SortedList is shallow-copied into m_prtal,
        /// with its per-printer bills still shared.
        /// </summary>
        public void Printout(SortedList _sl)
        {
            if (_sl != null)
            {
                m_prtal.Add(_sl.Clone());
            }
        }

        /// <summary>
        /// 주방프린터의 바로 출력을 위해서 사용
        /// mnu_bas_info 화면에서 출력 요청시 사용된다.
        /// 프린팅 출력 전에 포트 유효성을 체크 하지 않는다.
        /// 따라서 출력 결과에 대한 성공 여부에 대한 결과가 없다.
        /// </summary>
        /// <param name="_al">ArrayList . 출력 할 영수증</param>
        /// <param name="posId">포스아이디</param>
        private void ImmediatePrintout(ArrayList _al, string posId)
        {
            // Nothing is printed for a null list; the return value of the print is discarded.
            if (_al != null)
            {
                // Sends the job to the PrintoutInternal overload that takes a POS id, bypassing
                // the m_prtal queue.
                PrintoutInternal(_al, clsConfig.CFLang, posId);
            }
        }

        /// <summary>
        /// 주방프린터의 바로 출력을 위해서 사용
        /// mnu_bas_info 화면에서 출력 요청시 사용된다.
        /// 프린팅 출력 전에 포트 유효성을 체크 하지 않는다.
        /// 따라서 출력 결과에 대한 성공 여부에 대한 결과가 없다.
        /// </summary>
        /// <param name="_sl">SortedList . 출력 할 영수증</param>
        public void kitchenPrintout(SortedList _sl)
        {
            if (_sl != null)
            {
                // Prints at once on the calling thread, bypassing the m_prtal queue, and ignores
                // the 0/-1 result from PrintoutInternal.
                PrintoutInternal(_sl, clsConfig.CFLang);
            }
        }

        /// <summary>
        /// 출력 결과를 로그 파일로 남긴다.
        /// </summary>
        /// <param name="_al">ArrayList. 출력할 영수증</param>
        /// <param name="_strport"></param>
        private void KitchenLog(ArrayList _al, string _strport)
        {
            // Nothing is logged for an empty bill or a blank port.
            if (_al.Count == 0 || string.IsNullOrEmpty(_strport))
                return;
            clsUtil.writeinfolog("[KITCHEN]\t-----PORT : " + _strport);
            // Every element is cast to string by the foreach, so the bill must hold only strings;
            // "PRTF(" control tokens are left out so the log shows just the printed text.
            foreach (string line in _al)
            {
                if (!line.StartsWith("PRTF("))
                    clsUtil.writeinfolog("[KITCHEN]\t" + line);
            }
            clsUtil.writeinfolog("[KITCHEN]\t----------------");
        }

        /// <summary>
        /// 고객용 표시기에 데이틀 출력
        /// </summary>
        /// <param name="title1"></param>
        /// <param name="value1"></param>
        /// <param name="title2"></param>
        /// <param name="value2"></param>
        public void WriteCDP(string title1, string value1, string title2, string value2)
        {
            // Builds the two display lines and forwards them to the two-argument WriteCDP; the
            // whole body, including the posunit query, runs on a background task, so this returns
            // at once.
            Task.Run(() => {
                string posModel = clsDBProcess.DBSelect("select POSMODEL from posunit where unittype='C00' and pos_id = '" + clsUtil.getposid() + "'", true);
                int MaxMsgLength = 0;
                string line_1 = string.Empty;
                string line_2 = string.Empty;

                if (posModel == "MD300")
                {
                    MaxMsgLength = 20;
                }
                else if (posModel == "MD305")
                {
                    MaxMsgLength = 16;
                }
                else if (posModel == "MD306")
                {
                    MaxMsgLength = 20;
                }
                else if (posModel == "MD307")
                {
                    MaxMsgLength = 8;
                }

                // MD307's 8-digit numeric display gets one value only: value2 when it is
                // non-empty, otherwise value1, and the second line is left empty.
                if (posModel == "MD307")
                {
                    line_1 = string.IsNullOrEmpty(value2) ? value1 : value2;
                }
                else
                {
                    // Other models get each title and value aligned to opposite ends of the
                    // display width; an unknown model passes width 0 here.
                    line_1 = aligndouble(title1, value1, MaxMsgLength);
                    line_2 = aligndouble(title2, value2, MaxMsgLength);
                }

                // The two-argument overload queries the model again and applies the width padding
                // and cutting itself.
                this.WriteCDP(line_1, line_2);
            });
        }

        /// <summary>
        /// 테이블 이동 및 합석 바코드 영수증 생성.
        /// </summary>
        /// <param name="_srctabname">원테이블</param>
        /// <param name="_tgttabname">목적 테이블</param>
        /// <param name="bmove"></param>
        /// <param name="sltab"></param>
        /// <param name="_curow"></param>
        public void MakeMoveTabBill(string _srctabname, string _tgttabname, bool bmove, ref SortedList sltab, DataRow _curow)
        {
            // Builds a table move or join slip and adds it to sltab under the bas_pt of _curow;
            // SortedList.Add throws if sltab already holds a slip for that printer.
            ArrayList al_tabbill = new ArrayList();

            al_tabbill.Add("PRTF(@)");
            al_tabbill.Add(@"PRTF(ALIGN,C)");
            al_tabbill.Add(@"PRTF(BOLD1,1)");
            al_tabbill.Add(@"PRTF(FONT,2)");
            if (bmove) al_tabbill.Add(@"TABLE MOVE"); else al_tabbill.Add(@"TABLE JOIN");
            al_tabbill.Add(@"PRTF(BOLD1,0)");
            al_tabbill.Add(@"PRTF(ALIGN,L)");
            al_tabbill.Add(@"PRTF(FONT,0)");
            al_tabbill.Add(@"DATE:" + DateTime.Now.ToString());
            al_tabbill.Add(line);
            al_tabbill.Add(@"PRTF(BOLD1,1)");
            al_tabbill.Add(@"PRTF(FONT,2)");
            al_tabbill.Add(@"SOURCE TABLE : " + _srctabname);
            al_tabbill.Add(@"TARGET TABLE : " + _tgttabname);
            al_tabbill.Add(@"PRTF(FONT,0)");
            al_tabbill.Add(@"PRTF(BOLD1,0)");
            al_tabbill.Add(line);
            al_tabbill.Add(@"Process By : " + clsUtil.getempno());
            al_tabbill.Add(@"PRTF(LINEFEED,5)");
            al_tabbill.Add(@"PRTF(CUT,F)");

            // 포트 기준으로 바코드 영수증을 출력.
            sltab.Add(_curow["bas_pt"].ToString(), al_tabbill);
        }

        /// <summary>
        /// Prints kitchen tickets for order lines on this POS whose hold time has already passed,
        /// sending one PrintKitchenNow call per check with all of that check's SNOs.
        /// </summary>
        public void MakeHoldKitchenBill()
        {
            StringBuilder sb = new StringBuilder();

            DataTable dt = new DataTable();
            // The inner joins keep only lines whose ITEM_SUBMENU has ITEM_PRINT and ITEM rows;
            // NOLOCK reads do not wait on locks held by other sessions.
            sb.AppendLine($@"SELECT OD.SALEDATE, OD.CHECK_NO, OD.SNO FROM ORDER_D OD WITH (NOLOCK)");
            sb.AppendLine($@"  JOIN ITEM_PRINT IP WITH (NOLOCK) ON OD.ITEM_SUBMENU = IP.ITEM_CODE");
            sb.AppendLine($@"  JOIN ITEM WITH (NOLOCK) ON ITEM.ITEM_CODE = IP.ITEM_CODE");
            sb.AppendLine($@"  WHERE OD.POS_ID = '" + clsUtil.getposid() + "' AND OD.HOLDTIME IS NOT NULL");
            sb.AppendLine($@"  AND OD.HOLDTIME < GETDATE()");
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            // Rows are grouped by the sale date and check number joined into one key.
            foreach (var holdKitchenBill in dt.Rows.OfType<DataRow>().GroupBy(x => x["SALEDATE"]?.ToString() + x["CHECK_NO"]?.ToString()))
            {
                // The key is split back into its first 8 characters (sale date) and last 5 (check
                // number), which holds only when the two columns have exactly those lengths.
                PrintKitchenNow(holdKitchenBill.Key.Left(8)
                              , holdKitchenBill.Key.Right(5)
                              , holdKitchenBill.Select(x => x["SNO"].ToString()).ToArray()
                              , true);
            }
        }

        /// <summary>
        /// Builds the kitchen tickets for the SNOs in al_sno of one check and returns them as a
        /// SortedList from MakeKitchenContent, without printing. With ishold set, the hold times of
        /// those lines are cleared first. A failed kitchen query throws DataProcessException.
        /// </summary>
        public SortedList PrintKitchenNow_Reprint(string tabCode
                                                    , string strsaledate
                                                    , string strcheck_no
                                                    , ArrayList al_sno
                                                    , bool ishold
                                                    , bool Rush
                                                    , bool reprint)
        {
            SortedList slFinalKitchen = new SortedList();
            SortedList slAll = new SortedList();
            SortedList slPorts = new SortedList();
            SortedList slModels = new SortedList();
            SortedList slMaxPrint = new SortedList();
            ArrayList alprt = new ArrayList();

            // Position 6 of CF122 holds the kitchen copy count and must be numeric.
            int printCount = Convert.ToInt32(clsConfig.codevals("CF122", 6));    //주방 프린트 매수
            // The header name is "EAT IN" for BUSI_TYPE E, "DELIVERY" for R, and otherwise the
            // table name from dbo.F_GETTABLENAME.
            string tabName = clsDBProcess.DBSelect("select (case when BUSI_TYPE = 'E' then 'EAT IN'"
                                                    + Environment.NewLine + "\t\twhen BUSI_TYPE = 'R' then 'DELIVERY'"
                                                    + Environment.NewLine + "\t\telse dbo.F_GETTABLENAME(tab_code) end)"
                                                    + Environment.NewLine + ", CUSTOMERPHONE from order_h WITH (NOLOCK) "
                                                    + Environment.NewLine + "where TAB_CODE='" + EscapeSqlLiteral(tabCode) + "' AND saledate = '" + EscapeSqlLiteral(strsaledate) + "' and check_no = '" + EscapeSqlLiteral(strcheck_no) + "'"
                                                    , true);

            // The phone is fetched on its own, with the same tab, sale date and check filter as
            // the name query.
            string customerPhone = clsDBProcess.DBSelect("select CUSTOMERPHONE from order_h WITH (NOLOCK) " + Environment.NewLine +
                                    "where TAB_CODE='" + EscapeSqlLiteral(tabCode) + "' AND saledate = '" + EscapeSqlLiteral(strsaledate) + "' and check_no = '" + EscapeSqlLiteral(strcheck_no) + "'", true);


            // Each row is read as a string array of bas_pt, port, name and posmodel, in that
            // order, which the loop below splits into lookups.
            clsDBProcess.DBSelect("select bas_pt,port,name,posmodel from posunit WITH (NOLOCK) " + Environment.NewLine +
                                    "where pos_id = '" + clsUtil.getposid() + "'" + Environment.NewLine +
                                    "and (unittype like 'K__') ", alprt, true, false);
            // Clearing the hold happens before the kitchen query, so the released lines are no
            // longer held when they are read back.
            if (ishold)
            {
                StringBuilder sbHold = new StringBuilder();

                foreach (string sno in al_sno)
                {
                    // One UPDATE is added per SNO and all run as one batch; "holdtime is not null"
                    // leaves lines that were never held unchanged.
                    sbHold.AppendLine("update order_d set holdtime=null, holdtimeview = null, HoldTimeTerm = null, HoldTimeSort = null, HOLDTIME_REGDATE = null ");
                    sbHold.AppendLine("where TAB_CODE='" + EscapeSqlLiteral(tabCode) + "' AND saledate = '" + EscapeSqlLiteral(strsaledate) + "' and check_no = '" + EscapeSqlLiteral(strcheck_no) + "' and sno = '" + EscapeSqlLiteral(sno) + "' and holdtime is not null ");
                }
                clsDBProcess.DBExec(sbHold.ToString(), true, false);
            }

            // All three lookups are keyed by bas_pt, holding the port, the name and the posmodel
            // columns respectively; a repeated bas_pt throws on Add.
            foreach (string[] temp in alprt)
            {
                slPorts.Add(temp[0], temp[1]);
                slModels.Add(temp[0], temp[2]);
                slMaxPrint.Add(temp[0], temp[3]);
            }


            SqlCommand cmd = new SqlCommand();

            // The POS id comes from the check's ORDER_D rows and goes only to the query builder;
            // the content below is stamped with this terminal's POS id.
            string posId = clsDBProcess.DBSelect("SELECT POS_ID FROM ORDER_D WITH (NOLOCK) WHERE TAB_CODE='" + EscapeSqlLiteral(tabCode) + "' AND SALEDATE = '" + EscapeSqlLiteral(strsaledate) + "' AND CHECK_NO = '" + EscapeSqlLiteral(strcheck_no) + "'", true);

            // GetKitchenQuery fills cmd with the kitchen-line query for this check, with the
            // reprint flag passed through.
            GetKitchenQuery(cmd, strsaledate, strcheck_no, false, posId, false, reprint: reprint);

            //주방 프린트하기
            if (clsDBProcess.DBSelect(cmd, alprt, true) == 0)
            {
                // Only rows whose SNO is in al_sno are kept, so the ticket covers just the
                // requested lines.
                ArrayList alPrintSno = new ArrayList();
                foreach (NameValueCollection temp in alprt)
                {
                    // Rows with a blank SNO are skipped before matching.
                    if (string.IsNullOrWhiteSpace(temp["SNO"]))
                        continue;

                    // ArrayList.Contains compares with Equals, so al_sno must hold the SNOs as
                    // strings for the match to succeed.
                    if (al_sno.Contains(temp["SNO"]))
                        alPrintSno.Add(temp);
                }

                // The tickets are built but not sent; the caller prints the returned list keyed by
                // bas_pt.
                return MakeKitchenContent(alPrintSno
                                        , slPorts
                                        , slModels
                                        , slMaxPrint
                                        , slFinalKitchen
                                        , printCount
                                        , tabName
                                        , strsaledate
                                        , strcheck_no
                                        , false
                                        , customerPhone
                                        , Rush
                                        , null
                                        , false
                                        , reprint
                                        , clsUtil.getposid()
                                        , clsUtil.getempno());
            }
            else
            {
                // Any non-zero status from the kitchen query becomes an exception instead of an
                // empty result.
                throw new DataProcessException("re-print");
            }
        }
    }
}
