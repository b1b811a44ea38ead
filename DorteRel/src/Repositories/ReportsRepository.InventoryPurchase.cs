/*
 * Builds T-SQL report queries as text, runs each through clsDBProcess.DBSelect and returns the
 * DataTable or DataSet it was given. Each method appends clauses to a StringBuilder and splices in
 * the date-range text returned by Helper.Util.FromToClause. Optional filters are appended only
 * when their argument is non-blank, and most methods still add the matching SqlParameter every
 * time, with an empty string in place of null. Display labels come from clsConfig.getmsg and are
 * embedded as quoted literals. The DataSet methods send a batch of several SELECT statements, so
 * callers read the results in the order of those SELECTs.
 */
using ZENMETOR.Util;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        #region "Entertainers"

        /// <summary>
        /// Sends a three-statement batch. The first fills the temp table #Checks with one row per
        /// check that has at least one IsEntertainer=1 line in the date range. The second returns
        /// those checks. The third returns every line of those checks, free and paid alike. A check
        /// with one free line and two paid lines gives one #Checks row and three detail rows, one
        /// marked 'Free'.
        /// </summary>
        public static DataSet REP_PROMOTIONS(string From, string To, string InvNo = null, string ticketNo = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            // CHECK_NO splits CHECK_LINK after its eighth character: "ABCDEFGH12345" becomes
            // "ABCDEFGH-12345".
            sb.AppendLine("SELECT H.HDATE,CHECK_LINK,SUBSTRING(H.CHECK_LINK,1,8) + '-' + SUBSTRING(H.CHECK_LINK,9,15) CHECK_NO, TicketNumber ");
            sb.AppendLine("INTO #Checks FROM SALE_H H");
            sb.AppendLine("INNER JOIN SALE_D D ON D.HDATE=H.HDATE AND D.HNO=H.HNO");
            sb.AppendLine("WHERE IsEntertainer=1");
            sb.AppendLine(Helper.Util.FromToClause("AND", "H.HDATE", "H.REG_DATE", From, To,timeSelected));
            // The invoice filter is a prefix match on the five characters starting at position 9,
            // so InvNo "12" matches both "12345" and "12000".
            if (!string.IsNullOrWhiteSpace(InvNo))
            {
                sb.AppendLine("AND SUBSTRING(H.CHECK_LINK, 9, 5) LIKE @invNo + '%'");
            }
            // Grouping leaves one row per check and ticket, however many entertainer lines the
            // check has.
            sb.AppendLine("GROUP BY H.HDATE,CHECK_LINK,TicketNumber");
            sb.AppendLine();
            sb.AppendLine("SELECT HDATE,CHECK_LINK,CHECK_NO,TicketNumber  FROM #Checks");
            sb.AppendLine("WHERE 1=1");
            if (!string.IsNullOrWhiteSpace(InvNo))
            {
                sb.AppendLine("AND SUBSTRING(CHECK_LINK, 9, 5) LIKE @invNo + '%'");
            }
            // The ticket filter is not applied when #Checks is filled, only to the SELECTs that
            // read from it.
            if (!string.IsNullOrWhiteSpace(ticketNo))
            {
                sb.AppendLine("AND TicketNumber = @ticketNo");
            }
            sb.AppendLine();
            sb.AppendLine("SELECT H.CHECK_LINK, H.TicketNumber, D.HDATE,D.ITEM_SUBMENU,D.QTY,D.PRICE,D.SPRICE,");
            sb.AppendLine("SUBSTRING(H.CHECK_LINK,1,8) + '-' + SUBSTRING(H.CHECK_LINK,9,15) CHECK_NO, ");
            // The order-type labels are the configured message texts, spliced into the SQL inside
            // N'...' literals. A single quote inside a message is doubled.
            sb.AppendLine("CASE WHEN D.BUSI_TYPE='T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "' ");
            sb.AppendLine("WHEN D.BUSI_TYPE='E' THEN N'" + clsConfig.getmsg("5451").Replace("'", "''") + "'");
            sb.AppendLine("WHEN D.BUSI_TYPE='D' THEN T.NAME");
            sb.AppendLine("WHEN D.BUSI_TYPE='R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "'");
            sb.AppendLine("WHEN D.BUSI_TYPE='C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "' END AS OrderType,");
            // When no size row matches, MS.[NAME] is NULL and the concatenation gives NULL, so
            // ISNULL falls back to the plain item name: "Coffee - Large" with a size, "Coffee"
            // without. UnitCode drops the first two characters of I.UNIT.
            sb.AppendLine("CASE WHEN IsEntertainer=1 THEN 'Free' ELSE 'Paid' END AS [Status],ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) NAME1,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode");
            sb.AppendLine(", H.REG_DATE, H.FIRST_DATE");
            sb.AppendLine("FROM SALE_H H");
            sb.AppendLine("INNER JOIN SALE_D D ON D.HDATE=H.HDATE AND D.HNO=H.HNO");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_SUBMENU");
            sb.AppendLine("LEFT JOIN TAB T ON T.TAB_CODE=H.TAB_CODE");
            sb.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=D.ItemSize");
            // Restricting to checks in #Checks brings in all lines of those checks, including paid
            // ones, which the Status column then tells apart.
            sb.AppendLine("WHERE H.CHECK_LINK IN (SELECT CHECK_LINK FROM #Checks)");
            sb.AppendLine(Helper.Util.FromToClause("AND", "H.HDATE", "H.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrWhiteSpace(InvNo))
            {
                sb.AppendLine("AND SUBSTRING(H.CHECK_LINK, 9, 5) LIKE @invNo + '%'");
            }
            if (!string.IsNullOrWhiteSpace(ticketNo))
            {
                sb.AppendLine("AND TicketNumber = @ticketNo");
            }

            SqlCommand cmd = new SqlCommand();
            // Both parameters are always added, with an empty string for null, so the text may
            // reference them or not.
            cmd.Parameters.AddWithValue("@invNo", InvNo ?? string.Empty);
            cmd.Parameters.AddWithValue("@ticketNo", ticketNo ?? string.Empty);
            cmd.CommandText = sb.ToString();

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(cmd, ds);

            return ds;
        }

        #endregion

        #region "Inventory"
        /// <summary>
        /// Lists items whose stock IV.QTY is at or below MIN_LEVEL, with a NULL MIN_LEVEL read as
        /// 0. With QTY 3 and MIN_LEVEL 5 the item is listed. With MIN_LEVEL NULL, QTY 0 is listed
        /// and QTY 1 is not.
        /// </summary>
        public static DataTable REP_AUTOPURCHASEORDER(string CategoryCode = null, bool skipZero = true)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT I.ITEM_CODE,IC.CATEGORY_NAME,I.NAME1,IV.QTY,I.MIN_LEVEL,I.AUTO_ORDQTY,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode, I.UNIT, P.[NAME] UnitName ");
            sb.AppendLine("FROM IV");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=IV.ITEM_CODE");
            sb.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            sb.AppendLine("LEFT JOIN BAS_D P ON P.BASH_CODE+CONVERT(varchar,P.BASD_CODE)=I.UNIT");
            sb.AppendLine("WHERE IV.QTY<=ISNULL(I.MIN_LEVEL,0) AND IV.ITEM_CODE!='999999'");
            if(!string.IsNullOrWhiteSpace(CategoryCode))
            {
                sb.AppendLine("AND I.CATEGORY_CODE=@categoryCode");
            }
            // With skipZero, items whose AUTO_ORDQTY is 0, negative or NULL drop out, because NULL
            // > 0 is not true in SQL.
            if(skipZero)
            {
                sb.AppendLine("AND I.AUTO_ORDQTY>0");
            }

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@categoryCode", CategoryCode ?? string.Empty);
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Returns two result sets for HTYPE codes 80, 88 and 90: SAH header rows with a translated
        /// Type label, then SAD detail rows with item names and units.
        /// </summary>
        public static DataSet REP_INVADJUSTMENT(string From, string To, string CategoryCode, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT HTYPE,HDATE,HNO,AMT, REMa AS NOTE, SAH.ReasonId,");

            // Any HTYPE outside 80, 88 and 90 would get a NULL Type, but the WHERE below admits
            // only those three codes.
            sb.AppendLine(@"CASE WHEN HTYPE=80 THEN N'" + clsConfig.getmsg("5075").Replace("'", "''") + @"' WHEN HTYPE=88 THEN N'" + clsConfig.getmsg("5076").Replace("'", "''") + @"' WHEN HTYPE=90 THEN N'" + clsConfig.getmsg("6324").Replace("'", "''") + "' END AS [Type],dbo.F_GETEMPNAME(REG_EMPCODE) AdjustedBy, REG_EMPCODE ");

            sb.AppendLine("FROM SAH");
            sb.AppendLine("WHERE HTYPE IN (80,88,90)");
            sb.AppendLine(Helper.Util.FromToClause("AND", "HDATE", "REG_DATE", From, To, timeSelected));
            sb.AppendLine(@"SELECT D.HTYPE,D.HDATE,D.HNO,D.ITEM_CODE,I.NAME1,D.QTY,D.QTY,D.CountedQty,D.Onhand,D.PRICE,D.NOTE,dbo.F_GETEMPNAME(D.REG_EMPCODE) AdjustedBy,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) ItemUnit ");
            sb.AppendLine(@"FROM SAD D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            sb.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            sb.AppendLine("WHERE HTYPE IN (80,88,90)");
            // The header and detail SELECTs each get their own date-range clause, with SAD's
            // columns qualified by D.
            sb.AppendLine(Helper.Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", From, To, timeSelected));
            // The category filter is appended after the detail SELECT, so it narrows detail rows
            // only. Header rows cover every category.
            if (!string.IsNullOrWhiteSpace(CategoryCode))
            {
                sb.AppendLine("AND I.CATEGORY_CODE=@categoryCode");
            }
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@categoryCode", CategoryCode ?? string.Empty);
            cmd.CommandText = sb.ToString();
            clsDBProcess.DBSelect(cmd, ds);
            return ds;
        }

        public static DataTable REP_INV_BEG(string From, string To, string CategoryCode = null, string UseCheck = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @round INT");
            sb.AppendLine("SELECT @round = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            sb.AppendLine();
            sb.AppendLine("SELECT A.ITEM_CODE, A.NAME1, C.CATEGORY_NAME, A.NAME1, A.BARCODE, CASE WHEN D.BIV = 0 THEN 0 ELSE ROUND(D.BIV_AMT / D.BIV, @round) END PRICE, D.REG_DATE, dbo.F_GETEMPNAME(D.REG_EMPCODE) as 'REG_EMP'");
            sb.AppendLine("    , B.NAME AS UNITNAME");
            sb.AppendLine("    , C.CATEGORY_NAME");
            sb.AppendLine("    , D.QTY, D.BIV, D.BIV_AMT, D.NOTE");
            sb.AppendLine("    FROM IV D");
            sb.AppendLine("    LEFT OUTER JOIN ITEM A");
            sb.AppendLine("    ON A.ITEM_CODE = D.ITEM_CODE");
            sb.AppendLine("    LEFT OUTER JOIN BAS_D B");
            // Units are matched as 'UN' plus the numeric BASD_CODE, so A.UNIT must hold that
            // combined text, such as "UN12".
            sb.AppendLine("    ON B.BASH_CODE = 'UN' AND B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) = A.UNIT");
            sb.AppendLine("    LEFT OUTER JOIN ITEM_CATEGORY C");
            sb.AppendLine("    ON A.CATEGORY_CODE = C.CATEGORY_CODE");
            sb.AppendLine("    WHERE A.ITEMTYPE IN ('1', '2')");
            sb.AppendLine("    AND A.ITEM_CODE != '999999'");
            if (!string.IsNullOrWhiteSpace(CategoryCode))
            {
                sb.AppendLine("    AND ('' = @categoryCode OR A.CATEGORY_CODE = @categoryCode)");
            }
            if (!string.IsNullOrWhiteSpace(UseCheck))
            {
                sb.AppendLine("    AND ('' = @useCheck OR A.USECHK = @useCheck)");
            }
            // These WHERE tests on A and C reject NULLs, so an IV row without a matching item or
            // category is dropped despite the outer joins.
            sb.AppendLine("    AND A.HIDE <> '1'");
            sb.AppendLine("    AND C.HIDE <> '1'");
            // Style 112 turns REG_DATE into a yyyymmdd string without separators, which
            // FromToClause receives as the date column.
            sb.AppendLine(Helper.Util.FromToClause("AND", "CONVERT(varchar, D.REG_DATE, 112)", "D.REG_DATE", From, To, timeSelected));
            sb.AppendLine("    ORDER BY C.CATEGORY_NAME, A.NAME1");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@categoryCode", CategoryCode ?? string.Empty);
            cmd.Parameters.AddWithValue("@useCheck", UseCheck ?? string.Empty);
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        #endregion

        #region "Purchase Returns"

        /// <summary>
        /// Lists SAH headers with HTYPE 24 and a NULL PO_TYPE in the date range, ordered by HDATE.
        /// The inner CUSTOMER join drops headers with no matching customer. The outer EMPLOYEE join
        /// leaves EMPNAME NULL when the registering employee is not found.
        /// </summary>
        public static DataTable REP_PUR_RETURN_HEADER(string From, string To, string CustomerCode, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.HDATE, A.INVNO, B.LASTNAME AS 'CUSTNAME', C.LASTNAME AS 'EMPNAME', A.AMT, A.VAT, A.DISCOUNT");
            sb.AppendLine(", A.TOTALAMT AS 'NETAMT', A.REMA AS 'NOTE', A.HNO FROM SAH A");
            sb.AppendLine("INNER JOIN CUSTOMER B ON B.CUSTOMER_CODE = A.CUSTOMER_CODE");
            sb.AppendLine("LEFT JOIN EMPLOYEE C ON C.EMPLOYEE_CODE = A.REG_EMPCODE");
            sb.AppendLine("WHERE A.HTYPE = 24");
            sb.AppendLine(Helper.Util.FromToClause("AND", "CONVERT(varchar, A.HDATE, 112)", "A.HDATE", From, To, timeSelected));
            if (!string.IsNullOrWhiteSpace(CustomerCode))
            {
                sb.AppendLine("   AND ('' = @customerCode OR B.CUSTOMER_CODE = @customerCode)");
            }
            sb.AppendLine("AND A.PO_TYPE IS NULL");
            sb.AppendLine("ORDER BY A.HDATE");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@customerCode", CustomerCode ?? string.Empty);
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Lists SAD lines with HTYPE 24, narrowed by HDATE and HNO when given. Stored quantities
        /// are negated: QTY -2 with PACKSIZE 6 shows as 12. With AMT 30 that gives PRICE 30 / 12 =
        /// 2.5, rounded to the FM/101 FILED3 digits.
        /// </summary>
        public static DataTable REP_PUR_RETURN_DETAIL(string HDATE, string HNO, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @round INT");
            sb.AppendLine("SELECT @round = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            sb.AppendLine();
            // PRICE divides by the same negated pack quantity that is shown as QTY, so both
            // columns share one sign.
            sb.AppendLine("SELECT B.BARCODE, B.NAME1, A.QTY * A.PACKSIZE * -1 AS 'QTY', ROUND(A.AMT / (A.QTY * A.PACKSIZE * -1), @round) AS PRICE");
            sb.AppendLine(", A.AMT, A.VAT, (A.AMT + A.VAT) AS 'TOTALAMT', A.NOTE, A.HNO FROM SAD A");
            sb.AppendLine("INNER JOIN ITEM B ON B.ITEM_CODE = A.ITEM_CODE");
            sb.AppendLine("WHERE A.HTYPE = 24");
            if (!string.IsNullOrWhiteSpace(HDATE))
            {
                sb.AppendLine("   AND ('' = @hdate OR A.HDATE = @hdate)");
            }
            if (!string.IsNullOrWhiteSpace(HNO))
            {
                sb.AppendLine("   AND ('' = @hno OR A.HNO = @hno)");
            }
            sb.AppendLine("ORDER BY A.HDATE");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@hdate", HDATE ?? string.Empty);
            cmd.Parameters.AddWithValue("@hno", HNO ?? string.Empty);
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        #endregion

        #region "Inventory Branch Transfer"
        /// <summary>
        /// The SAH.HTYPE codes of branch transfers out and in. Nothing in this code writes them,
        /// so they keep the enum's plain values.
        /// </summary>
        private static class Config
        {
            public enum voucherType
            {
                Branch_Transfer,
                Branch_Transfer_In
            }
        }

        /// <summary>
        /// Like the adjustment report, returns a SAH header result set and a SAD detail result set.
        /// Here the HTYPE codes come from Config.voucherType cast to int and formatted as quoted
        /// literals. The category filter again narrows only the detail rows.
        /// </summary>
        public static DataSet REP_INV_BRANCH_TRANSFER(string From, string To, string CategoryCode, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT HTYPE,HDATE,HNO,AMT,REMa NOTE, ");
            // Each label is doubled on single quotes before being placed inside N'...', so a quote
            // in the message cannot end the literal early.
            sb.AppendLine(string.Format("CASE WHEN HTYPE='{0}' THEN N'{1}'", (int)Config.voucherType.Branch_Transfer, clsConfig.getmsg("7399").Replace("'", "''")));
            sb.AppendLine(string.Format(@"WHEN HTYPE='{0}' THEN N'{1}' END AS [Type],dbo.F_GETEMPNAME(REG_EMPCODE) AdjustedBy ", (int)Config.voucherType.Branch_Transfer_In, clsConfig.getmsg("7400").Replace("'", "''")));
            sb.AppendLine("FROM SAH");
            sb.AppendLine(string.Format("WHERE HTYPE IN ('{0}','{1}')", (int)Config.voucherType.Branch_Transfer, (int)Config.voucherType.Branch_Transfer_In));
            sb.AppendLine(Helper.Util.FromToClause("AND", "HDATE", "REG_DATE", From, To, timeSelected));
            sb.AppendLine(@"SELECT D.HTYPE,D.HDATE,D.HNO,D.ITEM_CODE,I.NAME1,D.QTY,D.PRICE,D.NOTE,dbo.F_GETEMPNAME(D.REG_EMPCODE) AdjustedBy,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) ItemUnit ");
            sb.AppendLine("FROM SAD D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            sb.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=I.CATEGORY_CODE");
            sb.AppendLine(string.Format("WHERE HTYPE IN ('{0}','{1}')", (int)Config.voucherType.Branch_Transfer, (int)Config.voucherType.Branch_Transfer_In));
            sb.AppendLine(Helper.Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrWhiteSpace(CategoryCode))
            {
                sb.AppendLine("AND I.CATEGORY_CODE=@categoryCode");
            }
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@categoryCode", CategoryCode ?? string.Empty);
            cmd.CommandText = sb.ToString();
            clsDBProcess.DBSelect(cmd, ds);
            return ds;
        }
        #endregion

        #region "Staff Meals"
        /// <summary>
        /// Returns two result sets: each staff-meal line in the range with item, employee, placer
        /// and authorizer names ordered by time, then one total per employee from SALE_D.StaffMeal.
        /// The total counts meals as SUM(QTY) cast to FLOAT, beside the summed PRICE and SPRICE.
        /// </summary>
        public static DataSet REP_StaffMeals(string From, string To, string EmployeeCode, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ISNULL(I.NAME1 + ' - ' + BD.[NAME],I.NAME1) AS ITEM_NAME, SD.QTY, SD.PRICE AS PRICE , SD.SPRICE AS SPRICE");
            sb.AppendLine(", SD.REG_DATE AS DATE, dbo.F_GETEMPNAME(SD.StaffMeal) AS EMPLOYEE_NAME, SD.StaffMeal AS EMPLOYEE_CODE,");
            sb.AppendLine("dbo.F_GETEMPNAME(SD.REG_EMPCODE) PlacedBy, dbo.F_GETEMPNAME(SD.StaffMealBy) AuthorizedBy,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode");
            sb.AppendLine("FROM SALE_D SD");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = SD.ITEM_CODE");
            sb.AppendLine("LEFT JOIN BAS_D BD ON BD.BASH_CODE+CONVERT(varchar,BD.BASD_CODE)=SD.ItemSize");
            // FromToClause opens the WHERE here, so the following lines join it with AND.
            sb.AppendLine(Helper.Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));
            sb.AppendLine("AND StaffMeal IS NOT NULL");
            // Only an empty string skips the employee filter. A null EmployeeCode is not equal to
            // "", so the filter is added and bound to that null.
            if (EmployeeCode != "")
            {
                sb.AppendLine("AND SD.StaffMeal = @employeeCode");
            }
            sb.AppendLine("ORDER BY SD.REG_DATE");

            sb.AppendLine("SELECT E.EMPLOYEE_CODE, E.LASTNAME AS EMPLOYEE_NAME ");
            sb.AppendLine(", CAST(SUM(SD.QTY) AS FLOAT) AS MEALS_TAKEN, SUM(SD.PRICE) AS TOTALPRICE, SUM(SD.SPRICE) AS TOTALSPRICE");
            sb.AppendLine("FROM SALE_D SD ");
            // The inner join on EMPLOYEE leaves out SALE_D lines whose StaffMeal is NULL or not a
            // known employee.
            sb.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = SD.StaffMeal ");
            sb.AppendLine(Helper.Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));
            if (EmployeeCode != "")
            {
                sb.AppendLine("AND E.EMPLOYEE_CODE = @employeeCode");
            }
            sb.AppendLine("GROUP BY E.EMPLOYEE_CODE, E.LASTNAME ");
            sb.AppendLine("ORDER BY E.LASTNAME ");

            SqlCommand cmd = new SqlCommand();
            // AddWithValue returns the new SqlParameter, and assigning .Value replaces the
            // SqlDbType passed as its first value, so the parameter holds the yyyyMMdd text.
            cmd.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = ReportDateTime(To).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@employeeCode", SqlDbType.VarChar).Value = EmployeeCode;
            cmd.CommandText = sb.ToString();

            clsDBProcess.DBSelect(cmd, ds);
            return ds;
        }
        #endregion

        public static DataSet REP_BusinessHoursSalesReport(string From, string To, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT B1.FILED3 AS StartBreakFast, B1.FILED4 AS EndBreakFast");
            sb.AppendLine(", B2.FILED4 AS StartLunch, B2.FILED5 AS EndLunch");
            sb.AppendLine(", B2.FILED6 AS StartDinner, B2.FILED7 AS EndDinner");
            sb.AppendLine("FROM BAS_D AS B1");
            sb.AppendLine("INNER JOIN BAS_D AS B2 ON B1.BASH_CODE = 'CF'");
            sb.AppendLine("AND B2.BASH_CODE = B1.BASH_CODE AND B2.BASD_CODE = '110'");
            sb.AppendLine("AND B1.BASD_CODE = '148'");

            sb.AppendLine("SELECT A.REG_DATE");
            sb.AppendLine(", SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
            sb.AppendLine(", TicketNumber");
            // Order-type 'E' shows a fixed 'Take Out'. 'R', and 'C' at tab 1000, show configured
            // messages. Any other case shows the tab's name, which is NULL when the tab join finds
            // nothing.
            sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' THEN 'Take Out' ELSE CASE WHEN A.BUSI_TYPE = 'R' THEN '" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN '" + clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE B.NAME END END AS NAME");
            sb.AppendLine(", PERSON, ISNULL(NAME1 + ' - ' + D.SizeName,NAME1) MENU, D.QTY, SPRICE, MAMT, AMT, DC_AMT ");
            sb.AppendLine(", TAX");
            sb.AppendLine(", ROUND(TIP_AMT, @round) AS TIP_AMT, ROUND(SURCHARGE, @round) AS SURCHARGE");
            sb.AppendLine(", ROUND(DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(TAMT, @round) AS TAMT");
            sb.AppendLine(", CASHAMT, CARDAMT, CHECKAMT, GIFTAMT, HOUSEACCOUNTAMT");
            sb.AppendLine(", POINTAMT");
            // Style 108 gives hh:mm:ss, char(5) keeps hh:mm and the colon is removed, so 14:35
            // becomes "1435".
            sb.AppendLine(", REPLACE(CONVERT(char(5), A.REG_DATE, 108), ':', '') AS TIME");
            sb.AppendLine("FROM SALE_H A");
            sb.AppendLine("LEFT OUTER JOIN TAB B");
            sb.AppendLine("ON A.TAB_CODE = B.TAB_CODE");
            sb.AppendLine("LEFT OUTER JOIN VIEW_SALE_ACSUM C");
            sb.AppendLine("ON A.HDATE = C.HDATE AND A.HNO = C.HNO");
            sb.AppendLine("JOIN (");
            // Only LNO 0 lines are summed per item and price. A line whose item differs from its
            // submenu item is indented with "  - ". MAMT is the summed quantity times SPRICE, so 3
            // at 4.5 gives 13.5.
            sb.AppendLine("SELECT HDATE, HNO, LNO, A.ITEM_CODE, (CASE WHEN A.ITEM_CODE = A.ITEM_SUBMENU THEN NAME1 ELSE '  - ' + NAME1 END) AS NAME1");
            sb.AppendLine(", SUM(A.QTY) QTY, SPRICE, (SUM(A.QTY)*SPRICE) MAMT,BD.[NAME] SizeName");
            sb.AppendLine("FROM SALE_D A LEFT OUTER JOIN ITEM B ON A.ITEM_SUBMENU = B.ITEM_CODE");
            sb.AppendLine("LEFT JOIN ITEM_SIZE MS ON MS.SizeCode=A.ItemSize");
            sb.AppendLine("LEFT JOIN BAS_D BD ON BD.BASH_CODE+CONVERT(varchar,BD.BASD_CODE)=MS.SizeCode");
            sb.AppendLine("WHERE LNO = 0");
            sb.AppendLine("GROUP BY HDATE, HNO, LNO, A.ITEM_CODE, NAME1, SPRICE, A.ITEM_SUBMENU,BD.[NAME]");
            // Dropping groups whose quantities sum to zero removes items that were added and then
            // cancelled, such as +2 followed by -2.
            sb.AppendLine("HAVING SUM(A.QTY) <> 0");
            sb.AppendLine(") D");
            sb.AppendLine("ON A.HDATE = D.HDATE AND A.HNO = D.HNO");
            sb.AppendLine(Helper.Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected));
            sb.AppendLine("ORDER BY RECEIPT_NUMBER, A.HDATE, D.LNO, B.NAME");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = sb.ToString();

            clsDBProcess.DBSelect(cmd, ds);

            return ds;
        }

        /// <summary>
        /// Lists visible items of ITEMTYPE 0 or 2, giving one row per active size or one row with
        /// empty SIZE and SIZECODE when an item has none. Each price falls back from size price to
        /// the item's channel price to the item's base price. For an item with no size, a NULL
        /// DINEINPRICE and Price 8, DINEINPRICE is 8.
        /// </summary>
        public static DataTable REP_MENU_REPORT(string itemCode = null)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(" SELECT IC.CATEGORY_NAME AS CATEGORY , IC.CATEGORY_CODE AS CATEGORYCODE ");
            sb.AppendLine(" , I.NAME1 AS ITEM, I.ITEM_CODE AS ITEMCODE, ISNULL(B.NAME, '') AS SIZE, ISNULL(ITS.SizeCode,'') as SIZECODE, ISNULL(ITS.Price,I.Price) AS PRICE ");
            sb.AppendLine(" , ISNULL(ITS.DineIn,ISNULL(I.DINEINPRICE, I.Price)) AS DINEINPRICE ");
            sb.AppendLine(" , ISNULL(ITS.QServe,ISNULL(I.QSERVEPRICE, I.Price)) AS QSERVEPRICE ");
            sb.AppendLine(" , ISNULL(ITS.Delivery,ISNULL(I.DELIVERYPRICE, I.Price)) AS DELIVERYPRICE FROM ITEM I ");
            sb.AppendLine(" INNER JOIN ITEM_CATEGORY IC ");
            // I.HIDE = 0 sits in the inner join condition, which filters the same way a WHERE test
            // would.
            sb.AppendLine(" ON IC.CATEGORY_CODE = I.CATEGORY_CODE AND I.HIDE = 0 ");
            sb.AppendLine(" LEFT JOIN ITEM_SIZE ITS ON ITS.ItemCode = I.ITEM_CODE AND ITS.Active = 1 ");
            sb.AppendLine(" LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE) = ITS.SizeCode ");
            sb.AppendLine(" WHERE I.ITEMTYPE IN (0, 2) AND I.ITEM_CODE NOT IN ('999999', '100000')");

            // Unlike the other methods, @itemCode is added only when used, and an empty itemCode
            // returns every listed item.
            if (!string.IsNullOrEmpty(itemCode))
            {
                sb.AppendLine(" AND i.ITEM_CODE = @itemCode");
                cmd.Parameters.AddWithValue("@itemCode", itemCode);
            }
            sb.AppendLine(" ORDER BY IC.CATEGORY_NAME, I.NAME1 ");

            cmd.CommandText = sb.ToString();
            clsDBProcess.DBSelect(cmd, dt);

            return dt;
        }
    }
}
