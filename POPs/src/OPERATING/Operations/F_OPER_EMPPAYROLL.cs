/*
 * Shows an employee payroll window that reads pay-rule settings and employee time cards from the
 * COMMON database and lists either open time cards or closed pay periods for a date range. On
 * load, the form sets the date range first, then fills the employee list, then reads the pay
 * settings into the fields and check boxes, and then fills the grid. The date buttons keep From no
 * later than To and then re-query. The history check box decides whether the re-query lists closed
 * pay periods or open cards.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENMETOR;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPPAYROLL : POSForm
    {

        /// <summary>
        /// Day setting is 주기
        /// </summary>
        DataTable dtEmployeeCalSet = new DataTable();
        DataTable dtEmployeeTimeCard = new DataTable();
        string mEmployeeCode = string.Empty; // 사원
        int mPayInterval = 1;       // 주기 
        int mWeeklyOverTimeHour = 40;         // 주간 Overtime 시간 
        int mFirstDayOfWeek = 1;
        int mDailyOverTimeHours = 8;         //일일 OT시간

        public F_OPER_EMPPAYROLL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception thrown by the loading steps is shown in a message box, and the remaining
        /// steps are skipped.
        /// </summary>
        private void F_OPER_EMPPAYROLL_Load(object sender, EventArgs e)
        {
            try
            {
                // The handler is detached while the combo box gets its data source, so binding the
                // list does not trigger a search; it is attached again at the end.
                cboEmployee.SelectedValueChanged -= cboEmployee_SelectedValueChanged;
                // This runs before LoadPaySetting, so mPayInterval still holds its default of 1
                // here and the range starts seven days back.
                InitDateLabel();
                LoadCbEmployee();
                LoadPaySetting();
                LoadGridList(null);

                cboEmployee.SelectedValueChanged += cboEmployee_SelectedValueChanged;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadCbEmployee()
        {
            StringBuilder sb = new StringBuilder();
            // The first row pairs an empty code with a message text, so picking it passes an empty
            // code, which the query builders treat as no employee filter. Its column names also
            // name the columns of the UNION, so the name function's output becomes LASTNAME. UNION
            // also drops duplicate rows.
            sb.AppendLine("SELECT '' AS EMPLOYEE_CODE, N'" + (clsConfig.getmsg("1613") ?? string.Empty).Replace("'", "''") + "' AS LASTNAME ");
            sb.AppendLine("UNION ");
            sb.AppendLine("SELECT EMPLOYEE_CODE ");
            sb.AppendLine(", dbo.F_GETEMPNAME(EMPLOYEE_CODE) ");
            sb.AppendLine("FROM EMPLOYEE ");

            DataTable dt = new DataTable();
            // SelectQuery reports success as a bool; a failed query throws, and the Load handler
            // shows the error.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                cboEmployee.DataSource = dt;
                cboEmployee.ValueMember = "EMPLOYEE_CODE";
                cboEmployee.DisplayMember = "LASTNAME";
            }
            else
            {
                throw new Exception("Data Error");
            }
        }

        /// <summary>
        /// Reads one settings row into the interval, week-start, overtime fields and the check
        /// boxes. isValid is set to true when the row is missing, the query fails, or FILED3 or
        /// FILED8 is empty. In that case a message is shown and the Excel, pay-close and employee
        /// controls are disabled.
        /// </summary>
        private void LoadPaySetting()
        {
            bool isValid = false;
            StringBuilder sb = new StringBuilder();
            // ISNULL supplies defaults only for the first three columns; FILED4 to FILED8 may come
            // back as DBNull.
            sb.AppendLine("SELECT ISNULL(FILED1, '1') AS FILED1");
            sb.AppendLine("		, ISNULL(FILED2, '1') AS FILED2");
            sb.AppendLine("		, ISNULL(FILED3, '40') AS FILED3");
            sb.AppendLine("		, FILED4, FILED5, FILED6, FILED7, FILED8");
            sb.AppendLine("FROM BAS_D");
            sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '117'");

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dtEmployeeCalSet))
            {
                if (dtEmployeeCalSet.Rows.Count > 0 && dtEmployeeCalSet.Rows[0] != null)
                {
                    DataRow dr = dtEmployeeCalSet.Rows[0];
                    // The box is disabled, so it only displays the stored setting.
                    ckbUseScheduleBreak.Enabled = false;
                    // The stored value is shifted down by one, so a stored "1" gives 0. A value
                    // that is not a number throws, and the Load handler shows it.
                    mFirstDayOfWeek = Convert.ToInt32(dr["FILED1"].ToString()) - 1;
                    mPayInterval = Convert.ToInt32(dr["FILED2"].ToString());
                    if (dr["FILED3"] != null && dr["FILED3"].ToString() != string.Empty)
                    {
                        mWeeklyOverTimeHour = Convert.ToInt32(dr["FILED3"].ToString());
                    }
                    else
                    {
                        mWeeklyOverTimeHour = 40;
                        isValid = true;
                    }
                    // DBNull turns into an empty string, which is not "0", so a null FILED4 checks
                    // the box. Only an explicit "0" clears it.
                    ckbUseScheduleBreak.Checked = dr["FILED4"].ToString() == "0" ? false : true;

                    // When FILED5 is "0", the two dependent boxes keep whatever state they had
                    // before; FILED6 and FILED7 are read only when daily overtime is on.
                    if (dr["FILED5"].ToString() == "0")
                    {
                        ckbDailyOT.Checked = false;
                    }
                    else
                    {
                        ckbDailyOT.Checked = true;
                        ckbDoubleAfter12thHour.Checked = dr["FILED6"].ToString() == "0" ? false : true;
                        ckb7thOTDT.Checked = dr["FILED7"].ToString() == "0" ? false : true;
                    }

                    if (dr["FILED8"] != null && dr["FILED8"].ToString() != string.Empty)
                    {
                        mDailyOverTimeHours = Convert.ToInt32(dr["FILED8"].ToString());
                    }
                    else
                    {
                        mDailyOverTimeHours = 8;
                        isValid = true;
                    }
                }
                else
                {
                    isValid = true;
                }
            }
            else
            {
                isValid = true;
            }

            if (isValid)
            {
                using (F_BAS_MESSAGE p = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("2118")))
                {
                    p.ShowDialog();
                    btnExcel.Enabled = false;
                    btnPayClose.Enabled = false;
                    cboEmployee.Enabled = false;
                }
            }
        }

        private void InitDateLabel()
        {
            // The label is later parsed back with Convert.ToDateTime, so the short-date format and
            // the parse both follow the current culture. Example: on the 14th with an interval of
            // 1, From becomes the 7th.
            lblFrom.Text = DateTime.Now.AddDays(-7 * (mPayInterval)).ToString("d");
            lblTo.Text = DateTime.Now.ToString("d");

            DateTime _tempFromDate = Convert.ToDateTime(lblFrom.Text.Trim());
            // If any unpaid card is older than the computed start, From moves back to the oldest
            // one, so open cards are not left outside the range.
            DateTime _paydate = CheckUnPaidTimeCardDate(_tempFromDate.ToString("yyyyMMdd"), null);

            if (_paydate != DateTime.MinValue)
            {
                lblFrom.Text = _paydate.ToString("d");
            }
        }

        /// <summary>
        /// Returns the oldest HDATE of cards that are not pay-closed and are dated before _hdate,
        /// optionally for one employee. DateTime.MinValue means no such card was found or the query
        /// failed.
        /// </summary>
        private DateTime CheckUnPaidTimeCardDate(string _hdate, string _employeecode)
        {
            StringBuilder sb = new StringBuilder();
            // An aggregate with no GROUP BY always returns one row, so "no match" appears as a
            // NULL MIN rather than as zero rows. Only column 0 is read.
            sb.AppendLine("SELECT CONVERT(DATETIME, MIN(HDATE),112) AS MIN_DATE ");
            sb.AppendLine("	 , CONVERT(DATETIME,MAX(HDATE),112) AS MAX_DATE ");
            sb.AppendLine("	 , COUNT(*) UNPAID_DAYS ");
            sb.AppendLine("FROM EMPLOYEE_TIMECARD A");
            // HDATE is compared as yyyyMMdd text, and for that fixed width text order equals date
            // order. Single quotes are doubled before the value goes into the statement.
            sb.AppendLine(string.Format("WHERE A.HDATE < '{0}' ", (_hdate ?? string.Empty).Replace("'", "''")));
            sb.AppendLine("  AND PAYCLOSE IS NULL ");
            if (!string.IsNullOrEmpty(_employeecode))
            {
                sb.AppendLine(string.Format("  AND EMPLOYEE_CODE = '{0}'", _employeecode.Replace("'", "''")));
            }

            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                // A NULL MIN arrives as DBNull and falls through to MinValue.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return (DateTime)dt.Rows[0][0];
                }
            }

            return DateTime.MinValue;
        }

        private void btnFrom_MouseClick(object sender, MouseEventArgs e)
        {
            // The picker opens on the current From date.
            using (F_SEL_DATE p = new F_SEL_DATE(Convert.ToDateTime(lblFrom.Text)))
            {
                if (p.ShowDialog() == DialogResult.OK)
                {
                    lblFrom.Text = Convert.ToDateTime(p.Result).ToString("d");
                    // Picking a From later than To moves To to the same day, so the range never
                    // runs backwards. Example: From set to the 20th while To is the 15th leaves
                    // both on the 20th.
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblTo.Text = lblFrom.Text;
                    }

                    SearchEmployeePayRoll();
                }
            }
        }

        private void btnTo_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SEL_DATE p = new F_SEL_DATE(Convert.ToDateTime(lblTo.Text)))
            {
                if (p.ShowDialog() == DialogResult.OK)
                {
                    lblTo.Text = Convert.ToDateTime(p.Result).ToString("d");
                    // Mirrors the From button: a To earlier than From pulls From down to it.
                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                    {
                        lblFrom.Text = lblTo.Text;
                    }

                    SearchEmployeePayRoll();
                }
            }
        }

        private void SearchEmployeePayRoll()
        {
            // With the history box checked, closed pay periods are listed; otherwise the open list
            // is loaded. Both use the combo box's current code, and the empty first entry means
            // all employees.
            if (ckbSeeHistory.Checked)
            {
                LoadGridPayClose(cboEmployee.SelectedValue.ToString());
            }
            else
            {
                LoadGridList(cboEmployee.SelectedValue.ToString());
            }
        }

        private void LoadGridPayClose(string _employeecode)
        {
            StringBuilder sb = new StringBuilder();
            // @round is taken from a settings row and used as the number of decimal places in
            // every ROUND below.
            sb.AppendLine("DECLARE @round INT");
            sb.AppendLine("SELECT @round = FILED3");
            sb.AppendLine("FROM BAS_D ");
            sb.AppendLine("WHERE BASH_CODE='FM' AND BASD_CODE = 101");
            sb.AppendLine("");
            sb.AppendLine("SELECT B.EMPLOYEE_NAME AS EMPLOYEE ");
            sb.AppendLine("		, A.EMPLOYEE_CODE ");
            sb.AppendLine("		, A.REG_DATE ");
            sb.AppendLine("		, A.HDATE AS ISSUED_DATE ");
            sb.AppendLine("		, A.HNO ");
            sb.AppendLine("		, D.PAYCLOSE ");
            sb.AppendLine("		, CONVERT(DATETIME, A.SHDATE) AS SHDATE ");
            sb.AppendLine("		, CONVERT(DATETIME, A.EHDATE) AS EHDATE ");
            sb.AppendLine("		, E.NAME PAYTYPE_NAME  ");
            sb.AppendLine("		, A.PAYTYPE ");
            sb.AppendLine("		, A.TIMEPAY AS RT_RATE ");
            // Overtime is paid at 1.5 times and double time at 2 times the stored hourly rate.
            sb.AppendLine("		, A.TIMEPAY * 1.5 AS OT_RATE ");
            sb.AppendLine("		, A.TIMEPAY * 2.0 AS DT_RATE ");
            sb.AppendLine("		, A.TGTIME AS RT ");
            sb.AppendLine("		, A.TOTIME AS OT ");
            sb.AppendLine("		, A.TDTIME AS DT ");
            sb.AppendLine("		, A.TGTIME /60.00 AS RT_HOUR ");
            sb.AppendLine("		, A.TOTIME /60.00 AS OT_HOUR ");
            sb.AppendLine("		, A.TDTIME /60.00 AS DT_HOUR ");
            // Times are stored in minutes and divided by 60.00 to get hours. Example: a rate of 20
            // with 90 overtime minutes gives an OT_PAY of 20 × 1.5 × 90 / 60 = 45.
            sb.AppendLine("		, ROUND(A.TIMEPAY * TGTIME / 60.00, @round) AS RT_PAY ");
            sb.AppendLine("		, ROUND(A.TIMEPAY * 1.5 * TOTIME / 60.00, @round) AS OT_PAY ");
            sb.AppendLine("		, ROUND(A.TIMEPAY * 2.0 * TDTIME / 60.00, @round) AS DT_PAY ");
            // The check total adds the three parts after each one is rounded, so it can differ
            // from rounding the unrounded sum.
            sb.AppendLine("		, ROUND(TIMEPAY * TGTIME / 60.00, @round) + ROUND(TIMEPAY * 1.5 * TOTIME / 60.00, @round) + ROUND(TIMEPAY * 2.0 * TDTIME / 60.00, @round)  AS CHECK_TOTAL_AMT ");
            sb.AppendLine("		, C.EMPLOYEE_NAME AS REG_EMPNAME ");
            // Counts weeks from the period start, beginning at 1. Example: start on the 1st and a
            // card on the 9th gives 8 / 7 + 1 = 2.
            sb.AppendLine("		, (DATEDIFF(DAY,  A.SHDATE, D.HDATE ) / 7 + 1) AS WEEKNUMBER ");
            sb.AppendLine("		, (DATEPART(WK, D.HDATE)) AS WEEKNUMBERINYEAR ");
            // Counts every closed card of the same employee that carries the same close key, one
            // count repeated on each card row.
            sb.AppendLine("		, (SELECT COUNT(*) FROM EMPLOYEE_TIMECARD F WHERE  D.EMPLOYEE_CODE = F.EMPLOYEE_CODE ");
            sb.AppendLine("                 AND D.PAYCLOSE = F.PAYCLOSE															");
            sb.AppendLine("					AND F.PAYCLOSE IS NOT NULL															");
            sb.AppendLine("			) AS TIMECARD_COUNT  ");
            sb.AppendLine("		, CONVERT(DATETIME, D.HDATE) AS CLOCK_IN_HDATE ");
            sb.AppendLine("		, D.HNO ");
            sb.AppendLine("		, ISNULL(D.ASTART_DATE, D.RSTART_DATE) AS START_DATE ");
            sb.AppendLine("		, ISNULL(D.AEND_DATE, D.REND_DATE) AS END_DATE ");
            sb.AppendLine("		, D.TOTALWORKTIME ");
            sb.AppendLine("		, D.REGULARTIME ");
            sb.AppendLine("		, D.DAILYOVERTIME ");
            sb.AppendLine("		, D.WEEKLYOVERTIME ");
            sb.AppendLine("		, D.TOTALDOUBLETIME ");
            sb.AppendLine("		, D.TOTALBREAKTIME ");
            sb.AppendLine("		, ROUND(D.TOTALWORKTIME / 60.00 , @round)   AS TC_TW_HOUR ");
            sb.AppendLine("		, ROUND(D.REGULARTIME / 60.00 , @round)     AS TC_RT_HOUR ");
            sb.AppendLine("		, ROUND(D.DAILYOVERTIME / 60.00 , @round)   AS TC_DO_HOUR ");
            sb.AppendLine("		, ROUND(D.WEEKLYOVERTIME /  60.00 , @round)  AS TC_WO_HOUR ");
            sb.AppendLine("		, ROUND(D.TOTALDOUBLETIME / 60.00 , @round) AS TC_TD_HOUR ");
            sb.AppendLine("		, ROUND(D.TOTALBREAKTIME / 60.00 , @round)  AS TC_TB_HOUR ");
            sb.AppendLine("FROM EMPLOYEE_PAYCLOSE A ");
            sb.AppendLine("LEFT JOIN VIEW_EMPLOYEE B ON B.EMPLOYEE_CODE = A.EMPLOYEE_CODE  ");
            sb.AppendLine("LEFT JOIN VIEW_EMPLOYEE C ON C.EMPLOYEE_CODE = A.REG_EMPCODE ");
            // A card belongs to a pay close when its PAYCLOSE text equals the close's HDATE
            // followed by its HNO, so each close row expands into one row per card.
            sb.AppendLine("LEFT JOIN EMPLOYEE_TIMECARD D ON D.PAYCLOSE = A.HDATE + A.HNO ");
            // The payment-type name is found by matching PAYTYPE to the settings row's BASH_CODE
            // joined with its left-trimmed BASD_CODE.
            sb.AppendLine("LEFT JOIN BAS_D E ON A.PAYTYPE = E.BASH_CODE + LTRIM(E.BASD_CODE) ");
            // A close is chosen when any of its cards falls within the range, and then all of its
            // cards are listed, including ones dated outside the range.
            sb.AppendLine(string.Format("WHERE (A.HDATE + A.HNO) IN (SELECT DISTINCT PAYCLOSE FROM EMPLOYEE_TIMECARD WHERE HDATE >= '{0}' AND  HDATE <= '{1}')  "
                                        , Convert.ToDateTime(lblFrom.Text.Trim()).ToString("yyyyMMdd"), Convert.ToDateTime(lblTo.Text.Trim()).ToString("yyyyMMdd")));
            if (_employeecode != null && _employeecode != string.Empty)
            {
                sb.AppendLine(string.Format("	AND A.[EMPLOYEE_CODE] = '{0}'", _employeecode.Replace("'", "''")));
            }
            // Grouping on every output source column collapses duplicate joined rows into one.
            sb.AppendLine("GROUP BY A.EMPLOYEE_CODE ");
            sb.AppendLine("			, B.EMPLOYEE_NAME ");
            sb.AppendLine("			, D.PAYCLOSE ");
            sb.AppendLine("			, A.HDATE ");
            sb.AppendLine("			, A.HNO ");
            sb.AppendLine("			, A.SHDATE ");
            sb.AppendLine("			, A.EHDATE ");
            sb.AppendLine("			, A.TIMEPAY ");
            sb.AppendLine("			, A.TGTIME ");
            sb.AppendLine("			, A.TOTIME ");
            sb.AppendLine("			, A.TDTIME ");
            sb.AppendLine("			, A.TPTIME ");
            sb.AppendLine("			, A.TOTALPAY ");
            sb.AppendLine("			, A.REG_EMPCODE ");
            sb.AppendLine("			, A.REG_DATE ");
            sb.AppendLine("			, E.NAME ");
            sb.AppendLine("			, A.PAYTYPE ");
            sb.AppendLine("			, C.EMPLOYEE_NAME ");
            sb.AppendLine("			, D.HDATE ");
            sb.AppendLine("			, D.HNO ");
            sb.AppendLine("			, D.ASTART_DATE ");
            sb.AppendLine("			, D.RSTART_DATE ");
            sb.AppendLine("			, D.AEND_DATE ");
            sb.AppendLine("			, D.REND_DATE ");
            sb.AppendLine("			, D.EMPLOYEE_CODE ");
            sb.AppendLine("			, D.PAYCLOSE ");
            sb.AppendLine("			, D.TOTALWORKTIME ");
            sb.AppendLine("			, D.REGULARTIME ");
            sb.AppendLine("			, D.DAILYOVERTIME ");
            sb.AppendLine("			, D.WEEKLYOVERTIME ");
            sb.AppendLine("			, D.TOTALDOUBLETIME ");
            sb.AppendLine("			, D.TOTALBREAKTIME ");
            sb.AppendLine("ORDER BY EMPLOYEE, PAYCLOSE  ");
            // The finished statement text is passed on to DrawGridPayClose.
            DrawGridPayClose(sb.ToString());
        }
    }
}
