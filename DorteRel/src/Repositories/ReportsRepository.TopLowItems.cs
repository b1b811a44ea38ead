/*
 * Builds T-SQL batches as text for four reports on the partial ReportsRepository and runs each
 * through clsDBProcess.DBSelect, returning the filled DataSet or DataTable. The top/low items
 * report first copies matching sale lines into temp tables and then selects from them, so its
 * batch must run as a whole in one call. The expense, gratuity and cash in/out reports filter by a
 * date range through Util.FromToClause or the period helpers. Optional filters in those three
 * reports are passed as SqlCommand parameters. The methods share no state, and each one works
 * alone.
 */
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using DorteRel.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories

{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Returns two result sets: items ranked by summed quantity, and a per-ITEM_CODE list
        /// labelled 'ETC'. rbTop sorts descending, otherwise ascending. A blank or "0"
        /// numberOfItems numbers every row with ROW_NUMBER, and any other value limits the rows
        /// with TOP n. comboSelected also includes sub-lines (LNO != 0), and it nets the parent
        /// line's amount by their sum.
        /// </summary>
        public static DataSet REP_TOP_LOW_SALES_ITEM(string dateFrom, string dateTo, bool rbTop, string numberOfItems, bool timeSelected = false, bool comboSelected = false)
        {
            var ds = new DataSet();

            var sb = new StringBuilder();
            sb.AppendLine("DECLARE @round INT");
            // @round is the decimal precision that every ROUND in the batch uses, so all
            // quantities and amounts round the same way.
            sb.AppendLine("SELECT @round = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            sb.AppendLine();
            // #Items holds the sale lines in the date range joined to their headers, so the later
            // selects don't repeat the join or the filter. A null DisableInventoryDeduction
            // becomes '0', so that line still counts toward QTY.
            sb.AppendLine("SELECT D.HDATE, D.HNO, D.SNO, D.REG_DATE, D.ITEM_SUBMENU, ITEM_CODE, D.ItemSize, D.LNO, D.TaxState, D.QTY, D.PRICE, D.SPRICE");
            sb.AppendLine(", CASE WHEN H.DC_AMT > 0 THEN dbo.GetDiscountRate((SELECT SUM(QTY * SPRICE) FROM SALE_D WHERE HDATE=D.HDATE AND HNO=D.HNO), H.DC_AMT) ELSE 1 END Discount");
            sb.AppendLine(", D.DCAMT_BY_BILL, ISNULL(D.DisableInventoryDeduction,'0') DisableInventoryDeduction");
            sb.AppendLine("INTO #Items FROM SALE_D D");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE=D.HDATE AND H.HNO=D.HNO");
            sb.AppendLine(Util.FromToClause("WHERE", "D.HDATE", "D.REG_DATE", dateFrom, dateTo, timeSelected, false));
            sb.AppendLine();
            // Sums the sub-line value per HDATE, HNO and SNO, and parent lines (LNO = 0) add 0.
            // For example, sub-lines of 2×1.5 and 1×3 give SPRICE2 = 6, which the combo TOTAL
            // subtracts from the parent line.
            sb.AppendLine("SELECT HDATE, HNO, SNO, SUM(CASE WHEN LNO != 0 THEN SPRICE * QTY ELSE 0 END) AS 'SPRICE2' INTO #ITEMS2 FROM #ITEMS GROUP BY HDATE, HNO, SNO;");

            // With no limit, ROW_NUMBER gives each row its rank in the same direction as the final
            // ORDER BY.
            if (numberOfItems == "" || numberOfItems == "0")
            {
                sb.AppendLine("SELECT ");
                if(rbTop)
                {
                    sb.AppendLine("ROW_NUMBER() OVER(ORDER BY SUM(S.QTY) DESC) AS [NO]");
                }
                else
                {
                    sb.AppendLine("ROW_NUMBER() OVER(ORDER BY SUM(S.QTY) ASC) AS [NO]");
                }
            }
            else
            {
                // In limited mode NO is the constant 0, and TOP picks the first n rows after the
                // ORDER BY. That ordering is what separates top sellers from low sellers.
                sb.AppendLine(("SELECT TOP " + clsUtil.str2int32(numberOfItems).ToString() + " 0 [NO]"));
            }

            // When no size row matches, MS.[NAME] is NULL and the concatenation becomes NULL, so
            // ISNULL falls back to the plain item name.
            sb.AppendLine(", ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) [NAME]");
            // Lines flagged to skip inventory deduction add 0 to QTY. The sum is cast to varchar
            // for display.
            sb.AppendLine(", cast(SUM(CASE WHEN s.DisableInventoryDeduction = '0' THEN ROUND(s.QTY, @round) ELSE 0 END) as varchar) [QTY]");

            if (comboSelected)
            {
                // A parent line's TOTAL is its amount less its bill discount, minus its sub-lines'
                // value. Sub-lines add their own net amount. For example, QTY 1 at SPRICE 10 with
                // DCAMT_BY_BILL 1 and SPRICE2 6 gives 10 - 1 - 6 = 3.
                sb.AppendLine(", SUM( Round(CASE WHEN S.LNO = 0 THEN  (S.SPRICE * S.QTY - ISNULL(S.DCAMT_BY_BILL,0)) - B.SPRICE2 ELSE (S.SPRICE * S.QTY - ISNULL(S.DCAMT_BY_BILL,0)) END , @round)) [TOTAL]");
            }
            else
            {
                // Only parent lines contribute here, which matches the LNO = 0 filter added below
                // when combo is off.
                sb.AppendLine(", SUM( Round(CASE WHEN S.LNO = 0 THEN S.QTY * S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0) ELSE 0 END , @round)) [TOTAL]");
            }


            // The % column is the item's rounded quantity over the total quantity in the range,
            // times 100. For example, 15 of 60 gives 25. In combo mode the denominator becomes
            // NULL when the total is zero, so % comes out NULL and the division raises no error.
            // Otherwise the denominator counts only parent lines.
            sb.AppendLine(", (\tSUM( Round(s.QTY , @round))");
            if (comboSelected)
            {
                sb.AppendLine("/ (\tSELECT CASE WHEN SUM( Round(QTY , @round)) <> 0 THEN SUM( Round(QTY , @round)) ELSE NULL END");
            }
            else
            {
                sb.AppendLine("/ ( SELECT SUM( Round(CASE WHEN LNO = 0 THEN QTY ELSE 0 END , @round)) ");
            }
            sb.AppendLine("FROM #ITEMS");
            // The denominator subquery repeats the date filter using the unprefixed #ITEMS
            // columns.
            sb.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", dateFrom, dateTo, timeSelected, false));
            sb.AppendLine(") * 100) [%]");
            sb.AppendLine(", I.Unit");
            sb.AppendLine("FROM #Items [S]");
            sb.AppendLine("LEFT JOIN #ITEMS2 B ON S.HDATE = B.HDATE AND S.HNO = B.HNO AND S.SNO = B.SNO");
            sb.AppendLine("LEFT JOIN ITEM [I] ON S.ITEM_SUBMENU = I.ITEM_CODE");
            // The size row is found by joining the BAS_D header code and the detail code converted
            // to varchar, then matching that against ItemSize.
            sb.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=S.ITEMSIZE");
            sb.AppendLine(Util.FromToClause("WHERE", "S.HDATE", "S.REG_DATE", dateFrom, dateTo, timeSelected, false));
            if (!comboSelected)
            {
                sb.AppendLine("AND S.LNO = 0");
            }
            // TaxState and the rounded net unit price are part of the grouping. The same item sold
            // at different prices or tax states therefore appears as separate rows.
            sb.AppendLine("GROUP BY I.NAME1, I.Unit, MS.[NAME], S.TaxState, ");
            if (comboSelected)
            {
                sb.AppendLine("Round(CASE WHEN S.LNO = 0 THEN  (S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0)) - B.SPRICE2 ELSE (S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0)) END , @round)");
            }
            else
            {
                sb.AppendLine("Round(CASE WHEN S.LNO = 0 THEN S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0) ELSE 0 END , @round)");
            }
            // Groups whose quantities cancel out to zero are dropped from the ranking.
            sb.AppendLine("HAVING SUM(S.QTY) <> 0");
            sb.AppendLine("ORDER BY SUM(S.QTY)");
            if (rbTop)
            {
                sb.AppendLine("DESC");
            }
            else
            {
                sb.AppendLine("ASC");
            }

            sb.AppendLine("");
            // The second result set groups only by ITEM_CODE and doesn't net sub-lines. It always
            // sorts by quantity and then total descending, whatever rbTop says, and it fixes % at
            // 100.
            sb.AppendLine("SELECT 0 [NO], 'ETC' [NAME]");
            sb.AppendLine(", SUM(CASE WHEN s.DisableInventoryDeduction = '0' THEN ROUND(s.QTY, @round) ELSE 0 END) [QTY], SUM( Round(S.QTY * S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0) , @round)) [TOTAL]");
            sb.AppendLine(", 100 [%]");
            sb.AppendLine("FROM #Items [S]");
            sb.AppendLine(Util.FromToClause("WHERE", "S.HDATE", "S.REG_DATE", dateFrom, dateTo, timeSelected, false));
            if (!comboSelected)
            {
                sb.AppendLine("AND S.LNO = 0");
            }
            sb.AppendLine("GROUP BY S.ITEM_CODE");
            sb.AppendLine("HAVING SUM(S.QTY) <> 0");
            sb.AppendLine("ORDER BY [QTY] DESC, [TOTAL] DESC");
            
            clsDBProcess.DBSelect(sb.ToString(), ds, false, true, false);

            return ds;
        }

        /// <summary>
        /// Returns expense detail rows when period is null, or total per period bucket otherwise. A
        /// null round falls back to the configured FM101 value. timeSelected filters on REG_DATE
        /// timestamps, and otherwise HDATE is filtered through the period helper.
        /// </summary>
        public static DataTable REP_Expense(string from, string To, int? round = null, SelectedPeriodTabEnum? period = null, string InvNo = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("declare @round int");
            sb.AppendLine("SET @round = " + (round ?? Convert.ToInt32(clsConfig.codevals("FM101", 3))).ToString());
            if (!period.HasValue) {
                sb.AppendLine("SELECT E.*,A.NAME AccountName,D.EMPLOYEE_NAME, E.total AS TOTAL FROM EXPENSE E");
            } else {
                sb.AppendLine("SELECT " + Util.GetHdateColumnByPeriod(period, "E.HDATE") + " AS Period , sum(round(E.Total, @round)) AS TOTAL FROM EXPENSE E");
            }
            sb.AppendLine("INNER JOIN ACCOUNT A ON A.ACCOUNT_CODE=E.ACCOUNT_CODE");
            sb.AppendLine("LEFT JOIN VIEW_EMPLOYEE D ON E.REG_EMPCODE = D.EMPLOYEE_CODE");
            if (timeSelected)
            {
                sb.AppendLine("WHERE E.REG_DATE BETWEEN '" + from.ToSQLDateTime() + "' AND '" + To.ToSQLDateTime() + "'");
            }
            else
            {
                sb.AppendLine("WHERE " + Util.GetWhereHdateColumnByPeriod(period, ReportDateTime(from), ReportDateTime(To), "E.HDATE") + " ");
            }
            // Keeps accounts whose CUSTTYPE is 'E' or 'M', plus the one account code named in the
            // condition.
            sb.AppendLine(String.Format("AND (A.CUSTTYPE='{0}' OR A.CUSTTYPE='{1}' OR E.ACCOUNT_CODE = '1235')", 'E', 'M'));
            if (!string.IsNullOrEmpty(InvNo))
            {
                // InvNo is a prefix match, and the same null/empty check below adds @invNo. The
                // two checks must stay in step, or the batch refers to a variable that was never
                // declared.
                sb.AppendLine(" AND InvNo LIKE @invNo + '%'");
            }
            if (period.HasValue) {
                // The GROUP BY expression must match the SELECT's Period expression exactly,
                // because TOTAL is an aggregate.
                sb.AppendLine("GROUP BY " + Util.GetHdateColumnByPeriod(period, "E.HDATE"));
            }

            SqlCommand cmd = new SqlCommand();
            if (!string.IsNullOrEmpty(InvNo))
            {
                cmd.Parameters.AddWithValue("@invNo", InvNo);
            }
            cmd.CommandText = sb.ToString();
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);
            return dt;
        }

        /// <summary>
        /// Returns two result sets over headers with a nonzero tip: the tipped sales in detail, and
        /// the summed TAMT and TIP_AMT per server. Both queries build the same date and employee
        /// filter, so they cover the same rows.
        /// </summary>
        public static DataSet REP_GratuityReport(string from, string to, string EmployeeCode = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT SERVER_EMPCODE, dbo.F_GETEMPNAME(SERVER_EMPCODE) EMPNAME ");
            sb.AppendLine("\t\t, CHECK_LINK CHECKLINK ");
            sb.AppendLine("\t\t, TicketNumber ");
            sb.AppendLine("\t\t, TAMT ");
            sb.AppendLine("\t\t, TIP_AMT ");
            sb.AppendLine("\t\t, REG_DATE, FIRST_DATE ");
            sb.AppendLine("FROM SALE_H ");
            sb.AppendLine("WHERE TIP_AMT <> '0'");
            // The clause starts with AND because the tip condition already opened the WHERE.
            sb.AppendLine(Util.FromToClause("AND", "HDATE", "REG_DATE", from, to, timeSelected, false));

            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                sb.AppendLine("   AND SERVER_EMPCODE = @employee_code ");
            }
            sb.AppendLine("ORDER BY SERVER_EMPCODE ");
            sb.AppendLine(" ");
            // EMPNAME is computed from the grouping key SERVER_EMPCODE, which is why it can appear
            // without an aggregate.
            sb.AppendLine("SELECT SERVER_EMPCODE,dbo.F_GETEMPNAME(SERVER_EMPCODE) EMPNAME, SUM(TAMT) SUMTAMT, SUM(TIP_AMT) SUMTIP ");
            sb.AppendLine("FROM (SELECT SERVER_EMPCODE, dbo.F_GETEMPNAME(SERVER_EMPCODE) EMPNAME ");
            sb.AppendLine("\t\t, CHECK_LINK CHECKLINK ");
            sb.AppendLine("\t\t, TAMT ");
            sb.AppendLine("\t\t, TIP_AMT ");
            sb.AppendLine("\t\t, REG_DATE ");
            sb.AppendLine("FROM SALE_H ");
            sb.AppendLine("WHERE TIP_AMT <> '0'");
            sb.AppendLine(Util.FromToClause("AND", "HDATE", "REG_DATE", from, to, timeSelected, false));
            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                sb.AppendLine(" AND SERVER_EMPCODE = @employee_code ");
            }
            sb.AppendLine(") A ");
            sb.AppendLine("GROUP BY SERVER_EMPCODE ");
            sb.AppendLine("ORDER BY SERVER_EMPCODE ");

            SqlCommand cmd = new SqlCommand();
            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                cmd.Parameters.AddWithValue("@employee_code", SqlDbType.VarChar).Value = EmployeeCode;
            }
            cmd.CommandText = sb.ToString();
            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(cmd, ds, true);
            return ds;
        }

        /// <summary>
        /// Returns cash movements with localized type labels. Cash types 2 and 6 are negated, so
        /// AMT 50 of type 2 shows as -50. A posMachine of "ALL" is cleared, which removes the POS
        /// filter, and string.Compare accepts a null posMachine.
        /// </summary>
        public static DataTable REP_CashInOut(string from, string to, string posMachine = null, bool timeSelected = false)
        {
            if(string.Compare(posMachine, "ALL") == 0)
            {
                posMachine = null;
            }
            DataTable dtb = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT CONVERT(DATETIME, HDATE) HDATE, A.REG_DATE REGDATE, B.NAME COUNTER,");
            sb.AppendLine("\t(CASE WHEN CASH_TYPE = '0' THEN @type0");
            sb.AppendLine("\t\t\tWHEN CASH_TYPE = '1' THEN @type1");
            sb.AppendLine("\t\t\tWHEN CASH_TYPE = '2' THEN @type2");
            sb.AppendLine("\t\t\tWHEN CASH_TYPE = '4' THEN @type3");
            sb.AppendLine("\t\t\tWHEN CASH_TYPE = '5' THEN @type5");
            sb.AppendLine("\t\t\tWHEN CASH_TYPE = '6' THEN @type6");
            sb.AppendLine("\t\t\tELSE NULL END) AS CTYPE,");
            sb.AppendLine("       C.NAME ACCOUNT_NAME, SUM(CASE WHEN CASH_TYPE=2 OR CASH_TYPE=6 THEN AMT*-1 ELSE AMT END) AMT,");
            sb.AppendLine("       EMPLOYEE_NAME AS EMP, A.REMA");
            sb.AppendLine("FROM CASH A");
            sb.AppendLine("LEFT JOIN POS B ON A.POS_ID = B.POS_ID");
            sb.AppendLine("LEFT JOIN ACCOUNT C ON A.ACCOUNT_CODE = C.ACCOUNT_CODE");
            sb.AppendLine("LEFT JOIN VIEW_EMPLOYEE D ON A.REG_EMPCODE = D.EMPLOYEE_CODE");
            sb.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", from, to, timeSelected, false));
            if (!string.IsNullOrEmpty(posMachine))
            {
                sb.AppendLine(" and b.name = @name   \t\t\t\t\t\t                           \t\t");
            }
            // REG_DATE and REMA are in the grouping, so rows are summed only when all of the
            // listed columns match.
            sb.AppendLine("GROUP BY HDATE, A.REG_DATE, B.NAME, CASH_TYPE, C.NAME, EMPLOYEE_NAME, A.REMA\t");
            sb.AppendLine("HAVING SUM(AMT) <> 0\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
            SqlCommand cmd = new SqlCommand();
            // Each label comes from clsConfig.getmsg and is bound as a parameter that the CASE
            // returns. @type3 labels CASH_TYPE '4'.
            cmd.Parameters.AddWithValue("@type0", SqlDbType.VarChar).Value = clsConfig.getmsg("5399");
            cmd.Parameters.AddWithValue("@type1", SqlDbType.VarChar).Value = clsConfig.getmsg("2095");
            cmd.Parameters.AddWithValue("@type2", SqlDbType.VarChar).Value = clsConfig.getmsg("2096");
            cmd.Parameters.AddWithValue("@type3", SqlDbType.VarChar).Value = clsConfig.getmsg("1983");
            cmd.Parameters.AddWithValue("@type5", SqlDbType.VarChar).Value = clsConfig.getmsg("2294");
            cmd.Parameters.AddWithValue("@type6", SqlDbType.VarChar).Value = clsConfig.getmsg("7290");
            if (!string.IsNullOrEmpty(posMachine))
            {
                cmd.Parameters.AddWithValue("@name", SqlDbType.VarChar).Value = posMachine;
            }
            cmd.CommandText = sb.ToString();
            clsDBProcess.DBSelect(cmd, dtb, false);
            return dtb;
        }

    }
}
