/*
 * Builds one SQL batch that turns the unclosed time cards dated from lblFrom to lblTo into rows of
 * worked hours, break deductions, scheduled minutes, a holiday flag, pay rates and running weekly
 * and daily totals, then passes the batch text to DrawGridList. The batch first reads a rounding
 * precision. It then fills #TEMP_EMPLOYEE_CALC1 with one row per card and builds
 * #TEMP_EMPLOYEE_CALC from it using correlated subqueries over that first table. Form checkboxes
 * are written into the SQL text, either as literal 0/1 columns or as the choice of break formula.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using C1.Win.C1FlexGrid;
using DorteRel;
using C1.Win.C1FlexGrid.Util;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPPAYROLL : POSForm
    {
        /// <summary>
        /// A null or empty _employeecode leaves out the employee filter, so every employee's cards
        /// in the range are loaded.
        /// </summary>
        private void LoadGridList(string _employeecode)
        {
            // Convert.ToDateTime parses with the current culture and throws FormatException if a
            // label does not hold a date.
            DateTime rFromDate = Convert.ToDateTime(lblFrom.Text.Trim());
            DateTime rToDate = Convert.ToDateTime(lblTo.Text.Trim());

            // For a reversed range, the user is warned and From is set equal to To, leaving a
            // one-day range. The label is rewritten because the week-number base below is parsed
            // again from lblFrom.
            if (rFromDate.CompareTo(rToDate) > 0)
            {
                using (F_BAS_MESSAGE rMsgF = new F_BAS_MESSAGE(clsConfig.getmsg("1141"), clsConfig.getmsg("1320")))
                {
                    rMsgF.ShowDialog();
                }
                rFromDate = rToDate;
                lblFrom.Text = rFromDate.ToString("d");
            }

            StringBuilder _sb = new StringBuilder();
            // @round is the number of decimal places passed to every ROUND in the batch.
            _sb.AppendLine("DECLARE @round INT");
            _sb.AppendLine("SELECT @round = FILED3");
            _sb.AppendLine("FROM BAS_D ");
            _sb.AppendLine("WHERE BASH_CODE='FM' AND BASD_CODE = 101");
            _sb.AppendLine("");
            _sb.AppendLine("SELECT  dbo.F_GETEMPNAME(A.EMPLOYEE_CODE) AS EMPLOYEE, A.EMPLOYEE_CODE  ");
            // WEEKNUMBER counts 7-day blocks from the From date using integer division. For
            // example, days 0–6 give 1 and a card 9 days after From gives 9/7+1 = 2.
            _sb.AppendLine(String.Format("\t\t, (DATEDIFF(DAY,'{0}', HDATE) / 7 + 1) AS WEEKNUMBER ", Convert.ToDateTime(lblFrom.Text.Trim()).ToString("yyyyMMdd")));
            // DATEPART(WK) is the calendar-year week and depends on the session's DATEFIRST
            // setting; it is separate from WEEKNUMBER.
            _sb.AppendLine("\t\t, (DATEPART(WK, HDATE)) AS WEEKNUMBERINYEAR ");
            _sb.AppendLine("\t\t, (CONVERT(DATETIME, HDATE)) AS IN_DATE ");
            _sb.AppendLine("\t\t, HDATE, HNO ");
            // Actual start and end times are preferred, with the R* times used when the actual
            // ones are NULL.
            _sb.AppendLine("\t\t, ISNULL(ASTART_DATE, RSTART_DATE) AS START_DATE ");
            _sb.AppendLine("\t\t, ISNULL(AEND_DATE, REND_DATE) AS END_DATE ");
            // ACTUAL_WORK is in minutes; a card with no usable times yields 0 instead of NULL.
            _sb.AppendLine("\t\t, ISNULL(CONVERT(DECIMAL, SUM(DATEDIFF(MINUTE,  ISNULL(ASTART_DATE, RSTART_DATE), ISNULL(AEND_DATE, REND_DATE)))), 0) AS ACTUAL_WORK ");
            // Break minutes are matched to the card by HDATE and HNO.
            _sb.AppendLine("\t\t, ISNULL((SELECT SUM(DATEDIFF(MINUTE,  ISNULL(ASTART_DATE, RSTART_DATE), ISNULL(AEND_DATE, REND_DATE)))  ");
            _sb.AppendLine("\t\t\t\t\tFROM EMPLOYEE_BREAK B  ");
            _sb.AppendLine("\t\t\t\t\tWHERE A.HDATE = B.HDATE AND A.HNO = B.HNO), 0) AS ACTUAL_BREAK ");
            // Schedule minutes come from the first two and last two characters of each time
            // string. For example, 0900 to 1730 gives (17-9)*60 + 30-0 = 510. Rows are matched by
            // weekday as DATEPART(DW)-1 = WEEKTYPE, which depends on DATEFIRST.
            _sb.AppendLine("\t\t, ISNULL((SELECT SUM((CONVERT(INT,LEFT(END_TIME,2)) - CONVERT(INT, LEFT(START_TIME, 2)) ) * 60 + CONVERT(INT, RIGHT(END_TIME, 2)) - CONVERT(INT, RIGHT(START_TIME,2)))  ");
            _sb.AppendLine("\t\t\t\t\tFROM EMPLOYEE_SCHEDULE B  ");
            _sb.AppendLine("\t\t\t\t\tWHERE DATEPART(DW, ISNULL(A.ASTART_DATE, A.RSTART_DATE)) - 1 = B.WEEKTYPE AND A.EMPLOYEE_CODE = B.EMPLOYEE_CODE), 0) AS SCHEDULE_WORK ");
            // Only scheduled breaks with PAYCHK = 1 are summed here; the next column sums those
            // with PAYCHK = 0.
            _sb.AppendLine("\t\t, ISNULL((SELECT SUM((CONVERT(INT, LEFT(END_TIME, 2)) - CONVERT(INT,LEFT(START_TIME,2)) ) * 60 + CONVERT(INT, RIGHT(END_TIME, 2)) - CONVERT(INT, RIGHT(START_TIME, 2)))  ");
            _sb.AppendLine("\t\t\t\t\tFROM EMPLOYEE_SCHEDULE_BREAK B  ");
            _sb.AppendLine("\t\t\t\t\tWHERE PAYCHK = 1  ");
            _sb.AppendLine("\t\t\t\t\tAND DATEPART(DW,ISNULL(A.ASTART_DATE, A.RSTART_DATE)) - 1 = B.WEEKTYPE  ");
            _sb.AppendLine("\t\t\t\t\tAND A.EMPLOYEE_CODE = B.EMPLOYEE_CODE),0) AS PAY_S_BREAK ");
            _sb.AppendLine("\t\t, ISNULL((SELECT SUM((CONVERT(INT,LEFT(END_TIME,2)) - CONVERT(INT,LEFT(START_TIME,2)) ) * 60 + CONVERT(INT,RIGHT(END_TIME,2)) - CONVERT(INT, RIGHT(START_TIME,2)))  ");
            _sb.AppendLine("\t\t\t\t\tFROM EMPLOYEE_SCHEDULE_BREAK B  ");
            _sb.AppendLine("\t\t\t\t\tWHERE PAYCHK = 0  ");
            _sb.AppendLine("\t\t\t\t\tAND DATEPART(DW,ISNULL(A.ASTART_DATE, A.RSTART_DATE)) - 1 = B.WEEKTYPE  ");
            _sb.AppendLine("\t\t\t\t\tAND A.EMPLOYEE_CODE = B.EMPLOYEE_CODE),0) AS NONPAY_S_BREAK ");
            _sb.AppendLine("\t\t, CASE WHEN (F.YYYYMMDD IS NULL) THEN 0 ELSE 1 END AS IS_HOLIDAY  ");
            // The checkbox states are fixed per query and repeated on every row.
            _sb.AppendLine(string.Format("\t\t, {0} AS ENFORCE_DAILY_OT ", this.ckbDailyOT.Checked ? "1" : "0"));
            _sb.AppendLine(string.Format("\t\t, {0} AS ENFORCE_DOUBLETIME  ", this.ckbDoubleAfter12thHour.Checked ? "1" : "0"));
            _sb.AppendLine(string.Format("\t\t, {0} AS ENFORCE_7THDAY_OTDT ", this.ckb7thOTDT.Checked ? "1" : "0"));
            _sb.AppendLine("\t\t, RIGHT(B.PAYTYPE,3)  AS PAYTYPE_NUM ");
            _sb.AppendLine("\t\t, RIGHT(B.PAYTYPE_HOLIDAY,3) AS PAYTYPE_HOLIDAY_NUM ");
            _sb.AppendLine("\t\t, B.PAYTYPE   ");
            _sb.AppendLine("\t\t, B.PAYTYPE_HOLIDAY   ");
            _sb.AppendLine("\t\t, D.NAME AS PAYTYPE_NAME   ");
            _sb.AppendLine("\t\t, E.NAME AS PAYTYPE_HOLIDAY_NAME   ");
            _sb.AppendLine("\t\t, ISNULL(B.PAYRATE, 0) AS PAYRATE  ");
            // The overtime and double rates apply only to pay type P1100 and are 0 otherwise. For
            // example, a rate of 20 gives 30 and 40.
            _sb.AppendLine("\t\t, CASE WHEN (B.PAYTYPE = 'P1100') THEN (B.PAYRATE * 1.5)  ");
            _sb.AppendLine("\t\t\t   ELSE 0 END AS PAYRATE_OT  ");
            _sb.AppendLine("\t\t, CASE WHEN (B.PAYTYPE = 'P1100') THEN (B.PAYRATE * 2.0)  ");
            _sb.AppendLine("\t\t\t   ELSE 0 END AS PAYRATE_DOUBLE  ");
            // For P1100, holiday type PH100 pays 1.5x and PH101 pays 2x; any other combination
            // keeps the base rate.
            _sb.AppendLine("\t\t, ISNULL(CASE WHEN (PAYTYPE_HOLIDAY = 'PH100' AND B.PAYTYPE = 'P1100') THEN B.PAYRATE * 1.5 ");
            _sb.AppendLine("\t\t\t\t\t  WHEN (PAYTYPE_HOLIDAY = 'PH101' AND B.PAYTYPE = 'P1100') THEN B.PAYRATE * 2   ");
            _sb.AppendLine("\t\t\t\t\t  ELSE B.PAYRATE END, 0) AS PAYRATE_HOLIDAY ");
            _sb.AppendLine("");
            _sb.AppendLine("INTO #TEMP_EMPLOYEE_CALC1  ");
            _sb.AppendLine("FROM EMPLOYEE_TIMECARD A ");
            _sb.AppendLine("LEFT JOIN VIEW_EMPLOYEE_PAY_GROUP B ON A.EMPLOYEE_CODE = B.EMPLOYEE_CODE ");
            _sb.AppendLine("LEFT JOIN EMPLOYEE C ON A.EMPLOYEE_CODE = C.EMPLOYEE_CODE  ");
            // STR right-justifies the number with leading spaces, and LTRIM removes them so the
            // code can be appended to BASH_CODE.
            _sb.AppendLine("LEFT JOIN BAS_D D ON B.PAYTYPE = D.BASH_CODE + LTRIM(STR(D.BASD_CODE)) ");
            _sb.AppendLine("LEFT JOIN BAS_D E ON B.PAYTYPE_HOLIDAY = E.BASH_CODE + LTRIM(STR(E.BASD_CODE)) ");
            // IS_HOLIDAY is 1 only when a HOLIDAY row exists for the card's date.
            _sb.AppendLine("LEFT JOIN HOLIDAY F ON F.YYYYMMDD = A.HDATE  ");
            _sb.AppendLine("WHERE PAYCLOSE IS NULL    ");
            // Both bounds are inclusive and are compared as yyyyMMdd text.
            _sb.AppendLine(String.Format("  AND A.HDATE >= '{0}'", rFromDate.ToString("yyyyMMdd")));
            _sb.AppendLine(String.Format("  AND A.HDATE <= '{0}'", rToDate.ToString("yyyyMMdd")));

            if (_employeecode != null && _employeecode != string.Empty)
            {
                // Single quotes are doubled so the code stays inside the SQL literal.
                _sb.AppendLine(string.Format("  AND A.EMPLOYEE_CODE = '{0}' ", _employeecode.Replace("'", "''")));
            }

            _sb.AppendLine("GROUP BY A.EMPLOYEE_CODE, FIRSTNAME, LASTNAME, HDATE, HNO,ASTART_DATE,RSTART_DATE, AEND_DATE , REND_DATE, B.PAYTYPE  , B.PAYTYPE_HOLIDAY  , B.PAYRATE  , D.NAME, E.NAME, F.YYYYMMDD ");
            _sb.AppendLine("ORDER BY EMPLOYEE, HDATE, HNO, WEEKNUMBER  ");
            _sb.AppendLine("SELECT *  ");
            // ACTUAL_WORK is DECIMAL, so dividing by 60 gives fractional hours.
            _sb.AppendLine("\t\t, ROUND((ACTUAL_WORK / 60), @round) AS WORKED_PERIOD ");
            string rBreakHours = "";
            // With schedule breaks selected, only the unpaid scheduled break is deducted.
            // Otherwise, the deduction is the actual break minus the paid scheduled break, but
            // never less than the unpaid scheduled break. For example, actual 60, paid 15 and
            // unpaid 30 gives 45 minutes, or 0.75 h.
            if (this.ckbUseScheduleBreak.Checked == true)
            {
                rBreakHours = "ROUND(CONVERT(decimal, NONPAY_S_BREAK) / 60, @round)";
            }
            else
            {
                rBreakHours = "ROUND(CONVERT(decimal, CASE WHEN (ACTUAL_BREAK - PAY_S_BREAK > NONPAY_S_BREAK) THEN  ACTUAL_BREAK - PAY_S_BREAK ELSE NONPAY_S_BREAK END) / 60, @round)";
            }
            // Inside the subqueries below, the unqualified columns of this expression resolve to
            // the inner B rows, so each earlier card's own hours are summed.
            string rTotalWorkedTime = string.Format("(ROUND(ACTUAL_WORK / 60, @round) - {0})", rBreakHours);
            _sb.AppendLine(string.Format("\t\t, {0}  AS ADJUSTED_BREAKTIME", rBreakHours));
            _sb.AppendLine(string.Format("\t\t, (ROUND(ACTUAL_WORK / 60, @round) - {0} ) AS TOTALWORKTIME ",rBreakHours));
            // CUM_TOTAL is the hours of the same employee's earlier cards in the same WEEKNUMBER,
            // ordered by date and then HNO; the current card is excluded.
            _sb.AppendLine(string.Format("\t\t, (SELECT ISNULL(SUM({0}) ,0)  ", rTotalWorkedTime));
            _sb.AppendLine("\t\t  FROM #TEMP_EMPLOYEE_CALC1 B  ");
            _sb.AppendLine("\t\t  WHERE (B.HDATE < A.HDATE OR (B.HDATE = A.HDATE AND B.HNO < A.HNO)) AND A.EMPLOYEE_CODE = B.EMPLOYEE_CODE AND A.WEEKNUMBER = B.WEEKNUMBER) AS CUM_TOTAL ");
            // DAILY_CUM_TOTAL is limited to earlier cards on the same date.
            _sb.AppendLine(string.Format("\t\t, (SELECT ISNULL(SUM({0}), 0)  ", rTotalWorkedTime));
            _sb.AppendLine("\t\t  FROM #TEMP_EMPLOYEE_CALC1 B  ");
            _sb.AppendLine("\t\t  WHERE (B.HDATE = A.HDATE AND B.HNO < A.HNO) AND A.EMPLOYEE_CODE = B.EMPLOYEE_CODE AND A.WEEKNUMBER = B.WEEKNUMBER) AS DAILY_CUM_TOTAL ");
            _sb.AppendLine("\t\t, (SELECT COUNT(*) FROM #TEMP_EMPLOYEE_CALC1 B WHERE A.EMPLOYEE_CODE = B.EMPLOYEE_CODE AND A.WEEKNUMBER = B.WEEKNUMBER) AS TIMECARD_COUNT ");
            // WORKING_DAYNUMBER counts distinct dates up to and including this card's date. For
            // example, cards on day 1, day 1 and day 3 give 1, 1 and 2.
            _sb.AppendLine("\t\t, (SELECT COUNT(DISTINCT HDATE)  ");
            _sb.AppendLine("FROM #TEMP_EMPLOYEE_CALC1 B  ");
            _sb.AppendLine("WHERE B.HDATE <= A.HDATE AND A.EMPLOYEE_CODE = B.EMPLOYEE_CODE AND A.WEEKNUMBER = B.WEEKNUMBER) AS WORKING_DAYNUMBER ");
            _sb.AppendLine("INTO #TEMP_EMPLOYEE_CALC FROM #TEMP_EMPLOYEE_CALC1 A ");
            // The ORDER BY here sets the order of the returned rows.
            _sb.AppendLine("SELECT * FROM #TEMP_EMPLOYEE_CALC  ORDER BY EMPLOYEE, HDATE, HNO, WEEKNUMBER  ");
            DrawGridList(_sb.ToString());
        }
    }
}
