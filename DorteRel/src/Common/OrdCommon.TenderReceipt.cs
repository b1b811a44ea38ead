/*
 * Builds the printable content of a sale receipt for one tender. The content goes into the
 * caller's ArrayList as PRTF(...) printer commands mixed with text lines. MakeSaleBill runs one
 * batch of five SELECTs keyed by the receipt number and parses the header totals, the chosen
 * tender row and the per-type tender sums. It then appends the whole receipt once per copy. Layout
 * options are read from clsConfig.codevals settings inside each pass. The print type picks the
 * title, the sign of the totals and which payment, amount and signature blocks appear.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;
using C1.C1Zip;
using ZENMETOR.Util;
using DorteRel.Common;
using RenneRix.Models;
using System.Net.Http;
using EInvoice;
using Newtonsoft.Json;
using PrintXP;
using PrintXP.POSPrinter;
using Newtonsoft.Json.Linq;
using DorteRel.Services;
using RenneRix;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// 영수증 인쇄
        /// </summary>
        /// <param name="_recno_sno">영수증 번호</param>
        /// <param name="_al">인쇄 데이터 array list</param>
        /// <param name="bcancel">음수 표시 여</param>
        public void MakeSaleBill(string _recno_sno, ArrayList _al, bool bcancel, Models.Enum.PrintTypeEnum _enmPrintType)
        {
            // The caller's list is cleared first, so anything already in it is lost; the CHECK
            // entry is added once, before the first copy and not per copy.
            _al.Clear();
            _al.Add("CHECK");

            // The argument is a 12-character receipt key, compared in SQL against HDATE + HNO,
            // followed by the tender sequence; for a 14-character value, _recno is the first 12
            // characters and the last 2 go to @sno. A value shorter than 12 characters makes
            // Substring throw ArgumentOutOfRangeException.
            string _recno = _recno_sno.Substring(0, 12);
            // Despite its name, _empty holds the suffix after the 12-character key and is bound as
            // @sno, which limits the SALE_AC query to that one tender.
            string _empty = _recno_sno.Substring(12, _recno_sno.Length - 12);

            string _sPayType, _appamt, _appno, _sidstr, _expdate, _inname, _companyno, _cardcompanyname, _appdate;

            // getformat fills _format for code 110, and every amount string on the receipt uses
            // it; bytes_10cpi is the line width passed to aligndouble, and it is halved for the
            // large-font order-type line.
            string _format = ""; ZENMETOR.Util.clsConfig.getformat("110", ref _format); int bytes_10cpi = 42;

            int iPrintQty = 1;
            // dBCancel is only a sign factor for the single tender amount; for example, APPAMT 25
            // with bcancel set prints as -25 in _format.
            double dBCancel = bcancel ? -1 : 1;
            DataSet ds = new DataSet();

            string empcode = string.Empty;
            // CF124 field 7 picks which SALE_H employee column is passed to F_GETEMPNAME; the
            // column name is interpolated into the SQL text rather than bound as a parameter, and
            // only one of these two literals can reach it.
            if (ZENMETOR.Util.clsConfig.codevals("CF124", 7) == "1")
                empcode = "SERVER_EMPCODE";
            else
                empcode = "REG_EMPCODE";

            // The five SELECTs fill ds.Tables[0] to [4] in the order they are written; every later
            // Tables[n] index depends on that order, so inserting or moving a query shifts them
            // all.
            StringBuilder strQry = new StringBuilder();
            // Tables[0] is the header row: table name, business type, employee name, CHECK_LINK
            // and REG_DATE. Its CHECK_LINK feeds the masked check number and the barcode.
            strQry.AppendLine("SELECT dbo.F_GETTABLENAME(TAB_CODE) AS TNAME, BUSI_TYPE ");
            strQry.AppendLine($", dbo.F_GETEMPNAME({empcode}) AS EMPNAME, CHECK_LINK, REG_DATE ");
            strQry.AppendLine("FROM SALE_H ");
            strQry.AppendLine("WHERE HDATE + HNO = @recno");

            strQry.AppendLine("");
            // Tables[1] holds the item lines with LNO '0', with QTY negated in the query itself;
            // this method reads none of its rows and only hands ds on to Item_Print.
            strQry.AppendLine("SELECT SD.SNO, SD.LNO, SD.QTY*-1 AS QTY,IT.NAME1, SD.SPRICE ");
            // When CF109 field 17 is 1, PRICE drops the per-unit tax for TaxState 2 rows, and the
            // QTY <> 0 guard gives 0 instead of dividing by zero; for example, SPRICE 10.80, TAX
            // 1.60 and QTY 2 give PRICE 10.00.
            if (ZENMETOR.Util.clsConfig.codevals("CF109", 17) == "1")
                strQry.AppendLine("- CASE WHEN SD.TaxState=2 AND SD.QTY <> 0 THEN SD.TAX / SD.QTY ELSE 0 END");
            strQry.AppendLine("as PRICE, SD.DC_AMT, IT.NAME2, IT.WEIGHTCHK ");
            strQry.AppendLine(",SDC.DC_AMT,BD.NAME,BD.FILED1,BD.FILED2, SD.SPRICE - SD.PRICE as MPRICE ");
            strQry.AppendLine("FROM SALE_D SD ");
            strQry.AppendLine("JOIN ITEM IT ON SD.ITEM_SUBMENU = IT.ITEM_CODE ");
            // The left joins keep items that have no discount, and an item line repeats for each
            // matching SALE_DC row. BAS_DC is split into a 2-character header code and a
            // 3-character detail code to find its BAS_D name.
            strQry.AppendLine("LEFT OUTER JOIN SALE_DC SDC ON SD.HDATE = SDC.HDATE AND SD.HNO = SDC.HNO AND SDC.SALE_DID = SD.SNO ");
            strQry.AppendLine("LEFT OUTER JOIN BAS_D BD ON BD.BASH_CODE = LEFT(SDC.BAS_DC,2) AND BD.BASD_CODE = RIGHT(SDC.BAS_DC,3) ");
            strQry.AppendLine("WHERE SD.HDATE + SD.HNO = @recno AND SD.LNO = '0' ");

            strQry.AppendLine("");
            // Tables[2] is the tender selected by @sno; only its first row is read below.
            strQry.AppendLine("SELECT PAY_TYPE, APPTYPE, APPAMT, IDSTR, APPNO, EXPDATE, IN_NAME, COMPANYNO, CARDCOMPANY_NAME, FIELD12, FIELD4, APPDATE ");
            strQry.AppendLine("FROM SALE_AC ");
            strQry.AppendLine("WHERE HDATE + HNO = @recno AND SNO = @sno ");

            strQry.AppendLine("");
            // Tables[3] holds the totals. SUBTOTAL is AMT minus DC_AMT, and TOTALDUE is TAMT.
            strQry.AppendLine($"SELECT dbo.F_GETEMPNAME({empcode}) as EMPNAME, HDATE, HNO ");
            strQry.AppendLine(", dbo.F_GETTABLENAME(TAB_CODE) AS TABLENAME ");
            strQry.AppendLine(", SH.BUSI_TYPE, DEL_CHARGE, SURCHARGE, TIP_AMT ");
            strQry.AppendLine(",(AMT-DC_AMT) AS SUBTOTAL, DC_AMT ");
            strQry.AppendLine(", TAX ");
            strQry.AppendLine(", TAMT AS TOTALDUE, CHECK_LINK, REG_DATE  ");
            strQry.AppendLine("FROM SALE_H SH ");
            strQry.AppendLine("WHERE HDATE + HNO = @recno ");

            strQry.AppendLine("");
            // Tables[4] sums tenders by pay type and skips recalled rows (RECALL_END set) and
            // non-positive amounts. GROUP BY returns one row per pay type, each with its amount in
            // its own column and 0 elsewhere; for example, cash 20 and card 30 give the rows
            // (20,0,0,0,0,0) and (0,30,0,0,0,0).
            strQry.AppendLine("SELECT ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY100' THEN SAC.APPAMT END),0) AS CASH ");
            strQry.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY101' THEN SAC.APPAMT END),0) AS CARD ");
            strQry.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY102' THEN SAC.APPAMT END),0) AS CHK ");
            strQry.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY103' THEN SAC.APPAMT END),0) AS GIFT ");
            strQry.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY104' THEN SAC.APPAMT END),0) AS INHOUSE ");
            strQry.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY105' THEN SAC.APPAMT END),0) AS POINT ");
            strQry.AppendLine("FROM SALE_H SH ");
            strQry.AppendLine("JOIN SALE_AC SAC ON SH.HDATE = SAC.HDATE AND SH.HNO = SAC.HNO ");
            strQry.AppendLine("WHERE SH.HDATE + SH.HNO = @recno and SAC.RECALL_END IS NULL AND SAC.APPAMT > 0 ");
            strQry.AppendLine("GROUP BY SAC.PAY_TYPE ");

            // AddWithValue first takes the SqlDbType as the value, and the .Value assignment then
            // replaces it with the real string.
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@recno", SqlDbType.Char).Value = _recno;
            cmd.Parameters.AddWithValue("@sno", SqlDbType.Char).Value = _empty;

            cmd.CommandText = strQry.ToString();
            clsDBProcess.DBSelect(cmd, ds, true);

            // Header amounts are read from row 0 of Tables[3], parsed with str2float and
            // reformatted with _format; a receipt key with no SALE_H row throws at this point.
            string discount = clsUtil.str2float(ds.Tables[3].Rows[0]["DC_AMT"].ToString()).ToString(_format);
            string taxAmt = clsUtil.str2float(ds.Tables[3].Rows[0]["TAX"].ToString()).ToString(_format);
            string _totalDue = clsUtil.str2float(ds.Tables[3].Rows[0]["TOTALDUE"].ToString()).ToString(_format);
            string subTotal = clsUtil.str2float(ds.Tables[3].Rows[0]["SUBTOTAL"].ToString()).ToString(_format);
            string surCharge = clsUtil.str2float(ds.Tables[3].Rows[0]["SURCHARGE"].ToString()).ToString(_format);
            string delCharge = clsUtil.str2float(ds.Tables[3].Rows[0]["DEL_CHARGE"].ToString()).ToString(_format);
            string tipAmt = clsUtil.str2float(ds.Tables[3].Rows[0]["TIP_AMT"].ToString()).ToString(_format);

            // For a voided receipt, each formatted total gets a leading minus only if it has none,
            // so amounts already stored negative are not signed twice; for example, 12.50 becomes
            // -12.50 and -3.00 stays as it is.
            if (_enmPrintType == Models.Enum.PrintTypeEnum.VOIDED)
            {
                if (!discount.StartsWith("-"))
                    discount = $"-{discount}";

                if (!taxAmt.StartsWith("-"))
                    taxAmt = $"-{taxAmt}";

                if (!_totalDue.StartsWith("-"))
                    _totalDue = $"-{_totalDue}";

                if (!subTotal.StartsWith("-"))
                    subTotal = $"-{subTotal}";

                if (!tipAmt.StartsWith("-"))
                    tipAmt = $"-{tipAmt}";

                if (!delCharge.StartsWith("-"))
                    delCharge = $"-{delCharge}";

                if (!surCharge.StartsWith("-"))
                    surCharge = $"-{surCharge}";
            }

            // Every tender field comes from the first row of Tables[2]. Column lookups in lower
            // case still resolve because DataColumnCollection falls back to a case-insensitive
            // match.
            string paytype = ds.Tables[2].Rows[0]["PAY_TYPE"].ToString();
            string apptype = ds.Tables[2].Rows[0]["APPTYPE"].ToString();
            _appamt = ds.Tables[2].Rows[0]["APPAMT"].ToString();
            _sidstr = ds.Tables[2].Rows[0]["IDSTR"].ToString();
            _appno = ds.Tables[2].Rows[0]["APPNO"].ToString();
            _expdate = ds.Tables[2].Rows[0]["expdate"].ToString();
            _inname = ds.Tables[2].Rows[0]["in_name"].ToString();
            _companyno = ds.Tables[2].Rows[0]["companyno"].ToString();
            _cardcompanyname = ds.Tables[2].Rows[0]["cardcompany_name"].ToString();
            _appdate = ds.Tables[2].Rows[0]["appdate"].ToString();

            // _sPayType stays empty when the pay code matches none of the cases below, and it then
            // prints as an empty label.
            _sPayType = "";

            string appData = ds.Tables[2].Rows[0]["field12"].ToString();
            string brandName = ds.Tables[2].Rows[0]["field4"].ToString();

            // This is the same code-to-name mapping that the Tables[4] query uses as column
            // aliases.
            switch (paytype.ToUpper())
            {
                case "PY100":
                    _sPayType = "CASH";
                    break;
                case "PY101":
                    _sPayType = "CARD";
                    break;
                case "PY102":
                    _sPayType = "CHECK";
                    break;
                case "PY103":
                    _sPayType = "GIFT";
                    break;
                case "PY104":
                    _sPayType = "INHOUSE";
                    break;
                case "PY105":
                    _sPayType = "POINT";
                    break;
            }

            // CF120 field 3 sets the copy count, with 1 when it is blank; a value of 0 produces no
            // copies, and a non-numeric value makes Convert.ToInt32 throw.
            iPrintQty = string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("CF120", 3)) ? 1 : Convert.ToInt32(ZENMETOR.Util.clsConfig.codevals("CF120", 3));

            // A card tender that has an account string uses CF120 field 5 instead, with 2 copies
            // when that field is blank.
            if (_sPayType.ToUpper() == "CARD" && !string.IsNullOrEmpty(_sidstr))
            {
                if (string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("CF120", 5)))
                    iPrintQty = 2;
                else
                    iPrintQty = Convert.ToInt32(ZENMETOR.Util.clsConfig.codevals("CF120", 5));
            }

            // Each pass appends a complete receipt that ends in its own feed and cut, so the
            // copies come out one after another from a single list.
            for (int j = 0; j < iPrintQty; j++)
            {
                // Each copy starts with PRTF(@); the centered logo image is added only when CF120
                // field 1 is 1.
                _al.Add("PRTF(@)");

                if (ZENMETOR.Util.clsConfig.codevals("CF120", 1) == "1")
                {
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add("PRTF(IMAGE, 0)");
                }

                _al.Add("PRTF(ALIGN,C)");
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(FONT,1)");
                _al.Add(ZENMETOR.Util.clsConfig.codevals("CF100", 1)); // sNAME3
                _al.Add("PRTF(FONT,0)");

                if (ZENMETOR.Util.clsConfig.codevals("CF100", 4).Length > 0)
                    _al.Add(ZENMETOR.Util.clsConfig.codevals("CF100", 4)); // snumber

                // Fields 11, 12 and 5 are joined with single spaces whenever any one of them is
                // non-empty, so blank fields leave extra spaces on the line.
                if (ZENMETOR.Util.clsConfig.codevals("CF100", 11).Length > 0 || ZENMETOR.Util.clsConfig.codevals("CF100", 12).Length > 0 || ZENMETOR.Util.clsConfig.codevals("CF100", 5).Length > 0) //sSTATE SZIP sCITY
                    _al.Add(ZENMETOR.Util.clsConfig.codevals("CF100", 11) + " " + ZENMETOR.Util.clsConfig.codevals("CF100", 12) + " " + ZENMETOR.Util.clsConfig.codevals("CF100", 5));

                if (ZENMETOR.Util.clsConfig.codevals("CF100", 6).Length > 0) //sADDR2
                    _al.Add(ZENMETOR.Util.clsConfig.codevals("CF100", 6));

                _al.Add("");

                string CountryID = ZENMETOR.Util.clsConfig.codevals("CF143", 1);

                // The first 14 characters of _appdate are cut into year (4), then month, day,
                // hour, minute and second (2 each) and printed as MM/DD/YYYY hh:mm:ss; a shorter
                // non-empty value throws.
                if (CountryID == "VN106" && !string.IsNullOrEmpty(_appdate))
                {
                    string newdate = _appdate;
                    string yyyy = newdate.Substring(0, 4);
                    string mm = newdate.Substring(4, 2);
                    string dd = newdate.Substring(6, 2);

                    string hh = newdate.Substring(8, 2);
                    string min = newdate.Substring(10, 2);
                    string cc = newdate.Substring(12, 2);
                    if (_enmPrintType == Models.Enum.PrintTypeEnum.REFUND)
                        _al.Add("Original Sale: " + mm + "/" + dd + "/" + yyyy + " " + hh + ":" + min + ":" + cc);
                    else
                        _al.Add(mm + "/" + dd + "/" + yyyy + " " + hh + ":" + min + ":" + cc);

                    _al.Add("");
                    // The MID (CF143 field 5) and TID (CF143 field 3) are set at opposite ends of
                    // one full-width line.
                    _al.Add(aligndouble("MID : " + ZENMETOR.Util.clsConfig.codevals("CF143", 5), "TID : " + ZENMETOR.Util.clsConfig.codevals("CF143", 3), bytes_10cpi));
                }
                else
                    _al.Add("");



                // In demo activation, the notice is placed between the PRTF command named by S
                // switched on (1) and off (0), so only those lines take that mode.
                if (NorsaBex.Helper.ActiviationHelper.GetInfo(true).Type == NorsaBex.Helper.KeyStatus.Demo)
                {
                    string S = "REVR";
                    _al.Add($"PRTF({S},1)");
                    _al.Add("PRTF(FONT,5)");
                    _al.Add("PRTF(BOLD1,1)");
                    _al.Add("This is demo version.");
                    _al.Add("");
                    _al.Add($"PRTF({S},0)");
                }
                
                _al.Add("PRTF(BOLD1,2)");
                _al.Add("PRTF(FONT,2)");

                // Print types not listed here get no title line, but they still get the blank line
                // and alignment reset that follow.
                switch (_enmPrintType)
                {
                    case Models.Enum.PrintTypeEnum.Sales_Check:
                        _al.Add("Receipt");
                        break;
                    case Models.Enum.PrintTypeEnum.TIPADJUST:
                        _al.Add("Tip Adjust");
                        break;
                    case Models.Enum.PrintTypeEnum.VOIDED:
                        _al.Add("Voided");
                        break;
                    case Models.Enum.PrintTypeEnum.REFUND:
                        _al.Add("Refund");
                        break;
                }
                _al.Add("PRTF(FONT,0)");
                _al.Add("PRTF(BOLD1,0)");
                _al.Add("");
                _al.Add("PRTF(ALIGN,L)");

                // Unless CF120 field 19 is 1, the header CHECK_LINK is passed through MaskCheckNo
                // and printed centered in bold large font. Alignment is then set back to left for
                // the lines that follow.
                if (ZENMETOR.Util.clsConfig.codevals("CF120", 19) != "1")
                {
                    _al.Add("PRTF(BOLD1,2)");
                    _al.Add("PRTF(FONT,2)");
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add(MaskCheckNo(ds.Tables[0].Rows[0]["CHECK_LINK"].ToString()));
                    _al.Add("PRTF(FONT,0)");
                    _al.Add("PRTF(BOLD1,0)");
                    _al.Add("PRTF(ALIGN,L)");
                    _al.Add("");
                }

                _al.Add(aligndouble("", "POS ID : " + clsUtil.getposid(), bytes_10cpi));

                _al.Add("PRTF(FONT,2)");
                _al.Add("PRTF(BOLD1,1)");
                // BUSI_TYPE E and R print fixed labels; any other type prints the table name. Each
                // is paired with the employee name at half of bytes_10cpi while FONT,2 is active.
                if (ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString() == "E")
                    _al.Add(aligndouble("EAT IN", ds.Tables[0].Rows[0]["EMPNAME"].ToString(), bytes_10cpi / 2));
                else if (ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString() == "R")
                    _al.Add(aligndouble("DELIVERY", ds.Tables[0].Rows[0]["EMPNAME"].ToString(), bytes_10cpi / 2));
                else
                    _al.Add(aligndouble(ds.Tables[0].Rows[0]["TNAME"].ToString(), ds.Tables[0].Rows[0]["EMPNAME"].ToString(), bytes_10cpi / 2));
                _al.Add("PRTF(FONT,0)");
                _al.Add("PRTF(BOLD1,0)");
                _al.Add(line);
                _al.Add("PRTF(ALIGN,C)");
                // Item_Print appends the item lines from ds for this print type between the two
                // rule lines, with centered alignment set just before it.
                Item_Print(ds, _al, _enmPrintType, "R");
                _al.Add(line);
                _al.Add("PRTF(BOLD1,1)");

                // Discount, surcharge, delivery charge and gratuity lines are printed only when
                // their value is nonzero, while Sub Total and TAX always print. The subtotal is
                // parsed again and reformatted here.
                if (clsUtil.str2float(discount) != 0)
                    _al.Add(aligndouble("Discount", " : ", discount, bytes_10cpi));

                _al.Add(aligndouble("Sub Total", " : ", clsUtil.str2float(subTotal).ToString(_format), bytes_10cpi));

                if (clsUtil.str2float(surCharge) != 0)
                    _al.Add(aligndouble("Surcharge", " : ", surCharge, bytes_10cpi));

                if (clsUtil.str2float(delCharge) != 0)
                    _al.Add(aligndouble("Delivery Charge", " : ", delCharge, bytes_10cpi));

                if (clsUtil.str2float(tipAmt) != 0)
                    _al.Add(aligndouble("Gratuity", " : ", tipAmt, bytes_10cpi));

                _al.Add(aligndouble("TAX", " : ", taxAmt, bytes_10cpi));
                _al.Add(line);

                // AMOUNT DUE is left out of voided and refund receipts.
                if (_enmPrintType != Models.Enum.PrintTypeEnum.VOIDED && _enmPrintType != Models.Enum.PrintTypeEnum.REFUND)
                {
                    _al.Add("PRTF(FONT,1)");
                    _al.Add(aligndouble("AMOUNT DUE", " : ", clsUtil.str2float(_totalDue).ToString(_format), bytes_10cpi));
                    _al.Add("PRTF(FONT,0)");
                }

                // The tender breakdown is skipped for voided receipts. Each Tables[4] row prints
                // only its nonzero column, and a rule line follows each tender type except CARD.
                if (_enmPrintType != Models.Enum.PrintTypeEnum.VOIDED)
                {
                    foreach (DataRow row in ds.Tables[4].Rows)
                    {
                        if (clsUtil.str2float(row["CASH"].ToString()) != 0)
                        {
                            _al.Add(aligndouble("CASH", ":", clsUtil.str2float(row["CASH"].ToString()).ToString(_format), bytes_10cpi));
                            _al.Add(line);
                        }
                        if (clsUtil.str2float(row["CARD"].ToString()) != 0)
                            _al.Add(aligndouble("CARD", ":", clsUtil.str2float(row["CARD"].ToString()).ToString(_format), bytes_10cpi));

                        if (clsUtil.str2float(row["CHK"].ToString()) != 0)
                        {
                            _al.Add(aligndouble("CHECK", ":", clsUtil.str2float(row["CHK"].ToString()).ToString(_format), bytes_10cpi));
                            _al.Add(line);
                        }
                        if (clsUtil.str2float(row["GIFT"].ToString()) != 0)
                        {
                            _al.Add(aligndouble("GIFT", ":", clsUtil.str2float(row["GIFT"].ToString()).ToString(_format), bytes_10cpi));
                            _al.Add(line);
                        }
                        if (clsUtil.str2float(row["INHOUSE"].ToString()) != 0)
                        {
                            _al.Add(aligndouble("INHOUSE", ":", clsUtil.str2float(row["INHOUSE"].ToString()).ToString(_format), bytes_10cpi));
                            _al.Add(line);
                        }
                        if (clsUtil.str2float(row["POINT"].ToString()) != 0)
                        {
                            _al.Add(aligndouble("ADDED POINT", ":", clsUtil.str2float(row["POINT"].ToString()).ToString(_format), bytes_10cpi));
                            _al.Add(line);
                        }
                    }
                }
                _al.Add("PRTF(BOLD1,1)");

                // The selected tender's amount is printed with dBCancel applied. For VN106 card
                // tenders, the label is prefixed with the brand from FIELD4.
                if (_sPayType != "CARD")
                    _al.Add(aligndouble(_sPayType, " : ", (clsUtil.str2float(_appamt) * dBCancel).ToString(_format), bytes_10cpi));
                else
                {
                    if (CountryID == "VN106")
                        _al.Add(aligndouble($"{brandName} {_sPayType}", " : ", (clsUtil.str2float(_appamt) * dBCancel).ToString(_format), bytes_10cpi));
                    else
                        _al.Add(aligndouble(_sPayType, " : ", (clsUtil.str2float(_appamt) * dBCancel).ToString(_format), bytes_10cpi));

                    // The flag is set when CF120 field 7 parses to a positive threshold and the
                    // tender amount is below it; a blank field counts as 0 and never sets it. For
                    // example, a threshold of 25 with APPAMT 18 sets the flag, and strSignExempt
                    // then replaces the signature block.
                    bool _isFalseShortly = false;
                    if (clsUtil.str2float(!string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("CF120", 7)) ? ZENMETOR.Util.clsConfig.codevals("CF120", 7) : "0") > 0
                        && clsUtil.str2float(_appamt) < clsUtil.str2float(!string.IsNullOrEmpty(ZENMETOR.Util.clsConfig.codevals("CF120", 7)) ? ZENMETOR.Util.clsConfig.codevals("CF120", 7) : "0"))
                        _isFalseShortly = true;

                    _al.Add("PRTF(FONT,0)");

                    // Only the last four characters from creditlast4digit are shown. VN106
                    // prefixes 8 asterisks and labels the line with FIELD12 plus the card company
                    // name; others prefix 12 asterisks under Account NO.
                    if (!string.IsNullOrEmpty(_sidstr))
                    {
                        if (CountryID == "VN106")
                            _al.Add(aligndouble($"{appData} {_cardcompanyname}", " : ", $"********{CreditInfo.creditlast4digit(_sidstr)}", bytes_10cpi));
                        else
                            _al.Add(aligndouble("Account NO", " : ", $"************{CreditInfo.creditlast4digit(_sidstr)}", bytes_10cpi));
                    }

                    if (!string.IsNullOrEmpty(_expdate))
                    {
                        // The expiration value itself is never printed; any non-empty value prints
                        // the fixed text XX/XX.
                        _al.Add(aligndouble("Expiration Date", " : ", "XX/XX", bytes_10cpi));
                    }


                    if (!string.IsNullOrEmpty(_inname) && ZENMETOR.Util.clsConfig.codevals("CF120", 17) == "1")
                        _al.Add(aligndouble("Card Holder", " : ", _inname, bytes_10cpi));

                    if (!string.IsNullOrEmpty(_cardcompanyname) && CountryID != "VN106")
                        _al.Add(aligndouble("Card Brand", " : ", _cardcompanyname, bytes_10cpi));

                    // The approval number is cut to its last 12 characters; for example, a
                    // 15-character value keeps characters 4 through 15.
                    if (!string.IsNullOrEmpty(_appno))
                    {
                        string appNo = _appno;
                        if (appNo.Length > 12)
                            appNo = _appno.Substring(appNo.Length - 12, 12);

                        if (CountryID == "VN106")
                            _al.Add(aligndouble("APPROVAL", " : ", appNo, bytes_10cpi));
                        else
                            _al.Add(aligndouble("TroutD No", " : ", appNo, bytes_10cpi));
                    }


                    // VOIDED and REFUND force the amount negative with Math.Abs(...) * -1 whatever
                    // bcancel is, so APPAMT 40 prints -40 either way. Other print types apply only
                    // dBCancel.
                    if (!string.IsNullOrEmpty(_sidstr))
                    {
                        switch (_enmPrintType)
                        {
                            case Models.Enum.PrintTypeEnum.VOIDED:
                                _al.Add("PRTF(FONT,0)");
                                _al.Add(line);
                                _al.Add(aligndouble("VOID AMOUNT", " : ", (Math.Abs(clsUtil.str2float(_appamt) * dBCancel) * -1).ToString(_format), bytes_10cpi));
                                break;
                            case Models.Enum.PrintTypeEnum.REFUND:
                                _al.Add("PRTF(FONT,0)");
                                _al.Add(line);
                                _al.Add(aligndouble("CREDIT AMOUNT", " : ", (Math.Abs(clsUtil.str2float(_appamt) * dBCancel) * -1).ToString(_format), bytes_10cpi));
                                break;
                            default:
                                _al.Add("PRTF(FONT,0)");
                                _al.Add(line);
                                _al.Add(aligndouble("AMOUNT", " : ", (clsUtil.str2float(_appamt) * dBCancel).ToString(_format), bytes_10cpi));
                                break;
                        }

                        _al.Add(line);
                        _al.Add("");

                        // The agreement text and signature line appear for non-void receipts at or
                        // above the threshold. The cardholder name goes under the sign line only
                        // when CF120 field 17 is 1.
                        if (_enmPrintType != Models.Enum.PrintTypeEnum.VOIDED && _isFalseShortly == false)
                        {
                            _al.Add("PRTF(LINE,0)");
                            _al.Add("PRTF(FONT,0)");
                            _al.Add("PRTF(ALIGN,C)");
                            _al.Add(strAgreementMsg);
                            _al.Add("PRTF(ALIGN,L)");
                            _al.Add("");
                            _al.Add("");
                            _al.Add("PRTF(FONT,2)");
                            _al.Add("PRTF(LINE,2)");
                            _al.Add("SIGN :" + new string(' ', (14)));
                            _al.Add("PRTF(LINE,0)");
                            _al.Add("PRTF(FONT,0)");
                            _al.Add("PRTF(ALIGN,C)");
                            if (!string.IsNullOrEmpty(_inname) && ZENMETOR.Util.clsConfig.codevals("CF120", 17) == "1")
                                _al.Add(_inname);
                            _al.Add("PRTF(ALIGN,L)");
                            _al.Add("PRTF(FONT,2)");
                        }
                        else
                        {
                            _al.Add("PRTF(LINE,0)");
                            _al.Add("PRTF(FONT,0)");
                            _al.Add("PRTF(ALIGN,C)");
                            _al.Add(strSignExempt);
                            _al.Add("PRTF(ALIGN,L)");
                            _al.Add("PRTF(FONT,2)");
                        }
                    }
                    else
                    {
                        // A card tender with no account string gets only a plain CARD amount line,
                        // and voided receipts get none.
                        if(_enmPrintType != Models.Enum.PrintTypeEnum.VOIDED)
                            _al.Add(aligndouble("CARD", ":", (clsUtil.str2float(_appamt) * dBCancel).ToString(_format), bytes_10cpi));
                    }
                }

                _al.Add("PRTF(FONT,0)");
                _al.Add(line);

                _al.Add("PRTF(BOLD1,0)");
                // The footer timestamp is the time of printing in the current culture's format,
                // not the sale's REG_DATE or APPDATE.
                _al.Add(DateTime.Now.ToString());
                _al.Add("");

                // The refund policy text prints for VN106 when the pay label starts with CARD.
                if (CountryID == "VN106" && _sPayType.Substring(0, 4) == "CARD")
                {
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add(strRefundPolicytMsg);
                    _al.Add("PRTF(ALIGN,L)");
                }

                // When CF120 field 13 is 1, CHECK_LINK minus its first two characters is printed
                // as a Code128 barcode. Below it, the full value is printed with a hyphen after
                // the eighth character; for example, ABCDEFGH1234 prints as ABCDEFGH-1234.
                if (ZENMETOR.Util.clsConfig.codevals("CF120", 13).ToString() == "1")
                {
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add(Encoding.Default.GetString(new byte[] { 29, 104, 80 }));
                    _al.Add(Encoding.Default.GetString(new byte[] { 29, 119, 2 }));

                    _al.Add(PrintXP.POSPrinter.EpsonESCCommand.PrintBarcode1(PrintXP.POSPrinter.EpsonESCCommand.BarcodeType1.Code128, ds.Tables[0].Rows[0]["CHECK_LINK"].ToString().Substring(2)));
                    _al.Add(ds.Tables[0].Rows[0]["CHECK_LINK"].ToString().Substring(0, 8) + "-" + ds.Tables[0].Rows[0]["CHECK_LINK"].ToString().Substring(8));
                    _al.Add("");
                }
                // Every copy is labelled Merchant Copy, including the extra card copies, before
                // the six-line feed and cut command.
                _al.Add("Merchant Copy");
                _al.Add("PRTF(LINEFEED,6)");
                _al.Add("PRTF(CUT,F)");
            }
            // ds is disposed only after every copy has been built, because each pass reads from
            // its tables again.
            ds.Dispose();
        }
    }
}
