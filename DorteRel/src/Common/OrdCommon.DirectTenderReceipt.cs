/*
 * Builds and prints the customer receipt for one tender (payment line) of a closed sale.
 * Direct_MakeSaleBill splits the combined key into the sale key and the tender sequence. When the
 * ordinary print mode is XPOS it hands the work to a dot-matrix path; otherwise it runs one
 * batched SQL command that returns ten result sets. Those tables feed the header, item, totals,
 * payment, card-slip and footer sections, which are appended as printer commands to a shared list
 * and sent to printer R00 once per copy. Config values read through clsConfig.codevals choose the
 * copy count, the optional lines and the layout variant held in _print_option.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Text;

using DorteRel.Helper;
using UtilHill = ZENMETOR.Util;
using ZENMETOR.Util;
using System.Windows.Forms;
using DorteRel.Common;
using NorsaBex.Helper;
using PrintXP.POSPrinter;
using Models;
using Models.Enum;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Prints the receipt for one tender. _recno_sno holds twelve characters of sale key (eight
        /// for HDATE, four for HNO) followed by the tender SNO. bcancel flips the sign of the
        /// printed tender amount. _enmPrintType picks the titles and decides which sections appear.
        /// _payinfo supplies merchant, invoice and authorization values, but only for the VN103 and
        /// VN105 layouts and the VN102 approval line.
        /// </summary>
        public void Direct_MakeSaleBill(string _recno_sno, bool bcancel, PrintTypeEnum _enmPrintType, PAYINFO _payinfo)
        {
            // The split assumes at least 12 characters; a shorter key makes Substring throw.
            // Example: "111122220003" followed by "02" gives _recNo "111122220003" and _sno "02".
            // Later code reads HDATE "11112222" and HNO "0003" out of _recNo.
            string _recNo = _recno_sno.Substring(0, 12);
            string _sno = _recno_sno.Substring(12, _recno_sno.Length - 12);
            string _xAPPAMT, _xIDSTR, _xAPPNO, _expdate, _in_nam, _companyno, _xCREDITNAME, _appdate;
            string format = "";
            // Multiplier applied only to the tender amount (APPAMT) lines below, so a cancel
            // prints 25.50 as -25.50. The other totals are signed by the Credit handling further
            // down instead.
            double negate = bcancel ? -1 : 1;
            // Captured once so that every copy printed in the loop uses the same value in the
            // footer line and in the QR call.
            DateTime printDate = DateTime.Now;
            string _curr_Gujaratheader = string.Empty;
            // Picks which SALE_H employee column supplies the server name. The chosen name is
            // spliced into the SQL text, so it must stay one of these two fixed column names.
            if (clsConfig.codevals("CF124", 7) == "1")
            {
                _curr_Gujaratheader = "SERVER_EMPCODE";
            }
            else
            {
                _curr_Gujaratheader = "REG_EMPCODE";
            }
            // In XPOS mode the whole receipt is handed to another renderer and the method returns.
            // None of the query and layout code after this block runs in that case.
            if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Ordinary) == PrintModeEnum.XPOS)
            {
                // Without the dot-matrix capability on the activation key, nothing is printed at
                // all.
                if (!ActiviationHelper.GetInfo().KeyCapabilities.CanPrintInDotMatrix)
                {
                    return;
                }
                int TotalSalebillCopy;
                // Same key split as _recNo: the first eight characters are HDATE and the next four
                // are HNO.
                var recNo = _recno_sno.Substring(0, 8);
                var checkNo = _recno_sno.Substring(8, 4);
                // Looks up the sale's customer while ignoring the code 10000000. If no other
                // customer is recorded, the lookup returns no row, and the Count checks below make
                // customerCode an empty string.
                var customerCommand = new SqlCommand($@"SELECT CUSTOMER_CODE FROM SALE_H {Environment.NewLine}" +
                    $@"WHERE HDATE = @hdate AND HNO = @hno  {Environment.NewLine}" +
                    "AND NOT (CUSTOMER_CODE = '10000000')");
                customerCommand.Parameters.Add("@hdate", SqlDbType.Char).Value = recNo;
                customerCommand.Parameters.Add("@hno", SqlDbType.Char).Value = checkNo;
                var customerSet = new DataSet();
                clsDBProcess.DBSelect(customerCommand, customerSet, true);
                string customerCode = customerSet.Tables.Count > 0 && customerSet.Tables[0].Rows.Count > 0
                    ? customerSet.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString()
                    : string.Empty;
                // CF172 position 5 chooses the dot-matrix route. When it does not parse as an
                // integer (an empty value included), the check goes through GetFinalCheckDataSet
                // and MakeOrderBill2. When it parses, the template-driven DotMatrixPrint path is
                // used and receives that same number.
                if (!int.TryParse(UtilHill.clsConfig.codevals("CF172", 5), out TotalSalebillCopy))
                {

                    var finalCheckDataSet = GetFinalCheckDataSet(recNo, checkNo, customerCode, _curr_Gujaratheader, _enmPrintType);

                    MakeOrderBill2(finalCheckDataSet, recNo, checkNo, true);
                    return;
                }
                else
                {
                    // commonParams carries named values and SQL fragments for the SALE module
                    // template. The table and column names here, and the OH, OD, OM, DC and T
                    // aliases, must match the query that consumes them.
                    var commonParams = GetMatrixCommonParams(_enmPrintType, PrintTo.Ordinary, _recNo.Substring(0, 8), _recNo.Substring(8, 4));
                    // CustomerCode, Hdate, Hno and SNO identify the sale for the template.
                    // SaleDate and CheckNo repeat Hdate and Hno under other names.
                    commonParams.Add("CustomerCode", customerCode);
                    commonParams.Add("Hdate", _recNo.Substring(0, 8));
                    commonParams.Add("Hno", _recNo.Substring(8, 4));
                    commonParams.Add("SNO", _sno);
                    commonParams.Add("tableName", "SALE");
                    commonParams.Add("saleDateCol", "HDATE");
                    commonParams.Add("checkNoCol", "HNO");
                    commonParams.Add("checkNoSelect", "RIGHT(CHECK_LINK, 5)");
                    commonParams.Add("discountRateSelect", "DC.BAS_DC");
                    commonParams.Add("discountSelect", "OH.DC_AMT");
                    commonParams.Add("leftJoinDC", "LEFT JOIN SALE_DC DC ON DC.HDATE=OH.HDATE AND DC.HNO=OH.HNO AND DC.SALE_DID=0");
                    // The subtotal uses the stored GrossSalesTaxIncluded when present. When it is
                    // NULL, the value is rebuilt from AMT, TAX and DC_AMT according to
                    // SnapshotIsIncluded. Example: AMT 100, TAX 8 and DC_AMT 10 give 90 when
                    // SnapshotIsIncluded is '0' and 98 otherwise.
                    StringBuilder subtotalSelectBuilder = new StringBuilder();
                    subtotalSelectBuilder.AppendLine("CASE WHEN OH.GrossSalesTaxIncluded IS NULL");
                    subtotalSelectBuilder.AppendLine("THEN CASE WHEN T.SnapshotIsIncluded = '0' THEN (OH.AMT-OH.DC_AMT) ELSE (OH.AMT+OH.TAX-OH.DC_AMT) END");
                    subtotalSelectBuilder.AppendLine("ELSE OH.GrossSalesTaxIncluded END");
                    commonParams.Add("subTotalSelect", subtotalSelectBuilder.ToString());
                    commonParams.Add("taxSelect", "OH.TAX");
                    commonParams.Add("totalSelect", "OH.TAMT");
                    commonParams.Add("SaleDate", _recNo.Substring(0, 8));
                    commonParams.Add("CheckNo", _recNo.Substring(8, 4));
                    // Unit price per line: SPRICE plus the line discount, less the summed modifier
                    // prices for that line. Example: SPRICE 12, DC_AMT -2 and modifiers 1.5 give
                    // 8.5.
                    commonParams.Add("PriceSelect", $@"CASE WHEN (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - OD.PRICE = 0 OR (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - OD.PRICE < 0 THEN (OD.SPRICE+ISNULL(OD.DC_AMT,0) - ISNULL(SUM(OM.MPRICE),0)) ELSE (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - ISNULL(SUM(OM.MPRICE),0) END");
                    commonParams.Add("RegDateCol", "REG_DATE");
                    commonParams.Add("netAmountSelect", "OH.TAMT-OH.TAX");
                    // Modifier total scaled by the line quantity, or 0 when the line has no
                    // modifiers. The GROUP BY list that follows must name every non-aggregated
                    // column these fragments use.
                    commonParams.Add("MPriceCol", $"ISNULL(SUM(OM.MPRICE) * OD.QTY,0)");
                    commonParams.Add("GroupingCols", "GROUP BY IT.WEIGHTCHK, OD.QTY, MS.[NAME], IT.NAME1, IT.NAME2, OD.SPRICE, OD.DC_AMT, OD.PRICE, OD.LNO, BD.[NAME], BD.FILED1, BD.FILED2, OD.SNO, OD.SEAT_NO, OD.REG_DATE, OD.IsEntertainer, UN.[NAME], MD.NAME, OM.MODIFIER_HCODE, OM.MODIFIER_ECODE, OM.MODIFIER_ENTITY_UNAME, MODE.[NAME], OM.MPRICE");
                    // Built from the clsDBProcess connection values so the template can run its
                    // own queries.
                    var dotMatrixPrint = new PrintXP.DotMatrix.DotMatrixPrint(clsDBProcess.username, clsDBProcess.password, clsDBProcess.dpIP, clsDBProcess.dbName);
                    dotMatrixPrint.PrintDocument((int)PrintXPModule.SALE, clsUtil.str2int32(clsConfig.codevals("CF172", 5)), commonParams);
                    return;
                }
            }

            // Fills format from format code 110. Every amount printed below goes through
            // ToString(format).
            UtilHill.clsConfig.getformat("110", ref format);

            var FinalSet = new DataSet();

            // All ten SELECTs are joined into one command and run in a single round trip.
            // FinalSet.Tables[0] to [9] follow the order of the SELECTs, so inserting or
            // reordering a query shifts every table index used below.
            var sql = new StringBuilder();
            // Result set 0 is the header row: table name, business type, server name from the
            // chosen employee column, CHECK_LINK, ticket number, delivery flag and table-charge
            // fields. IsDelivery is '1' when a SALE_DEL row exists for the sale.
            sql.AppendLine("SELECT dbo.F_GETTABLENAME(H.TAB_CODE) AS TNAME, H.BUSI_TYPE, H.HDATE, H.HNO ");
            sql.AppendLine($", dbo.F_GETEMPNAME(H.{_curr_Gujaratheader}) AS EMPNAME, H.CHECK_LINK, H.REG_DATE, H.TicketNumber ");
            sql.AppendLine(", CASE WHEN D.HDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery, H.TAB_CODE");
            sql.AppendLine(", H.TABLE_CHARGE, H.OLD_TABLE_CHARGE, H.TABLE_CHARGE_DC, H.TAX");
            sql.AppendLine("FROM SALE_H H");
            sql.AppendLine("LEFT JOIN SALE_DEL D ON D.HDATE=H.HDATE AND D.HNO=H.HNO");
            // Matches on the 12-character concatenation of HDATE and HNO, which is why @recno
            // carries the whole _recNo.
            sql.AppendLine("WHERE H.HDATE + H.HNO = @recno");
            sql.AppendLine("");

            // With CF159 position 6 set, the modifier sum is subtracted only when SPRICE plus the
            // line discount exceeds PRICE; otherwise SPRICE plus the line discount is used as is.
            // Example: SPRICE 10, discount 0 and PRICE 12 give 10. With PRICE 8 and modifiers of 1
            // the result is 9.
            var discountPriceEnabled = clsConfig.codevals("CF159", 6) == "1" ? $@"CASE WHEN (SD.SPRICE+ISNULL(SDC.DC_AMT,0)) - SD.PRICE = 0 OR (SD.SPRICE+ISNULL(SDC.DC_AMT,0)) - SD.PRICE < 0 THEN (SD.SPRICE+ISNULL(SDC.DC_AMT,0)) ELSE (SD.SPRICE+ISNULL(SDC.DC_AMT,0)) - ISNULL(SUM(OM.MPRICE),0) END" : "(SD.SPRICE+ISNULL(SDC.DC_AMT,0))";
            // Result set 1 holds the top-level lines (LNO 0), with the quantity sign reversed, the
            // discount name fields and the summed modifier price.
            sql.AppendLine("SELECT SD.SNO, SD.LNO, SD.QTY*-1 AS QTY,IT.NAME1, ");
            // The summed extended price of the line's child rows (LNO not 0, taken from the SI
            // apply) is deducted from the parent price. Example: a parent at 10 with children
            // totalling 2 x 1.5 gives 7.
            sql.AppendLine(discountPriceEnabled + " - ISNULL(SUM(SI.SPRICE * SI.QTY),0)");
            if (UtilHill.clsConfig.codevals("CF109", 17) == "1")
            {
                // When CF109 position 17 is set, lines with TaxState 2 also lose their per-unit
                // tax, TAX divided by QTY. The QTY <> 0 test prevents a division by zero.
                sql.AppendLine("- CASE WHEN SD.TaxState=2 AND SD.QTY <> 0 THEN SD.TAX / SD.QTY ELSE 0 END");
            }
            sql.AppendLine("as PRICE, SD.DC_AMT, IT.NAME2, IT.WEIGHTCHK ");
            sql.AppendLine(",SDC.DC_AMT,BD.NAME,BD.FILED1,BD.FILED2, ISNULL(SUM(OM.MPRICE),0) AS MPRICE,SUBSTRING(IT.UNIT,3,3) UnitCode, SD.DC_BAS");
            sql.AppendLine("FROM SALE_D SD ");
            sql.AppendLine("JOIN ITEM IT ON SD.ITEM_SUBMENU = IT.ITEM_CODE ");
            sql.AppendLine("LEFT OUTER JOIN SALE_DC SDC ON SD.HDATE = SDC.HDATE AND SD.HNO = SDC.HNO AND SDC.SALE_DID = SD.SNO ");
            // BAS_DC is split into a two-character header code and a three-character detail code
            // to find the discount name.
            sql.AppendLine("LEFT OUTER JOIN BAS_D BD ON BD.BASH_CODE = LEFT(SDC.BAS_DC,2) AND BD.BASD_CODE = RIGHT(SDC.BAS_DC,3) ");
            // OUTER APPLY keeps lines that have no modifiers or children. Their sums come back
            // NULL, and the ISNULL calls above turn them into 0.
            sql.AppendLine("OUTER APPLY (SELECT SUM(M.MPRICE) AS MPRICE FROM SALE_M M WHERE M.HDATE = SD.HDATE AND M.HNO = SD.HNO AND M.SNO = SD.SNO AND M.LNO = SD.LNO) OM");
            sql.AppendLine("OUTER APPLY (SELECT SUM(C.SPRICE * C.QTY) AS SPRICE, 1 AS QTY FROM SALE_D C WHERE C.HDATE = SD.HDATE AND C.HNO = SD.HNO AND C.SNO = SD.SNO AND C.LNO!=0) SI");
            sql.AppendLine("WHERE SD.HDATE + SD.HNO = @recno AND SD.LNO = '0' ");
            sql.AppendLine("GROUP BY SD.SNO, SD.LNO, SD.QTY, IT.NAME1, SD.SPRICE, SD.DC_AMT, IT.NAME2, IT.WEIGHTCHK ");
            sql.AppendLine(", SDC.DC_AMT, BD.NAME, BD.FILED1, BD.FILED2, IT.UNIT, SD.TaxState, SD.TAX, SD.TAX1, SD.TAXTYPE2, SD.TAX2, SD.TAXTYPE3, SD.TAX3, SD.DC_BAS");

            sql.AppendLine();
            // Result set 2 holds the size names for top-level lines. BAS_D rows match when the
            // header code plus the detail code equals ItemSize.
            sql.AppendLine(@"SELECT OD.HDATE, OD.HNO, OD.SNO, OD.LNO, BD.NAME AS NAME ");
            sql.AppendLine(@"FROM SALE_D OD");
            sql.AppendLine(@"JOIN ITEM_SIZE MS ON OD.ITEM_CODE = MS.ItemCode AND MS.SizeCode=OD.ItemSize");
            sql.AppendLine(@"JOIN BAS_D BD ON OD.ItemSize = BD.BASH_CODE + CONVERT(VARCHAR, BD.BASD_CODE)");
            sql.AppendLine(@"WHERE OD.HDATE + OD.HNO = @recno AND OD.LNO=0");
            sql.AppendLine(@"ORDER BY OD.LNO");

            sql.AppendLine("");

            string itemSubmenuPrice = "OD.SPRICE";

            // Result set 3 holds the child lines (LNO not 0) together with the parent's quantity.
            // When a size name exists, it is prefixed to NAME1.
            sql.AppendLine($@"SELECT OD.QTY,ISNULL(B.[NAME] + ' - ' + IT.NAME1,IT.NAME1) NAME1, dbo.GetItemSecNameWithSize(IT.NAME2,B.[NAME]) NAME2,{itemSubmenuPrice} PRICE,OD.LNO,OD.SNO ");
            sql.AppendLine(", SI.QTY AS PARENT_QTY, IT.WEIGHTCHK, SUBSTRING(IT.UNIT,3,3) UnitCode");
            sql.AppendLine("FROM SALE_D OD ");
            sql.AppendLine("JOIN SALE_D SI ON SI.HDATE = OD.HDATE AND SI.HNO = OD.HNO AND SI.SNO = OD.SNO AND SI.LNO = 0");
            sql.AppendLine("JOIN ITEM IT ON OD.ITEM_SUBMENU = IT.ITEM_CODE ");
            sql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CONVERT(varchar,B.BASD_CODE) = OD.ItemSize");
            sql.AppendLine("LEFT JOIN SALE_M OM ON OM.HDATE = OD.HDATE AND OM.HNO = OD.HNO AND OM.SNO = OD.SNO AND OM.LNO = OD.LNO");
            sql.AppendLine("WHERE OD.HDATE = @hdate AND OD.HNO = @hno AND NOT(OD.LNO = 0)");
            sql.AppendLine("GROUP BY OD.QTY,B.[NAME],IT.NAME1,IT.NAME2,OD.SPRICE,OD.LNO,OD.SNO,SI.QTY, IT.WEIGHTCHK, IT.UNIT");
            sql.AppendLine("");
            // Result set 4 holds the modifiers, ordered by TNO. The name uses
            // MODIFIER_ENTITY_UNAME when the codes are 9999 and 999999, and the entity name
            // otherwise. PARENT_QTY is 1 for weighed items and otherwise the child quantity times
            // the parent quantity, for example 2 x 3 = 6.
            sql.AppendLine("SELECT OM.HDATE, OM.HNO, OM.SNO, OM.LNO");
            sql.AppendLine("     , BD.NAME + ' - ' +  CASE WHEN OM.MODIFIER_HCODE = '9999' AND OM.MODIFIER_ECODE = '999999' THEN MODIFIER_ENTITY_UNAME ELSE MODE.NAME END  AS NAME ");
            sql.AppendLine(", OM.MPRICE PRICE");
            sql.AppendLine(", CASE WHEN IP.WEIGHTCHK = 1 THEN 1 ELSE SII.QTY * SI.QTY END AS PARENT_QTY");
            sql.AppendLine(", IP.WEIGHTCHK");
            sql.AppendLine("FROM SALE_M OM");
            sql.AppendLine("JOIN MODIFIER_ENTITY MODE ON OM.MODIFIER_ECODE = MODE.MODIFIER_ECODE");
            sql.AppendLine("JOIN SALE_D SI ON SI.HDATE = OM.HDATE AND SI.HNO = OM.HNO AND SI.SNO = OM.SNO AND SI.LNO = 0");
            sql.AppendLine("JOIN SALE_D SII ON SII.HDATE = OM.HDATE AND SII.HNO = OM.HNO AND SII.SNO = OM.SNO AND SII.LNO = OM.LNO");
            sql.AppendLine("JOIN ITEM I ON MODE.ITEM_CODE = I.ITEM_CODE");
            sql.AppendLine("JOIN ITEM IP ON SII.ITEM_SUBMENU = IP.ITEM_CODE");
            sql.AppendLine("JOIN BAS_D BD ON OM.ADDITIONAL_CODE = BD.BASH_CODE + CONVERT(VARCHAR(4), BD.BASD_CODE)");
            sql.AppendLine("WHERE OM.HDATE = @hdate AND OM.HNO = @hno");
            sql.AppendLine("ORDER BY OM.TNO");

            sql.AppendLine("");
            // Result set 5 holds only the tender rows for this SNO. Its first row supplies the pay
            // type and card details printed below.
            sql.AppendLine("SELECT PAY_TYPE, APPTYPE, APPAMT, IDSTR, APPNO, EXPDATE, IN_NAME, COMPANYNO, CARDCOMPANY_NAME, FIELD12, FIELD4, APPDATE ");
            sql.AppendLine("FROM SALE_AC ");
            sql.AppendLine("WHERE HDATE + HNO = @recno AND SNO = @sno ");

            sql.AppendLine("");
            // Result set 6 holds the totals from SALE_H. SUBTOTAL is AMT minus DC_AMT, and
            // TOTALDUE is TAMT.
            sql.AppendLine($@"SELECT dbo.F_GETEMPNAME({_curr_Gujaratheader}) as EMPNAME, HDATE, HNO ");
            sql.AppendLine(", dbo.F_GETTABLENAME(TAB_CODE) AS TABLENAME ");
            sql.AppendLine(", SH.BUSI_TYPE, DEL_CHARGE, SURCHARGE, TIP_AMT ");
            sql.AppendLine(",(AMT-DC_AMT) AS SUBTOTAL, DC_AMT ");
            sql.AppendLine(",TAX");
            sql.AppendLine(",TAX1");
            sql.AppendLine(",TAX2");
            sql.AppendLine(",TAX3");
            sql.AppendLine(",DEL_CHARGE_TAX");
            sql.AppendLine(",SURCHARGE_TAX");
            sql.AppendLine(",TABLE_CHARGE_TAX");
            sql.AppendLine(", TAMT AS TOTALDUE, CHECK_LINK, REG_DATE, ROUND_OFF");
            sql.AppendLine("FROM SALE_H SH ");
            sql.AppendLine("WHERE HDATE + HNO = @recno ");

            sql.AppendLine("");
            // Result set 7 has one row per PAY_TYPE because it is grouped by PAY_TYPE. In each row
            // only the matching column can be non-zero; the others come back as 0 through ISNULL.
            // Tenders with RECALL_END set, or with APPAMT not above 0, are left out.
            sql.AppendLine("SELECT ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY100' THEN SAC.APPAMT END),0) AS CASH ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY101' THEN SAC.APPAMT END),0) AS CARD ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY102' THEN SAC.APPAMT END),0) AS CHK ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY103' THEN SAC.APPAMT END),0) AS GIFT ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY104' THEN SAC.APPAMT END),0) AS INHOUSE ");
            sql.AppendLine(", ISNULL(SUM(CASE WHEN SAC.PAY_TYPE = 'PY105' THEN SAC.APPAMT END),0) AS POINT ");
            sql.AppendLine("FROM SALE_H SH ");
            sql.AppendLine("JOIN SALE_AC SAC ON SH.HDATE = SAC.HDATE AND SH.HNO = SAC.HNO ");
            sql.AppendLine("WHERE SH.HDATE + SH.HNO = @recno and SAC.RECALL_END IS NULL AND SAC.APPAMT > 0 ");
            sql.AppendLine("GROUP BY SAC.PAY_TYPE ");
            // Result sets 8 and 9 hold the header-level and line-level tax rows for the sale.
            sql.AppendLine("select * from SALE_H_TAXES WHERE HDATE + HNO = @recno");
            sql.AppendLine("select * from SALE_D_TAXES WHERE HDATE + HNO = @recno");
            SqlCommand cmd = new SqlCommand();
            // @recno and @sno carry the full key and the tender number. @hdate and @hno carry the
            // same key split 8/4 for the queries that compare the two columns separately.
            cmd.Parameters.AddWithValue("@recno", SqlDbType.Char).Value = _recNo;
            cmd.Parameters.AddWithValue("@sno", SqlDbType.Char).Value = _sno;
            cmd.Parameters.AddWithValue("@hdate", _recNo.Substring(0, 8));
            cmd.Parameters.AddWithValue("@hno", _recNo.Substring(8));
            cmd.CommandText = sql.ToString();

            // Runs the batch. The code after this reads Rows[0] of tables 0, 5 and 6 without
            // checks, so a missing header, totals or tender row raises an exception.
            UtilHill.clsDBProcess.DBSelect(cmd, FinalSet, true);

            // Named so that TaxValues.FromDataTableToTaxValues below can read the header taxes by
            // name.
            FinalSet.Tables[8].TableName = "TaxSummaryTbl";
            FinalSet.Tables[9].TableName = "ItemTaxesTbl";

            // Parsed as a number and reformatted with the amount format before the footer prints
            // it.
            string ticketNumber = clsUtil.str2float(FinalSet.Tables[0].Rows[0]["TicketNumber"].ToString()).ToString(format);

            // The totals are kept as formatted strings. The Credit branch signs them by prefixing
            // "-", and later code parses them back with str2float.
            string dc_amt = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["DC_AMT"].ToString()).ToString(format);
            double tax1 = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["TAX1"].ToString());
            double tax2 = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["TAX2"].ToString());
            double tax3 = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["TAX3"].ToString());
            double deliveryTax = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["DEL_CHARGE_TAX"].ToString());
            double surchargeTax = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["SURCHARGE_TAX"].ToString());
            double tableChargeTax = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["TABLE_CHARGE_TAX"].ToString());
            string totaldue = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["TOTALDUE"].ToString()).ToString(format);
            string roundOff = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["ROUND_OFF"].ToString()).ToString(format);
            string subtotal = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["SUBTOTAL"].ToString()).ToString(format);
            string surcharge = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["SURCHARGE"].ToString()).ToString(format);
            string deliveryCharge = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["DEL_CHARGE"].ToString()).ToString(format);
            string tipAmount = clsUtil.str2float(FinalSet.Tables[6].Rows[0]["TIP_AMT"].ToString()).ToString(format);

            // Tax settings handed to WriteTaxIDs, Item_Print and TryPrintTaxesSummary for every
            // copy.
            TaxInfoEx taxInfoEx = DorteRel.Helper.Util.GetTaxInfo();
            bool isDelivery = clsUtil.str2int32(FinalSet.Tables[0].Rows[0]["IsDelivery"]) > 0;
            List<TaxValues> taxValues = TaxValues.FromDataTableToTaxValues(FinalSet.Tables["TaxSummaryTbl"]);
            string busiType = FinalSet.Tables[0].Rows[0]["BUSI_TYPE"].ToString();
            var tableCharge = FinalSet.Tables[0].Rows[0]["TABLE_CHARGE"]?.ToString();
            var oldTableCharge = FinalSet.Tables[0].Rows[0]["OLD_TABLE_CHARGE"]?.ToString();
            var discount_Table_Charge = FinalSet.Tables[0].Rows[0]["TABLE_CHARGE_DC"]?.ToString();
            // The tax line takes its total from result set 0, not from the totals in result set 6.
            string taxTotal = FinalSet.Tables[0].Rows[0]["TAX"]?.ToString();

            // For credit notes, every positive total is made negative. Doubles are multiplied by
            // -1, and strings get a leading "-" unless they already start with one. Example:
            // subtotal "90.00" becomes "-90.00", while "-5.00" stays as it is.
            if (_enmPrintType == PrintTypeEnum.Credit)
            {
                if (!dc_amt.StartsWith("-"))
                {
                    dc_amt = "-" + dc_amt;
                }
                if (tax1 > 0) tax1 *= -1;
                if (tax2 > 0) tax2 *= -1;
                if (tax3 > 0) tax3 *= -1;
                if (deliveryTax > 0) deliveryTax *= -1;
                if (surchargeTax > 0) surchargeTax *= -1;
                if (!totaldue.StartsWith("-"))
                {
                    totaldue = "-" + totaldue;
                }
                if (!subtotal.StartsWith("-"))
                {
                    subtotal = "-" + subtotal;
                }
                if (!tipAmount.StartsWith("-"))
                {
                    tipAmount = "-" + tipAmount;
                }
                if (!deliveryCharge.StartsWith("-"))
                {
                    deliveryCharge = "-" + deliveryCharge;
                }
                if (!surcharge.StartsWith("-"))
                {
                    surcharge = "-" + surcharge;
                }

            }
            // Tender details come from the first row of result set 5. _floAPPAMT holds PAY_TYPE,
            // and that value drives the label switch below.
            string _floAPPAMT = FinalSet.Tables[5].Rows[0]["PAY_TYPE"].ToString();
            string _intAPPTYPE = FinalSet.Tables[5].Rows[0]["APPTYPE"].ToString();
            _xAPPAMT = FinalSet.Tables[5].Rows[0]["APPAMT"].ToString();
            _xIDSTR = FinalSet.Tables[5].Rows[0]["IDSTR"].ToString();
            _xAPPNO = FinalSet.Tables[5].Rows[0]["APPNO"].ToString();
            _expdate = FinalSet.Tables[5].Rows[0]["expdate"].ToString();
            _in_nam = FinalSet.Tables[5].Rows[0]["in_name"].ToString();
            _companyno = FinalSet.Tables[5].Rows[0]["companyno"].ToString();
            _xCREDITNAME = FinalSet.Tables[5].Rows[0]["cardcompany_name"].ToString();
            _appdate = FinalSet.Tables[5].Rows[0]["appdate"].ToString();
            string _appname = "";
            string _field12 = FinalSet.Tables[5].Rows[0]["field12"].ToString();
            string _field4 = FinalSet.Tables[5].Rows[0]["field4"].ToString();

            // Maps the pay-type code to a label. Any other code leaves _appname empty, so the
            // tender line prints with a blank label and the card section is skipped.
            switch (_floAPPAMT.ToUpper())  //PY100,PY101
            {
                case "PY100":
                    _appname = "CASH";
                    break;
                case "PY101":
                    _appname = "CARD";
                    break;
                case "PY102":
                    _appname = "CHECK";
                    break;
                case "PY103":
                    _appname = "GIFT";
                    break;
                case "PY104":
                    _appname = "INHOUSE";
                    break;
                case "PY105":
                    _appname = "POINT";
                    break;
            }
            // Number of copies comes from CF120 position 3, or 1 when that is empty. A non-numeric
            // value makes Convert.ToInt32 throw.
            int repeat = string.IsNullOrEmpty(clsConfig.codevals("CF120", 3)) ? 1 : Convert.ToInt32(clsConfig.codevals("CF120", 3));
            // A card tender with a stored card number uses CF120 position 5 instead, and defaults
            // to 2 copies when that value is empty.
            if (_appname.ToUpper() == "CARD" && !string.IsNullOrEmpty(_xIDSTR))
            {
                if (string.IsNullOrEmpty(clsConfig.codevals("CF120", 5)))
                {
                    repeat = 2;
                }
                else
                {
                    repeat = Convert.ToInt32(clsConfig.codevals("CF120", 5));
                }
            }
            // result collects the printer commands, as arrays made by GetContent, for one copy at
            // a time.
            List<string[]> result = new List<string[]>();
            result.Clear();


            // receiptBuilder is built over the same result list. Its AddLine, AddEmptyLine and
            // AddRichString calls are interleaved with the direct result.Add calls and with the QR
            // helpers that receive it.
            var receiptBuilder = new ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(result);


            // Each pass rebuilds the whole receipt from FinalSet and prints it, so the number of
            // printouts equals repeat. A repeat of 0 or less prints nothing.
            for (int i = 0; i < repeat; ++i)
            {
                // Clearing first stops a copy from carrying over the previous copy's commands.
                result.Clear();
                #region Heaher
                // CF120 position 1 puts the logo image first.
                if (UtilHill.clsConfig.codevals("CF120", 1) == "1")
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("IMAGE", "", ""));
                }

                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));

                // Store name from CF100 position 1 in FONT2. The optional lines from CF100
                // positions 4, 11, 12 and 5 and SR102 position 1 follow, each only when non-empty.
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "STORENAME", UtilHill.clsConfig.codevals("CF100", 1)));

                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                if (UtilHill.clsConfig.codevals("CF100", 4).Length > 0)
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.codevals("CF100", 4)));
                }

                // These three values share one line, separated by spaces, and print if any of them
                // is non-empty.
                if (UtilHill.clsConfig.codevals("CF100", 11).Length > 0 ||
                    UtilHill.clsConfig.codevals("CF100", 12).Length > 0 ||
                    UtilHill.clsConfig.codevals("CF100", 5).Length > 0)
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.codevals("CF100", 11) + " " + UtilHill.clsConfig.codevals("CF100", 12) + " " + UtilHill.clsConfig.codevals("CF100", 5)));
                }

                if (UtilHill.clsConfig.codevals("SR102", 1).Length > 0)
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.codevals("SR102", 1)));
                }
                string _print_option = UtilHill.clsConfig.codevals("CF143", 1);
                // VN106 with an approval date prints that date and time. _appdate needs at least
                // 14 characters: a four-character group followed by five two-character groups,
                // printed in the order 2/3/1 4:5:6. Example: "12345678901234" prints "56/78/1234
                // 90:12:34". On Sold receipts, message 6259 is added as a label.
                if (_print_option == "VN106" && !string.IsNullOrEmpty(_appdate))       //PHILIPINE
                {
                    string _expYear = _appdate;
                    string _expYear_txt1 = _expYear.Substring(0, 4);
                    string _expYear_txt2 = _expYear.Substring(4, 2);
                    string _expYear_txt3 = _expYear.Substring(6, 2);
                    string _expYear_txt4 = _expYear.Substring(8, 2);
                    string _expYear_txt5 = _expYear.Substring(10, 2);
                    string _expYear_txt6 = _expYear.Substring(12, 2);

                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                    if (_enmPrintType == PrintTypeEnum.Sold)
                    {
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.getprintmsg("6259") + " : " + _expYear_txt2 + " /" + _expYear_txt3 + "/" + _expYear_txt1 + " " + _expYear_txt4 + ":" + _expYear_txt5 + ":" + _expYear_txt6));
                    }
                    else
                    {

                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", _expYear_txt2 + "/" + _expYear_txt3 + "/" + _expYear_txt1 + " " + _expYear_txt4 + ":" + _expYear_txt5 + ":" + _expYear_txt6));
                    }
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                    // Two-column line: message 6255 with CF143 position 5 on the left, message
                    // 6260 with CF143 position 3 on the right.
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6255") + " : " + UtilHill.clsConfig.codevals("CF143", 5), UtilHill.clsConfig.getprintmsg("6260") + " : " + UtilHill.clsConfig.codevals("CF143", 3))));
                }
                else
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                }

                // Demo and beta keys stamp a reverse-printed notice on every copy.
                if (ActiviationHelper.GetInfo().Type == KeyStatus.Demo)
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "REVR", "This is demo version.    "));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                }
                if (ActiviationHelper.GetInfo().Type == KeyStatus.Beta)
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "REVR", "This is beta version.    "));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                }

                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));

                // The title depends only on the print type. PrePrint uses ProvideInvoiceTitle,
                // REPRINT uses message 6047, and Credit and Sold both use ProvideCreditNoteTitle.
                // Any other type prints no title.
                if (_print_option == "VN105" || _print_option == "VN103")
                {
                    switch (_enmPrintType)
                    {
                        case PrintTypeEnum.PrePrint:
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ProvideInvoiceTitle()));
                            break;
                        case PrintTypeEnum.REPRINT:
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.getprintmsg("6047")));
                            break;
                        case PrintTypeEnum.Credit:
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ProvideCreditNoteTitle()));
                            break;
                        case PrintTypeEnum.Sold:
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ProvideCreditNoteTitle()));
                            break;
                    }
                }
                else
                {
                    switch (_enmPrintType)
                    {
                        case PrintTypeEnum.PrePrint:
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ProvideInvoiceTitle()));
                            break;
                        case PrintTypeEnum.REPRINT:
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.getprintmsg("6047")));
                            break;
                        case PrintTypeEnum.Credit:
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ProvideCreditNoteTitle()));
                            break;
                        case PrintTypeEnum.Sold:
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ProvideCreditNoteTitle()));
                            break;
                    }
                }

                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

                // The masked check number prints only outside VN105 and VN103, and only when CF120
                // position 19 is not "1".
                if (_print_option != "VN105" && _print_option != "VN103" && clsConfig.codevals("CF120", 19) != "1")
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));

                    // CHECK_LINK is split 8 and rest, like the sale key, so it needs at least
                    // eight characters.
                    string check_issue_code = FinalSet.Tables[0].Rows[0]["CHECK_LINK"].ToString();
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "",
                     MaskCheckNo(_recNo.Substring(0, 8), _recNo.Substring(8), check_issue_code.Substring(0, 8), check_issue_code.Substring(8), true)));
                }
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                // Given result, WriteTaxIDs is called here; when it reports true, a blank line is
                // added through receiptBuilder.
                if (WriteTaxIDs(result, taxInfoEx))
                {
                    receiptBuilder.AddEmptyLine(1);
                }
                // VN105/VN103 header: a merchant line (CF143 position 4 for VN105,
                // _payinfo.MerchantID for VN103), then the current time with the POS id, then the
                // invoice number. VN103 also shows its _payinfo.strappno value.
                if (_print_option == "VN105" || _print_option == "VN103")
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));

                    if (_print_option == "VN105")
                    {
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.getprintmsg("6255") + " : " + UtilHill.clsConfig.codevals("CF143", 4)));
                    }
                    if (_print_option == "VN103")
                    {
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.getprintmsg("6255") + " : " + _payinfo.MerchantID));
                    }

                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(DateTime.Now.ToString(), UtilHill.clsConfig.getprintmsg("6928") + " : " + UtilHill.clsUtil.getposid())));

                    if (_print_option == "VN105")
                    {
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.getprintmsg("6257") + " # : " + _payinfo.InvoiceNum));
                    }
                    if (_print_option == "VN103")
                    {
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6225") + " #: " + _payinfo.strappno, UtilHill.clsConfig.getprintmsg("6257") + " #: " + _payinfo.InvoiceNum)));
                    }

                }
                else
                {
                    // Other layouts print only the POS id in the right-hand column, with an empty
                    // left side.
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("", UtilHill.clsConfig.getprintmsg("6928") + " : " + UtilHill.clsUtil.getposid())));
                }

                string _allIn = FinalSet.Tables[0].Rows[0]["EMPNAME"].ToString();
                // GetTableName receives the business type, table name, delivery flag and table
                // code from result set 0.
                string _tableName = GetTableName(FinalSet.Tables[0].Rows[0]["BUSI_TYPE"]?.ToString(), FinalSet.Tables[0].Rows[0]["TNAME"].ToString(), PrintTo.Ordinary, isDelivery, FinalSet.Tables[0].Rows[0]["TAB_CODE"]?.ToString());
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // WriteTaxIDs is called a second time here; when it reports true, this time a line
                // is added through receiptBuilder.
                if (WriteTaxIDs(result, taxInfoEx))
                {
                    receiptBuilder.AddLine(1);
                }
                // Table, server and POS id are printed between two LINE1 separators. Guests follow
                // only when TryPrintGuests reports true, and then a line is added.
                PrintTableAndServerAndPOSID(result, _tableName, _allIn, FinalSet.Tables[0].Rows[0]["BUSI_TYPE"].ToString(), UtilHill.clsUtil.getposid(), PrintTo.Ordinary);
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                if (TryPrintGuests(result, FinalSet.Tables[0].Rows[0]["BUSI_TYPE"].ToString(), new Tuple<string, string>(_recNo.Substring(0, 8), _recNo.Substring(8)), PrintTo.Ordinary))
                {
                    receiptBuilder.AddLine(1);
                }

                #endregion Heaher

                #region Item
                //contenuto dell'articolo.
                Item_Print(FinalSet, result, _enmPrintType, "R", PrintTo.Ordinary, _recNo, taxInfoEx);
                // Separator closing the item section that Item_Print wrote from FinalSet.
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                //subtotal.
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));


                // Unless CF159 position 11 is "1", the gross subtotal is printed by adding the
                // discount back. SUBTOTAL is AMT - DC_AMT, so AMT 100 with DC_AMT 10 gives
                // SUBTOTAL 90, and this line shows 100.
                if (clsConfig.codevals("CF159", 11) != "1")
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE",
                            Str2Content(UtilHill.clsConfig.getprintmsg("1595") + " : ",
                            WrapAmountValue(PrintTo.Ordinary, (clsUtil.str2float(subtotal) + clsUtil.str2float(dc_amt)).ToString(format), null, false))));

                }

                //discount.
                if (clsUtil.str2float(dc_amt) != 0)
                {
                    // The discount (message 1612) and the net subtotal (message 1645) appear only
                    // when the discount is non-zero.
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("1612") + " : ", WrapAmountValue(PrintTo.Ordinary, dc_amt, null, false))));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("1645") + " : ", WrapAmountValue(PrintTo.Ordinary, subtotal, null, false))));
                }

                // Surcharge, delivery and table charges go through one helper, which receives the
                // business type, the tax list and the charge strings.
                TryPrintSurchargeDelChargeTableCharge(result, busiType, taxValues, surcharge, deliveryCharge, tableCharge, oldTableCharge, discount_Table_Charge, PrintTo.Ordinary);

                if (clsUtil.str2float(taxTotal) != 0)
                {
                    // The tax total prints through PrintDoubleLineInTwoLanguages only when it is
                    // non-zero.
                    PrintDoubleLineInTwoLanguages(result, UtilHill.clsConfig.getprintmsg("8096"), " : " + WrapAmountValue(PrintTo.Ordinary, clsUtil.str2float(taxTotal).ToString(format), null, false));
                }

                // ROUND_OFF from result set 6 is parsed again and prints only when it is not zero.
                var roundOffValue = clsUtil.str2float(roundOff);
                if (roundOffValue != 0)
                {
                    PrintDoubleLineInTwoLanguages(result, UtilHill.clsConfig.getprintmsg("8151"), " : " + WrapAmountValue(PrintTo.Ordinary, roundOffValue.ToString(format), null, false));
                }

                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                #endregion Item

                #region TOTAL DUE
                //the total amount due including tax and discount.
                if (_enmPrintType != PrintTypeEnum.Credit && _enmPrintType != PrintTypeEnum.Sold)
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    // Total due is left off credit notes and Sold receipts. For other types it is
                    // parsed back from the formatted string and formatted again.
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6930") + " : ", WrapAmountValue(PrintTo.Ordinary, clsUtil.str2float(totaldue).ToString(format), null, false))));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                }

                #endregion

                #region Payments

                // Credit notes skip the payment breakdown entirely.
                if (_enmPrintType != PrintTypeEnum.Credit)
                {
                    // Walks the per-pay-type rows of result set 7; each row adds a line for its
                    // non-zero column. The cash, check, gift, in-house and point lines are each
                    // followed by a LINE1 separator, but the card line is not.
                    foreach (DataRow fSetRow in FinalSet.Tables[7].Rows)
                    {
                        if (clsUtil.str2float(fSetRow["CASH"].ToString()) != 0)
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("1584") + " : ", WrapAmountValue(PrintTo.Ordinary, clsUtil.str2float(fSetRow["CASH"].ToString()).ToString(format), null, false))));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                        }
                        if (clsUtil.str2float(fSetRow["CARD"].ToString()) != 0)
                        {

                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("5198") + " : ", WrapAmountValue(PrintTo.Ordinary, clsUtil.str2float(fSetRow["CARD"].ToString()).ToString(format), null, false))));
                        }
                        if (clsUtil.str2float(fSetRow["CHK"].ToString()) != 0)
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("1586") + " : ", WrapAmountValue(PrintTo.Ordinary, clsUtil.str2float(fSetRow["CHK"].ToString()).ToString(format), null, false))));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                        }
                        if (clsUtil.str2float(fSetRow["GIFT"].ToString()) != 0)
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("1886") + " : ", WrapAmountValue(PrintTo.Ordinary, clsUtil.str2float(fSetRow["GIFT"].ToString()).ToString(format), null, false))));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                        }
                        if (clsUtil.str2float(fSetRow["INHOUSE"].ToString()) != 0)
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("1644") + " : ", WrapAmountValue(PrintTo.Ordinary, clsUtil.str2float(fSetRow["INHOUSE"].ToString()).ToString(format), null, false))));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                        }
                        if (clsUtil.str2float(fSetRow["POINT"].ToString()) != 0)
                        {

                            // The point line uses message 2100 without " : " and prints the plain
                            // formatted number, without WrapAmountValue.
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("2100"), clsUtil.str2float(fSetRow["POINT"].ToString()).ToString(format))));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                        }
                    }
                }
                #endregion


                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                // Tender line for this SNO, signed by negate. Non-card tenders get only this line.
                // For card tenders, the VN106, VN105 and VN103 layouts put FIELD4 before the
                // label, and the card block follows.
                if (_appname != "CARD")
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("" + _appname + " : ", (clsUtil.str2float(_xAPPAMT) * negate).ToString(format))));

                }
                else
                {
                    if (_print_option == "VN106" || _print_option == "VN105" || _print_option == "VN103")
                    {
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(_field4 + " " + _appname + " : ", (clsUtil.str2float(_xAPPAMT) * negate).ToString(format))));
                    }
                    else
                    {
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("" + _appname + " : ", (clsUtil.str2float(_xAPPAMT) * negate).ToString(format))));

                    }

                    // fPay is true only when CF120 position 7 holds a threshold above 0 and the
                    // tender amount is below it. Example: a threshold of 25 with an amount of 20
                    // gives true, so the strSignExempt memo replaces the signature block. An
                    // amount of 30 gives false, and the signature area prints.
                    bool fPay = false;
                    if ((string.IsNullOrEmpty(UtilHill.clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(UtilHill.clsConfig.codevals("CF120", 7))) > 0)
                    {
                        if (clsUtil.str2float(_xAPPAMT) < (string.IsNullOrEmpty(UtilHill.clsConfig.codevals("CF120", 7)) ? 0 : clsUtil.str2float(UtilHill.clsConfig.codevals("CF120", 7))))
                        {
                            fPay = true;
                        }
                        else
                        {
                            fPay = false;
                        }
                    }
                    else
                    {
                        fPay = false;
                    }

                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    if (!string.IsNullOrEmpty(_xIDSTR))
                    {
                        if (_print_option == "VN106")
                        {
                            // Only the last four digits from creditlast4digit are shown, after
                            // twelve asterisks. VN106 labels the line with FIELD12 and the card
                            // company name; other layouts use message 6239.
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(_field12 + " " + _xCREDITNAME + " : ", $"************{CreditInfo.creditlast4digit(_xIDSTR)}")));
                        }
                        else
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6239") + " : ", $"************{CreditInfo.creditlast4digit(_xIDSTR)}")));

                        }
                    }

                    if (!string.IsNullOrEmpty(_expdate))
                    {
                        // The expiry value is never printed; when it exists, a fixed XX/XX line is
                        // added instead.
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("5537") + " : ", "XX/XX")));
                    }

                    // The cardholder name prints only when CF120 position 17 is "1".
                    if (!string.IsNullOrEmpty(_in_nam) && clsConfig.codevals("CF120", 17) == "1")
                    {
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6240") + " : ", _in_nam)));
                    }

                    // The card company gets its own line except in VN106, where it already appears
                    // on the card number line.
                    if (!string.IsNullOrEmpty(_xCREDITNAME) && _print_option != "VN106")
                    {
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6241") + " : ", _xCREDITNAME)));
                    }

                    if (!string.IsNullOrEmpty(_xAPPNO))
                    {
                        // The approval number is cut to its last 12 characters, so
                        // "123456789012345" becomes "456789012345". VN103 and VN102 print
                        // _payinfo.AuthCode instead, but still only when APPNO is non-empty.
                        string _xAPPNO_ = _xAPPNO;
                        if (_xAPPNO_.Length > 12)
                        {
                            _xAPPNO_ = _xAPPNO.Substring(_xAPPNO_.Length - 12, 12);
                        }

                        if (_print_option == "VN106")//Application number will show 12 digit 
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("5896") + " : ", _xAPPNO_)));
                        }
                        else if (_print_option == "VN105")
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6242") + " : ", _xAPPNO_)));
                        }
                        else if (_print_option == "VN103")
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6243") + " : ", _payinfo.AuthCode)));
                        }
                        else if (_print_option == "VN102")
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6243") + " : ", _payinfo.AuthCode)));
                        }
                        else
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6244") + " : ", _xAPPNO_)));

                        }
                    }


                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
                    // With a card number present, a summary amount follows. Credit and Sold force
                    // it negative with Math.Abs(x) * -1, so 25 and -25 both print as -25. Other
                    // types print the amount times negate. On Credit and on the default branch,
                    // VN105 and VN103 add message 6248, centered.
                    if (!string.IsNullOrEmpty(_xIDSTR))
                    {

                        switch (_enmPrintType)
                        {
                            case PrintTypeEnum.Credit:
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6270") + " : ", WrapAmountValue(PrintTo.Ordinary, (Math.Abs(clsUtil.str2float(_xAPPAMT) * negate) * -1).ToString(format), null, false))));
                                if (_print_option == "VN105" || _print_option == "VN103")
                                {
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.getprintmsg("6248")));
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                                }
                                break;
                            case PrintTypeEnum.Sold:
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6227") + " : ", WrapAmountValue(PrintTo.Ordinary, (Math.Abs(clsUtil.str2float(_xAPPAMT) * negate) * -1).ToString(format), null, false))));
                                break;
                            default:
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6270") + " : ", WrapAmountValue(PrintTo.Ordinary, (clsUtil.str2float(_xAPPAMT) * negate).ToString(format), null, false))));
                                if (_print_option == "VN105" || _print_option == "VN103")
                                {
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT2", ""));
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", UtilHill.clsConfig.getprintmsg("6248")));
                                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                                }
                                break;
                        }
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                       
                        // Non-credit receipts without the exemption print the agreement memo, a
                        // signature line (message 6246) and, optionally, the cardholder name.
                        // Non-credit receipts under the threshold print strSignExempt instead.
                        // Credit notes print neither.
                        if (_enmPrintType != PrintTypeEnum.Credit && !fPay)
                        {
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strAgreementMsg));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "UNDERLINE3", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("6246") + " :", "_________________________")));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));

                            if (!string.IsNullOrEmpty(_in_nam) && clsConfig.codevals("CF120", 17) == "1")
                            {
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", _in_nam));
                            }

                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                            result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                        }
                        else
                        {
                            if (_enmPrintType != PrintTypeEnum.Credit)
                            {
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strSignExempt));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                            }
                        }
                    }
                    else
                    {
                        // A card tender without a stored card number prints only a card amount
                        // line (message 5198) and a separator.
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(UtilHill.clsConfig.getprintmsg("5198") + " : ", WrapAmountValue(PrintTo.Ordinary, (clsUtil.str2float(_xAPPAMT) * negate).ToString(format), null, false))));
                        result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                    }
                }

                Models.Enum.PrintTo fastThreeLanguage = Models.Enum.PrintTo.Ordinary;
                // Prints the tax summary from the header tax rows, always with PrintTo.Ordinary
                // here, plus the MRA invoice flag from Util.
                TryPrintTaxesSummary(taxValues, result, taxInfoEx, fastThreeLanguage, DorteRel.Helper.Util.IsMRAInvoiceEnabled());
                #region Footer
                // The ticket-number footer appears when CF159 position 1 is "1" and the formatted
                // ticket number is not blank. It is written through receiptBuilder with
                // Alignment.Middle.
                if (clsConfig.codevals("CF159", 1) == "1" && !string.IsNullOrWhiteSpace(ticketNumber))
                {
                    receiptBuilder.AddEmptyLine(1);
                    receiptBuilder.AddRichString($"» {UtilHill.clsConfig.getprintmsg("6929")} #: {ticketNumber} «", null, 5, DorteRel.Helper.Alignment.Middle, "", null);
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                }
                else
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                }

                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                // Layouts other than VN105 and VN103 print printDate here, since those two already
                // showed the time in the header.
                if (_print_option != "VN105" && _print_option != "VN103")
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", printDate.ToString()));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                }

                // _appname is "CARD" whenever this point is reached through the card path.
                if (_print_option == "VN106" && _appname.StartsWith("CARD"))
                {
                    // VN106 card receipts add the refund-policy memo centered below the date.
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strRefundPolicytMsg));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                }

                // VN103 receipts add the strRefundMsg_NETePay memo, whatever the tender type.
                if (_print_option == "VN103")
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "MEMO", strRefundMsg_NETePay));
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                }

                // CF120 position 13 prints CHECK_LINK as a CODE39 barcode.
                if (clsConfig.codevals("CF120", 13) == "1")
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("BARCODE", "CODE39", $"{FinalSet.Tables[0].Rows[0]["CHECK_LINK"]}"));
                }
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                // Closing messages 6271 and 6252 print, centered, on every receipt.
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6271")));
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6252")));
                result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                // The e-invoicing QR helper receives the sale key, totaldue (negative-signed on
                // credit notes), the tax values and the shared printDate.
                TryPrintEnvoicingQR(_recNo.Substring(0, 8), _recNo.Substring(8), receiptBuilder, totaldue, taxValues, printDate, false);
                // SR118 position 4 adds message 9193 and the rewards QR.
                if (clsConfig.codevals("SR118", 4) == "1")
                {
                    result.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("9193")));
                    TryPrintKangarooRewardsQR(false, _recNo.Substring(0, 8), _recNo.Substring(8), receiptBuilder, false);
                }
                // A new printer is opened on the port configured for R00 for each copy. It is sent
                // that copy's commands once and disposed before the next pass.
                PrintXP.POSPrinter.DocumentPrinter print = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), default(PRINTHILL.clsPOSPrint.PRINTTYPE), "R00");
                print.PrintData(result, 1);
                print.Dispose();

                #endregion
            }
            // The DataSet is released only after the loop, since every pass reads from it.
            FinalSet.Dispose();
        }
    }
}
