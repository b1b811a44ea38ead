/*
 * Builds a sale's final receipt as a list of printer lines in _al, mixing PRTF(...) formatting
 * entries with text. MakeFinalCheck first looks up the sale's customer, staff name and points with
 * single-value queries. Then, for each configured copy, it runs one parameterised batch of queries
 * whose result tables feed the header, item, discount, totals and payment sections. Layout choices
 * come from clsConfig.codevals flags read at each step. The payment section also writes card
 * details into _pay, and the tip block later reads them back.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data;
using POPs;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using PrintXP;
using PrintXP.POSPrinter;
using Newtonsoft.Json.Linq;
using System.Text;
using Models;
using DorteRel;
using ZENMETOR.Util;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
          /// <summary>
          /// Appends every copy of the receipt for the sale keyed by _hdate and _hno to _al. _type,
          /// chgPay and isMultiDelivery decide which payment blocks appear. Customer picks the copy
          /// label and whether signature lines are printed. remBalance is the gift balance printed
          /// when vncode is not VN200. The sale header must exist, because its first row is read
          /// without a count check.
          /// </summary>
          public void MakeFinalCheck(string _hdate, string _hno, ArrayList _al, string _type, PAYINFO _pay, bool Reprint, Models.Enum.PrintTypeEnum _enmPrintType, bool chgPay, bool Customer, double remBalance, string vncode, bool isMultiDelivery = false)
        {
            string _format = "";
            // Line width passed to the aligndouble calls for normal text; the tip and total lines
            // use 15 instead.
            int nFSize = 42;
            // Set once any card payment row has been printed, and it gates the refund-policy text
            // in the footer. It is declared outside the copy loop, so it stays true for every
            // later copy.
            bool rMsgchk = false;

            // _format is filled by reference here and is the numeric format string applied to
            // every money amount on the receipt.
            clsConfig.getformat("110", ref _format);
            // The NOT clause leaves out the code '10000000', so such a sale yields no customer
            // code for the point, name and balance lookups that follow.
            string strCustomer = clsDBProcess.DBSelect($@"SELECT CUSTOMER_CODE FROM SALE_H 
                                                                    WHERE HDATE = '{EscapeSqlLiteral(_hdate)}' AND HNO = '{EscapeSqlLiteral(_hno)}'  
                                                                    AND NOT (CUSTOMER_CODE = '10000000')", true);

            string nChk = string.Empty;
            // Chooses which SALE_H column identifies the staff member. The same column name is
            // spliced into the header query inside the copy loop, so both staff names come from
            // one column.
            if (clsConfig.codevals("CF124", 7) == "1") {
                nChk = "SERVER_EMPCODE";
            } else {
                nChk = "REG_EMPCODE";
            }
            // Resolves the chosen staff code to a name through dbo.F_GETEMPNAME. It is printed
            // beside the table name only when the same CF124 flag is "1".
            string orgname = clsDBProcess.DBSelect($@"DECLARE @SERVER CHAR(6) 
                                                                  SELECT @SERVER = (select {nChk} FROM SALE_H 
                                                                  WHERE HDATE = '{EscapeSqlLiteral(_hdate)}' AND HNO = '{EscapeSqlLiteral(_hno)}')  
                                                                  SELECT dbo.F_GETEMPNAME(@SERVER) ", true);

            // The customer's point balance as added minus used; printed as REMAINING POINT.
            string nPoint = clsDBProcess.DBSelect($@"select (addpoint - usepoint) as POINT from customer where customer_code = '{EscapeSqlLiteral(strCustomer)}'", true);
            // Points this sale added; printed only when greater than zero.
            string AddPoint = clsDBProcess.DBSelect($@"select addpoint from sale_h where hdate = '{EscapeSqlLiteral(_hdate)}' and hno = '{EscapeSqlLiteral(_hno)}'", true);
            ArrayList arrData = new ArrayList();
            string _custName = "";
            string _custNo = "";

            // Name and card number are taken from the first row only when the query returns 0 and
            // yields at least one row. Otherwise both stay empty and the whole point block is
            // skipped.
            if (clsDBProcess.DBSelect($@"select dbo.F_GETCUSTOMERNAME('{EscapeSqlLiteral(strCustomer)}') AS NAME, CUSTOMER_CARD from customer where CUSTOMER_CODE = '{EscapeSqlLiteral(strCustomer)}'", arrData, true, false) == 0 && arrData.Count > 0)
            {
                _custName = ((string[])arrData[0])[0].ToString();
                _custNo = ((string[])arrData[0])[1].ToString();
            }

            // The caller's list is reused. Clearing it drops earlier output, and "CHECK" is always
            // the first entry, ahead of every copy.
            _al.Clear();
            _al.Add("CHECK");

            // Copy count from CF120 position 3, defaulting to 1 when empty. For example "2"
            // appends two complete receipts to _al back to back, each ending with its own cut.
            int ncopy = string.IsNullOrEmpty(clsConfig.codevals("CF120", 3)) ? 1 : Convert.ToInt32(clsConfig.codevals("CF120", 3));

            // A zero count is raised to one only when _type is empty. With any other _type a zero
            // count builds no copy, and _al holds just "CHECK".
            if (_type == "" && ncopy == 0) {
                ncopy = 1;
            }

            // Every copy re-runs all queries and rebuilds each section from the results.
            for (int i = 0; i < ncopy; i++)
            {
                // The code below reads header columns from Tables[0], item columns from Tables[1]
                // and payment columns from Tables[4] of this set.
                DataSet ds = new DataSet();

                StringBuilder sb = new StringBuilder();
                // nChk goes in as a column name rather than a value, so it cannot be a parameter.
                // It is always one of the two fixed literals chosen before the loop.
                sb.AppendLine($@"SELECT dbo.F_GETEMPNAME({ nChk }) AS EMPNAME ");
                sb.AppendLine($@", CHECK_LINK as CHECK_NO ");
                sb.AppendLine($@", dbo.F_GETTABLENAME(TAB_CODE) AS TABLENAME ");
                sb.AppendLine($@", (OH.AMT-OH.DC_AMT) as SUBTOTAL, TAX, (TAMT) as TOTALDUE,SDC.BAS_DC,SDC.DC_AMT, OH.BUSI_TYPE ");
                sb.AppendLine($@", OH.SURCHARGE, OH.DEL_CHARGE, OH.TIP_AMT, OH.REG_DATE,OH.Coupon, OH.CAR_NUMBER, OH.TABLE_CHARGE,OH.OLD_TABLE_CHARGE,OH.TABLE_CHARGE_DC, OH.SPROVIDER_CODE, OH.PAID, OH.PAYCARD ");
                sb.AppendLine($@"FROM SALE_H OH ");
                // Joins the order-level discount rows (SALE_DID '0'). An order with several such
                // rows returns several header rows, which the discount loop walks; totals are read
                // from the first row.
                sb.AppendLine($@"LEFT OUTER JOIN SALE_DC SDC ON SDC.HDATE = OH.HDATE AND SDC.HNO = OH.HNO AND SDC.SALE_DID = '0' ");
                sb.AppendLine($@"WHERE OH.HDATE = @hdate AND OH.HNO = @hno");
                sb.AppendLine("");

                //주문이력 데이타

                sb.AppendLine($@"SELECT CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN 1 ELSE OD.QTY END AS QTY ");
                sb.AppendLine($@", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN NAME1 + ' (Half)' ELSE NAME1 END AS NAME1 ");
                sb.AppendLine($@", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 AND ITEM.NAME2 <> '' AND ITEM.NAME2 IS NOT NULL THEN ITEM.NAME2 + ' (Half)' ELSE ITEM.NAME2 END AS NAME2 ");
                // The printed unit price adds the item's discount amount back to SPRICE, counting
                // a null discount as 0, before any halving.
                sb.AppendLine($@", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN (OD.SPRICE+ISNULL(SDC.DC_AMT,0)) * 0.5 ELSE (OD.SPRICE+ISNULL(SDC.DC_AMT,0)) END");
                if (clsConfig.codevals("CF109", 17) == "1")
                {
                    // When CF109 flag 17 is set, the unit tax of items with TaxState 2 is
                    // subtracted from the printed price. A zero quantity subtracts nothing.
                    sb.AppendLine($@"- CASE WHEN OD.TaxState=2 AND OD.QTY <> 0 THEN OD.TAX / OD.QTY ELSE 0 END");
                }
                sb.AppendLine($@"AS PRICE ");
                // MPRICE is the difference between SPRICE and PRICE on each line.
                sb.AppendLine($@", LNO, SDC.DC_AMT, BD.NAME, BD.FILED1, BD.FILED2, OD.SNO, ITEM.WEIGHTCHK, OD.SPRICE - OD.PRICE AS MPRICE ");
                sb.AppendLine($@", CASE WHEN ITEM.WEIGHTCHK =0 AND OD.QTY = 0.5 THEN 1 ELSE 0 END AS HALF, OD.IsEntertainer,SUBSTRING(ITEM.UNIT,3,3) UnitCode, OD.TAX1, OD.TAX2, OD.TAX3 ");
                sb.AppendLine($@"FROM SALE_D OD ");
                sb.AppendLine($@"JOIN ITEM ON OD.ITEM_SUBMENU = ITEM.ITEM_CODE");
                sb.AppendLine($@"LEFT OUTER JOIN SALE_DC SDC ON OD.HDATE = SDC.HDATE AND OD.HNO = SDC.HNO AND SDC.SALE_DID = OD.SNO");
                // BAS_DC is split into a two-character header code and a three-character detail
                // code to find the discount's name in BAS_D.
                sb.AppendLine($@"LEFT OUTER JOIN BAS_D BD ON BD.BASH_CODE = LEFT(SDC.BAS_DC, 2) AND BD.BASD_CODE = RIGHT(SDC.BAS_DC, 3)");
                sb.AppendLine($@"WHERE OD.HDATE = @hdate AND OD.HNO = @hno AND LNO = 0");
                sb.AppendLine("");

                //옵션항목 데이타
                sb.AppendLine($@"SELECT OD.HDATE, OD.HNO, OD.SNO, OD.LNO, BD.NAME AS NAME ");
                sb.AppendLine($@"FROM SALE_D OD");
                sb.AppendLine($@"JOIN ITEM_SIZE MS ON OD.ITEM_CODE = MS.ItemCode AND MS.SizeCode=OD.ItemSize");
                sb.AppendLine($@"JOIN BAS_D BD ON OD.ItemSize = BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE)");
                sb.AppendLine($@"WHERE OD.HDATE = @hdate AND OD.HNO = @hno");
                sb.AppendLine($@"ORDER BY OD.LNO");
                sb.AppendLine("");

                //세트 속한 항목 데이타
                sb.AppendLine($@"SELECT OD.QTY,NAME1,ITEM.NAME2,OD.PRICE,LNO,OD.SNO  FROM SALE_D OD ");
                sb.AppendLine($@"JOIN ITEM ON OD.ITEM_SUBMENU = ITEM.ITEM_CODE ");
                sb.AppendLine($@"WHERE HDATE = @hdate AND HNO = @hno AND NOT(LNO = 0)");
                sb.AppendLine("");

                //결제 옵션 항목 데이타
                sb.AppendLine($@"SELECT OM.HDATE, OM.HNO, OM.SNO, OM.LNO");
                // The 9999/999999 code pair takes the free-text MODIFIER_ENTITY_UNAME instead of
                // the catalogue name, prefixed by the additional code's name.
                sb.AppendLine($@"     , BD.NAME + ' - ' +  CASE WHEN OM.MODIFIER_HCODE = '9999' AND OM.MODIFIER_ECODE = '999999' THEN MODIFIER_ENTITY_UNAME ELSE MODE.NAME END  AS NAME ");
                sb.AppendLine($@"FROM SALE_M OM");
                sb.AppendLine($@"JOIN MODIFIER_ENTITY MODE ON OM.MODIFIER_ECODE = MODE.MODIFIER_ECODE");
                sb.AppendLine($@"JOIN ITEM ON MODE.ITEM_CODE = ITEM.ITEM_CODE");
                sb.AppendLine($@"JOIN BAS_D BD ON OM.ADDITIONAL_CODE = BD.BASH_CODE + CONVERT(VARCHAR(4), BD.BASD_CODE)");
                sb.AppendLine($@"WHERE OM.HDATE = @hdate AND OM.HNO = @hno");
                sb.AppendLine($@"ORDER BY OM.TNO");
                sb.AppendLine("");

                //결제수단별 데이타
                sb.AppendLine("SELECT * FROM (");
                sb.AppendLine($@"SELECT BD.NAME, BD.FILED20, APPAMT, APPTYPE, IDSTR, APPNO");
                sb.AppendLine($@", CARDCOMPANY_NAME, (CR.IS_AMT - CR.US_AMT) AS RE_AMT");
                sb.AppendLine($@", COMPANYNO, IN_NAME, EXPDATE, CARDCOMPANY_CODE, CARDSWIP, FIELD13");
                sb.AppendLine($@", RECALL_END, SNO, CANCEL_SNO, CASH_PAID, CASH_CHANGE, OA.CurrencyCode, OA.CurrencyConvRate, B.[NAME] Currency ");
                sb.AppendLine($@"FROM SALE_AC OA");
                sb.AppendLine($@"JOIN BAS_D BD ON OA.PAY_TYPE = BASH_CODE+CONVERT(VARCHAR(4),BASD_CODE)");
                // Remaining gift credit is joined only when the pay type name is GIFT; other rows
                // get a null RE_AMT.
                sb.AppendLine($@"LEFT OUTER JOIN CREDIT CR ON CR.CREDIT_NO = OA.IDSTR AND BD.NAME = 'GIFT' ");
                sb.AppendLine($@"LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=OA.CurrencyCode");
                sb.AppendLine($@"WHERE OA.HDATE = @hdate AND OA.HNO = @hno ) AS A ");

                // SALE keeps payments that are neither recalled nor cancelled, and VOIDED keeps
                // cancelled ones that were not recalled. Any other print type, such as REFUND or
                // TIPADJUST, adds no filter before the ORDER BY.
                switch (_enmPrintType)
                {
                    case Models.Enum.PrintTypeEnum.SALE:
                        sb.AppendLine($@"WHERE A.RECALL_END IS NULL AND ISNULL(A.CANCEL_SNO, 0) = 0");
                        break;
                    case Models.Enum.PrintTypeEnum.VOIDED:
                        sb.AppendLine($@"WHERE A.RECALL_END IS NULL AND ISNULL(A.CANCEL_SNO, 0) <> 0");
                        break;
                }

                sb.AppendLine($@"ORDER BY A.SNO");
                sb.AppendLine();

                // Account totals per customer from CMM. RECEIVABLE is the CMM13 total minus the
                // CMM15 total, so 300 and 120 give 180.
                sb.AppendLine($@"SELECT SUM(CMM13) AS ACCOUNT, SUM(CMM15) AS ACCOUNTSETTLEMENT, (SUM(CMM13) - SUM(CMM15)) AS RECEIVABLE");
                sb.AppendLine($@"FROM CMM");
                sb.AppendLine($@"WHERE CUSTOMER_CODE = @customer_code");
                sb.AppendLine($@"GROUP BY CUSTOMER_CODE");

                // The batch binds @hdate, @hno and @customer_code as command parameters. The
                // lookups outside the loop inline their values through EscapeSqlLiteral instead.
                System.Data.SqlClient.SqlCommand add = new System.Data.SqlClient.SqlCommand();
                add.Parameters.AddWithValue("@hdate", System.Data.SqlDbType.Char).Value = _hdate;
                add.Parameters.AddWithValue("@hno", System.Data.SqlDbType.Char).Value = _hno;
                add.Parameters.AddWithValue("@customer_code", System.Data.SqlDbType.Char).Value = strCustomer;
                add.CommandText = sb.ToString();

                // A non-zero result logs and returns from the whole method. Copies not yet built
                // are dropped, while lines from earlier copies stay in _al.
                if (clsDBProcess.DBSelect(add, ds, true) != 0)
                {
                    clsUtil.writeerrlog("Error", true);
                    return;
                }

                double DiscountAmt = 0;
                double GrandDiscountAmt = 0;
                string GrandDiscountBasDC = string.Empty;

                // A DC000 row sets the order's cash discount. Any other row sets the grand
                // discount and its code, including a header with no discount row, whose BAS_DC
                // reads as empty. When several rows of one kind exist, the last one read wins.
                foreach (DataRow drDc in ds.Tables[0].Rows)
                {
                    //전체 할인 금액 합산
                    if (drDc["BAS_DC"].ToString() == "DC000")
                    {
                        DiscountAmt = clsUtil.str2float(drDc["DC_AMT"].ToString(), false);
                    }
                    //그랜드 다카페할인금액 합산
                    else
                    {
                        GrandDiscountAmt = clsUtil.str2float(drDc["DC_AMT"].ToString(), false);
                        GrandDiscountBasDC = drDc["BAS_DC"].ToString();
                    }
                }


                // Formatted from the first header row. Every header row repeats the same SALE_H
                // columns, so the choice of row only matters for the discount columns.
                string sTax = clsUtil.str2float(ds.Tables[0].Rows[0]["TAX"].ToString(), false).ToString(_format);
                string sTotalDue = clsUtil.str2float(ds.Tables[0].Rows[0]["TOTALDUE"].ToString(), false).ToString(_format);
                string sSubTotal = clsUtil.str2float(ds.Tables[0].Rows[0]["SUBTOTAL"].ToString(), false).ToString(_format);
                string sSurCharge = clsUtil.str2float(ds.Tables[0].Rows[0]["SURCHARGE"].ToString(), false).ToString(_format);
                string sDelCharge = clsUtil.str2float(ds.Tables[0].Rows[0]["DEL_CHARGE"].ToString(), false).ToString(_format);
                string sBusiType = ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString();
                string sTipAmt = clsUtil.str2float(ds.Tables[0].Rows[0]["TIP_AMT"].ToString(), false).ToString(_format);

                string nID = ds.Tables[0].Rows[0]["EMPNAME"].ToString();

                // Divider printed under payment amounts, separate from the shared line member used
                // between sections.
                string sFullLine = "  ----------------------------------------";
                _al.Add("PRTF(@)");
                _al.Add("PRTF(ALIGN,C)");

                // The logo image entry is added only when CF120 position 1 is "1".
                if (clsConfig.codevals("CF120", 1) == "1")
                {
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add("PRTF(IMAGE, 0)");

                }
                _al.Add("PRTF(ALIGN,C)");
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(FONT,5)");
                // Store heading lines come from CF100. Position 1 is always printed in the large
                // font; the others print only when non-empty.
                _al.Add($@"{clsConfig.codevals("CF100", 1)}");
                _al.Add("PRTF(FONT,0)");
                if (clsConfig.codevals("CF100", 4).Length > 0)
                {
                    _al.Add($@"{clsConfig.codevals("CF100", 4)}");
                }

                if (clsConfig.codevals("CF100", 11).Length > 0 || clsConfig.codevals("CF100", 12).Length > 0 || clsConfig.codevals("CF100", 5).Length > 0)
                {
                    // Positions 11, 12 and 5 share one line separated by spaces, printed when any
                    // of them is non-empty, so empty ones leave extra spaces.
                    _al.Add($@"{ clsConfig.codevals("CF100", 11)} { clsConfig.codevals("CF100", 12)} { clsConfig.codevals("CF100", 5)}");
                }
                if (clsConfig.codevals("CF100", 6).Length > 0)
                {
                    _al.Add($@"{ clsConfig.codevals("CF100", 6)}");
                }
                _al.Add("");

                // 비자 카드거래 내역 출력
                if (_pay.vncode == "VN106" && !string.IsNullOrEmpty(_pay.strappdate))
                {
                    string yydatetime = _pay.strappdate;
                    string yyyy = yydatetime.Substring(0, 4);
                    string mm = yydatetime.Substring(4, 2);
                    string dd = yydatetime.Substring(6, 2);
                    string hh = yydatetime.Substring(8, 2);
                    string mi = yydatetime.Substring(10, 2);
                    string ss = yydatetime.Substring(12, 2);
                    if (_enmPrintType == Models.Enum.PrintTypeEnum.REFUND)
                    {
                        _al.Add($@"Original Sale: { mm}/{ dd}/{ yyyy} {hh}:{ mi}:{ ss}");
                    }
                    else
                    {
                        _al.Add($@"{ mm}/{ dd}/{ yyyy} {hh}:{ mi}:{ ss}");
                    }
                    _al.Add("");
                    // Merchant ID on the left and terminal ID on the right of one line.
                    _al.Add(aligndouble("MID : " + _pay.MerchantID, "TID : " + _pay.TerminalID, nFSize));
                }
                else
                { _al.Add(""); }

                // 데모버전 여부 확인
                if (NorsaBex.Helper.ActiviationHelper.GetInfo(true).Type == NorsaBex.Helper.KeyStatus.DEMO)
                {
                    string margin = "REVR";
                    _al.Add($@"PRTF({margin},1)");
                    _al.Add("PRTF(FONT,5)");
                    _al.Add("PRTF(BOLD1,1)");
                    _al.Add($@"This is demo version.");
                    _al.Add($@"");
                    _al.Add($@"PRTF({margin},0)");
                }

                //영수증 명칭 표시
                _al.Add("PRTF(BOLD1,2)");
                _al.Add("PRTF(FONT,2)");
                    // Title by print type; any other print type prints no title.
                    switch (_enmPrintType)
                    {
                        case Models.Enum.PrintTypeEnum.SALE:
                            _al.Add($@"Receipt");
                            break;
                        case Models.Enum.PrintTypeEnum.TIPADJUST:
                            _al.Add($@"Tip Adjust");
                            break;
                        case Models.Enum.PrintTypeEnum.VOIDED:
                            _al.Add($@"Voided");
                            break;
                       case Models.Enum.PrintTypeEnum.REFUND:
                            _al.Add($@"Refund");
                            break;
                    }
                // A reprint adds REPRINT in normal font under the title.
                if (Reprint)
                {
                    _al.Add("");
                    _al.Add("PRTF(BOLD1,0)");
                    _al.Add("PRTF(FONT,0)");
                    _al.Add($@"Reprint".ToUpper());
                }

                _al.Add("PRTF(BOLD1,0)");
                _al.Add("PRTF(FONT,0)");
                _al.Add("PRTF(ALIGN,L)");
                _al.Add("");
                // Unless CF120 position 19 is "1", the check number is printed large and centred
                // after passing through MaskCheckNo.
                if (clsConfig.codevals("CF120", 19) != "1")
                {
                    _al.Add("PRTF(BOLD1,2)");
                    _al.Add("PRTF(FONT,2)");
                    _al.Add("PRTF(ALIGN,C)");
                    _al.Add($@"{ MaskCheckNo(ds.Tables[0].Rows[0]["CHECK_NO"].ToString())}");
                    _al.Add("PRTF(FONT,0)");
                    _al.Add("PRTF(BOLD1,0)");
                    _al.Add("PRTF(ALIGN,L)");
                    _al.Add("");
                }
                // POS ID sits right-aligned, with an empty left part.
                _al.Add(aligndouble("", "POS ID : " + clsUtil.getposid(), nFSize));

                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(FONT,2)");

                string _tableName = string.Empty;
                // BUSI_TYPE E and R replace the table name with fixed labels. Any other type
                // prints the table's name from the header query.
                if (ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString() == "E")
                {
                    _tableName = "EAT IN";
                }
                else if (ds.Tables[0].Rows[0]["BUSI_TYPE"].ToString() == "R")
                {
                    _tableName = "DELIVERY";
                }
                else
                {
                    _tableName = ds.Tables[0].Rows[0]["TABLENAME"].ToString();
                }

                // Same flag that chose nChk. When "1", the name looked up before the loop is used;
                // otherwise the name from the header query is used. Both come from the same
                // column.
                if (clsConfig.codevals("CF124", 7) == "1")
                {
                    _al.Add(aligndouble(_tableName, orgname, nFSize));
                }
                else
                {
                    _al.Add(aligndouble(_tableName, ds.Tables[0].Rows[0]["EMPNAME"].ToString(), nFSize));
                }

                _al.Add("PRTF(BOLD1,0)");
                _al.Add("PRTF(FONT,0)");
                _al.Add($@"{ line }");

                // 상품정보 출력
                if (clsConfig.codevals("CF124", 6) == "1")
                {
                    Item_Print(ds, _al, _enmPrintType, "R");
                    _al.Add($@"{ line }");
                }
                else
                {
                    _al.Add("PRTF(BOLD1,1)");
                    _al.Add("PRTF(FONT,1)");
                    _al.Add("Sales Summary");
                    _al.Add("PRTF(BOLD1,0)");
                    _al.Add("PRTF(FONT,0)");
                }

                _al.Add("PRTF(BOLD1,1)");

                // Discount detail lines appear only when either order discount is non-zero.
                if (!(DiscountAmt == 0 && GrandDiscountAmt == 0))
                {
                    // The grand discount's code is looked up in clsConfig, and position 2
                    // overrides position 1 when both are set. The printed line always shows the
                    // amount from SALE_DC; the computed text only decides whether it is printed.
                    if(GrandDiscountBasDC != "")
                    {
                        string _sRate = clsConfig.codevals(GrandDiscountBasDC, 1);
                        string _samt = clsConfig.codevals(GrandDiscountBasDC, 2);
                        string _discount = "";

                        if (_sRate != "")
                        {
                            _discount = $@"({clsUtil.str2float(_sRate, false).ToString()}%)";
                        }

                        if (_samt != "")
                        {
                            _discount = $@"({clsUtil.str2float(_samt, false).ToString(_format)})";
                        }

                        if (_discount != "")
                        {
                            // Label is the configured name of the discount code, and the amount is
                            // shown negated.
                            _al.Add(aligndouble(clsConfig.codeval(GrandDiscountBasDC), string.Empty, $@"-{GrandDiscountAmt.ToString(_format)}", nFSize));
                        }
                    }

                    // Cash Discount shows only the order-level DC000 amount, before item discounts
                    // are added below.
                    if (DiscountAmt != 0)
                    {
                        _al.Add(aligndouble("Cash Discount", " :", $@"-{DiscountAmt.ToString(_format)}", nFSize));

                    }
                }

                // Adds item discounts into DiscountAmt. Weighed items (WEIGHTCHK 1) count their
                // DC_AMT once; others multiply it by QTY. DC_AMT 1.50 with QTY 2 adds 3.00, and a
                // half portion reports QTY 1, so it adds 1.50.
                foreach (DataRow dr2 in ds.Tables[1].Rows)
                {
                    if (clsUtil.str2float(string.IsNullOrEmpty(dr2["DC_AMT"].ToString())? "0" : dr2["DC_AMT"].ToString(), false) != 0)
                    {
                        if (dr2["WEIGHTCHK"].ToString() == "1")
                        {
                            DiscountAmt += clsUtil.str2float(dr2["DC_AMT"].ToString(), false);
                        }
                        else
                        {
                            DiscountAmt += (clsUtil.str2float(dr2["DC_AMT"], false) * clsUtil.str2float(dr2["QTY"], false));
                        }
                    }
                }

                // The total adds the order cash discount, the item discounts and the grand
                // discount: 2.00, 3.00 and 5.00 print as -10.00.
                if (!(DiscountAmt == 0 && GrandDiscountAmt == 0))
                {
                    _al.Add(aligndouble("Discount Total", " :", $@"-{(DiscountAmt + GrandDiscountAmt).ToString(_format)}", nFSize));
                }

                _al.Add(aligndouble("Sub Total", " : ", sSubTotal, nFSize));

                // Surcharge and gratuity print only when positive, while the delivery charge
                // prints for every delivery sale, even at zero.
                if (clsUtil.str2float(sSurCharge, false) > 0)
                {
                    _al.Add(aligndouble("Surcharge", " : ", sSurCharge, nFSize));
                }

                if (sBusiType == "R")
                {
                    _al.Add(aligndouble("Delivery Charge", " : ", sDelCharge, nFSize));
                }

                if (clsUtil.str2float(sTipAmt, false) > 0)
                {
                    _al.Add(aligndouble("Gratuity", " : ", sTipAmt, nFSize));
                }

                // Index of the REMAINING POINT line in _al, or -1 when none was added. A
                // house-account payment removes that line later.
                int nLoc = -1;

                _al.Add(aligndouble("TAX", " : ", sTax, nFSize));
                _al.Add("PRTF(BOLD1,0)");

                // AMOUNT DUE is left off voided and refund receipts.
                if (_enmPrintType != Models.Enum.PrintTypeEnum.VOIDED && _enmPrintType != Models.Enum.PrintTypeEnum.REFUND)
                {
              
                        _al.Add(line);
                        _al.Add("PRTF(FONT,1)");
                        _al.Add(aligndouble("AMOUNT DUE", " : ", sTotalDue, nFSize));
                   
                }
                _al.Add("PRTF(FONT,0)");
                _al.Add("PRTF(BOLD1,0)");

                // The points block prints only when the customer has a card number.
                if(!string.IsNullOrEmpty(_custNo))
                {
                    _al.Add(line);
                    _al.Add("PRTF(BOLD1,1)");
                    _al.Add("CUSTOMER POINT INFORMATION");
                    _al.Add("PRTF(ALIGN,L)");
                    _al.Add("PRTF(BOLD1,0)");
                    _al.Add(aligndouble("  CUSTOMER NUMBER", " : ", _custNo, nFSize));
                    _al.Add(aligndouble("  CUSTOMER NAME", " : ", _custName, nFSize));

                    if(clsUtil.str2float(AddPoint, false) > 0)
                    {                        
                        _al.Add(aligndouble("  ADDED POINT", " : ", clsUtil.str2float(AddPoint,false).ToString(_format), nFSize));
                    }

                    _al.Add(aligndouble("  REMAINING POINT", " : ", clsUtil.str2float(nPoint,false).ToString(_format), nFSize));
                    // Recorded right after the add, so the index points at the remaining-point
                    // line.
                    nLoc = _al.Count - 1;

                    _al.Add("PRTF(FONT,0)");
                    _al.Add("PRTF(BOLD1,0)");
                }

                //결제수단별 금액 출력
                double cacheAmt = 0;
                // Multi-delivery receipts skip payments, change, gift info, the footer date,
                // footer text and barcode. Only the copy label and cut follow.
                if(!isMultiDelivery)
                {
                    // Each row is dispatched by its upper-cased NAME. CARD and CARD1 leave the
                    // switch and reach the card detail block below; every other case prints its
                    // own lines and moves to the next row with continue.
                    foreach (DataRow dr4 in ds.Tables[4].Rows)
                    {
                        switch (dr4["NAME"].ToString().ToUpper())
                        {
                            case "CARD":
                            case "CARD1":
                            
                                break;

                            case "GIFT":
                                _al.Add("PRTF(FONT,0)");
                                _al.Add(line);
                                _al.Add("PRTF(FONT,1)");
                                _al.Add(aligndouble("GIFT", string.Empty, clsUtil.str2float(dr4["APPAMT"].ToString(), false).ToString(_format), nFSize));
                                _al.Add("PRTF(FONT,0)");
                                _al.Add(aligndouble("  GIFT CARD NO : ", string.Empty, dr4["IDSTR"].ToString(), nFSize));

                                // VN200 prints the gift balance from the row's RE_AMT; any other
                                // vncode prints the remBalance argument.
                                if (vncode.ToUpper() == "VN200")
                                {
                                    _al.Add(aligndouble("  REMAINING BALANCE : ", string.Empty, clsUtil.str2float(dr4["RE_AMT"].ToString(), false).ToString(_format), nFSize));
                                }
                                else
                                {
                                    _al.Add(aligndouble("  REMAINING BALANCE : ", string.Empty, clsUtil.str2float(remBalance, false).ToString(_format), nFSize));
                                }
                                _al.Add("PRTF(FONT,0)");
                                continue;

                            case "POINT":
                                _al.Add("PRTF(FONT,0)");
                                _al.Add(line);

                                // Point balance and customer name are read again for this row.
                                // When no balance comes back, the row prints only its divider and
                                // no amount.
                                string pointUse = clsDBProcess.DBSelect($@"select (addpoint - usepoint) from customer where customer_code = '{EscapeSqlLiteral(strCustomer)}'", true);
                                string custName = clsDBProcess.DBSelect($@"SELECT dbo.F_GETCUSTOMERNAME('{EscapeSqlLiteral(strCustomer)}')", true);

                                if (string.IsNullOrEmpty(pointUse)) continue;

                                double dPoint = clsUtil.str2float(pointUse, false);

                                _al.Add("PRTF(FONT,1)");
                                _al.Add(aligndouble("POINT", string.Empty, clsUtil.str2float(dr4["APPAMT"].ToString(), false).ToString(_format), nFSize));
                                _al.Add("PRTF(FONT,0)");

                                continue;

                            case "CASH":
                                _al.Add("PRTF(FONT,0)");
                                _al.Add(line);
                                // The tendered amount is added to cacheAmt before it is printed.
                                cacheAmt += clsUtil.str2float(dr4["APPAMT"].ToString(), false);
                                double dTendAmt = clsUtil.str2float(dr4["APPAMT"].ToString(), false);

                                _al.Add("PRTF(FONT,1)");
                                _al.Add(aligndouble(dr4["NAME"].ToString(), string.Empty, clsUtil.str2float(dr4["APPAMT"].ToString(), false).ToString(_format), nFSize));
                                // Paid and change amounts come from the payment row and are
                                // printed only when greater than zero.
                                if (clsUtil.str2float(dr4["CASH_PAID"].ToString(), false) > 0)
                                {
                                    _al.Add("PRTF(FONT,0)");
                                    _al.Add(sFullLine);
                                    _al.Add(aligndouble("PAID AMOUNT(CASH)", " : ", clsUtil.str2float(dr4["CASH_PAID"].ToString(), false).ToString(_format), nFSize));
                                }
                                if (clsUtil.str2float(dr4["CASH_CHANGE"].ToString(), false) > 0)
                                {
                                    _al.Add(aligndouble("CHANGE", " : ", clsUtil.str2float(dr4["CASH_CHANGE"].ToString(), false).ToString(_format), nFSize));
                                }
                                continue;

                            default:
                                _al.Add("PRTF(FONT,0)");
                                _al.Add(line);
                                _al.Add("PRTF(FONT,1)");

                                // A filled FILED20 is passed to clsConfig.getmsg to get the label;
                                // otherwise the pay type name is shown.
                                if (dr4["FILED20"] != null && !string.IsNullOrEmpty(dr4["FILED20"].ToString()))
                                {
                                    _al.Add(aligndouble(clsConfig.getmsg(dr4["FILED20"].ToString()), string.Empty, clsUtil.str2float(dr4["APPAMT"].ToString(), false).ToString(_format), nFSize));
                                }
                                else
                                {
                                    _al.Add(aligndouble(dr4["NAME"].ToString(), string.Empty, clsUtil.str2float(dr4["APPAMT"].ToString(), false).ToString(_format), nFSize));
                                }

                                // For a house account, BALANCE sums every PY104 payment of this
                                // customer across all sales, not just this one. The point balance
                                // line recorded in nLoc is then removed from _al.
                                if (dr4["NAME"].ToString() == "HOUSE ACCOUNT")
                                {
                                    _al.Add("PRTF(FONT,0)");
                                    string HAamt = clsDBProcess.DBSelect($@"select sum(ac.APPAMT) from SALE_AC ac inner join SALE_H h on h.HDATE = ac.HDATE and h.HNO = ac.HNO where ac.PAY_TYPE='PY104' and h.CUSTOMER_CODE='{EscapeSqlLiteral(strCustomer)}'",true);
                                    _al.Add(aligndouble("  BALANCE", string.Empty, clsUtil.str2float(HAamt,false).ToString(_format), nFSize));
                                    if (nLoc >= 0)
                                    {
                                        _al.RemoveAt(nLoc);
                                    }
                                }
                                continue;
                        }
                        
                        string addName = (dr4["CARDCOMPANY_NAME"].ToString() != "" ? "(" + dr4["CARDCOMPANY_NAME"].ToString() + ")" : "");

                        // Card rows write Swiped and strcodeCP into _pay. Swiped then decides
                        // whether the tip and total lines are printed below.
                        _pay.Swiped = (dr4["CARDSWIP"].ToString() == "S" ? true : false);

                        _pay.strcodeCP = dr4["CARDCOMPANY_CODE"].ToString();

                        bool istipcheck = false;
                        _pay.strcodeCP = dr4["CARDCOMPANY_CODE"].ToString();

                        // istipcheck is true when CF120 position 7 holds a positive threshold and
                        // the payment is below it. Threshold 25 with APPAMT 18.50 gives true,
                        // which prints strSignExempt instead of a signature line. An empty or zero
                        // threshold keeps it false.
                        if ((string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7), false)) > 0)
                        {
                            if (clsUtil.str2float(dr4["APPAMT"].ToString(), false) < (string.IsNullOrEmpty(clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(clsConfig.codevals("CF120", 7), false)))
                            {
                                istipcheck = true;
                            }
                            else
                            {
                                istipcheck = false;
                            }
                        }
                        else
                        {
                            istipcheck = false;
                        }

                        _al.Add("PRTF(FONT,0)");
                        _al.Add(line);

                        _al.Add("PRTF(FONT,1)");
                        // apptype "2" rows print the amount negated, 12.00 as -12.00, here and
                        // again in AUTHORIZED AMOUNT.
                        if (dr4["apptype"].ToString() == "2")
                        {
                            _al.Add(aligndouble(_pay.TenderType + " " + dr4["NAME"].ToString(), " : ", (clsUtil.str2float(dr4["APPAMT"].ToString(), false) * -1).ToString(_format), nFSize));
                        }
                        else
                        {
                            _al.Add(aligndouble(_pay.TenderType + " " + dr4["NAME"].ToString(), " : ", clsUtil.str2float(dr4["APPAMT"].ToString(), false).ToString(_format), nFSize));
                        }
                        _al.Add("PRTF(FONT,0)");

                        // Only the last four digits of IDSTR are shown behind a fixed mask. VN106
                        // labels the line with the transaction type and card name from _pay
                        // instead of Account No.
                        if (!(string.IsNullOrEmpty(dr4["IDSTR"].ToString())))
                        {
                            if (_pay.vncode == "VN106")
                            {
                                _al.Add(aligndouble("  " + _pay.TranType + " " + _pay.strcpname, " : ", "********" + CreditInfo.creditlast4digit(dr4["IDSTR"].ToString()), nFSize));
                            }
                            else
                            {
                                _al.Add(aligndouble("  Account No", " : ", "************" + CreditInfo.creditlast4digit(dr4["IDSTR"].ToString()), nFSize));
                            }
                        }

                        // The stored expiry is never printed, only a fixed XX/XX when one exists.
                        if (!(string.IsNullOrEmpty(dr4["EXPDATE"].ToString())))
                        {
                            _al.Add(aligndouble($@"  Expiration Date", " : ", $@"XX/XX", nFSize));
                        }

                        // Card holder is printed only when CF120 position 17 is "1".
                        if (!(string.IsNullOrEmpty(dr4["IN_NAME"].ToString())) && clsConfig.codevals("CF120", 17) == "1")
                        {
                            _al.Add(aligndouble($@"  Card Holder", " : ", dr4["IN_NAME"].ToString(), nFSize));
                        }

                        if (!(string.IsNullOrEmpty(dr4["CARDCOMPANY_NAME"].ToString())) && _pay.vncode != "VN106")
                        {
                            _al.Add(aligndouble($@"  Card Brand", " : ", dr4["CARDCOMPANY_NAME"].ToString(), nFSize));
                        }

                        // 비자 거래 번호 체크
                        if (!(string.IsNullOrEmpty(dr4["APPNO"].ToString())))
                        {
                            var AuthNo = dr4["APPNO"].ToString();
                            if(AuthNo.Length > 12)
                            {
                                AuthNo =  AuthNo.Substring(AuthNo.Length-12 ,12);
                            }
                            if (_pay.vncode == "VN106")
                            {
                                _al.Add(aligndouble("  APPROVAL", " : ", AuthNo, nFSize)); 
                            }
                            else
                            {
                                _al.Add(aligndouble("  TroutD No", " : ", AuthNo, nFSize));
                            }                           
                        }

                        _al.Add("PRTF(FONT,0)");
                        _al.Add("PRTF(BOLD1,1)");
                        _al.Add(sFullLine);

                        if(dr4["apptype"].ToString() == "2")
                        {
                            _al.Add(aligndouble("  AUTHORIZED AMOUNT", " : ", (clsUtil.str2float(dr4["APPAMT"].ToString(), false) * -1).ToString(_format), nFSize));
                        }
                        else
                        {
                            _al.Add(aligndouble("  AUTHORIZED AMOUNT", " : ", clsUtil.str2float(dr4["APPAMT"].ToString(), false).ToString(_format), nFSize));
                        }

                        // 비자 캐쉬 백 여부 체크
                        if (_pay.dCashback > 0)
                        {
                            _al.Add(aligndouble("  CASH BACK", " : ", _pay.dCashback.ToString(_format), nFSize));
                        }

                        _al.Add("PRTF(BOLD1,0)");

                        // Tip and total lines are printed for swiped cards unless CF120 position 8
                        // is "1" or the receipt is a refund or void. With a tip already in
                        // _pay.dpayedsvr both values print; otherwise eight spaces are left blank
                        // on each line for writing in.
                        if (clsConfig.codevals("CF120", 8) != "1" && _pay.Swiped && _enmPrintType != Models.Enum.PrintTypeEnum.REFUND && _enmPrintType != Models.Enum.PrintTypeEnum.VOIDED)
                        {
                            if (_pay.dpayedsvr > 0)
                            {
                                _al.Add("");
                                _al.Add("PRTF(ALIGN,R)");
                                _al.Add("PRTF(FONT,2)");
                                _al.Add("PRTF(LINE,2)");
                                // Width 15 keeps TIP and TOTAL in a narrow block, since right
                                // alignment is active.
                                _al.Add(aligndouble($@"TIP", _pay.dpayedsvr.ToString(_format), 15));
                                _al.Add(@"PRTF(LINE,0)");
                                _al.Add("");
                                _al.Add("PRTF(LINE,2)");
                                _al.Add(aligndouble($@"TOTAL", sTotalDue, 15));
                                _al.Add("");
                                _al.Add("PRTF(ALIGN,L)");
                                _al.Add("");
                                _al.Add("PRTF(LINE,0)");
                                _al.Add("PRTF(FONT,0)");
                            }
                            else
                            {
                                _al.Add("");
                                _al.Add("PRTF(ALIGN,R)");
                                _al.Add("PRTF(FONT,2)");
                                _al.Add("PRTF(LINE,2)");
                                _al.Add($@"TIP {string.Concat(Enumerable.Repeat(' ', 8))}");
                                _al.Add(@"PRTF(LINE,0)");
                                _al.Add("");
                                _al.Add("PRTF(LINE,2)");
                                _al.Add($@"TOTAL {string.Concat(Enumerable.Repeat(' ', 8))}");
                                _al.Add("");
                                _al.Add("PRTF(ALIGN,L)");
                                _al.Add("");
                                _al.Add("PRTF(LINE,0)");
                                _al.Add("PRTF(FONT,0)");
                            }
                        }

                        // Merchant copies get the agreement or refund text and a signature field,
                        // unless istipcheck exempts the amount. Customer copies only get the
                        // refund text, and only on refunds.
                        if (!Customer)
                        {
                            if (!istipcheck)
                            {
                                _al.Add("PRTF(ALIGN,C)");
                                if (_enmPrintType == Models.Enum.PrintTypeEnum.REFUND)
                                {
                                    _al.Add($@"{strRefundMsg}");
                                }
                                else
                                {
                                    _al.Add($@"{strAgreementMsg}");
                                }
                                _al.Add("PRTF(ALIGN,L)");
                                _al.Add("");
                                _al.Add("PRTF(FONT,2)");
                                _al.Add("PRTF(LINE,2)");
                                _al.Add($@"SIGN : { string.Concat(Enumerable.Repeat(' ', 14))}");
                                _al.Add(@"PRTF(LINE,0)");
                                _al.Add("PRTF(FONT,0)");
                                _al.Add("PRTF(ALIGN,C)");
                                // The customer name under the signature needs both a name in _pay
                                // and CF120 position 17 set to "1".
                                if(!string.IsNullOrEmpty(_pay.CustomerName) && clsConfig.codevals("CF120", 17) == "1") {
                                    _al.Add($@"{_pay.CustomerName}");
                                }
                                _al.Add("PRTF(ALIGN,L)");
                            }
                            else
                            {
                                _al.Add("PRTF(ALIGN,C)");
                                _al.Add($@"{ strSignExempt }");
                                _al.Add("PRTF(ALIGN,L)");
                            }
                            _al.Add("PRTF(FONT,2)");
                        }
                        else if (_enmPrintType == Models.Enum.PrintTypeEnum.REFUND)
                        {
                            _al.Add("PRTF(ALIGN,C)");
                            _al.Add($@"");
                            _al.Add($@"{strRefundMsg}");
                            _al.Add("PRTF(ALIGN,L)");
                            _al.Add($@"");
                        }
                        // Marks that a card row was printed, which enables the VN106 refund-policy
                        // text in the footer.
                        rMsgchk = true;
                        continue;
                    }

                    // Paid amount and balance from _pay are printed when chgPay is set and _type
                    // is not CARD.
                    if (chgPay && _type != "CARD")
                    {
                        _al.Add("PRTF(FONT,0)");
                        _al.Add(line);
                        _al.Add(aligndouble("PAID AMOUNT", ":", _pay.dpayed.ToString(_format), nFSize));
                        _al.Add("PRTF(FONT,0)");
                        _al.Add(aligndouble("BALANCE", ":", _pay.dorgbal.ToString(_format), nFSize));
                    }



                    //기프트카드 정보 출력
                    string qryGiftcard = $@" SELECT C.CREDIT_NO, L.AMT AS IS_AMT, C.IS_AMT - C.US_AMT AS RAMT, L.SALE_TYPE 
                                                                         FROM CREDIT C 
                                                                         LEFT JOIN CREDIT_LOG L ON L.CREDIT_NO = C.CREDIT_NO 
                                                                         LEFT JOIN SALE_H H ON H.HDATE + H.HNO = L.SALE_ID 
                                                                         WHERE H.HDATE = '{EscapeSqlLiteral(_hdate)}' AND H.HNO = '{EscapeSqlLiteral(_hno)}'";
                    DataTable dtGift = new DataTable();
                    // Gift card info uses only the first row of the card log joined to this sale.
                    // SALE_TYPE "1" also prints the recharged amount before the remaining balance.
                    if (clsDBProcess.DBSelect(qryGiftcard, dtGift, true, true) == 0 && dtGift.Rows.Count > 0)
                    {
                        _al.Add("PRTF(FONT,0)");
                        _al.Add(line);
                        _al.Add("PRTF(FONT,1)");
                        _al.Add("GIFT CARD Info");
                        _al.Add("PRTF(FONT,0)");

                        _al.Add(aligndouble("  GIFT CARD NO", " : ", dtGift.Rows[0]["CREDIT_NO"].ToString(), nFSize));

                        if (dtGift.Rows[0]["SALE_TYPE"].ToString() == "1")
                        {
                            _al.Add(aligndouble("  GIFT RECHARGED", " : ", clsUtil.str2float(dtGift.Rows[0]["IS_AMT"], false).ToString(_format), nFSize));
                        }

                        _al.Add(aligndouble("  REMAINING BALANCE", " : ", clsUtil.str2float(dtGift.Rows[0]["RAMT"], false).ToString(_format), nFSize));
                    }

                    _al.Add("PRTF(FONT,0)");
                    _al.Add("PRTF(ALIGN,L)");
                    _al.Add(line);

                    // CF120 position 18 "" or "0" prints the current time, and "1" prints the
                    // sale's REG_DATE. Any other value prints no date.
                    switch (clsConfig.codevals("CF120", 18))
                    {
                        case "":
                        case "0":
                            _al.Add($@"{DateTime.Now.ToString()}");
                            break;
                        case "1":   // 주문 Data의 날짜와 시간 출력
                            _al.Add($@"{ds.Tables[0].Rows[0]["REG_DATE"].ToString()}");
                            break;
                    }

                    _al.Add("PRTF(ALIGN,L)");
                    _al.Add("");
                    _al.Add("PRTF(ALIGN,C)");
                    // Footer text from CF120 position 20, centred.
                    _al.Add($@"{clsConfig.codevals("CF120",20)}");
                    _al.Add("PRTF(ALIGN,L)");

                    // The refund-policy text needs VN106 and at least one printed card row.
                    if (_pay.vncode == "VN106" & rMsgchk)
                    {
                        _al.Add("PRTF(ALIGN,C)");
                        _al.Add($@"");
                        _al.Add($@"{strRefundPolicytMsg}");
                        _al.Add("PRTF(ALIGN,N)");
                    }
                    // Barcode of the check number without its first two characters, followed by
                    // the number split after its eighth character. "ABCDEFGH1234" prints as
                    // "ABCDEFGH-1234", so CHECK_NO needs at least eight characters.
                    if (clsConfig.codevals("CF120", 13).ToString() == "1")
                    {
                        _al.Add("PRTF(ALIGN,C)");
                        _al.Add(System.Text.Encoding.Default.GetString(new byte[] { 0x1D, 0x68, 80 }));//Height
                        _al.Add(System.Text.Encoding.Default.GetString(new byte[] { 0x1D, 0x77, 2 }));//Width
                        _al.Add($@"{EpsonESCCommand.PrintBarcode1(EpsonESCCommand.BarcodeType1.CODE128, ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Substring(2))}");
                        _al.Add($@"{ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Substring(0, 8)}-{ ds.Tables[0].Rows[0]["CHECK_NO"].ToString().Substring(8)}");
                        _al.Add($@"");
                    }

                    dtGift.Dispose();
                }

                _al.Add("PRTF(ALIGN,C)");

                _al.Add("PRTF(FONT,0)");
                // Every copy in one call gets the same label, decided by Customer.
                if (Customer)
                {
                    _al.Add("Customer Copy");
                }
                else
                {
                    _al.Add("Merchant Copy");
                }

                // Each copy ends with a feed and a cut, so copies come out as separate slips.
                _al.Add("PRTF(LINEFEED,6)");
                _al.Add("PRTF(CUT,F)");

                // The DataSet is disposed at the end of each copy; the early return after a failed
                // query skips this step.
                ds.Dispose();
            }

        }
    }
}
