/*
 * Builds print content for sales and checks. MakeAllVOID_SALE reads the sale header and this POS's
 * kitchen units, then queries void rows from F_KITCHENVOID_SALE joined to SALE_D and SALE_M. It
 * hands those rows and the printer maps to MakeKitchenContent. Print_GiftCard_Recharge appends
 * gift card amount lines to a caller's receipt list, while GetTipAMT, GetTableName2,
 * GetKitchenMemoQuery and GetKitchenQueryDataTable are lookups for other printing code.
 * GetMatrixCommonParams collects totals, headers, tax names, QR strings, a logo path and
 * translated titles into one parameter dictionary, using GetSecondaryPrintingLanguage for
 * second-language labels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs;
using PrintXP.POSPrinter;
using DorteRel.Helper;
using static Models.Order;

namespace DorteRel.Common
{
    /// <summary>
    /// Summary description for OrdCommon.
    /// </summary>
    public partial class OrdCommon
    {
        /// <summary>
        /// Kitchen Print - AUTH 체크 주방에서만 사용
        /// </summary>
        /// <param name="_hdate">Hdate</param>
        /// <param name="_hno">Hno</param>
        /// <param name="itemSNO">
        /// SNO list of items to print
        /// </param>
        /// <returns>
        /// Kitchen List Printing
        /// </returns>
        public SortedList MakeAllVOID_SALE(string _hdate, string _hno, string[] itemSNO = null)
        {
            // _sL is the list handed to MakeKitchenContent to fill. kitchenT is returned only when
            // the item query's DBSelect gives a nonzero result, and nothing adds to it in this
            // method, so that path yields an empty list.
            SortedList _sL = new SortedList();
            SortedList kitchenT = new SortedList();
            // sPortT, sPortName and posmodel are all keyed by the unit's bas_pt, mapping it to the
            // port, the unit name and the model.
            SortedList sPortT = new SortedList(); //ip address
            SortedList sPortName = new SortedList();
            SortedList posmodel = new SortedList();
            ArrayList al = new ArrayList();

            // Position 6 of code CF122 must hold numeric text; Convert.ToInt32 throws a
            // FormatException otherwise.
            int font_name = Convert.ToInt32(clsConfig.codevals("CF122", 6));

            string salesdate = "";
            string checkno = "";
            string tableName = "";
            DataTable dt = new DataTable();
            // Reads the table name and check_link of the sale header; quotes in hdate and hno are
            // doubled before they go into the literal.
            clsDBProcess.DBSelect("select dbo.F_GETTABLENAME(tab_code), check_link  from sale_h " + Environment.NewLine +
                                  "where hdate = '" + _hdate?.Replace("'", "''") + "' and hno = '" + _hno?.Replace("'", "''") + "'", dt, true, true);
            // If several rows come back the last one wins; with no row, the table name, sales date
            // and check number stay empty strings.
            foreach (DataRow dr in dt.Rows)
            {
                tableName = dr[0].ToString();
                // check_link is split after its eighth character, so "ABCDEFGH0042" gives
                // "ABCDEFGH" and "0042"; a value shorter than eight characters makes Substring
                // throw.
                salesdate = dr[1].ToString().Substring(0, 8);
                checkno = dr[1].ToString().Substring(8);
            }

            //라우터가 설정된 주방 프린터 정보 로드
            clsDBProcess.DBSelect("select bas_pt,port,name,posmodel from posunit " + Environment.NewLine +
                                  "where pos_id = '" + clsUtil.getposid() + "'" + Environment.NewLine +
                                  "and (unittype like 'K__') ", al, true, false);
            // Each row holds bas_pt, port, name and posmodel in select order; unittype like 'K__'
            // matches three-character types starting with K. SortedList.Add throws
            // ArgumentException on a repeated key, so two units sharing a bas_pt stop the method
            // here.
            foreach (string[] s in al)
            {
                sPortT.Add(s[0], s[1]);
                sPortName.Add(s[0], s[2]);
                posmodel.Add(s[0], s[3]);
            }

            // totalCount is the number of rows the void function returns for this sale and POS
            // before any join or grouping, so it can exceed the number of distinct SNO values.
            int totalCount = clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM dbo.F_KITCHENVOID_SALE('{_hdate?.Replace("'", "''")}', '{_hno?.Replace("'", "''")}', {clsUtil.getposid()})", true));
            // bAllItems is true when no items are passed or when itemSNO has at least as many
            // entries as totalCount; with totalCount 4, two SNOs give false and four or more give
            // true.
            bool bAllItems = !(itemSNO != null && itemSNO.Length > 0 && itemSNO.Length < totalCount);

            //주방 프린터가 설정된 정보 로드 - End

            al.Clear();
            // When CF122 position 10 is "1", rows are regrouped through three UNION ALL parts;
            // otherwise the else branch takes the function rows one for one.
            if (clsConfig.codevals("CF122", 10) == "1")
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT * ");
                sb.AppendLine("FROM (" +
                              "	SELECT A.PORT, A.QTY, A.NAME, A.SNO, A.LNO, A.MEMO, A.TNO+1 AS TNO, A.WEIGHTCHK, A.SUB_PORT, A.SUB_NAME " +
                    Environment.NewLine +
                    "        , CASE WHEN A.[Type] IS NOT NULL AND A.[Type]='M' THEN OM.MPRICE ELSE CASE WHEN A.QTY IS NULL THEN NULL ELSE (OD.PRICE) END END AS PRICE, A.UnitCode, A.[Type], A.NAME2, A.PLACEDBY" +
                    Environment.NewLine +
                    "		FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) A " + Environment.NewLine +
                    "        INNER JOIN SALE_D OD ON OD.HDATE = @hdate and OD.HNO = @hno and OD.SNO = A.SNO AND OD.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END" +
                    Environment.NewLine +
                    "        LEFT JOIN SALE_M OM ON OM.HDATE = @hdate and OM.HNO = @hno and OM.SNO = A.SNO AND OM.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END AND OM.TNO = A.TNO AND A.[Type] = 'M'" +
                    Environment.NewLine +
                    "		WHERE EXISTS (SELECT PORT, SNO, LNO " + Environment.NewLine +
                    "					  FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) B " + Environment.NewLine +
                    "					  WHERE A.PORT = B.PORT AND A.SNO = B.SNO AND A.LNO = B.LNO AND A.LNO > -1 " +
                    Environment.NewLine +
                    "					  GROUP BY PORT, SNO, LNO " + Environment.NewLine +
                    "					  HAVING COUNT(*) > 1) " + Environment.NewLine);
                // Second part keeps single-occurrence rows with WEIGHTCHK '1' unchanged. Third
                // part groups the other single-occurrence rows on port, quantity, name, memo, sub
                // port, unit, prices, type, second name and placer. It sums QTY and takes the
                // largest SNO, LNO and TNO, so two such rows each with QTY 1 and equal grouped
                // columns become one row with QTY 2.
                sb.AppendLine("" + Environment.NewLine +
                              "		UNION ALL" + Environment.NewLine +
                              "		SELECT A.PORT, A.QTY, A.NAME, A.SNO, A.LNO, A.MEMO, A.TNO, A.WEIGHTCHK, A.SUB_PORT, A.SUB_NAME" + Environment.NewLine +
                              "        , CASE WHEN A.[Type] IS NOT NULL AND A.[Type]='M' THEN OM.MPRICE ELSE CASE WHEN A.QTY IS NULL THEN NULL ELSE (OD.PRICE) END END AS PRICE, A.UnitCode, A.[Type], A.NAME2, A.PLACEDBY" +
                              Environment.NewLine +
                              "		FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) A " + Environment.NewLine +
                              "        INNER JOIN SALE_D OD ON OD.HDATE = @hdate and OD.HNO = @hno and OD.SNO = A.SNO AND OD.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END" +
                              Environment.NewLine +
                              "        LEFT JOIN SALE_M OM ON OM.HDATE = @hdate and OM.HNO = @hno and OM.SNO = A.SNO AND OM.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END AND OM.TNO = A.TNO AND A.[Type] = 'M'" +
                              Environment.NewLine +
                              "		WHERE EXISTS (SELECT PORT, SNO, LNO " + Environment.NewLine +
                              "					  FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) B " + Environment.NewLine +
                              "					  WHERE A.PORT = B.PORT AND A.SNO = B.SNO AND A.LNO = B.LNO " + Environment.NewLine +
                              "					  GROUP BY PORT, SNO, LNO " + Environment.NewLine +
                              "					  HAVING COUNT(*) = 1) " + Environment.NewLine +
                              "		AND WEIGHTCHK = '1' " + Environment.NewLine +
                              "" + Environment.NewLine +
                              "		UNION ALL " + Environment.NewLine +
                              "		SELECT A.PORT, SUM(A.QTY), A.NAME, MAX(A.SNO), MAX(A.LNO), A.MEMO, MAX(A.TNO), MAX(A.WEIGHTCHK), A.SUB_PORT, A.SUB_NAME " +
                              Environment.NewLine +
                              "        , CASE WHEN A.[Type] IS NOT NULL AND A.[Type]='M' THEN OM.MPRICE ELSE CASE WHEN A.QTY IS NULL THEN NULL ELSE (OD.PRICE) END END AS PRICE, A.UnitCode, A.[Type], A.NAME2, A.PLACEDBY" +
                              Environment.NewLine +
                              "		FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) A " + Environment.NewLine +
                              "        INNER JOIN SALE_D OD ON OD.HDATE = @hdate and OD.HNO = @hno and OD.SNO = A.SNO AND OD.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END" +
                              Environment.NewLine +
                              "        LEFT JOIN SALE_M OM ON OM.HDATE = @hdate and OM.HNO = @hno and OM.SNO = A.SNO AND OM.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END AND OM.TNO = A.TNO AND A.[Type] = 'M'" +
                              Environment.NewLine +
                              "		WHERE EXISTS (SELECT PORT, SNO, LNO " + Environment.NewLine +
                              "					  FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) B " + Environment.NewLine +
                              "					  WHERE A.PORT = B.PORT AND A.SNO = B.SNO AND A.LNO = B.LNO " + Environment.NewLine +
                              "					  GROUP BY PORT, SNO, LNO" + Environment.NewLine +
                              "					  HAVING COUNT(*) = 1)" + Environment.NewLine +
                              "		AND WEIGHTCHK <> '1' " + Environment.NewLine +
                              "		GROUP BY A.PORT, A.QTY, A.NAME, A.MEMO, A.SUB_PORT, A.SUB_NAME, A.UnitCode, OM.MPRICE, OD.PRICE, A.[Type], A.NAME2, A.PLACEDBY) A " +
                              Environment.NewLine);
                // The SNO filter applies to the combined derived table; each entry passes through
                // str2int32, so the IN list is built from integers.
                if (itemSNO != null && itemSNO.Length > 0)
                {
                    sb.AppendLine("WHERE SNO IN (" + string.Join(",", itemSNO.Select(s => clsUtil.str2int32(s))) + ")");
                }
                // Sorting by port, then SNO, LNO, memo and TNO keeps each printer's rows together
                // and in line order for MakeKitchenContent.
                sb.AppendLine("ORDER BY PORT, SNO, LNO, MEMO, TNO " + Environment.NewLine);

                SqlCommand cmd = new SqlCommand();
                // The Value assignment sets each parameter's value; @hdate, @hno and @posid feed
                // every call of the function and both joins.
                cmd.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = _hdate;
                cmd.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = _hno;
                cmd.Parameters.AddWithValue("@posid", SqlDbType.Char).Value = clsUtil.getposid();

                cmd.CommandText = sb.ToString();
                // al was cleared above and now receives the rows; only a DBSelect result of 0
                // reaches MakeKitchenContent, whose return becomes this method's result.
                if (clsDBProcess.DBSelect(cmd, al, true) == 0)
                {
                    return MakeKitchenContent(al, sPortT, sPortName, posmodel, _sL, font_name, tableName, salesdate,
                        checkno, bAllItems, "", false, clsUtil.getposid(), clsUtil.getempno(), null);
                }
            }
            else
            {
                // Plain form gives one output row per function row, with the same joins and PRICE
                // rule as the grouped form and TNO left unchanged.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT A.PORT, A.QTY, A.NAME, A.SNO, A.LNO, A.MEMO, A.TNO, A.WEIGHTCHK, A.SUB_PORT, A.SUB_NAME " +
                              Environment.NewLine +
                              ", CASE WHEN A.[Type] IS NOT NULL AND A.[Type]='M' THEN OM.MPRICE ELSE CASE WHEN A.QTY IS NULL THEN NULL ELSE (OD.PRICE) END END AS PRICE, A.UnitCode, A.[Type], A.NAME2, A.PLACEDBY" +
                              Environment.NewLine +
                              "FROM dbo.F_KITCHENVOID_SALE(@hdate, @hno, @posid) A " +
                              Environment.NewLine +
                              "INNER JOIN SALE_D OD ON OD.HDATE = @hdate and OD.HNO = @hno and OD.SNO = A.SNO AND OD.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END" +
                              Environment.NewLine +
                              "LEFT JOIN SALE_M OM ON OM.HDATE = @hdate and OM.HNO = @hno and OM.SNO = A.SNO AND OM.LNO = CASE WHEN A.LNO > 0 THEN A.LNO - 1 ELSE A.LNO END AND OM.TNO = A.TNO AND A.[Type] = 'M'");

                // Here the filter names A.SNO directly, since there is no derived table around the
                // select.
                if (itemSNO != null && itemSNO.Length > 0)
                {
                    sb.AppendLine("WHERE A.SNO IN (" + string.Join(",", itemSNO.Select(s => clsUtil.str2int32(s))) + ")");
                }

                sb.AppendLine("ORDER BY A.PORT, A.SNO, A.LNO, A.MEMO, A.TNO");

                sb.AppendLine("");

                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@hdate", SqlDbType.Char).Value = _hdate;
                cmd.Parameters.AddWithValue("@hno", SqlDbType.Char).Value = _hno;
                cmd.Parameters.AddWithValue("@posid", SqlDbType.Char).Value = clsUtil.getposid();

                cmd.CommandText = sb.ToString();
                // Same hand-off as the grouped branch: a result of 0 returns MakeKitchenContent's
                // list, anything else falls through.
                if (clsDBProcess.DBSelect(cmd, al, true) == 0)
                {
                    return MakeKitchenContent(al, sPortT, sPortName, posmodel, _sL, font_name, tableName, salesdate, checkno,
                        bAllItems, "", false, clsUtil.getposid(), clsUtil.getempno(), null);
                }
            }

            // Reached only when the item query's DBSelect returned nonzero, so dt is disposed on
            // this path alone.
            dt.Dispose();

            return kitchenT;
        }

        /// <summary>
        /// Print Gift Card Recharge / Redeem
        /// </summary>
        /// <param name="Cardno">Gift Card</param>
        /// <param name="_al">Array List</param>
        private void Print_GiftCard_Recharge(string Cardno, ArrayList _al)
        {
            // Only the first returned row is read; when the card has no row nothing is appended.
            DataTable dt = new DataTable();

            string fmt = "";
            // fmt comes from format "110" and formats every amount printed below.
            clsConfig.getformat("110", ref fmt);
            // AMT is PAY_AMT plus DC_AMT; RAMT adds that to IS_AMT and subtracts US_AMT. Example:
            // IS_AMT 50, PAY_AMT 20, DC_AMT 0 and US_AMT 30 give AMT 20 and RAMT 40.
            string sqry = " SELECT H.GIFTCARDNO, O.PAY_AMT + O.DC_AMT AS AMT, C.IS_AMT + O.PAY_AMT + O.DC_AMT - C.US_AMT AS RAMT, O.SALE_TYPE  " +
                          Environment.NewLine +
                          " FROM ORDER_H H " + Environment.NewLine +
                          " LEFT JOIN ORDER_CREDIT O ON H.SALEDATE = O.SALEDATE AND H.CHECK_NO = O.CHECK_NO " +
                          Environment.NewLine +
                          " LEFT OUTER JOIN CREDIT C ON C.CREDIT_NO = H.GIFTCARDNO " + Environment.NewLine +
                          " WHERE H.GIFTCARDNO = '" + Cardno?.Replace("'", "''") + "' ";

            try
            {
                if (clsDBProcess.DBSelect(sqry, dt) == 0 && dt.Rows.Count > 0)
                {
                    // Lines go into the caller's _al after the separator line, each aligned by
                    // aligndouble to PRTMAXWITH width.
                    _al.Add(line);
                    _al.Add(aligndouble("GIFT CARD NO", " : ", Cardno, PRTMAXWITH));
                    // SALE_TYPE "1" prints the recharged amount and RAMT; any other value prints
                    // AMT as the remaining balance.
                    if (dt.Rows[0]["SALE_TYPE"].ToString() == "1")
                    {
                        _al.Add(aligndouble("GIFT RECHARGED", " : ", clsUtil.str2float(dt.Rows[0]["AMT"].ToString()).ToString(fmt), PRTMAXWITH));
                        _al.Add(aligndouble("REMAINING BALANCE", " : ", clsUtil.str2float(dt.Rows[0]["RAMT"].ToString()).ToString(fmt), PRTMAXWITH));
                    }
                    else
                    {
                        _al.Add(aligndouble("REMAINING BALANCE", " : ", clsUtil.str2float(dt.Rows[0]["AMT"].ToString()).ToString(fmt), PRTMAXWITH));
                    }
                }

                dt.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller keeps any lines already added;
                // dt.Dispose is skipped on this path.
                clsUtil.writeerrlog("Gift Card Recharge Print : " + ex.ToString() + Environment.NewLine + " Print_GiftCard_Recharge ", true);
            }
        }

        /// <summary>
        /// Every field set here starts as an empty string or zero; fields not listed keep their
        /// type defaults.
        /// </summary>
        private TABLEINFO TableInfo_Init()
        {
            TABLEINFO tblInfo = new TABLEINFO();
            tblInfo.check_num = "";

            tblInfo.CustomerName = "";
            tblInfo.CustomerPhone = "";
            tblInfo.dc_ratebas = "";

            tblInfo.dcall = 0;
            tblInfo.dccdprice = 0;
            tblInfo.dcprice = 0;

            tblInfo.dcrate = 0;
            tblInfo.dDelCharge = 0;
            tblInfo.dDelChargeTax = 0;
            tblInfo.dSurcharge = 0;
            tblInfo.dSurcharge_Rate = 0;
            tblInfo.dSurcharge_Tax = 0;
            tblInfo.dTableCharge_Tax = 0;
            tblInfo.EmpName = "";
            tblInfo.numguest = "";
            tblInfo.PagerNo = "";
            tblInfo.saledate = "";
            tblInfo.strprocess = "";
            tblInfo.SubTotal = 0;
            tblInfo.tablecode = "";
            tblInfo.tablename = "";
            tblInfo.TotalAmount = 0;

            return tblInfo;
        }

        /// <summary>
        /// An empty or null result returns 0; any other text is converted by str2float.
        /// </summary>
        public double GetTipAMT(string _strSaledate, string _strCheck_NO)
        {
            var _tip_amt = clsDBProcess.DBSelect(
                $"SELECT TIP_AMT FROM ORDER_H WHERE SALEDATE = '{_strSaledate?.Replace("'", "''")}' AND CHECK_NO = '{_strCheck_NO?.Replace("'", "''")}'", true);
            if (string.IsNullOrEmpty(_tip_amt))
            {
                return 0;
            }

            return clsUtil.str2float(_tip_amt);
        }

        public string GetKitchenMemoQuery(string tableName, string saleDateCol, string checkNoCol, string saleDate, string checkNo)
        {
            StringBuilder sb = new StringBuilder();
            // KITCHENMEMO is the group name, ':' and the memo name when both BAS_D joins match. If
            // either is missing, the concatenation is NULL and ISNULL falls back to K.USEMEMO.
            sb.AppendLine("SELECT K.SNO, K.LNO, ISNULL(DKG.[NAME] + ':' + DKM.[NAME], K.USEMEMO) AS KITCHENMEMO");
            // tableName is a prefix; the memo table is that name with _K appended, so "ORDER"
            // reads ORDER_K.
            sb.AppendLine($"FROM {tableName}_K K");
            // BAS_KM matches a BAS_D row by BASH_CODE followed by BASD_CODE as text; that row's
            // FILED1 finds its group row the same way.
            sb.AppendLine("LEFT JOIN BAS_D DKM ON DKM.BASH_CODE+CONVERT(varchar,DKM.BASD_CODE)=K.BAS_KM");
            sb.AppendLine("LEFT JOIN BAS_D DKG ON DKG.BASH_CODE+CONVERT(varchar,DKG.BASD_CODE)=DKM.FILED1");
            // Column names and values are inserted as given, without quotes, so callers pass
            // saleDate and checkNo already formed as SQL literals or expressions.
            sb.AppendLine($"WHERE K.{saleDateCol}={saleDate} AND K.{checkNoCol}={checkNo}");
            return sb.ToString();
        }

        public DataTable GetKitchenQueryDataTable(DataSet da)
        {
            DataTable table;
            // Lookup order is a table named KitchenMemoTbl, then index 9, then index 8. Each index
            // is used only when it exists and has a KITCHENMEMO column, and null is returned when
            // none fits; ten unnamed tables with KITCHENMEMO at index 9 return Tables[9].
            if (da.Tables["KitchenMemoTbl"] != null)
            {
                table = da.Tables["KitchenMemoTbl"];
            }
            else if (da.Tables.Count >= 10 && da.Tables[9].Columns["KITCHENMEMO"] != null)
            {
                table = da.Tables[9];
            }
            else if (da.Tables.Count >= 9 && da.Tables[8].Columns["KITCHENMEMO"] != null)
            {
                table = da.Tables[8];
            }
            else
            {
                table = null;
            }

            return table;
        }

        private string GetTableName2(string saleDate, string checkNo)
        {
            saleDate = saleDate?.Replace("'", "''");
            checkNo = checkNo?.Replace("'", "''");
            StringBuilder sb = new StringBuilder();
            // DCNT counts ORDER_DEL rows for the same check; it only matters for catering orders
            // below.
            sb.AppendLine("select dbo.F_GETTABLENAME(tab_code), BUSI_TYPE, (SELECT COUNT(*) FROM ORDER_DEL WITH (NOLOCK) WHERE SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "') AS DCNT FROM ORDER_H");
            sb.AppendLine("where saledate = '" + saleDate + "' and check_no = '" + checkNo + "'");

            // arr is read by position: table name, BUSI_TYPE, then DCNT.
            var arr = clsDBProcess.DBSelectOneRow(sb.ToString(), true);
            var tableName = arr[0];
            var busiType = arr[1];
            // Any count other than the text "0" counts as having delivery rows.
            var bDeliveryCount = arr[2] != "0";
            // No row (the check is no longer open) gives the empty name; char.Parse throws unless
            // BUSI_TYPE is exactly one character.
            if (busiType == "") return tableName;
            // ToProcType turns the single BUSI_TYPE character into the order type compared below.
            OrderTypeEnum OrderType = char.Parse(busiType).ToProcType();

            // Delivery, drive-thru, take-out, eat-in and catering orders print a configured message
            // instead of the table name.
            // Other order types keep the name from F_GETTABLENAME.
            if (OrderType == OrderTypeEnum.Delivery) tableName = clsConfig.getprintmsg("1137");
            else if (OrderType == OrderTypeEnum.DriveThru) tableName = clsConfig.getprintmsg("1136");
            else if (OrderType == OrderTypeEnum.QServeTakout) tableName = clsConfig.getprintmsg("5452");
            else if (OrderType == OrderTypeEnum.QServeEatin) tableName = clsConfig.getprintmsg("5451");
            else if (OrderType == OrderTypeEnum.Catering)
            {
                // Catering picks message 6661 when DCNT is nonzero and 6660 otherwise.
                if(bDeliveryCount) tableName = clsConfig.getprintmsg("6661");
                else tableName = clsConfig.getprintmsg("6660");
            }

            return tableName;
        }

        /// <summary>
        /// 프린트에 필요한 공통 파라미터 만들기.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, object> GetMatrixCommonParams(PrintTypeEnum printType, PrintTo printTo, string hdate, string hno)
        {
            // Tax names and TRN come from GetTaxInfo; totals and tax rows come from SALE_H or
            // ORDER_H depending on printTo.
            TaxInfoEx taxInfo = Util.GetTaxInfo(true);
            string totalAmt = string.Empty;
            string tax = string.Empty;
            DataTable dtTaxes = new DataTable();
            Dictionary<string, object> reportParams = new Dictionary<string, object>();
            // hdate and hno have quotes doubled only for the literal queries; the QR helpers
            // receive the unescaped values.
            string sqlHdate = hdate?.Replace("'", "''");
            string sqlHno = hno?.Replace("'", "''");

            StringBuilder sbCustom = new StringBuilder();
            sbCustom.AppendLine("SELECT * FROM CustomEntries WHERE TypeCode='DM'");
            // printTo must be SaleH or OrderH. Each case adds the TypeId filter and a second
            // SELECT to the batch, and Tables[1] below is that second result set.
            switch (printTo)
            {
                case PrintTo.SaleH:
                    sbCustom.AppendLine("AND TypeId=1");
                    sbCustom.AppendLine($"SELECT * FROM SALE_H_TAXES WHERE HDATE='{sqlHdate}' AND HNO='{sqlHno}'");
                    clsDBProcess.DBSelect($"SELECT TAMT, TAX FROM SALE_H WHERE HDATE='{sqlHdate}' AND HNO='{sqlHno}'",
                        dtTaxes, true, true);
                    break;
                case PrintTo.OrderH:
                    sbCustom.AppendLine("AND TypeId=2");
                    sbCustom.AppendLine($"SELECT * FROM ORDER_H_TAXES WHERE SALEDATE='{sqlHdate}' AND CHECK_NO='{sqlHno}'");
                    // For checks, TAMT is rebuilt from ORDER_H as AMT minus DC_ALL plus TAX,
                    // ROUND_OFF, SURCHARGE, DEL_CHARGE, TIP_AMT and TABLE_CHARGE, with a NULL
                    // table charge counted as 0. For example, 100 - 10 + 9 + 0 + 5 + 0 + 2 + 0
                    // gives 106.
                    clsDBProcess.DBSelect($"SELECT (AMT-DC_ALL+TAX+ROUND_OFF+SURCHARGE+DEL_CHARGE+TIP_AMT+ISNULL(TABLE_CHARGE,0)) AS TAMT, TAX FROM ORDER_H WHERE SALEDATE='{sqlHdate}' AND CHECK_NO='{sqlHno}'",
                        dtTaxes, true, true);
                    break;
            }
            
            // With no row, totalAmt and tax stay empty strings, and the empty total is what the QR
            // helper receives.
            if (dtTaxes != null && dtTaxes.Rows.Count > 0)
            {
                totalAmt = clsUtil.str2float(dtTaxes?.Rows?[0]?["TAMT"]).ToString(Util.GetPriceFormat(true));
                tax = clsUtil.str2float(dtTaxes?.Rows?[0]?["TAX"]).ToString(Util.GetPriceFormat(true));  //로컬이라 쓰이지 않음
            }

            DataSet dsCustomData = new DataSet();
            // One call runs both SELECTs; Tables[0] holds the CustomEntries header rows and
            // Tables[1] the per-tax rows.
            clsDBProcess.DBSelect(sbCustom.ToString(), dsCustomData, true, true, false);

            DataTable dtPrintHeaderData = dsCustomData.Tables[0];
            List<TaxValues> taxList = TaxValues.FromDataTableToTaxValues(dsCustomData.Tables[1]);

            // Dictionary.Add throws on a repeated key, so each key is added once. The two
            // KangarooRewardQRCode adds below cannot both run because they test different printTo
            // values.
            reportParams.Add("PriceDecimal", Util.Round);
            if (printTo == PrintTo.SaleH)
                reportParams.Add("PriceToMinus", (printType == PrintTypeEnum.Cancel || printType == PrintTypeEnum.VatCreditNote) ? -1 : 1);
            reportParams.Add("Tax1Name", taxInfo.TaxItems?.FirstOrDefault()?.Name);
            // A missing second or third tax gives an empty name, while Tax1Name is null when
            // TaxItems is null or empty.
            reportParams.Add("Tax2Name", taxInfo.TaxItems != null && taxInfo.TaxItems.Count > 1 ? taxInfo.TaxItems[1].Name : "");
            reportParams.Add("Tax3Name", taxInfo.TaxItems != null && taxInfo.TaxItems.Count > 2 ? taxInfo.TaxItems[2].Name : "");
            reportParams.Add("VatNo", taxInfo.Trn);
            reportParams.Add("FooterMessage",
                printTo == PrintTo.SaleH ? clsConfig.codevals("CF172", 2) : clsConfig.codevals("CF173", 2));
            // Only the first CustomEntries row supplies Custom1 and Custom2; with no row both
            // headers are empty strings.
            if (dtPrintHeaderData.Rows.Count > 0)
            {
                reportParams.Add("PrimaryHeader", dtPrintHeaderData.Rows[0]["Custom1"]?.ToString());
                reportParams.Add("SecondaryHeader", dtPrintHeaderData.Rows[0]["Custom2"]?.ToString());
            }
            else
            {
                reportParams.Add("PrimaryHeader", string.Empty);
                reportParams.Add("SecondaryHeader", string.Empty);
            }

            // The builder over an empty list is local and passed only to the QR helpers; their
            // returned strings, not the builder, go into the parameters.
            ReceiptBuilder<DocumentPrinter> printer = new ReceiptBuilder<DocumentPrinter>(new List<string[]>());

            // The QR helper receives the formatted total, the tax rows and the current time; the
            // last argument is true for every printTo other than SaleH.
            string qrCode = TryPrintEnvoicingQR(hdate, hno, printer, totalAmt, taxList, DateTime.Now, true, printTo != PrintTo.SaleH);

            reportParams.Add("QRCode", qrCode);

            // SR118 position 4 enables the rewards QR for OrderH and position 5 enables it for
            // SaleH; the first argument is false for OrderH and true for SaleH.
            if (printTo == PrintTo.OrderH && clsConfig.codevals("SR118",4) == "1")
            {
                string kangarooQr = TryPrintKangarooRewardsQR(false, hdate, hno, printer, true);
                reportParams.Add("KangarooRewardQRCode", kangarooQr);
            }
            if (printTo == PrintTo.SaleH && clsConfig.codevals("SR118", 5) == "1")
            {
                string kangarooQr = TryPrintKangarooRewardsQR(true, hdate, hno, printer, true);
                reportParams.Add("KangarooRewardQRCode", kangarooQr);
            }

            // The logo is looked up at Image\logo\printlogo.jpg below the application base
            // directory; a missing file leaves LogoPath empty.
            string printLogoPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image", "logo", "printlogo.jpg");
            if (!System.IO.File.Exists(printLogoPath))
                printLogoPath = string.Empty;
            reportParams.Add("LogoPath", printLogoPath);
            reportParams.Add("PrintHeader", printTo == PrintTo.SaleH ? clsConfig.codevals("CF172", 7) : clsConfig.codevals("CF173", 7));
            reportParams.Add("SeqCheck", SeqCheck());
            reportParams.Add("UserDefined", UserDefined());
            // The local function runs last and adds the fixed titles into the same reportParams it
            // captures; a second call would throw on the repeated keys.
            FillCrystalReportLanguage();
            return reportParams;

            void FillCrystalReportLanguage()
            {
                //Crystal Report 에서 고정적으로 사용되는 문구 처리
                string taxnotextTitle = clsConfig.getprintmsg("8263") + ":";    //Vat No.
                // Titles printed beside a value get ':' appended; column headers and total labels
                // are used as fetched.
                string CustomerNameTitle = clsConfig.getprintmsg("1649") + ":";    //성명
                string CustomerNoTitle = clsConfig.getprintmsg("8253") + ":";    //고객번호
                string AddressTitle = clsConfig.getprintmsg("1263") + ":";    //주소
                string DateTitle = clsConfig.getprintmsg("1774") + ":";    //주문일
                string InvoiceNoTitle = clsConfig.getprintmsg("6216") + ":";    //전표
                string NoTitle = clsConfig.getprintmsg("8254");   //NO
                string ItemDescTitle = clsConfig.getprintmsg("8255");      //품목 Description
                string ItemSecDescTitle = clsConfig.getprintmsg("8256");         //Arabic 설명
                string UOMTitle = clsConfig.getprintmsg("8257");      //단위
                string QtyTitle = clsConfig.getprintmsg("1344");  //수량
                string RateTitle = clsConfig.getprintmsg("8258");         //요금
                string AmountTitle = clsConfig.getprintmsg("1612");     //금액
                string discountTitle = clsConfig.getprintmsg("1148");  //할인
                string NoOfItemsTitle = clsConfig.getprintmsg("8259") + ":"; //품목개수
                string SubTotalTitle = clsConfig.getprintmsg("1595");      //소계
                string TotalDiscountTitle = clsConfig.getprintmsg("8260");      //총할인
                string ServiceChargeTitle = clsConfig.getprintmsg("1376");     //봉사료
                string GratuityTitle = clsConfig.getprintmsg("1657");    //팁
                string TotalAmtExcVatTitle = clsConfig.getprintmsg("7838");      //세전 최종금
                string TotalAmtIncVatTitle = clsConfig.getprintmsg("7837");      //세후  최종금
                string SoldByTitle = clsConfig.getprintmsg("8261") + ":";     //판매원
                string ReceivedByTitle = clsConfig.getprintmsg("8262") + ":";     //현금수령인
                string TotalAmtTitle = clsConfig.getprintmsg("1868");       //최종금액
                string TaxInvoiceTitle = clsConfig.getprintmsg("7696");    //세금계산서
                string InvoiceTitle = clsConfig.getprintmsg("6875");    //영수증
                string VoidTitle = clsConfig.getprintmsg("6810");      //취소 영수증
                string CreditNoteTitle = clsConfig.getprintmsg("7206");   //재무계산서
                // CustomerVatTitle reuses the VAT number title text, colon included.
                string CustomerVatTitle = taxnotextTitle;                    //Vat관련

                string CardNoTitle = clsConfig.getprintmsg("5438") + ":";
                string ChangeTitle = clsConfig.getprintmsg("2194");
                string PaymentTypeTitle = clsConfig.getprintmsg("1454");
                string UserDefinedDiscountTitle = clsConfig.getprintmsg("8515");
                string DiscountAmountTitle = clsConfig.getprintmsg("1526");

                string CustomerTitle = clsConfig.getprintmsg("1183") + ":";
                string CityTitle = clsConfig.getprintmsg("1264") + ":";
                string StreetTitle = clsConfig.getprintmsg("5442") + ":";
                string PhoneTitle = clsConfig.getprintmsg("1183") + ":";
                string ZipTitle = clsConfig.getprintmsg("1266") + ":";
                string StateTitle = clsConfig.getprintmsg("1265") + ":";
                string VatNoTitle = clsConfig.getprintmsg("6158") + ":";
                string BalanceTitle = clsConfig.getprintmsg("1609");
                string CustomerOrderTitle = clsConfig.getprintmsg("9177");

                reportParams.Add("CustomerNameTitle", CustomerNameTitle);
                reportParams.Add("CustomerNoTitle", CustomerNoTitle);
                reportParams.Add("AddressTitle", AddressTitle);
                reportParams.Add("DateTitle", DateTitle);
                reportParams.Add("InvoiceNoTitle", InvoiceNoTitle);
                reportParams.Add("NoTitle", NoTitle);
                reportParams.Add("ItemDescTitle", ItemDescTitle);
                reportParams.Add("ItemSecDescTitle", ItemSecDescTitle);
                reportParams.Add("UOMTitle", UOMTitle);
                reportParams.Add("QtyTitle", QtyTitle);
                reportParams.Add("RateTitle", RateTitle);
                reportParams.Add("AmountTitle", AmountTitle);
                reportParams.Add("discountTitle", discountTitle);
                reportParams.Add("NoOfItemsTitle", NoOfItemsTitle);
                reportParams.Add("SubTotalTitle", SubTotalTitle);
                reportParams.Add("TotalDiscountTitle", TotalDiscountTitle);
                reportParams.Add("ServiceChargeTitle", ServiceChargeTitle);
                reportParams.Add("GratuityTitle", GratuityTitle);
                reportParams.Add("TotalAmtExcVatTitle", TotalAmtExcVatTitle);
                reportParams.Add("TotalAmtIncVatTitle", TotalAmtIncVatTitle);
                reportParams.Add("SoldByTitle", SoldByTitle);
                reportParams.Add("ReceivedByTitle", ReceivedByTitle);
                reportParams.Add("TotalAmtTitle", TotalAmtTitle);
                reportParams.Add("TaxInvoiceTitle", TaxInvoiceTitle);
                reportParams.Add("InvoiceTitle", InvoiceTitle);
                reportParams.Add("VoidTitle", VoidTitle);
                reportParams.Add("CreditNoteTitle", CreditNoteTitle);
                reportParams.Add("CustomerVatTitle", CustomerVatTitle);
                // Passed as the text "1" or "0" rather than a boolean.
                reportParams.Add("PrintTaxSecondaryName", PrintTranslation.CanPrintInSecondLanguage ? "1" : "0");

                reportParams.Add("CardNoTitle", CardNoTitle);
                reportParams.Add("ChangeTitle", ChangeTitle);
                reportParams.Add("POSID", clsUtil.getposid());
                reportParams.Add("PaymentTypeTitle", PaymentTypeTitle);
                // Only PaymentTypeSecTitle goes through GetSecondaryPrintingLanguage, so it is
                // empty unless second-language printing is on.
                reportParams.Add("PaymentTypeSecTitle", GetSecondaryPrintingLanguage(clsConfig.getprintmsg("1454")));
                reportParams.Add("UserDefinedDiscountTitle", UserDefinedDiscountTitle);
                reportParams.Add("DiscountAmountTitle", DiscountAmountTitle);

                reportParams.Add("CustomerTitle", CustomerTitle);
                reportParams.Add("CityTitle", CityTitle);
                reportParams.Add("StreetTitle", StreetTitle);
                reportParams.Add("PhoneTitle", PhoneTitle);
                reportParams.Add("ZipTitle", ZipTitle);
                reportParams.Add("StateTitle", StateTitle);
                reportParams.Add("VatNoTitle", VatNoTitle);
                reportParams.Add("BalanceTitle", BalanceTitle);
                reportParams.Add("CustomerOrderTitle", CustomerOrderTitle);
            }
        }

        /// <summary>
        /// 아랍어는 영어로 표시되는 메시지를 Secondary Language를 사용해 출력할 경우 아랍어에 맞는 메시지로 변환한다.
        /// field와 별개로 사용하며, 포스설정에서 사용가능 언어, 사용 유무에 따라 조건 확인 및 리스트에 사용되는 언어설정에 따라 사용자 정의 언어가 변환되도록 함
        /// </summary>
        /// <param name="word">변환할 단어</param>
        /// <param name="removeText">
        /// ar 변환시 : ':' 제거 독촉장 양식에만 제거
        /// </param>
        /// <returns></returns>
        private string GetSecondaryPrintingLanguage(string word, string removeText = null)
        {
            // Stays empty when second-language printing is off or the translation is blank.
            var secondaryText = string.Empty;
            if (PrintTranslation.CanPrintInSecondLanguage)
            {
                // removeText is stripped from the word before lookup only when it is non-blank;
                // the original word is still used for the colon check below.
                secondaryText = PrintTranslation.GetWordBySecondaryLanguage(!string.IsNullOrWhiteSpace(removeText)
                    ? word.Replace(removeText, "")
                    : word);
                if (!string.IsNullOrWhiteSpace(secondaryText.Trim()))
                {
                    // The newline prefix puts the translation on its own line under the primary
                    // text. Example: word "Date:", removeText ":" and translation "X" give a
                    // newline followed by "X:".
                    secondaryText = secondaryText.Insert(0, Environment.NewLine);
                    if (word.EndsWith(":") && !secondaryText.EndsWith(":"))
                    {
                        secondaryText += ":";
                    }
                }
            }

            return secondaryText;
        }
    }
}
