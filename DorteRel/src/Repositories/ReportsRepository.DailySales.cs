/*
 * Builds and runs the SQL for a set of sales reports: deliveries, daily totals, sales per
 * customer, card payments and item sales per account. Each static method assembles one T-SQL batch
 * in a StringBuilder, adding optional clauses according to its arguments. It then creates a
 * SqlCommand whose parameters must match the placeholders that ended up in the text, and hands the
 * command with a DataTable or DataSet to clsDBProcess.DBSelect. Methods returning a DataSet put
 * several SELECT statements in one batch, so their result sets come back in statement order. Most
 * methods read the rounding precision through clsConfig.codevals and pass it as @round.
 */
using ZENMETOR.Util;
using Models;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {

        /// <summary>
        /// Returns two result sets for receipts with BUSI_TYPE 'R' in the date window: receipt
        /// headers with delivery charges and taxes, then SALE_D lines with LNO below 1. InvNo
        /// filters both sets, but EmployeeCode and the REG_DATE time window apply only to the
        /// first.
        /// </summary>
        public static DataSet REP_DeliveryReportDataSet(string From, string To, string InvNo = null, string EmployeeCode = null)
        {
            StringBuilder stb = new StringBuilder();

            // CHECK_LINK is shown as its first 8 characters, a dash, then characters 9 to 13; for
            // example a CHECK_LINK of ABCDEFGH12345 becomes ABCDEFGH-12345.
            stb.AppendLine("SELECT H.HDATE, (SUBSTRING(H.CHECK_LINK, 1, 8) + '-' + SUBSTRING(H.CHECK_LINK, 9, 5)) AS RECEIPT_NO, H.AMT ");
            stb.AppendLine(", ROUND(DEL.DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(SURCHARGE, @round) Surcharge, TAX");
            stb.AppendLine(", ROUND(DEL_CHARGE_TAX, @round) DelChargeTax, ROUND(SURCHARGE_TAX, @round) SurchargeTax, ROUND(TABLE_CHARGE_TAX, @round) TablechargeTax, ROUND(H.TAMT, @round) AS TAMT ");
            stb.AppendLine(", dbo.F_GETEMPNAME(EMPLOYEE_CODE) AS NAME ");
            stb.AppendLine("FROM SALE_H H ");
            stb.AppendLine("LEFT JOIN SALE_DEL DEL ON H.HDATE = DEL.HDATE AND H.HNO = DEL.HNO ");
            stb.AppendLine("LEFT JOIN EMPLOYEE E ON DEL.DEL_EMPCODE = E.EMPLOYEE_CODE ");
            stb.AppendLine("WHERE H.BUSI_TYPE = 'R' ");
            // HDATE is compared as a string against @datefrom and @dateto, which are set to
            // yyyyMMdd text below, so both ends of the range are inclusive whole days.
            stb.AppendLine($"AND H.HDATE BETWEEN @datefrom AND @dateto ");

            // A yyyy-MM-dd string is exactly 10 characters, so the REG_DATE window is added only
            // when both bounds are longer, such as when they carry a time; if only one bound is
            // longer, no time window is applied at all.
            if (From.Length > 10 && To.Length > 10)
                stb.AppendLine("AND H.REG_DATE BETWEEN CONVERT(DATETIME,'" + ReportDateTime(From).ToString("yyyy-MM-dd HH:mm") + "') AND CONVERT(DATETIME,'" + ReportDateTime(To).ToString("yyyy-MM-dd HH:mm") + "')");

            // Matches on the 5-character part of CHECK_LINK after position 8 as a prefix: InvNo 12
            // matches both 12345 and 12000.
            if (!string.IsNullOrEmpty(InvNo))
                stb.AppendLine("AND SUBSTRING(H.CHECK_LINK, 9, 5) LIKE @receipt_no + '%'");

            // The @employee_code placeholder appears only when EmployeeCode is non-empty; the
            // parameter below is added under the same test, so the text and the parameter list
            // stay paired.
            if (!string.IsNullOrEmpty(EmployeeCode))
                stb.AppendLine($" AND EMPLOYEE_CODE = @employee_code ");

            // The second statement follows the first in the same batch with no separator, so it
            // comes back as the second table in the DataSet.
            stb.AppendLine("SELECT SD.HDATE, IT.NAME1, SD.SPRICE, SD.QTY, (SD.SPRICE * SD.QTY) AS TOTAL FROM SALE_D SD ");
            stb.AppendLine(" LEFT JOIN SALE_H SH ON SD.HDATE = SH.HDATE AND SD.HNO = SH.HNO ");
            stb.AppendLine(" LEFT JOIN ITEM IT ON SD.ITEM_CODE = IT.ITEM_CODE ");
            stb.AppendLine(" WHERE SD.LNO < 1 ");
            if (!string.IsNullOrEmpty(InvNo))
                stb.AppendLine(" AND SUBSTRING(SH.CHECK_LINK, 9, 5) LIKE @receipt_no + '%' ");

            stb.AppendLine($"AND SD.HDATE BETWEEN @datefrom AND @dateto ");

            var cmd = new SqlCommand();
            // Both bounds pass through ReportDateTime and are reduced to yyyyMMdd, so any time
            // part is dropped here; the time only takes effect through the REG_DATE clause above.
            cmd.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = ReportDateTime(From).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = ReportDateTime(To).ToString("yyyyMMdd");

            if (!string.IsNullOrEmpty(EmployeeCode))
                cmd.Parameters.AddWithValue("@employee_code", SqlDbType.VarChar).Value = EmployeeCode;

            // The @receipt_no placeholder may appear in both statements, but one parameter serves
            // them all because the whole batch runs as one command.
            if (!string.IsNullOrEmpty(InvNo))
                cmd.Parameters.AddWithValue("@receipt_no", SqlDbType.VarChar).Value = InvNo;

            //Add the parameters to the list
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3)); 

            cmd.CommandText = stb.ToString();

            DataSet dt = new DataSet();

            // The same DataSet object is returned, holding one table per SELECT in the batch.
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }
        /// <summary>
        /// Returns one row per HDATE with receipt totals summed over that day, the date window and
        /// optional time coming from Util.FromToClause instead of named parameters.
        /// </summary>
        public static DataTable REP_DailySales(string From, string To, bool timeSelected = false)
        {
            StringBuilder stb = new StringBuilder();

            // HDATE is a text column here; CONVERT turns it into a DATETIME so the report gets a
            // real date value.
            stb.AppendLine(" SELECT CONVERT(DATETIME, A.HDATE) HDATE, SUM(PERSON) PERSON");
            stb.AppendLine(", SUM(AMT) AMT, SUM(DC_AMT) DC_AMT	");
            stb.AppendLine(", SUM(SUB) SUB, SUM(TAX) TAX, SUM(TIP_AMT) TIP_AMT, SUM(SURCHARGE) SURCHARGE");
            stb.AppendLine(", SUM(DEL_CHARGE) DEL_CHARGE");
            stb.AppendLine(", SUM(TableCharge) TableCharge");
            stb.AppendLine(", SUM(TAMT) TAMT, SUM(CASHAMT) CASHAMT");
            stb.AppendLine(", SUM(CARDAMT) CARDAMT, SUM(CHECKAMT) CHECKAMT, SUM(GIFTAMT) GIFTAMT");
            stb.AppendLine(", SUM(HOUSEACCOUNTAMT) HOUSEACCOUNTAMT, SUM(POINTAMT) POINTAMT, SUM(OTHERTAMT) OTHERTAMT ");
            // Inner set A has one row per receipt; SUB is computed before summing as ROUND(AMT -
            // DC_AMT): with AMT 10.456, DC_AMT 1.2 and @round 2 this gives 9.26.
            stb.AppendLine("FROM  (SELECT HDATE, HNO, PERSON, AMT, ROUND(DC_AMT, @round) AS DC_AMT, ROUND(AMT-DC_AMT, @round) AS SUB,");
            stb.AppendLine("TAX,");
            stb.AppendLine("TIP_AMT, ROUND(SURCHARGE, @round) AS SURCHARGE, DEL_CHARGE, ROUND(TAMT, @round) AS TAMT, ");
            stb.AppendLine("ROUND(ISNULL(TABLE_CHARGE, 0), @round) as TableCharge");
            stb.AppendLine("FROM SALE_H");
            stb.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", From, To, timeSelected, false));
            stb.AppendLine(") A,");
            // Set B collapses VIEW_SALE_ACSUM to one row per HDATE and HNO, so the join to A
            // cannot repeat a receipt and double its header amounts.
            stb.AppendLine("(SELECT HDATE,HNO,SUM(CASHAMT) CASHAMT");
            stb.AppendLine(", SUM(CARDAMT) CARDAMT, SUM(CHECKAMT) CHECKAMT, SUM(GIFTAMT) GIFTAMT");
            stb.AppendLine(", SUM(HOUSEACCOUNTAMT) HOUSEACCOUNTAMT, SUM(POINTAMT) POINTAMT, SUM(OTHERTAMT) OTHERTAMT  FROM VIEW_SALE_ACSUM");
            stb.AppendLine("GROUP BY HDATE,HNO) B");
            // This is an inner join written in the WHERE clause, so a receipt without any row in
            // VIEW_SALE_ACSUM drops out of every daily sum.
            stb.AppendLine("WHERE A.HDATE = B.HDATE");
            stb.AppendLine("AND A.HNO = B.HNO");
            stb.AppendLine("GROUP BY A.HDATE");

            SqlCommand cmd = new SqlCommand();
            // Only @round is a parameter here; the date text produced by FromToClause is already
            // part of the command text.
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = stb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);
            return dt;
        }
        /// <summary>
        /// Returns two result sets for the window: per-day totals as in REP_DailySales, plus a
        /// summary per business type and day.
        /// </summary>
        public static DataSet REP_DailySalesDataSet(string From, string To)
        {
            StringBuilder stb = new StringBuilder();

            // DATE_TIME carries the converted date while the raw HDATE text is kept as well, so
            // consumers can read either form.
            stb.AppendLine(" SELECT CONVERT(DATETIME, A.HDATE) DATE_TIME, A.HDATE, SUM(PERSON) PERSON");
            stb.AppendLine(", SUM(AMT) AMT, SUM(DC_AMT) DC_AMT	");
            stb.AppendLine(", SUM(SUB) SUB, SUM(TAX) TAX, SUM(TIP_AMT) TIP_AMT, SUM(SURCHARGE) SURCHARGE");
            stb.AppendLine(", SUM(DEL_CHARGE) DEL_CHARGE, SUM(TAMT) TAMT, SUM(CASHAMT) CASHAMT");
            stb.AppendLine(", SUM(CARDAMT) CARDAMT, SUM(CHECKAMT) CHECKAMT, SUM(GIFTAMT) GIFTAMT");
            stb.AppendLine(", SUM(HOUSEACCOUNTAMT) HOUSEACCOUNTAMT, SUM(POINTAMT) POINTAMT, SUM(OTHERTAMT) OTHERTAMT ");
            stb.AppendLine("FROM  (SELECT HDATE, HNO, PERSON, AMT, ROUND(DC_AMT, @round) AS DC_AMT, ROUND(AMT-DC_AMT, @round) AS SUB,");
            stb.AppendLine("TAX,");
            stb.AppendLine("TIP_AMT, ROUND(SURCHARGE, @round) AS SURCHARGE, DEL_CHARGE, ROUND(TAMT, @round) AS TAMT");

            stb.AppendLine("FROM SALE_H");
            // Unlike REP_DailySales, the day range here comes from @datefrom and @dateto in
            // yyyyMMdd form, set further below.
            stb.AppendLine("WHERE HDATE BETWEEN @datefrom AND @dateto");


            // The same 10-character test as in the delivery report; the time window is repeated
            // for the second statement below so both result sets cover the same receipts.
            if (From.Length > 10 && To.Length > 10)
                stb.AppendLine("AND REG_DATE BETWEEN CONVERT(DATETIME,'" + ReportDateTime(From).ToString("yyyy-MM-dd HH:mm") + "') AND CONVERT(DATETIME,'" + ReportDateTime(To).ToString("yyyy-MM-dd HH:mm") + "')");
            stb.AppendLine(") A,");

            stb.AppendLine("(SELECT HDATE,HNO,SUM(CASHAMT) CASHAMT");
            stb.AppendLine(", SUM(CARDAMT) CARDAMT, SUM(CHECKAMT) CHECKAMT, SUM(GIFTAMT) GIFTAMT");
            stb.AppendLine(", SUM(HOUSEACCOUNTAMT) HOUSEACCOUNTAMT, SUM(POINTAMT) POINTAMT, SUM(OTHERTAMT) OTHERTAMT  FROM VIEW_SALE_ACSUM");
            stb.AppendLine("GROUP BY HDATE,HNO) B");
            stb.AppendLine("WHERE A.HDATE = B.HDATE");
            stb.AppendLine("AND A.HNO = B.HNO");
            stb.AppendLine("GROUP BY A.HDATE");
            // business-type summary
            stb.AppendLine(" SELECT HDATE");
            // Each label comes from a configured message and is embedded as an N'' literal, so
            // single quotes inside it are doubled first: a message Chef's becomes N'Chef''s'.
            stb.AppendLine($", CASE WHEN H.BUSI_TYPE = 'D' THEN N'{clsConfig.getmsg("1134").Replace("'", "''")}' ");
            stb.AppendLine($"             WHEN H.BUSI_TYPE = 'E' THEN N'{clsConfig.getmsg("5451").Replace("'", "''")}' ");
            stb.AppendLine($" 	         WHEN H.BUSI_TYPE = 'T' THEN N'{clsConfig.getmsg("5452").Replace("'", "''")}' ");
            stb.AppendLine($" 	         WHEN H.BUSI_TYPE = 'R' THEN N'{clsConfig.getmsg("1137").Replace("'", "''")}' ");
            stb.AppendLine($" 	         WHEN H.BUSI_TYPE = 'C' THEN N'{clsConfig.getmsg("1136").Replace("'", "''")}' ");
            // Any BUSI_TYPE other than D, E, T, R or C falls into one ETC bucket.
            stb.AppendLine(" 	         ELSE 'ETC' END AS BUSI_TYPE ");
            stb.AppendLine(" , SUM(H.PERSON) AS GUESTS ");
            stb.AppendLine(" , SUM(ROUND(H.AMT, @round)) AS AMT ");
            stb.AppendLine(" , SUM(ROUND(H.DC_AMT, @round)) AS DISCOUNT ");
            stb.AppendLine(" , SUM(ROUND(H.TIP_AMT, @round)) AS GRATUITY ");
            stb.AppendLine(" , SUM(ROUND(H.SURCHARGE, @round)) AS SURCHARGE ");
            stb.AppendLine(" , SUM(ROUND(H.DEL_CHARGE, @round)) AS DEL_CHARGE ");
            stb.AppendLine(" , SUM(H.TAX) AS TAX  ");
            // SUB_TOTAL adds amount, gratuity, surcharge and delivery charge but not discount or
            // tax, each rounded per receipt before summing; with @round 0, two receipts of 1.4
            // give 1 + 1 = 2 rather than 3.
            stb.AppendLine(" , SUM(ROUND(H.AMT, @round)) + SUM(ROUND(H.TIP_AMT, @round)) + SUM(ROUND(H.SURCHARGE, @round)) + SUM(ROUND(H.DEL_CHARGE, @round)) AS SUB_TOTAL ");
            stb.AppendLine(" , SUM(ROUND(H.TAMT, @round)) AS TAMT ");
            stb.AppendLine(" FROM SALE_H H ")
            .AppendLine("WHERE H.HDATE BETWEEN @datefrom AND @dateto");
            if (From.Length > 10 && To.Length > 10)
                stb.AppendLine("AND H.REG_DATE BETWEEN CONVERT(DATETIME,'" + ReportDateTime(From).ToString("yyyy-MM-dd HH:mm") + "') AND CONVERT(DATETIME,'" + ReportDateTime(To).ToString("yyyy-MM-dd HH:mm") + "')");

            // Grouping by type and day yields at most one row per business type per HDATE; no
            // ORDER BY is applied, so row order is left to the server.
            stb.AppendLine(" GROUP BY H.BUSI_TYPE, H.HDATE ");

            var cmd = new SqlCommand();
            // These three parameters serve both statements in the batch.
            cmd.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = ReportDateTime(From).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = ReportDateTime(To).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = stb.ToString();

            DataSet ds = new DataSet();

            clsDBProcess.DBSelect(cmd, ds, true);

            return ds;
        }
        /// <summary>
        /// Returns one row per customer with CUSTOMERTYPE 0, excluding code 10000000, whose summed
        /// TAMT is above zero. getByCustomerRegdate switches between filtering sales by the window
        /// and filtering customers by their own REG_DATE.
        /// </summary>
        public static DataTable REP_SalesByCustomer(string From, string To, bool timeSelected = false, bool getByCustomerRegdate = false,QueryFilterCollection filterCollection = null)
        {
            StringBuilder stb = new StringBuilder();

            stb.AppendLine("SELECT ");

            // With getByCustomerRegdate the customer's own REG_DATE is shown; otherwise it shows
            // the latest REG_DATE among all that customer's sales, not limited to the window.
            if (getByCustomerRegdate)
                stb.AppendLine("  A.REG_DATE");
            else
                stb.AppendLine("  (SELECT MAX(REG_DATE) FROM SALE_H WHERE CUSTOMER_CODE = A.CUSTOMER_CODE) AS REG_DATE");

            stb.AppendLine(", A.CUSTOMER_CARD");
            stb.AppendLine(", dbo.F_GETCUSTOMERNAME(A.CUSTOMER_CODE) AS FULLNAME");
            stb.AppendLine(", A.LASTNAME");
            stb.AppendLine(", A.MIDDLEINITIAL");
            stb.AppendLine(", A.FIRSTNAME");
            stb.AppendLine(", A.PHONE");
            stb.AppendLine(", A.MOBILE");
            // Any SEX value other than W, including NULL, gets the @male label.
            stb.AppendLine(", CASE WHEN (A.SEX = 'W') THEN @female ELSE @male END AS SEX");
            stb.AppendLine(", ISNULL((SELECT SUM(TAMT)");
            stb.AppendLine("FROM SALE_H AC");
            stb.AppendLine("WHERE CUSTOMER_CODE = A.CUSTOMER_CODE");
            // TOTALSALE is limited to the window only when filtering by sale date; in
            // customer-REG_DATE mode it covers all of that customer's sales.
            if(!getByCustomerRegdate)
                stb.AppendLine(Util.FromToClause("AND", "AC.HDATE", "AC.REG_DATE", From, To, timeSelected, false));
            stb.AppendLine("), 0) AS TOTALSALE ");
            stb.AppendLine(", ISNULL(A.ADDPOINT,0) AS ADDPOINT");
            stb.AppendLine(", ISNULL(A.USEPOINT,0) AS USEPOINT");
            // Null points count as zero, so ADDPOINT 120 with USEPOINT NULL gives REMPOINT 120,
            // and 120 with 45 gives 75.
            stb.AppendLine(", ISNULL(A.ADDPOINT,0) - ISNULL(A.USEPOINT,	0) AS REMPOINT");
            stb.AppendLine(", ISNULL(VISIT, 0) as VISIT");
            stb.AppendLine(", '' AS NOTE");
            stb.AppendLine(", A.CUSTOMER_CODE");
            stb.AppendLine("FROM CUSTOMER A");
            stb.AppendLine("WHERE A.CUSTOMER_CODE  <> '10000000' AND CUSTOMERTYPE = 0");
            // A customer without any matching sale has a NULL sum, and NULL > 0 is not true, so
            // that customer is left out.
            stb.AppendLine("AND (SELECT SUM(TAMT)");
            stb.AppendLine("FROM SALE_H");
            stb.AppendLine("WHERE CUSTOMER_CODE = A.CUSTOMER_CODE");
            if (!getByCustomerRegdate)
                stb.AppendLine(Util.FromToClause("AND", "HDATE", "REG_DATE", From, To, timeSelected, false));
            stb.AppendLine(") > 0");
            // CONVERT style 112 renders REG_DATE as yyyyMMdd, the same text form as HDATE, so
            // FromToClause can compare it like a sale date.
            if (getByCustomerRegdate)
                stb.AppendLine(Util.FromToClause("AND", "CONVERT(VARCHAR, A.REG_DATE, 112)", "A.REG_DATE", From, To, timeSelected, false));

            // The ?. together with == true keeps a null filter collection from adding the clause;
            // the parameter below uses the same test so both stay in step.
            if (filterCollection?.CanFilter<CustomerQueryFilter>() == true)
                stb.AppendLine("AND A.CUSTOMER_CODE = @customer_code");

            stb.AppendLine("ORDER BY  A.LASTNAME, A.FIRSTNAME");

            var cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@female", SqlDbType.VarChar).Value = clsConfig.getmsg("1947");
            cmd.Parameters.AddWithValue("@male", SqlDbType.VarChar).Value = clsConfig.getmsg("1948");
            if (filterCollection?.CanFilter<CustomerQueryFilter>() == true)
                cmd.Parameters.AddWithValue("@customer_code", Convert.ToString(filterCollection.GetFilter<CustomerQueryFilter>().CustomerCode) ?? string.Empty);
            cmd.CommandText = stb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);
            return dt;
        }
        /// <summary>
        /// Returns one row per receipt of one customer within the window, always without a time
        /// part, with a display name chosen from the business type, table code and delivery record.
        /// </summary>
        public static DataTable REP_SalesByCustomerDetails(string from, string to,string customerCode)
        {
            StringBuilder stb = new StringBuilder();

            stb.AppendLine("SELECT A.REG_DATE, SUBSTRING(A.CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER, A.TicketNumber AS TICKET_NUMBER, A.RefNumber");
            // E and T share one message; the inner CASE handles R, then table code 1000 with type
            // C or A, and otherwise falls back to the table's own name from TAB.
            stb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' OR A.BUSI_TYPE = 'T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "' ELSE");
            stb.AppendLine("CASE WHEN A.BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "'");
            // The LEFT JOIN to SALE_DEL leaves DEL.HDATE NULL when a receipt has no delivery row,
            // which is what separates message 6660 from 6661.
            stb.AppendLine("WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.HDATE IS NULL THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + "'");
            stb.AppendLine("WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.HDATE IS NOT NULL THEN N'" + clsConfig.getmsg("6661").Replace("'", "''") + "' ELSE B.NAME END END AS [NAME], A.AMT, A.DC_AMT");
            stb.AppendLine(", A.TAX, ROUND(A.TIP_AMT, @round) AS TIP_AMT, ROUND(A.SURCHARGE, @round) AS SURCHARGE");
            stb.AppendLine(", ROUND(A.DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(A.TABLE_CHARGE, @round) AS OtherCharges, ROUND(A.TAMT, @round) AS TAMT");
            stb.AppendLine("FROM SALE_H A");
            stb.AppendLine("LEFT JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
            stb.AppendLine("LEFT JOIN SALE_DEL DEL ON DEL.HDATE=A.HDATE AND DEL.HNO=A.HNO");
            // The timeSelected argument is fixed to false here, so only whole days are filtered.
            stb.AppendLine(Util.FromToClause("WHERE","A.HDATE","A.REG_DATE",from,to,false,false));
            stb.AppendLine("AND A.CUSTOMER_CODE=@customer_code");
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            // A null customerCode becomes an empty string, so @customer_code is always declared
            // for the clause above.
            cmd.Parameters.AddWithValue("@customer_code", customerCode ?? string.Empty);
            cmd.CommandText = stb.ToString();
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);
            return dt;
        }
        /// <summary>
        /// Lists card payment rows (PAY_TYPE PY101) within the window, optionally limited to a
        /// comma-separated list of APPTYPE values; Company only changes column order and turns a
        /// null company name into an empty string.
        /// </summary>
        public static DataTable REP_SalesByCardTypes(string From, string To, bool Company = false, string AppType = null, bool timeSelected = false)
        {
            StringBuilder stb = new StringBuilder();

            if (Company)
                stb.AppendLine("SELECT ISNULL(CARDCOMPANY_NAME ,'') AS 'CARDCOMPANY_NAME', CONVERT(DATETIME, HDATE) AS HDATE ");
            else
                stb.AppendLine("SELECT CONVERT(DATETIME, HDATE) AS HDATE, CARDCOMPANY_NAME ");

            stb.AppendLine("        , APPNO, IDSTR ");
            stb.AppendLine("		, TAPPAMT AS AMT");
            stb.AppendLine("		 ,REG_DATE AS APPDATE");
            stb.AppendLine("		, '' NOTE ");
            stb.AppendLine("FROM VIEW_SALE_AC");
            // Util.FromToClause is called with AND because this line already opens the WHERE
            // clause.
            stb.AppendLine("WHERE PAY_TYPE = 'PY101' ");
            stb.AppendLine(Util.FromToClause("AND", "HDATE", "REG_DATE", From, To, timeSelected, false));

            SqlCommand cmd = new SqlCommand();

            // Each list item becomes its own parameter, @app_type0, @app_type1 and so on, numbered
            // by how many were added before it.
            if (!string.IsNullOrEmpty(AppType))
            {
                var appTypeParameters = new List<string>();
                foreach (var appType in AppType.Split(','))
                {
                    string value = appType.Trim();
                    // An item wrapped in single quotes is unwrapped and its doubled quotes
                    // collapsed: 'B''C' becomes B'C, while A stays A; an empty item between two
                    // commas becomes an empty string value.
                    if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
                        value = value.Substring(1, value.Length - 2).Replace("''", "'");
                    string appTypeParameter = "@app_type" + appTypeParameters.Count;
                    cmd.Parameters.AddWithValue(appTypeParameter, value);
                    appTypeParameters.Add(appTypeParameter);
                }
                // For two items this appends AND APPTYPE IN (@app_type0, @app_type1); it must come
                // before ORDER BY, which is added next.
                stb.AppendLine($" AND APPTYPE IN ({string.Join(", ", appTypeParameters)}) ");
            }

            // APPDATE is the SELECT alias for REG_DATE, usable here because ORDER BY is evaluated
            // after the select list.
            stb.AppendLine("ORDER BY CARDCOMPANY_NAME ASC, APPDATE ASC, APPNO, IDSTR ASC");

            cmd.CommandText = stb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }
        /// <summary>
        /// Returns two result sets for item sales grouped by account: item rows, then one total per
        /// account category. It first copies the window's SALE_D lines into #Items, then computes
        /// per-line sums into #ITEMS2, all in one batch because later statements read those temp
        /// tables.
        /// </summary>
        public static DataSet REP_SalesByAccountType(string From, string To, bool timeSelected = false, bool comboSelected = false, QueryFilterCollection queryFilters = null)
        {
            StringBuilder stb = new StringBuilder();
            // POS parameters are collected here because the SqlCommand is created only after the
            // text is built; they are added to it near the end.
            var posParameters = new Dictionary<string, string>();

            stb.AppendLine("SELECT D.HDATE, D.HNO, D.SNO, D.REG_DATE, D.ITEM_CODE, D.ITEM_SUBMENU, D.ItemSize, D.LNO, D.TaxState, D.QTY, D.PRICE, D.SPRICE");
            // Discount comes from dbo.GetDiscountRate when the receipt header has DC_AMT above
            // zero, otherwise it is 1.
            stb.AppendLine(", CASE WHEN H.DC_AMT > 0 THEN dbo.GetDiscountRate((SELECT SUM(QTY * SPRICE) FROM SALE_D WHERE HDATE=D.HDATE AND HNO=D.HNO), H.DC_AMT) ELSE 1 END Discount");
            stb.AppendLine(", D.DCAMT_BY_BILL, ISNULL(D.DisableInventoryDeduction,'0') DisableInventoryDeduction");
            stb.AppendLine("INTO #Items FROM SALE_D D");
            stb.AppendLine("INNER JOIN SALE_H H ON H.HDATE=D.HDATE AND H.HNO=D.HNO");
            stb.AppendLine(Util.FromToClause("WHERE", "D.HDATE", "D.REG_DATE", From, To, timeSelected, false));
            if(queryFilters != null)
            {
                foreach(var filter in queryFilters.QueryFilters)
                {
                    if(filter.CanFilter())
                    {
                     // Only MachineQueryFilter entries that report CanFilter add a clause; other
                     // filter types are ignored. Several machine filters combine with AND.
                     if (filter is MachineQueryFilter machine)
                     {
                        string posParameter = "@pos_id" + posParameters.Count;
                        // A POSID of 0 makes the second condition true, so that filter then admits
                        // every POS_ID.
                        stb.AppendLine($"AND (h.POS_ID={posParameter} OR {posParameter}='0')");
                        posParameters[posParameter] = Convert.ToString(machine.POSID) ?? string.Empty;
                     }
                    }
                }
            }
            stb.AppendLine();
            // For each HDATE, HNO and SNO, SPRICE2 sums SPRICE times QTY of rows with non-zero
            // LNO; an LNO 0 row of 10 with LNO rows of 3 and 2 gets SPRICE2 5.
            stb.AppendLine("SELECT HDATE, HNO, SNO, SUM(CASE WHEN LNO != 0 THEN SPRICE * QTY ELSE 0 END) AS 'SPRICE2' INTO #ITEMS2 FROM #ITEMS GROUP BY HDATE, HNO, SNO;");
            stb.AppendLine();

            stb.AppendLine("SELECT ISNULL(C.NAME, @name) AS 'Category' , B.ACCOUNT_CODE AS 'Category_Code', ISNULL(B.NAME1 + ' - ' + MS.[NAME], B.NAME1) AS NAME,");
            stb.AppendLine("CONVERT(varchar,SUM(CASE WHEN A.DisableInventoryDeduction = '0' THEN ROUND(A.QTY, @round) ELSE 0 END)) AS QTY");
            // With comboSelected the LNO 0 row keeps only its price minus SPRICE2 while the other
            // rows keep their own: 10 - 5 = 5, plus 3 and 2, still totals 10. Otherwise only LNO 0
            // rows count.
            if (comboSelected)
                stb.AppendLine(", SUM( Round(CASE WHEN A.LNO = 0 THEN  (A.SPRICE * A.QTY - ISNULL(A.DCAMT_BY_BILL,0)) - Q.SPRICE2 ELSE (A.SPRICE * A.QTY - ISNULL(A.DCAMT_BY_BILL,0)) END , @round)) AS Total");
            else
                stb.AppendLine(", SUM( Round(CASE WHEN A.LNO = 0 THEN A.QTY * A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) ELSE 0 END , @round)) AS Total");
            stb.AppendLine(",( SUM( Round(A.QTY * A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) , @round))");
            // The combo branch turns a zero grand total into NULL, so the percentage becomes NULL
            // instead of raising a division error; the other branch divides by the LNO 0 total
            // only.
            if(comboSelected)
                stb.AppendLine("/ (	SELECT CASE WHEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) <> 0 THEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) ELSE NULL END");
            else
                stb.AppendLine("/ ( SELECT SUM( Round(CASE WHEN LNO = 0 THEN QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) ELSE 0 END , @round)) ");
            stb.AppendLine("FROM #Items " + Util.FromToClause("WHERE", "HDATE", "REG_DATE", From, To, timeSelected, false) + ")");
            stb.AppendLine("* 100) AS [%], SUBSTRING(B.UNIT,3,3) UnitCode");
            stb.AppendLine(" FROM #Items A");
            stb.AppendLine(" LEFT JOIN #ITEMS2 Q ON A.HDATE = Q.HDATE AND A.HNO = Q.HNO AND A.SNO = Q.SNO");
            stb.AppendLine(" LEFT JOIN ITEM B ON  A.ITEM_SUBMENU = B.ITEM_CODE");
            stb.AppendLine(" LEFT JOIN ITEM_SIZE SI ON SI.ItemCode=A.ITEM_SUBMENU AND SI.SizeCode=A.ItemSize AND SI.Active=1");
            stb.AppendLine(" LEFT JOIN ACCOUNT C ON B.ACCOUNT_CODE = C.ACCOUNT_CODE");
            // Size names are found by joining BAS_D rows whose BASH_CODE followed by BASD_CODE as
            // text equals ItemSize.
            stb.AppendLine(" LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=A.ITEMSIZE");
            stb.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected, false));
            if (!comboSelected)
                stb.AppendLine("AND A.LNO = 0");
            // Grouping also by the bill discount and the rounded unit price puts the same item
            // into separate rows when either differs.
            stb.AppendLine(" GROUP BY B.ACCOUNT_CODE, C.NAME, MS.[NAME], B.NAME1, B.UNIT, ISNULL(A.DCAMT_BY_BILL,0), ");
            if(comboSelected)
                stb.AppendLine("Round(CASE WHEN A.LNO = 0 THEN  (A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0)) - Q.SPRICE2 ELSE (A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0)) END , @round)");
            else
                stb.AppendLine("Round(CASE WHEN A.LNO = 0 THEN A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) ELSE 0 END , @round)");
            // Groups whose quantities cancel out, such as +2 and -2, are dropped.
            stb.AppendLine(" HAVING SUM(A.QTY) <> 0");
            stb.AppendLine(" ORDER BY CATEGORY_CODE, Category, B.NAME1");
            stb.AppendLine("");

            // Category totals use a blank NAME and zero Price, and a category missing from ACCOUNT
            // shows the @name message.
            stb.AppendLine("SELECT ISNULL(C.NAME, @name) AS 'Category' , B.ACCOUNT_CODE AS 'Category_Code', '' AS NAME,");
            stb.AppendLine("CONVERT(varchar,SUM(CASE WHEN A.DisableInventoryDeduction = '0' THEN ROUND(A.QTY, @round) ELSE 0 END)) AS QTY,  0 AS Price, SUM( Round(A.QTY * A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) , @round)) AS Total,");
            stb.AppendLine("( SUM( Round(A.QTY * A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) , @round)) /");
            // This denominator always sums only LNO 0 rows, even when comboSelected lets all rows
            // into the numerator.
            stb.AppendLine("(SELECT CASE WHEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) <> 0 THEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) ELSE NULL END");
            stb.AppendLine("FROM #Items WHERE LNO=0 " + Util.FromToClause("AND", "HDATE", "REG_DATE", From, To, timeSelected, false) + ")");
            stb.AppendLine("* 100) AS [%]");
            stb.AppendLine("FROM #Items A");
            stb.AppendLine("LEFT JOIN ITEM B ON  A.ITEM_SUBMENU = B.ITEM_CODE");
            stb.AppendLine("LEFT JOIN ACCOUNT C ON B.ACCOUNT_CODE = C.ACCOUNT_CODE");
            stb.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected, false));
            if (!comboSelected)
                stb.AppendLine("AND A.LNO = 0");
            stb.AppendLine("GROUP BY B.ACCOUNT_CODE, C.NAME");
            stb.AppendLine("HAVING SUM(A.QTY) <> 0");
            stb.AppendLine("ORDER BY CATEGORY_CODE, Category");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name", SqlDbType.VarChar).Value = clsConfig.getmsg("1851");
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            // Adds the POS parameters collected while building the text, so every @pos_id
            // placeholder has a value.
            foreach (var posParameter in posParameters)
                cmd.Parameters.AddWithValue(posParameter.Key, posParameter.Value);
            cmd.CommandText = stb.ToString();

            DataSet ds = new DataSet();
            // The SELECT INTO statements return no rows to the client, so the DataSet holds the
            // item rows first and the category totals second.
            clsDBProcess.DBSelect(cmd, ds, true);
            return ds;
        }
    }
}
