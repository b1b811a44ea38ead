/*
 * Builds a sale receipt as an ordered list of text lines and PRTF(...) directives in the caller's
 * ArrayList. MakeSaleBill runs one batched query that returns four result sets for the sale
 * identified by hdate and hno: the header, the item lines, payment totals per pay type and the
 * individual payment rows. It then appends, in order, a store header, a title chosen by the print
 * type, the items through Item_Print, totals, tax IDs, one block per payment row, a timestamp, an
 * optional barcode and a cut directive. SelectFirstValue is the scalar lookup used for the
 * customer code and the point balance.
 */
using System;
using System.Collections;
using System.Text;
using DorteRel.Helper;
using Models;
using Models.Enum;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using RenneRix;
using DorteRel.Common;
using ZENMETOR.Util;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Fills _al with the receipt for sale _hno on _hdate. A non-empty _sno limits the payment
        /// rows to that one SNO and negates item quantities. remBalance is printed as the gift card
        /// remaining balance except under VN200. On a database error the method logs and returns
        /// before _al is cleared, so the list keeps its previous contents.
        /// </summary>
        public void MakeSaleBill(
            string _hdate,
            string _hno,
            string _sno,
            ArrayList _al,
            PrintTypeEnum _enmPrintType,
            double remBalance,
            string vncode
        )
        {
            string numFormat = "";
            // Receipt width in characters. Every aligndouble call pads to this width, except the
            // large-font table line, which uses half of it.
            int charCnt = 42;
            DataSet ds = new DataSet();

            TaxInfoEx taxInfoEx = Util.GetTaxInfo(true);

            // numFormat is filled by reference from format setting "110" and is used for every
            // amount printed below.
            clsConfig.getformat("110", ref numFormat);

            string MasterCode = string.Empty;

            // CF124 slot 7 picks which employee column of SALE_H is resolved to a name:
            // SERVER_EMPCODE when it is "1", REG_EMPCODE otherwise. The chosen column name is
            // concatenated into the SQL text rather than passed as a parameter.
            if (clsConfig.codevals("CF124", 7) == "1")
            {
                MasterCode = "SERVER_EMPCODE";
                
            }
            else
            {
                MasterCode = "REG_EMPCODE";
            }

            StringBuilder sql = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            // First result set (Tables[0]) is one header row. It holds the employee and table
            // names, the charges, SUBTOTAL computed as AMT minus DC_AMT, TOTALDUE taken from TAMT,
            // CHECK_LINK and REG_DATE. The blank AppendLine calls only separate the statements of
            // the batch.
            sql.AppendLine("SELECT dbo.F_GETEMPNAME(" + MasterCode + ") AS EMPNAME, HDATE, HNO ");
            sql.AppendLine(", dbo.F_GETTABLENAME(TAB_CODE) AS TABLENAME, SH.BUSI_TYPE, DEL_CHARGE ");
            sql.AppendLine(", SURCHARGE, TIP_AMT,(AMT-DC_AMT) AS SUBTOTAL, DC_AMT ");
            sql.AppendLine(",TAX");
            sql.AppendLine(",(TAMT) AS TOTALDUE, CHECK_LINK, REG_DATE ");
            sql.AppendLine("FROM SALE_H SH ");
            sql.AppendLine("WHERE HDATE = @hdate AND HNO = @hno ");
            sql.AppendLine("");
            // Second result set (Tables[1]) holds the item lines with LNO = 0. The two branches
            // are identical except that, with an _sno, the quantity is returned as QTY * -1.
            if (_sno != null && _sno != "")
            {
                sql.AppendLine("SELECT OD.QTY * -1 qty, NAME1, IT.NAME2, OD.SPRICE ");
                // When CF109 slot 17 is "1", the per-unit tax of lines with TaxState 2 is taken
                // out of the displayed PRICE, and the QTY <> 0 test avoids a division by zero.
                // Example: SPRICE 10.80, TAX 1.60 and QTY 2 give PRICE 10.80 - 0.80 = 10.00.
                if (clsConfig.codevals("CF109", 17) == "1")
                {
                    sql.AppendLine("- CASE WHEN OD.TaxState=2 AND OD.QTY <> 0 THEN OD.TAX / OD.QTY ELSE 0 END");
                }
                sql.AppendLine("AS PRICE, LNO ");
                // MPRICE is SPRICE minus PRICE for the line. The BD columns come from the BAS_D
                // row whose codes are the first two and last three characters of SALE_DC.BAS_DC.
                sql.AppendLine(", SDC.DC_AMT, BD.NAME, BD.FILED1, BD.FILED2, OD.SNO, IT.WEIGHTCHK, OD.SPRICE - OD.PRICE AS MPRICE, IsEntertainer ");
                sql.AppendLine(", SUBSTRING(IT.UNIT,3,3) UnitCode ");
                sql.AppendLine("FROM SALE_D OD ");
                sql.AppendLine("JOIN ITEM IT ON OD.ITEM_SUBMENU = IT.ITEM_CODE ");
                sql.AppendLine("LEFT OUTER JOIN SALE_DC SDC ON OD.HDATE = SDC.HDATE AND OD.HNO = SDC.HNO AND SDC.SALE_DID = OD.SNO ");
                sql.AppendLine("LEFT OUTER JOIN BAS_D BD ON BD.BASH_CODE = LEFT(SDC.BAS_DC, 2) AND BD.BASD_CODE = RIGHT(SDC.BAS_DC, 3) ");
                sql.AppendLine("WHERE OD.HDATE = @hdate AND OD.HNO = @hno AND LNO = 0 ");
                sql.AppendLine("");
            }
            else
            {
                sql.AppendLine("SELECT OD.QTY, NAME1, IT.NAME2, OD.SPRICE ");
                if (clsConfig.codevals("CF109", 17) == "1")
                {
                    sql.AppendLine("- CASE WHEN OD.TaxState=2 AND OD.QTY <> 0 THEN OD.TAX / OD.QTY ELSE 0 END");
                }
                sql.AppendLine("AS PRICE, LNO ");
                sql.AppendLine(", SDC.DC_AMT, BD.NAME, BD.FILED1, BD.FILED2, OD.SNO, IT.WEIGHTCHK, OD.SPRICE - OD.PRICE AS MPRICE, IsEntertainer ");
                sql.AppendLine(", SUBSTRING(IT.UNIT,3,3) UnitCode ");
                sql.AppendLine("FROM SALE_D OD ");
                sql.AppendLine("JOIN ITEM IT ON OD.ITEM_SUBMENU = IT.ITEM_CODE ");
                sql.AppendLine("LEFT OUTER JOIN SALE_DC SDC ON OD.HDATE = SDC.HDATE AND OD.HNO = SDC.HNO AND SDC.SALE_DID = OD.SNO ");
                sql.AppendLine("LEFT OUTER JOIN BAS_D BD ON BD.BASH_CODE = LEFT(SDC.BAS_DC, 2) AND BD.BASD_CODE = RIGHT(SDC.BAS_DC, 3) ");
                sql.AppendLine("WHERE OD.HDATE = @hdate AND OD.HNO = @hno AND LNO = 0 ");
                sql.AppendLine("");
            }
            // Third result set (Tables[2]) holds payment sums split into columns by pay type.
            // Because of GROUP BY PAY_TYPE it yields one row per pay type present, with only that
            // type's column non-zero. Recalled and non-positive applications are left out.
            sql.AppendLine("SELECT ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY100' THEN SAC.APPAMT END),0) AS CASH ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY101' THEN SAC.APPAMT END),0) AS CARD ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY102' THEN SAC.APPAMT END),0) AS CHK ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY103' THEN SAC.APPAMT END),0) AS GIFT ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY104' THEN SAC.APPAMT END),0) AS INHOUSE ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY105' THEN SAC.APPAMT END),0) AS POINT ");
            sql.AppendLine("FROM SALE_H SH JOIN ");
            sql.AppendLine("SALE_AC SAC ON SH.HDATE = SAC.HDATE AND SH.HNO = SAC.HNO ");
            sql.AppendLine("WHERE SH.HDATE = @hdate AND SH.HNO = @hno AND SAC.recall_end IS NULL AND SAC.APPAMT > 0 ");
            sql.AppendLine("GROUP by SAC.PAY_TYPE ");
            sql.AppendLine("");
            // Fourth result set (Tables[3]) has one row per payment in SALE_AC. BAS_D supplies
            // NAME, which drives the payment switch below, and CREDIT supplies RE_AMT only for
            // rows named GIFT. With an _sno, only that payment's rows are returned.
            if (_sno != null && _sno != "")
            {
                sql.AppendLine("SELECT OA.SNO, BD.NAME, APPAMT, APPTYPE, IDSTR, APPNO, CARDCOMPANY_NAME ");
                sql.AppendLine(", (CR.IS_AMT - CR.US_AMT) AS RE_AMT, COMPANYNO, IN_NAME, EXPDATE, CARDSWIP, CARDCOMPANY_CODE, FIELD4, FIELD12, APPDATE, PAY_TYPE ");
                sql.AppendLine("FROM SALE_AC OA ");
                sql.AppendLine("JOIN BAS_D BD ON OA.pay_TYPE = BASH_CODE + CONVERT(VARCHAR(4),BASD_CODE) ");
                sql.AppendLine("LEFT OUTER JOIN CREDIT CR ON CR.CREDIT_NO = OA.IDSTR AND BD.NAME = 'GIFT' ");
                sql.AppendLine("WHERE OA.HDATE = @hdate AND OA.HNO = @hno AND OA.SNO = @sno ");

                // The .Value assignment sets the parameter to the _sno string, or to an empty
                // string if it is null. @sno is added only on this branch because only this SQL
                // references it.
                cmd.Parameters.AddWithValue("@sno", System.Data.SqlDbType.Char).Value = _sno == null ? string.Empty : _sno;
            }
            else
            {
                sql.AppendLine("SELECT OA.SNO, BD.NAME,BD.FILED20,APPAMT,APPTYPE,IDSTR,APPNO,CARDCOMPANY_NAME");
                sql.AppendLine(", (CR.IS_AMT - CR.US_AMT) AS RE_AMT, COMPANYNO, IN_NAME, EXPDATE, CARDSWIP, CARDCOMPANY_CODE,field4, FIELD4, FIELD12, APPDATE, PAY_TYPE ");
                sql.AppendLine("FROM SALE_AC OA");
                sql.AppendLine("JOIN BAS_D BD ON OA.pay_TYPE = BASH_CODE + CONVERT(VARCHAR(4),BASD_CODE)");
                sql.AppendLine("LEFT OUTER JOIN CREDIT CR ON CR.CREDIT_NO = OA.IDSTR AND BD.NAME = 'GIFT' ");
                sql.AppendLine("WHERE OA.HDATE = @hdate AND OA.HNO = @hno ");
            }

            // Both parameters are Char and are shared by all four statements of the batch.
            cmd.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = _hdate;
            cmd.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = _hno;

            cmd.CommandText = sql.ToString();

            // A non-zero return from DBSelect means failure. The method then logs and stops
            // without touching _al.
            if (clsDBProcess.DBSelect(cmd, ds, true) != 0)
            {
                clsUtil.writeerrlog("Error", true);
                return;
            }

            // Header amounts are parsed and reformatted with numFormat once here. They stay
            // strings because the voided case below edits their sign as text. This indexing
            // requires Tables[0] to hold a row for the sale.
            string discAmt = clsUtil.str2float(ds.Tables[0].Rows[0]["DC_AMT"].ToString()).ToString(numFormat);
            string totalDue = clsUtil.str2float(ds.Tables[0].Rows[0]["TOTALDUE"].ToString()).ToString(numFormat);
            string subTotal = clsUtil.str2float(ds.Tables[0].Rows[0]["SUBTOTAL"].ToString()).ToString(numFormat);
            string tipAmt = clsUtil.str2float(ds.Tables[0].Rows[0]["TIP_AMT"].ToString()).ToString(numFormat);
            string delCharge = clsUtil.str2float(ds.Tables[0].Rows[0]["DEL_CHARGE"].ToString()).ToString(numFormat);
            string surCharge = clsUtil.str2float(ds.Tables[0].Rows[0]["SURCHARGE"].ToString()).ToString(numFormat);

            // For a voided receipt every header amount is shown negative by prefixing "-" unless
            // it already starts with one. For example, "12.50" becomes "-12.50" while "-3.00" is
            // left as it is.
            if (_enmPrintType == PrintTypeEnum.VOIDED)
            {
                if (!discAmt.StartsWith("-")) discAmt = "-" + discAmt;
                if (!totalDue.StartsWith("-")) totalDue = "-" + totalDue;
                if (!subTotal.StartsWith("-")) subTotal = "-" + subTotal;
                if (!tipAmt.StartsWith("-")) tipAmt = "-" + tipAmt;
                if (!delCharge.StartsWith("-")) delCharge = "-" + delCharge;
                if (!surCharge.StartsWith("-")) surCharge = "-" + surCharge;
            }
            // The caller's list is emptied and refilled. "CHECK" is always the first entry,
            // followed by the directives that set up the page.
            _al.Clear();
            _al.Add("CHECK");
            _al.Add("PRTF(@)");

            // CF120 slot 1 equal to "1" adds a centered image directive at the top.
            if (clsConfig.codevals("CF120", 1) == "1")
            {
                _al.Add("PRTF(ALIGN,C)");
                _al.Add("PRTF(IMAGE, 0)");
            }

            // Store header lines come from CF100 slots 1, 4, 11, 12, 5 and 6. Slot 1 is always
            // printed in font 1; the others are printed only when non-empty, with 11, 12 and 5
            // joined by single spaces on one line.
            _al.Add("PRTF(ALIGN,C)");
            _al.Add("PRTF(BOLD1,1)");
            _al.Add("PRTF(FONT,1)");
            _al.Add(clsConfig.codevals("CF100", 1));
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

            _al.Add("PRTF(BOLD1,0)");
            _al.Add("");

            // vncode is reloaded from CF143 slot 1, so the value passed in by the caller is
            // replaced before any of the checks below.
            vncode = clsConfig.codevals("CF143", 1);

            // Under VN106 every payment row with an APPDATE adds its approval time. APPDATE is
            // read at fixed positions as yyyyMMddHHmmss and printed as MM/dd/yyyy HH:mm:ss,
            // prefixed with "Original Sale: " on refunds. A value shorter than 14 characters makes
            // Substring throw.
            if(vncode == "VN106")
            {
                foreach (DataRow dr in ds.Tables[3].Rows)
                {
                    if (dr["APPDATE"].ToString() != string.Empty)
                    {
                        string date = dr["APPDATE"].ToString();

                        string year = date.Substring(0, 4);
                        string month = date.Substring(4, 2);
                        string day = date.Substring(6, 2);
                        string hour = date.Substring(8, 2);
                        string min = date.Substring(10, 2);
                        string sec = date.Substring(12, 2);

                        if (_enmPrintType == PrintTypeEnum.REFUND)
                        {
                            _al.Add("Original Sale: " + month + "/" + day + "/" + year + " " + hour + ":" + min + ":" + sec);
                        }
                        else
                        {
                            _al.Add(month + "/" + day + "/" + year + " " + hour + ":" + min + ":" + sec);

                        }
                    }
                }
                _al.Add("");

                // MID and TID come from CF143 slots 5 and 3 and are spread across the full width.
                _al.Add(aligndouble("MID : " + clsConfig.codevals("CF143", 5), "TID : " + clsConfig.codevals("CF143", 3), charCnt));
            }
            // With a demo activation key, a "This is demo version." block is printed, with the
            // REVR directive switched on before it and off after it.
            if (NorsaBex.Helper.ActiviationHelper.GetInfo(true).Type == NorsaBex.Helper.KeyStatus.DEMO)
            {
                string demoInd = "REVR";

                _al.Add("PRTF(" + demoInd + ",1)");
                _al.Add("PRTF(FONT,5)");
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("This is demo version.");
                _al.Add("");
                _al.Add("PRTF(" + demoInd + ",0)");
            }

            _al.Add("PRTF(BOLD1,2)");
            _al.Add("PRTF(FONT,2)");

            // Sets the title by print type. Any other PrintTypeEnum value adds no title line.
            switch (_enmPrintType)
            {
                case PrintTypeEnum.SALE:
                    _al.Add("Receipt");
                    break;
                case PrintTypeEnum.TIPADJUST:
                    _al.Add("Tip Adjust");
                    break;
                case PrintTypeEnum.VOIDED:
                    _al.Add("Voided");
                    break;
                case PrintTypeEnum.REFUND:
                    _al.Add("Refund");
                    break;
            }

            _al.Add("PRTF(FONT,0)");
            _al.Add("PRTF(BOLD1,0)");
            _al.Add("");
            _al.Add("PRTF(ALIGN,L)");

            // Unless CF120 slot 19 is "1", the check number from CHECK_LINK is passed through
            // MaskCheckNo and printed large and centered.
            if (clsConfig.codevals("CF120", 19) != "1")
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

            // An empty left part pushes the POS ID to the right edge of the 42-character line.
            _al.Add(aligndouble("", "POS ID : " + clsUtil.getposid(), charCnt));

            _al.Add("PRTF(FONT,2)");
            _al.Add("PRTF(BOLD1,1)");

            // BUSI_TYPE "E" and "R" print fixed labels, and any other type prints the table name,
            // with the employee name on the right. The width is charCnt / 2 = 21 while FONT,2 is
            // active.
            if (ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString() == "E")
                _al.Add(aligndouble("EAT IN", ds.Tables[0].Rows[0]["EMPNAME"].ToString(), charCnt / 2));
            else if (ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString() == "R")
                _al.Add(aligndouble("DELIVERY", ds.Tables[0].Rows[0]["EMPNAME"].ToString(), charCnt / 2));
            else
                _al.Add(aligndouble(ds.Tables[0].Rows[0]["TABLENAME"].ToString(), ds.Tables[0].Rows[0]["EMPNAME"].ToString(), charCnt / 2));
            _al.Add("PRTF(FONT,0)");
            _al.Add("PRTF(BOLD1,0)");
            _al.Add(line);



            _al.Add("PRTF(ALIGN,C)");
            // Item lines from Tables[1] are written by Item_Print, with "R" passed as its last
            // argument.
            Item_Print(ds, _al, _enmPrintType, "R");

            _al.Add(line);

            _al.Add("PRTF(BOLD1,1)");

            // Optional totals are printed only when their parsed value is non-zero. Sub Total is
            // always printed, reparsed and reformatted from its string so that any added sign is
            // kept.
            if (clsUtil.str2float(discAmt) != 0)
                _al.Add(aligndouble("Discount", " : ", discAmt, charCnt));

            _al.Add(aligndouble("Sub Total", " : ", clsUtil.str2float(subTotal).ToString(numFormat), charCnt));

            if (clsUtil.str2float(surCharge) != 0)
                _al.Add(aligndouble("Surcharge", " : ", surCharge, charCnt));

            if (clsUtil.str2float(delCharge) != 0)
                _al.Add(aligndouble("Delivery Charge", " : ", delCharge, charCnt));

            if (clsUtil.str2float(tipAmt) != 0)
                _al.Add(aligndouble("Gratuity", " : ", tipAmt, charCnt));

            // WriteTaxIDs adds the tax lines for taxInfoEx, and the separator follows only when it
            // returns true.
            if (WriteTaxIDs(_al, taxInfoEx))
                _al.Add(line);


            // Looks up the sale's customer code, excluding the code '10000000'. lastPodNo is empty
            // when there is no such code or the query fails, and only the POINT case below uses
            // it.
            SqlCommand podCmd = new SqlCommand();
            podCmd.CommandText =
                "select customer_code from sale_h " + Environment.NewLine +
                "where hdate = @hdate and hno = @hno  " + Environment.NewLine +
                "and not (customer_code = '10000000')";
            podCmd.Parameters.AddWithValue("@hdate", _hdate ?? string.Empty);
            podCmd.Parameters.AddWithValue("@hno", _hno ?? string.Empty);

            string lastPodNo = SelectFirstValue(podCmd);

            // Adds one block per payment row, chosen by NAME compared in upper case. Names other
            // than CARD, GIFT, POINT and CASH print nothing.
            foreach (DataRow dr in ds.Tables[3].Rows)
            {
                switch (dr["NAME"].ToString().ToUpper())
                {
                    case "CARD":
                        _al.Add("PRTF(FONT,1)");

                        // Card amounts are always printed negative whatever the stored sign:
                        // APPAMT 25 and -25 both become -25, formatted with numFormat. Under VN106
                        // the label is prefixed with FIELD4.
                        if (vncode == "VN106")
                        {
                            _al.Add(aligndouble(dr["FIELD4"].ToString() + " CARD",
                                                " : ",
                                                (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(numFormat),
                                                charCnt));
                        }
                        else
                        {
                            _al.Add(aligndouble("CARD",
                                                " : ",
                                                (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(numFormat),
                                                charCnt));
                        }
                        _al.Add("PRTF(FONT,0)");
                        // Only the last four digits of IDSTR are printed, behind eight asterisks
                        // under VN106 and twelve otherwise. VN106 also puts FIELD12 and the card
                        // company name in the label.
                        if (!string.IsNullOrEmpty(dr["IDSTR"].ToString()))
                        {
                            if (vncode == "VN106")
                            {
                                _al.Add(aligndouble("  " + dr["FIELD12"].ToString()
                                    + " " + dr["CARDCOMPANY_NAME"].ToString(),
                                                    " : ",
                                                    "********" + CreditInfo.creditlast4digit(dr["IDSTR"].ToString()),
                                                    charCnt));
                            }
                            else
                            {
                                _al.Add(
                                    aligndouble(
                                        "  Account No",
                                        " : ",
                                        "************" + CreditInfo.creditlast4digit(dr["IDSTR"].ToString()),
                                        charCnt
                                        ));
                            }
                        }
                        // A stored expiration date is never printed; its presence only adds a
                        // fixed XX/XX line.
                        if (!string.IsNullOrEmpty(dr["EXPDATE"].ToString()))
                        {
                            _al.Add(
                                aligndouble(
                                    "  Expiration Date",
                                    " : ",
                                    "XX/XX",
                                    charCnt
                                    ));
                        }
                        if (!string.IsNullOrEmpty(dr["IN_NAME"].ToString()))
                        {
                            // The card holder name is printed only when CF120 slot 17 is "1".
                            if (clsConfig.codevals("CF120", 17) == "1")
                            {
                                _al.Add(aligndouble("  Card Holder", " : ", dr["IN_NAME"].ToString(), charCnt));
                            }
                        }
                        if (!string.IsNullOrEmpty(dr["CARDCOMPANY_NAME"].ToString()))
                        {
                            // The brand line is skipped under VN106 because that layout already
                            // shows the company name in the account line.
                            if ((vncode != "VN106"))
                            {
                                _al.Add(
                                    aligndouble(
                                        "  Card Brand",
                                        " : ",
                                        dr["CARDCOMPANY_NAME"].ToString(),
                                        charCnt));
                            }
                        }
                        if (!string.IsNullOrEmpty(dr["APPNO"].ToString()))
                        {
                            string AppCode = dr["APPNO"].ToString();

                            // Long approval numbers keep only their last 12 characters; a
                            // 15-character "ABC123456789012" prints as "123456789012".
                            if (AppCode.Length > 12)
                                AppCode = AppCode.Substring(AppCode.Length - 12, 12);

                            if ((vncode != "VN106"))
                            {
                                _al.Add(
                                    aligndouble(
                                        "  TroutD No",
                                        " : ",
                                        AppCode,
                                        charCnt));
                            }
                            else
                            {
                                _al.Add(
                                    aligndouble(
                                        "  APPROVAL",
                                        " : ",
                                        AppCode,
                                        charCnt));
                            }
                        }

                        _al.Add("PRTF(FONT,0)");

                        string strseperateline = "  ---------------------------------------";

                        // APPTYPE "2" forces the amount negative as above, and any other APPTYPE
                        // prints APPAMT with its stored sign. In both cases the label follows the
                        // print type: VOID AMOUNT, CREDIT AMOUNT, or AUTHORIZED AMOUNT for every
                        // other type.
                        if (dr["APPTYPE"].ToString() == "2")
                        {
                            switch (_enmPrintType)
                            {
                                case PrintTypeEnum.VOIDED:
                                    _al.Add("PRTF(FONT,0)");
                                    _al.Add(strseperateline);
                                    _al.Add("PRTF(BOLD1,1)");
                                    _al.Add(aligndouble("  VOID AMOUNT",
                                        " : ",
                                        (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(numFormat),
                                        charCnt));
                                    break;
                                case PrintTypeEnum.REFUND:
                                    _al.Add("PRTF(FONT,0)");
                                    _al.Add(strseperateline);
                                    _al.Add("PRTF(BOLD1,1)");
                                    _al.Add(aligndouble("  CREDIT AMOUNT",
                                        " : ",
                                        (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(numFormat),
                                        charCnt));
                                    break;
                                default:
                                    _al.Add("PRTF(FONT,0)");
                                    _al.Add(strseperateline);
                                    _al.Add("PRTF(BOLD1,1)");
                                    _al.Add(aligndouble("  AUTHORIZED AMOUNT",
                                        " : ",
                                        (Math.Abs(clsUtil.str2float(dr["APPAMT"].ToString())) * -1).ToString(numFormat),
                                        charCnt));
                                    break;
                            }
                        }
                        else
                        {
                            switch (_enmPrintType)
                            {
                                case PrintTypeEnum.VOIDED:
                                    _al.Add("PRTF(FONT,0)");
                                    _al.Add(strseperateline);
                                    _al.Add("PRTF(BOLD1,1)");
                                    _al.Add(aligndouble("  VOID AMOUNT",
                                        " : ",
                                        clsUtil.str2float(dr["APPAMT"].ToString()).ToString(numFormat),
                                        charCnt));
                                    break;
                                case PrintTypeEnum.REFUND:
                                    _al.Add("PRTF(FONT,0)");
                                    _al.Add(strseperateline);
                                    _al.Add("PRTF(BOLD1,1)");
                                    _al.Add(
                                        aligndouble(
                                            "  CREDIT AMOUNT",
                                            " : ",
                                            clsUtil.str2float(dr["APPAMT"].ToString()).ToString(numFormat),
                                            charCnt));
                                    break;
                                default:
                                    _al.Add("PRTF(FONT,0)");
                                    _al.Add(strseperateline);
                                    _al.Add("PRTF(BOLD1,1)");
                                    _al.Add(aligndouble("  AUTHORIZED AMOUNT",
                                        " : ",
                                        clsUtil.str2float(dr["APPAMT"].ToString()).ToString(numFormat),
                                        charCnt));
                                    break;
                            }
                        }


                        _al.Add("PRTF(BOLD1,0)");
                        _al.Add("PRTF(FONT,0)");
                        _al.Add(line);
                        break;
                    // The gift card number in IDSTR is printed in full. Under VN200 the remaining
                    // balance is RE_AMT from the CREDIT join (issued minus used); otherwise it is
                    // the remBalance argument.
                    case "GIFT":
                        _al.Add("PRTF(FONT,1)");
                        _al.Add(aligndouble(
                            "GIFT",
                            string.Empty,
                            clsUtil.str2float(dr["APPAMT"].ToString()).ToString(numFormat),
                            charCnt));
                        _al.Add("PRTF(FONT,0)");
                        _al.Add(aligndouble("  GIFT CARD NO", " : ", dr["IDSTR"].ToString(), charCnt));
                        if (vncode.ToUpper() == "VN200")
                        {
                            _al.Add(aligndouble(
                                "  REMAINING BALANCE",
                                string.Empty,
                                clsUtil.str2float(dr["RE_AMT"].ToString()).ToString(numFormat),
                                charCnt));
                        }
                        else
                        {
                            _al.Add(aligndouble(
                                        "  REMAINING BALANCE : ",
                                        string.Empty,
                                        clsUtil.str2float(remBalance).ToString(numFormat),
                                        charCnt));
                        }
                        _al.Add(line);
                        break;
                    case "POINT":
                        // The customer's point balance only decides whether the POINT line is
                        // printed. If it is empty (no customer, no row or a failed query) the line
                        // is left out; if present, the amount printed is APPAMT, not the balance.
                        // The separator is added either way.
                        SqlCommand pointCmd = new SqlCommand();
                        pointCmd.CommandText = "select (addpoint - usepoint) from customer where customer_code = @customerCode";
                        pointCmd.Parameters.AddWithValue("@customerCode", lastPodNo ?? string.Empty);
                        string sPoint = SelectFirstValue(pointCmd);
                        if (!string.IsNullOrEmpty(sPoint))
                        {
                            _al.Add("PRTF(FONT,1)");
                            _al.Add(aligndouble(
                                    "POINT",
                                    string.Empty,
                                    clsUtil.str2float(dr["APPAMT"].ToString()).ToString(numFormat),
                                    charCnt));
                            _al.Add("PRTF(FONT,0)");
                        }
                        _al.Add(line);
                        break;
                    case "CASH":
                        _al.Add("PRTF(FONT,1)");
                        // The cash label is NAME as stored, so its original case is kept even
                        // though the match above ignores case.
                        _al.Add(aligndouble(dr["NAME"].ToString(),
                                        string.Empty,
                                        clsUtil.str2float(dr["APPAMT"].ToString()).ToString(numFormat),
                                        charCnt));
                        _al.Add("PRTF(FONT,0)");
                        _al.Add(line);
                        break;
                }

            }

            _al.Add("PRTF(FONT,0)");
            _al.Add("PRTF(BOLD1,0)");
            // CF120 slot 18 empty or "0" prints the current time, "1" prints the sale's REG_DATE,
            // and any other value prints no time line.
            switch (clsConfig.codevals("CF120", 18))
            {
                case "":
                case "0":
                    _al.Add(DateTime.Now.ToString());
                    break;
                case "1":
                    _al.Add(ds.Tables[0].Rows[0]["REG_DATE"].ToString());
                    break;
            }

            _al.Add("");
            _al.Add("PRTF(ALIGN,C)");
            // Prints the footer text from CF120 slot 20, centered.
            _al.Add(clsConfig.codevals("CF120", 20));
            _al.Add("PRTF(ALIGN,L)");

            // VN106 receipts add strRefundPolicytMsg, centered, below the footer.
            if (vncode == "VN106")
            {
                _al.Add("PRTF(ALIGN,C)");
                _al.Add("");
                _al.Add(strRefundPolicytMsg);
                _al.Add("");
            }


            // With CF120 slot 13 equal to "1", raw control bytes are sent as text through
            // Encoding.Default ahead of a CODE128 barcode of CHECK_LINK without its first two
            // characters.
            if (clsConfig.codevals("CF120", 13).ToString() == "1")
            {
                _al.Add(Encoding.Default.GetString(new byte[] { 29, 104, 80 })); //Height for barcode
                _al.Add(Encoding.Default.GetString(new byte[] { 29, 119, 2 }));
                //code 128         
                _al.Add(PrintXP.POSPrinter.EpsonESCCommand.
                    PrintBarcode1(
                            PrintXP.POSPrinter.EpsonESCCommand.BarcodeType1.CODE128,
                            ds.Tables[0].Rows[0]["check_link"].ToString().Substring(2)));




                // Prints the readable check number split after eight characters. For example,
                // "ABCDEFGHIJKL" prints "ABCDEFGH-IJKL" under a barcode of "CDEFGHIJKL". A
                // CHECK_LINK shorter than 8 characters makes Substring throw here.
                _al.Add(ds.Tables[0].Rows[0]["check_link"].ToString().Substring(0, 8) + "-" + ds.Tables[0].Rows[0]["check_link"].ToString().Substring(8));
                _al.Add("");
            }
            // The receipt always ends with "Customer Copy", six line feeds and a cut directive.
            _al.Add("Customer Copy");
            _al.Add("PRTF(LINEFEED,6)");
            _al.Add("PRTF(CUT,F)");
            ds.Dispose();
        }//function

        /// <summary>
        /// Runs cmd and returns column 0 of the first row as a string. An error from DBSelect, no
        /// table and no row all give the same empty string. The DataSet is disposed in finally on
        /// every path.
        /// </summary>
        private static string SelectFirstValue(SqlCommand cmd)
        {
            DataSet result = new DataSet();
            try
            {
                if (clsDBProcess.DBSelect(cmd, result, true) != 0
                    || result.Tables.Count == 0
                    || result.Tables[0].Rows.Count == 0)
                {
                    return string.Empty;
                }
                return result.Tables[0].Rows[0][0].ToString();
            }
            finally
            {
                result.Dispose();
            }
        }

    }//class OrdCommon{
}//namespace{
