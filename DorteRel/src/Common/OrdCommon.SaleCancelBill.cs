/*
 * Builds printer command lists for a voided-sale receipt and for kitchen tickets. Both read order
 * data from SQL Server and emit plain text lines mixed with PRTF(...) formatting commands. For the
 * void receipt, three batched queries feed one ArrayList, and that list holds one full copy per
 * configured slip. For kitchen tickets, rows from F_KITCHEN are grouped by printer port into a
 * caller-owned SortedList; a port may be redirected to a connected printer, and each port group
 * goes to a label or direct print routine. All ports and the overall batch share one print number
 * in ORDER_KITCHEN_PRINT.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.KitchenMemo;
using Newtonsoft.Json;
using POPs.UTIL;
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        #region 최초 판매 취소 프린트

        /// <summary>
        /// 최초 판매 취소 영수증
        /// </summary>
        /// <param name="_saledate"></param> 
        /// <param name="_checkno"></param>
        /// <param name="sno"></param>    
        /// <param name="_al"></param>
        public void MakeFirstSaleCancelBill(string _saledate, string _checkno, string sno, ArrayList _al)
        {
            _al.Clear();

            // The list is cleared first so output never mixes with an earlier receipt, and the
            // literal CHECK entry is always the first item, ahead of every copy.
            _al.Add("CHECK");

            // Number format string from CF119, applied to every amount printed on this receipt.
            string _format = clsConfig.codevals("CF119");

            string _apptype = "";
            string _appamt = "";
            string _idstr = "";
            string _appno = "";
            string _companyno = "";
            string _cardcompany_name = "";
            string _in_name = "";
            string _expdate = "";

            // Multiplier applied only to the authorized amount on card slips with an account
            // number. An APPAMT of 12.50 prints as -12.50 in the CF119 format.
            double daccurrancy = -1;

            ArrayList cmdList = new ArrayList();

            // Full line width for aligndouble. Lines set in FONT,2 are aligned against half of it,
            // 21 columns.
            int _rowcount = 42;

            DataSet _table1 = new DataSet();

            string emp_col = string.Empty;

            // CF124 item 7 chooses which employee code on ORDER_H is resolved to the printed
            // employee name.
            if (clsConfig.codevals("CF124", 7) == "1")
            {
                emp_col = "SERVER_EMPCODE";
            }
            else
            {
                emp_col = "REG_EMPCODE";
            }

            // Three queries are batched into one DBSelect, and their results land in _table1 as
            // tables 0, 1 and 2 in the order they are added here. Every literal is passed through
            // QuoteSqlLiteral.
            cmdList.Add(" SELECT dbo.F_GETTABLENAME(tab_code) as TNAME, BUSI_TYPE, " + Environment.NewLine
                + "dbo.F_GETEMPNAME(" + emp_col + ") as EMPNAME " + Environment.NewLine
                + "from ORDER_H " + Environment.NewLine
                + "WHERE SALEDATE = '" + QuoteSqlLiteral(_saledate) + "' AND CHECK_NO = '" + QuoteSqlLiteral(_checkno) + "' ");

            // Only LNO 0 detail rows are read. Row 0 of this table supplies REG_DATE when CF120
            // item 18 is 1.
            cmdList.Add(" SELECT OD.QTY, ITEM.NAME1 AS NAME, OD.PRICE, ITEM.WEIGHTCHK, OD.REG_DATE " + Environment.NewLine
                + "FROM ORDER_D OD JOIN ITEM ON OD.ITEM_SUBMENU = ITEM.ITEM_CODE " + Environment.NewLine
                + "WHERE SALEDATE = '" + QuoteSqlLiteral(_saledate) + "' AND CHECK_NO = '" + QuoteSqlLiteral(_checkno) + "' AND LNO = '0'");

            // The payment row is picked by SNO, so one check with several payments yields one
            // receipt per SNO.
            cmdList.Add(" SELECT PAY_TYPE, APPTYPE, APPAMT, IDSTR, APPNO, CARDCOMPANY_NAME, IN_NAME, EXPDATE, COMPANYNO FROM ORDER_AC " + Environment.NewLine
                + "WHERE SALEDATE = '" + QuoteSqlLiteral(_saledate) + "' AND CHECK_NO = '" + QuoteSqlLiteral(_checkno) + "' AND SNO = '" + QuoteSqlLiteral(sno) + "' ");

            clsDBProcess.DBSelect(cmdList, _table1);

            // Only the first payment row is used. If the query returns no row, indexing Rows[0]
            // throws and no receipt is built.
            string _paytype = _table1.Tables[2].Rows[0]["PAY_TYPE"].ToString();
            _apptype = _table1.Tables[2].Rows[0]["APPTYPE"].ToString();
            _appamt = _table1.Tables[2].Rows[0]["APPAMT"].ToString();
            _idstr = _table1.Tables[2].Rows[0]["IDSTR"].ToString();
            _appno = _table1.Tables[2].Rows[0]["APPNO"].ToString();
            _expdate = _table1.Tables[2].Rows[0]["expdate"].ToString();
            _in_name = _table1.Tables[2].Rows[0]["in_name"].ToString();
            _companyno = _table1.Tables[2].Rows[0]["companyno"].ToString();
            _cardcompany_name = _table1.Tables[2].Rows[0]["cardcompany_name"].ToString();

            string _paymentname = "";
            // Pay type codes map to printed names. An unrecognised code leaves the name empty, and
            // it then takes the non-card branch below.
            switch (_paytype.ToUpper())
            {
                case "PY100":
                    _paymentname = "CASH";
                    break;
                case "PY101":
                    _paymentname = "CARD";
                    break;
                case "PY102":
                    _paymentname = "CHECK";
                    break;
                case "PY103":
                    _paymentname = "GIFT";
                    break;
                case "PY104":
                    _paymentname = "INHOUSE";
                    break;
                case "PY105":
                    _paymentname = "POINT";
                    break;
                case "PY106":
                    _paymentname = "COUPON";
                    break;
            }

            string oneortwoportsignslip = "";
            int cardcount = 1;

            // Number of copies comes from CF120 item 3, defaulting to 1. Card payments that carry
            // an account number use CF120 item 5 instead, defaulting to 2.
            oneortwoportsignslip = string.IsNullOrEmpty(clsConfig.codevals("CF120", 3)) ? "1" : clsConfig.codevals("CF120", 3);
            if (_paymentname.ToUpper() == "CARD")
            {
                if (string.IsNullOrEmpty(_idstr) == false)
                {
                    oneortwoportsignslip = string.IsNullOrEmpty(clsConfig.codevals("CF120", 5)) ? "2" : clsConfig.codevals("CF120", 5);
                }
            }
            // Convert.ToInt32 throws if the configured value is not an integer. A value of 0
            // produces a list holding only the CHECK entry.
            cardcount = Convert.ToInt32(oneortwoportsignslip);

            // Each pass emits one complete slip, from the @ reset through the final cut.
            for (int i = 0; i < cardcount; i++)
            {
                _al.Add("PRTF(@)");

                // The store logo image is printed only when CF120 item 1 is 1.
                if (clsConfig.codevals("CF120", 1) == "1")
                {
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add("PRTF(IMAGE, 0)");
                }

                _al.Add("PRTF(ALIGN,C)");
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(FONT,1)");
                // Store header lines come from CF100. Optional lines are skipped when their value
                // is empty, and items 11, 12 and 5 share one line when any of them is set.
                _al.Add(clsConfig.codevals("CF100", 1));//COMPANY
                _al.Add("PRTF(FONT,0)");

                if (clsConfig.codevals("CF100", 4).Length > 0)
                {
                    _al.Add(clsConfig.codevals("CF100", 4));
                }

                if (clsConfig.codevals("CF100", 11).Length > 0 || clsConfig.codevals("CF100", 12).Length > 0 || clsConfig.codevals("CF100", 5).Length > 0)
                {
                    _al.Add(clsConfig.codevals("CF100", 11) + " " + clsConfig.codevals("CF100", 12) + " " + clsConfig.codevals("CF100", 5));
                }

                if (clsConfig.codevals("CF100", 6).Length > 0)
                {
                    _al.Add(clsConfig.codevals("CF100", 6));
                }

                _al.Add("");

                _al.Add("PRTF(BOLD1,2)");
                _al.Add("PRTF(FONT,2)");
                // Large bold banner that marks the slip as a void.
                _al.Add("Voided");
                _al.Add("PRTF(FONT,0)");
                _al.Add("PRTF(BOLD1,0)");
                _al.Add("");

                _al.Add("PRTF(ALIGN,L)");

                // Unless CF120 item 19 is 1, the sale date and check number print centered in
                // large type, for example 20240101-0005.
                if (clsConfig.codevals("CF120", 19) != "1")
                {
                    _al.Add("PRTF(BOLD1,2)");
                    _al.Add("PRTF(FONT,2)");
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add(_saledate + "-" + _checkno);
                    _al.Add("PRTF(FONT,0)");
                    _al.Add("PRTF(BOLD1,0)");
                    _al.Add("PRTF(ALIGN,L)");
                }

                _al.Add(aligndouble("", "POS ID : " + clsUtil.getposid(), _rowcount));
                _al.Add("PRTF(FONT,2)");
                _al.Add("PRTF(BOLD1,1)");

                // BUSI_TYPE E or R prints a fixed service label next to the POS id. Any other
                // value prints the table name and the employee name from table 0.
                if (_table1.Tables[0].Rows[0]["BUSI_TYPE"].ToString() == "E")
                {
                    _al.Add(aligndouble("EAT IN", clsUtil.getposid(), _rowcount / 2));
                }
                else if (_table1.Tables[0].Rows[0]["BUSI_TYPE"].ToString() == "R")
                {
                    _al.Add(aligndouble("DELIVERY", clsUtil.getposid(), _rowcount / 2));
                }
                else
                {
                    _al.Add(aligndouble(_table1.Tables[0].Rows[0]["TNAME"].ToString(), _table1.Tables[0].Rows[0]["EMPNAME"].ToString(), _rowcount / 2));
                }

                _al.Add("PRTF(FONT,0)");
                _al.Add("PRTF(BOLD1,0)");
                _al.Add(line);

                // Non-card payments get a single large amount line with the positive APPAMT, laid
                // out on 21 columns.
                if (_paymentname != "CARD")
                {
                    _al.Add("PRTF(FONT,2)");
                    _al.Add(aligndouble(_paymentname, " : ",
                        clsUtil.str2float(_appamt).ToString(_format), _rowcount / 2));
                    _al.Add("PRTF(FONT,0)");
                }
                else
                {
                    bool isexempt = false;
                    // The signature exemption threshold is CF120 item 7, and an empty value counts
                    // as 0. With a threshold of 25, an amount of 12.50 is exempt and an amount of
                    // 30 is not. A threshold of 0 or less never exempts.
                    if ((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7))) > 0)
                    {
                        if (clsUtil.str2float(_appamt) < (string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7))))
                        {
                            isexempt = true;
                        }
                        else
                        {
                            isexempt = false;
                        }
                    }
                    else
                    {
                        isexempt = false;
                    }

                    _al.Add("PRTF(FONT,0)");

                    if (string.IsNullOrEmpty(_idstr) == false)
                    {
                        // Only the last four digits of IDSTR are shown, behind twelve asterisks.
                        _al.Add(aligndouble("Account NO", " : ", "************" + CreditInfo.creditlast4digit(_idstr), _rowcount));
                    }

                    if (string.IsNullOrEmpty(_expdate) == false)
                    {
                        // The expiry line prints only when a date is stored, and it always shows
                        // XX/XX rather than the value.
                        _al.Add(aligndouble("Expiration Date", " : ", "XX/XX", _rowcount));
                    }

                    if (string.IsNullOrEmpty(_in_name) == false && clsConfig.codevals("CF120", 17) == "1")
                    {
                        _al.Add(aligndouble("Card Holder", " : ", _in_name, _rowcount));
                    }

                    // The card brand is suppressed when CF143 item 1 equals VN106.
                    if (string.IsNullOrEmpty(_cardcompany_name) == false && clsConfig.codevals("CF143", 1) != "VN106")
                    {
                        _al.Add(aligndouble("Card Brand", " : ", _cardcompany_name, _rowcount));
                    }

                    if (string.IsNullOrEmpty(_appno) == false)
                    {
                        // Long approval numbers keep only their last 12 characters. A 16-character
                        // APPNO prints from index 4 onward.
                        string _trout = _appno;
                        if (_trout.Length > 12)
                        {
                            _trout = _appno.Substring(_trout.Length - 12, 12);
                        }
                        _al.Add(aligndouble("TroutD No", " : ", _trout, _rowcount));
                    }
                    _al.Add("PRTF(FONT,2)");

                    if (string.IsNullOrEmpty(_idstr) == false)
                    {
                        // The authorized amount is printed negated through daccurrancy, unlike the
                        // other amount lines.
                        _al.Add(aligndouble("AUTHORIZED AMOUNT", " : ",
                            (clsUtil.str2float(_appamt) * daccurrancy).ToString(_format), _rowcount));
                        _al.Add("");
                        _al.Add("PRTF(LINE,0)");
                        _al.Add("PRTF(FONT,0)");
                        _al.Add("PRTF(ALIGN,C)");


                        // Slips that are not exempt get the agreement text, a blank SIGN line and
                        // optionally the holder name. Exempt slips print only the exemption
                        // message.
                        if (isexempt == false)
                        {
                            _al.Add(strAgreementMsg);
                            _al.Add("PRTF(ALIGN,L)");
                            _al.Add("");
                            _al.Add("");
                            _al.Add("PRTF(FONT,2)");
                            _al.Add("PRTF(LINE,2)");
                            _al.Add("SIGN :" + new string(' ', 14));
                            _al.Add("PRTF(LINE,0)");
                            _al.Add("PRTF(FONT,0)");
                            _al.Add("PRTF(ALIGN,C)");

                            if (string.IsNullOrEmpty(_in_name) == false && clsConfig.codevals("CF120", 17) == "1")
                            {
                                _al.Add(_in_name);
                            }
                        }
                        else
                        {
                            _al.Add(strSignExempt);
                        }

                        _al.Add("PRTF(ALIGN,L)");
                        _al.Add("PRTF(FONT,2)");
                    }
                    else
                    {
                        // Card payments without an account number print a short card amount line
                        // instead of the authorization block.
                        _al.Add("PRTF(FONT,0)");
                        _al.Add(line);
                        _al.Add("PRTF(FONT,2)");
                        _al.Add(aligndouble("CARD", ":", clsUtil.str2float(_appamt).ToString(_format), _rowcount / 2));
                    }
                }

                _al.Add("PRTF(FONT,0)");
                _al.Add(line);

                _al.Add("PRTF(BOLD1,0)");

                // CF120 item 18 picks the timestamp. Empty or 0 uses the current time, 1 uses the
                // first detail row's REG_DATE, and any other value prints no timestamp.
                switch (clsConfig.codevals("CF120", 18))
                {
                    case "":
                    case "0": _al.Add(DateTime.Now.ToString()); break;
                    case "1": _al.Add(_table1.Tables[1].Rows[0]["REG_DATE"].ToString()); break;
                }

                _al.Add("PRTF(ALIGN,C)");
                _al.Add("Merchant Copy");
                _al.Add("PRTF(LINEFEED,6)");
                _al.Add("PRTF(CUT,F)");
            }

            // The DataSet is disposed only after every copy is built. An exception thrown earlier
            // skips this call.
            _table1.Dispose();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. Null stays null,
        /// and concatenating it yields an empty literal.
        /// </summary>
        private static string QuoteSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        #endregion

        #region 키친 프린트

        /// <summary>
        /// 키친 프린트
        /// </summary>
        /// <param name="_saledate"></param>
        /// <param name="check_no"></param>
        /// <param name="update"></param>
        /// <param name="makeoption"></param>
        /// <param name="_ProcessType"></param>
        /// <param name="_TakeOutType"></param>
        /// <param name="_rush"></param>
        ///<param name="ordList"></param>
        /// <returns></returns>
        public SortedList MakeKitchenBill(string _saledate, string check_no, bool update, int makeoption,
            string _ProcessType, string _TakeOutType, bool _rush, OrderList ordList = null, string posID = null, bool reprint = false, string fireCourse = null)
        {
            try
            {
                // retsl receives the per-port groups built by MakeKitchenContent. The three bas
                // lists map the bas_pt key to the port, the name and the POS model.
                SortedList retsl = new SortedList();
                SortedList basport = new SortedList();
                SortedList basname = new SortedList();
                SortedList basmodel = new SortedList();

                ArrayList al_kitchenprt = new ArrayList();

                string _cust_info = clsDBProcess.DBSelect("select CUSTOMERPHONE from order_h "
                    + Environment.NewLine + "where saledate = '" + QuoteSqlLiteral(_saledate) + "' and check_no = '" + QuoteSqlLiteral(check_no) + "'");

                // The LIKE pattern K__ matches unit types made of K followed by exactly two
                // characters, limited to the given POS id.
                clsDBProcess.DBSelect("select bas_pt,port,name,posmodel from posunit "
                    + Environment.NewLine + "where pos_id = '" + QuoteSqlLiteral(posID) + "'"
                    + Environment.NewLine + "and (unittype like 'K__') ", al_kitchenprt);

                // SortedList.Add throws on a duplicate bas_pt. The outer catch then logs the error
                // and the method returns null.
                foreach (string[] a in al_kitchenprt)
                {
                    basport.Add(a[0].ToString(), a[1].ToString());
                    basname.Add(a[0].ToString(), a[2].ToString());
                    basmodel.Add(a[0].ToString(), a[3].ToString());
                }


                // The same list is reused for the kitchen rows, so it is cleared after the unit
                // rows are copied out.
                al_kitchenprt.Clear();

                SqlCommand command = new SqlCommand();

                // The kitchen query is built with isVoid false. Only fireCourse and reprint change
                // how it filters.
                GetKitchenQuery(command, _saledate, check_no, update, posID, false, reprint, fireCourse);

                // A DBSelect result of 0 leads to ticket building. Any other result returns the
                // still-empty retsl.
                if (clsDBProcess.DBSelect(command, al_kitchenprt) == 0)
                {
                    return MakeKitchenContent(al_kitchenprt, basport, basname, basmodel, retsl, makeoption
                        , GetTableName2(_saledate, check_no), _saledate, check_no, false, _cust_info, _rush, ordList, update, reprint, posID, clsUtil.getempno(), fireCourse);
                }
                else
                {
                    return retsl;
                }

            }
            catch (Exception except)
            {
                // Any exception is logged and reported to the caller as null, which differs from
                // the empty list returned when the select fails.
                clsUtil.writeerrlog(except.ToString());
                return null;
            }
        }

        private void GetKitchenQuery(SqlCommand command, string _saledate, string check_no, bool update, string posid, bool isVoid, bool reprint, string course = null)
        {
            var sb = new StringBuilder();

            // A half portion of a non-weighed item prints as quantity 1 with the @half suffix on
            // its names. A weighed item with QTY 0.5 keeps 0.5 and its plain name.
            sb.AppendLine("SELECT PORT, CASE WHEN A.QTY = 0.5 AND WEIGHTCHK <> '1' THEN 1 ELSE A.QTY END AS QTY ");
            sb.AppendLine(", CASE WHEN A.QTY = 0.5 AND WEIGHTCHK <> '1' THEN NAME + @half ELSE NAME END AS NAME ");
            // TNO from F_KITCHEN is shifted up by one for display.
            sb.AppendLine(", A.SNO, A.LNO, MEMO, A.TNO+1 AS TNO, WEIGHTCHK, SUB_PORT ");
            sb.AppendLine(", CASE WHEN A.QTY = 0.5 AND WEIGHTCHK <> '1' AND SUB_NAME IS NOT NULL AND SUB_NAME <> '' THEN SUB_NAME + @half ELSE SUB_NAME END AS SUB_NAME ");
            sb.AppendLine(", CASE WHEN A.[Type] IS NOT NULL AND A.[Type]='M' THEN OM.MPRICE ELSE CASE WHEN A.QTY IS NULL THEN NULL ELSE (OD.PRICE) END END AS PRICE ");
            sb.AppendLine(", IsEntertainer, UnitCode, EditCaption, IsOldContent, A.[Type]");
            sb.AppendLine(", CASE WHEN A.QTY = 0.5 AND WEIGHTCHK <> '1' THEN NAME2 + @half ELSE NAME2 END AS NAME2, A.PLACEDBY, A.Course , A.DontPrintInOtherItems");
            sb.AppendLine("FROM dbo.F_KITCHEN(@saledate, @check_no, @update, @posid, 0, @isVoid, @printOldContent) A");
            sb.AppendLine("INNER JOIN ORDER_D OD WITH (NOLOCK) ON OD.SALEDATE = @saledate and OD.CHECK_NO = @check_no and OD.SNO = A.SNO AND OD.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END");
            // Modifier prices come from ORDER_M only for Type M rows. Other rows take
            // ORDER_D.PRICE, or NULL when QTY is NULL.
            sb.AppendLine("LEFT JOIN ORDER_M OM WITH (NOLOCK) ON OM.SALEDATE = @saledate and OM.CHECK_NO = @check_no and OM.SNO = A.SNO AND OM.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END AND OM.TNO = A.TNO AND A.[Type]='M'");
            sb.AppendLine("WHERE 1 = 1");

            // A course filter, when given, also drops cancelled order lines. The @course parameter
            // is added only in that case.
            if (!string.IsNullOrWhiteSpace(course))
            {
                sb.AppendLine("AND A.Course = @course AND OD.IsCancelled = 0");
                command.Parameters.AddWithValue("@course", course);
            }

            // The sort keeps each port's rows together with old content first. MakeKitchenContent
            // relies on this when it appends rows per port in arrival order.
            sb.AppendLine("ORDER BY PORT, IsOldContent DESC, A.SNO, A.LNO; ");

            command.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = _saledate;
            command.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = check_no;
            command.Parameters.AddWithValue("@update", SqlDbType.Char).Value = update ? "1" : "0";
            command.Parameters.AddWithValue("@posid", SqlDbType.Char).Value = posid;
            command.Parameters.AddWithValue("@half", SqlDbType.NVarChar).Value = " (" + clsConfig.getmsg("1224") + ")";
            command.Parameters.AddWithValue("@isVoid", SqlDbType.Char).Value = isVoid ? "1" : "0";            
            // Old content is requested from CF161 item 5 only for a normal print. Course fires and
            // reprints always send 0.
            command.Parameters.AddWithValue("@printOldContent", SqlDbType.Bit).Value = course == null && !reprint ? clsUtil.str2int32(clsConfig.codevals("CF161", 5)) : 0;

            command.CommandText = sb.ToString();
        }

        SortedList MakeKitchenContent(ArrayList _al, SortedList _basport, SortedList _basname
            , SortedList _basmodel, SortedList _retsl, int makeoption, string _tablename, string _saledate, string _check_no
            , bool AllCanceled, string custinfo, bool Rush, string posID, string empNo, string course = null)
        {
            // This overload has no order list and forces update and reprint to false.
            return MakeKitchenContent(_al, _basport, _basname
             , _basmodel, _retsl, makeoption, _tablename, _saledate, _check_no
             , AllCanceled, custinfo, Rush, null, false, false, posID, empNo, course);
        }

        SortedList MakeKitchenContent(ArrayList _al, SortedList _basport, SortedList _basname
            , SortedList _basmodel, SortedList _retsl, int makeoption, string _tablename, string _saledate, string _check_no
            , bool AllCanceled, string custinfo, bool Rush, OrderList ordList, bool update, bool reprint, string posID, string empNo, string course = null)
        {
            // This overload forwards with a fixed price text of 0.000, and it passes reprint
            // before update to match the next signature.
            return MakeKitchenContent(_al, _basport, _basname
             , _basmodel, _retsl, makeoption, _tablename, _saledate, _check_no
             , AllCanceled, custinfo, Rush, null, reprint, update, "0.000", posID, empNo, course);
        }

        SortedList MakeKitchenContent(ArrayList _al, SortedList _basport, SortedList _basname
                    , SortedList _basmodel, SortedList _retsl, int makeoption, string _tablename, string _saledate, string _check_no
                    , bool AllCanceled, string custinfo, bool Rush, OrderList ordList, bool isReprint, bool update, string price, string posID, string empNo, string course)
        {
            SortedList retURL = new SortedList();

            // The quantity format gains decimals from CF118 item 6. A value of 2 gives #,##0.00,
            // and an empty value or 0 keeps #,##0.
            string _qtyformat = "#,##0";
            string ss = "";
            string number1 = clsConfig.codeval(clsConfig.codevals("CF118", 5));
            int nuncnt1 = string.IsNullOrEmpty(clsConfig.codevals("CF118", 6)) ? 0 : Convert.ToInt32(clsConfig.codevals("CF118", 6));
            // The expression reduces to CF122 item 15 being 1, which enables splitting kitchen
            // output by concept.
            bool _kitchenbyconcepts = true ? clsConfig.codevals("CF122", 15) == "1" : false; // 키친프린터 콘셉트나누기

            if (nuncnt1 > 0)
            {
                _qtyformat += ".";
                ss = ss.PadLeft(nuncnt1, '0');
                _qtyformat += ss;
            }

            // With no rows, the method returns before grouping and before any print log is
            // written.
            if (_al.Count == 0)
            {
                return retURL;
            }

            // Each row is appended to an ArrayList stored in _retsl under its PORT value, creating
            // the list on first sight of that port.
            foreach (NameValueCollection item in _al)
            {
                if (!_retsl.ContainsKey(item["PORT"]))
                {
                    ArrayList _list = new ArrayList();
                    _list.Add(item);
                    _retsl.Add(item["PORT"], _list);
                }
                else
                {
                    ((ArrayList)_retsl[item["PORT"]]).Add(item);
                }
            }

            // 주방 출력이력 조회 //
            var printNum = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT ISNULL(MAX(PrintNo), 0)+1 FROM ORDER_KITCHEN_PRINT WHERE SALEDATE='" + QuoteSqlLiteral(_saledate) + "' AND CHECK_NO='" + QuoteSqlLiteral(_check_no) + "'"));

            // The walk runs over a copy of the keys because redirection below re-keys _retsl.
            // printNum, the check's highest PrintNo plus 1, is shared by every port and log row in
            // this call.
            ArrayList _portKeys = new ArrayList(_retsl.Keys);
            for (int p = 0; p < _portKeys.Count; p++)
            {
                bool isNeedPrint = false;

                // Rows whose PORT is blank are grouped but never printed or logged per port.
                if (string.IsNullOrWhiteSpace(_portKeys[p].ToString().Trim()) == false)
                {
                    /** 프린트 드라이버 설정에서 연결된 키친 프린터의 경우 연결된 프린터로 변경함 **/
                    var cukey = _portKeys[p].ToString();
                    var printPort = cukey;
                    string ConnectedPort = null;

                    // The default printer decision comes from the kitchen driver check for the
                    // original port key.
                    isNeedPrint = DocumentPrinter.CheckKitchenPrintDriver(printPort, posID);

                    // With CF149 item 14 set to 1, a connected printer returned for this port
                    // replaces it. The driver check is then repeated against the connected
                    // printer's port.
                    if (clsConfig.codevals("CF149", 14) == "1")
                    {
                        ConnectedPort = PrinterConnectivity.CheckKitchenPrinter(cukey, _saledate, _check_no);

                        /** 설정된 ConnectedPort로 변경하고 PrintDriver의 점검함 **/
                        /** 하지만, _basname, _basport를 로직에 따라 팅기게 될 수 있으므로 추가함 **/
                        if (!string.IsNullOrWhiteSpace(ConnectedPort))
                        {
                            printPort = ConnectedPort;
                            isNeedPrint = DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT(ConnectedPort));

                            var posmodel = clsDBProcess.DBSelect("SELECT POSMODEL FROM POSUNIT WHERE UNITTYPE='" + QuoteSqlLiteral(ConnectedPort) + "' AND POS_ID='" + QuoteSqlLiteral(posID) + "'");

                            // When the connected port is absent from all three lookup lists,
                            // entries are added for it. The name is copied from the original key,
                            // and the port and model are looked up fresh.
                            if (_basport.Keys.OfType<string>().Any(m => m == ConnectedPort) == false &&
                                _basname.Keys.OfType<string>().Any(m => m == ConnectedPort) == false &&
                                _basmodel.Keys.OfType<string>().Any(m => m == ConnectedPort) == false)
                            {
                                var name = _basname.OfType<System.Collections.DictionaryEntry>().Where(m => m.Key.ToString() == cukey).Select(m => m.Value?.ToString()).FirstOrDefault();
                                _basport.Add(ConnectedPort, clsConfig.GetPORT(ConnectedPort));
                                _basname.Add(ConnectedPort, name);
                                _basmodel.Add(ConnectedPort, posmodel);
                            }

                            // The group moves to the connected key only when that key holds no
                            // group yet. Otherwise the rows stay under the original key.
                            if (_retsl.ContainsKey(ConnectedPort) == false && _retsl.ContainsKey(cukey) == true)
                            {
                                // The group is re-keyed while _retsl is being walked; the walk
                                // follows a copy of the keys taken before the loop.
                                var _list = _retsl.OfType<System.Collections.DictionaryEntry>().Where(m => m.Key.ToString() == cukey).Select(m => m.Value).Cast<ArrayList>().FirstOrDefault();
                                _retsl.Add(ConnectedPort, _list);
                                _retsl.Remove(cukey);
                            }
                        }


                    }


                    if (isNeedPrint == true)
                    {
                        // prttimer is paused while this port's ticket is produced and restarted
                        // afterwards.
                        prttimer.Stop();
                        // Port PT103 goes to the label routine unless the whole order is
                        // cancelled. Every other case uses direct printing with the log number and
                        // course.
                        if (printPort == "PT103" && !AllCanceled)
                        {
                            Label_Kitchen(_retsl, makeoption, _tablename, _saledate, _check_no, custinfo
                                , Rush, ordList, _qtyformat, number1, _kitchenbyconcepts, printPort, isReprint, update);
                        }
                        else
                        {
                            DirectPrit_Kitchen(_basname, _basmodel, _retsl, makeoption, _tablename, _saledate
                                , _check_no, AllCanceled, custinfo, Rush, ordList, _qtyformat, number1
                                , _kitchenbyconcepts, printPort, isReprint, update, posID, empNo, printNum, course);
                        }
                        prttimer.Start();
                    }
                    else
                    {
                        // Ports with no usable printer still get a log row under printNum, and the
                        // failure is written to the error log.
                        InsertKitchenPrintLog(_al, _saledate, _check_no, isReprint, AllCanceled, Rush, update, printPort, empNo, posID, DateTime.Now, printNum);                        
                        clsUtil.writeerrlog("Cannot find kitchen printer " + printPort);
                    }

                }
            }
            // One more log row with an empty port is written for the whole batch after all ports
            // are handled.
            InsertKitchenPrintLog(_al, _saledate, _check_no, isReprint, AllCanceled, Rush, update, string.Empty, empNo, posID, DateTime.Now, printNum);
            return retURL;
        }
        #endregion

    }
}
