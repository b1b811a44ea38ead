/*
 * Handles the employee payroll window's actions: Excel export, closing an employee's pay period,
 * undoing a closed period, paging the grid and refreshing it when filters change.
 * btnPayClose_MouseClick picks a path from the history checkbox: with history shown it passes the
 * selected row's 12-character PAYCLOSE key to UndoPayClose; otherwise SavePayClose checks that
 * employee's grdRLIST rows, asks for confirmation, and ExcuteQuery sends one SQL batch that
 * inserts a pay-close record and stamps each time card with its key. Both paths read grdRLIST as a
 * tree: level-0 nodes carry an employee's totals, level-1 nodes carry the CALC_OT used as weekly
 * overtime, and non-node rows are single time cards. All SQL is built as text, so EscapeSql and
 * SqlNumber shape every embedded value.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPPAYROLL : POSForm
    {
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is message 1050 plus a minute-resolution timestamp, so two exports in
            // the same minute get the same name; the from/to label texts are passed along with the
            // grid.
            MenuUtil.SaveGridToFiles(this.grdRLIST,clsConfig.getmsg("1050") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("1050"),
                    this.lblFrom.Text, this.lblTo.Text, false);
        }
 
        private void btnPayClose_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing happens unless the current row index is above 0.
            if (grdRLIST.Row > 0)
            {
                try
                {
                    // The checkbox decides the meaning of the button: with history shown it
                    // reopens a closed period, otherwise it closes the selected employee's period.
                    if (ckbSeeHistory.Checked)
                    {
                        if (grdRLIST.Rows[grdRLIST.Row]["PAYCLOSE"] != DBNull.Value)
                        {
                            string payclose = grdRLIST.Rows[grdRLIST.Row]["PAYCLOSE"].ToString();
                            // UndoPayClose splits the key into 8 and 4 characters with Substring,
                            // so any key whose trimmed length is not 12 is ignored here instead of
                            // reaching it.
                            if (payclose == null || payclose.Trim().Length != 12)
                                return;

                            if (UndoPayClose(payclose))
                            {
                                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                                {
                                    f.ShowDialog();
                                }

                                // Refreshing after a successful undo lets the reopened time cards
                                // show with an empty PAYCLOSE.
                                SearchEmployeePayRoll();
                            }
                            else
                            {
                                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                                {
                                    f.ShowDialog();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only the employee code of the selected row is passed; SavePayClose finds
                        // that employee's other rows itself.
                        SavePayClose(grdRLIST.Rows[grdRLIST.Row]["EMPLOYEE_CODE"].ToString());
                    }
                }
                catch 
                {
                    throw new Exception("");
                }
            }
        }
        /// <summary>
        /// Scans every grid row for the given employee: the level-0 node supplies the total pay and
        /// its row index, and each time-card row must have an END_DATE. Any unfinished time card
        /// aborts with a warning before any database work.
        /// </summary>
        private void SavePayClose(string _strEmployeeCode)
        {
            if (string.IsNullOrEmpty(_strEmployeeCode)) return; 
            
            string punchDate = string.Empty;
            string EmployeeNm = string.Empty;
            decimal TotalPay = 0;
            int rownum = -1;

            for (int i = 0; i < grdRLIST.Rows.Count; i++)
            {
                //Tree row --> Total Pay Grid 에서 총 Pay 구한다. 
                if (grdRLIST.Rows[i].IsNode && grdRLIST.Rows[i].Node.Level == 0 && grdRLIST.Rows[i]["EMPLOYEE_CODE"].ToString() == _strEmployeeCode)
                {
                    //총 Pay
                    punchDate = _strEmployeeCode;
                    TotalPay = Convert.ToDecimal(grdRLIST.Rows[i]["TOTAL_PAY"]);
                    rownum = i;
                }
                else if(!grdRLIST.Rows[i].IsNode && grdRLIST.Rows[i]["EMPLOYEE_CODE"].ToString() == _strEmployeeCode)
                {
                    //Pay Calc Time 체크 
                    EmployeeNm = grdRLIST.Rows[i]["EMPLOYEE"].ToString();

                    // An empty END_DATE stops the whole close, even when the summary node has
                    // already been read.
                    if (grdRLIST.Rows[i]["END_DATE"].ToString() == string.Empty)
                    {
                        using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("2029")))
                        {
                            f.ShowDialog();
                        }
                        
                        return;
                    }
                }
            }

            // punchDate holds the employee code only when a level-0 node matched, so this is the
            // check that a summary row exists.
            if (punchDate.Equals(_strEmployeeCode))
            {
                // The period comes from dtEmployeeTimeCard, not the grid; if no row matches the
                // filter, Compute returns DBNull and the cast throws.
                DateTime minStartDate = (DateTime)this.dtEmployeeTimeCard.Compute("MIN(START_DATE)", string.Format("EMPLOYEE_CODE = '{0}' ", EscapeSql(_strEmployeeCode)));
                DateTime maxEndDate = (DateTime)this.dtEmployeeTimeCard.Compute("MAX(END_DATE)", string.Format("EMPLOYEE_CODE = '{0}' ", EscapeSql(_strEmployeeCode)));

                // yyyyMMdd strings are stored in SHDATE/EHDATE, while the dialog text below uses
                // yyyy-MM-dd.
                string SHDATE = minStartDate.ToString("yyyyMMdd");
                string EHDATE = maxEndDate.ToString("yyyyMMdd");

                //총 Pay(Sum) [   ] 
                //Employee ([  ]) : [   ] ~ [   ]          
                string strMsg2 = string.Format(clsConfig.getmsg("2019"), TotalPay, EmployeeNm, minStartDate.ToString("yyyy-MM-dd"), maxEndDate.ToString("yyyy-MM-dd"));
                string strMsg1 = clsConfig.getmsg("2018");
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(strMsg1, strMsg2
                    , clsConfig.getmsg("5108")
                    , clsConfig.getmsg("5109")))
                {
                    // Only OK continues; any other result leaves the data untouched.
                    if(f.ShowDialog() == DialogResult.OK)
                    {
                        if (ExcuteQuery(punchDate, SHDATE, EHDATE, rownum))
                        {
                            using(F_BAS_MESSAGE f2 = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                            {
                                f2.ShowDialog();
                            }

                            // The reload uses mEmployeeCode, the combo's current selection, not
                            // necessarily the employee just closed.
                            LoadGridList(this.mEmployeeCode);
                        }
                        else
                        {
                            using (F_BAS_MESSAGE f2 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                            {
                                f2.ShowDialog();
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Doubles single quotes so a value like O'Neil becomes O''Neil inside a quoted literal;
        /// null stays null and formats as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns the SQL word null for null, DBNull or blank input; otherwise an
        /// invariant-culture number, so 7.5 is written 7.5 and never 7,5. Non-numeric text makes
        /// Convert.ToDecimal throw.
        /// </summary>
        private static string SqlNumber(object value)
        {
            if (value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString()))
                return "null";
            return Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Builds one batch: variables for the new key, an INSERT of the summary row into
        /// EMPLOYEE_PAYCLOSE, then one UPDATE per time-card row that writes its minutes and the new
        /// PAYCLOSE key. _rownum must point at the employee's level-0 node.
        /// </summary>
        private bool ExcuteQuery(string _strEmployeecode, string _sHDATE, string _eHDATE, int _rownum)
        {
            string hdate, hno;
            hdate = string.Empty;
            hno = string.Empty;

            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine("DECLARE @HDATE AS NVARCHAR(8)  ");
            sbQry.AppendLine("DECLARE @HNO AS NVARCHAR(4)  ");
            sbQry.AppendLine("SET @HDATE =DBO.F_HDATE(GETDATE(),'00:00') ");
            // The number restarts per HDATE: with no rows yet ISNULL gives 1000, so the first
            // close is 1001; if the highest is 1004 the next is 1005.
            sbQry.AppendLine("SET @HNO = (SELECT CAST((ISNULL(MAX(HNO), 1000) + 1) AS VARCHAR) FROM [EMPLOYEE_PAYCLOSE] WHERE HDATE = @HDATE ) ");
            sbQry.AppendLine(" ");
            sbQry.AppendLine("INSERT INTO EMPLOYEE_PAYCLOSE ([HDATE] ,[HNO] ,[EMPLOYEE_CODE] ,[PAYTYPE ] ,[SHDATE] ,[EHDATE] ,[TIMEPAY] ,[TTIME]  ");
            sbQry.AppendLine("\t\t\t\t\t\t\t\t\t\t,[TGTIME] ,[TOTIME] ,[TDTIME] ,[TRTIME] ,[TPTIME] ,[TOTALPAY] ,[REG_EMPCODE] ,[REG_DATE]) ");
            sbQry.AppendLine("SELECT @HDATE, @HNO ");
            sbQry.AppendLine(string.Format("           ,'{0}' ", EscapeSql(_strEmployeecode)));
            sbQry.AppendLine(string.Format("           , (SELECT PAYTYPE FROM [VIEW_EMPLOYEE_PAY_GROUP] WHERE EMPLOYEE_CODE = '{0}') ", EscapeSql(_strEmployeecode)));
            sbQry.AppendLine(string.Format("           ,'{0}' ", EscapeSql(_sHDATE)));

            sbQry.AppendLine(string.Format("           ,'{0}' ", EscapeSql(_eHDATE)));
            sbQry.AppendLine(string.Format("           ,{0} ", SqlNumber(grdRLIST.Rows[_rownum]["PAYRATE"])));
            // ACTUAL_WORK is only rounded, while the next five values are first multiplied by 60.
            sbQry.AppendLine(string.Format("           ,ROUND({0}, 0) ", SqlNumber(grdRLIST.Rows[_rownum]["ACTUAL_WORK"])));
            // With CALC_RT 7.25 the SQL reads ROUND(7.25 * 60, 0), giving 435; a missing value
            // yields null * 60, which is NULL.
            sbQry.AppendLine(string.Format("           ,ROUND({0}, 0) ", SqlNumber(grdRLIST.Rows[_rownum]["CALC_RT"]) + " * 60"));

            sbQry.AppendLine(string.Format("           ,ROUND({0}, 0) ", SqlNumber(grdRLIST.Rows[_rownum]["CALC_OT"]) + " * 60"));
            sbQry.AppendLine(string.Format("           ,ROUND({0}, 0) ", SqlNumber(grdRLIST.Rows[_rownum]["CALC_DT"]) + " * 60"));
            sbQry.AppendLine(string.Format("           ,ROUND({0}, 0) ", SqlNumber(grdRLIST.Rows[_rownum]["ADJUSTED_BREAKTIME"]) + " * 60"));
            sbQry.AppendLine(string.Format("           ,ROUND({0}, 0) ", SqlNumber(grdRLIST.Rows[_rownum]["TOTALWORKTIME"]) + " * 60"));
            sbQry.AppendLine(string.Format("           ,{0} ", SqlNumber(grdRLIST.Rows[_rownum]["TOTAL_PAY2"])));
            sbQry.AppendLine(string.Format("           ,'{0}' ", EscapeSql(clsUtil.getempno())));
            sbQry.AppendLine(string.Format("           ,GETDATE() "));
            sbQry.AppendLine("");

            // Kept outside the loop so the latest level-1 node's overtime carries to the time-card
            // rows after it, until the next level-1 node replaces it.
            string WEEKLYOVERTIME_temp = "0";
            for (int i = 0; i < grdRLIST.Rows.Count; i++)
            {
                // Reset on each row so a time card never inherits the previous card's values.
                string TOTALWORKTIME_temp = "0";
                string REGULARTIME_temp = "0";
                string DAILYOVERTIME_temp = "0";
                string TOTALDOUBLETIME_temp = "0";
                string TOTALBREAKTIME_temp = "0";

                if (grdRLIST.Rows[i]["EMPLOYEE_CODE"].ToString() == _strEmployeecode)
                {
                    if (grdRLIST.Rows[i].IsNode && grdRLIST.Rows[i].Node.Level == 1)
                    {
                        WEEKLYOVERTIME_temp = SqlNumber(grdRLIST.Rows[i]["CALC_OT"]);
                        if (WEEKLYOVERTIME_temp == "null")
                            WEEKLYOVERTIME_temp = "0";
                    }
                    else if (!grdRLIST.Rows[i].IsNode)
                    {
                        hdate = grdRLIST.Rows[i]["HDATE"].ToString();
                        hno = grdRLIST.Rows[i]["HNO"].ToString();
                        TOTALWORKTIME_temp = SqlNumber(grdRLIST.Rows[i]["TOTALWORKTIME"]) + " * 60";
                        REGULARTIME_temp = SqlNumber(grdRLIST.Rows[i]["CALC_RT"]) + " * 60";
                        // Daily overtime and double time are written only for pay type P1100;
                        // other types get 0.
                        if (grdRLIST.Rows[i]["PAYTYPE"].ToString() == "P1100")
                        {
                            DAILYOVERTIME_temp = SqlNumber(grdRLIST.Rows[i]["CALC_OT"]) + " * 60";
                            TOTALDOUBLETIME_temp = SqlNumber(grdRLIST.Rows[i]["CALC_DT"]) + " * 60";
                        }
                        TOTALBREAKTIME_temp = SqlNumber(grdRLIST.Rows[i]["ADJUSTED_BREAKTIME"]) + " * 60";

                        sbQry.AppendLine("UPDATE EMPLOYEE_TIMECARD ");
                        sbQry.AppendLine(string.Format("SET TOTALWORKTIME = ROUND({0} ,0) ", TOTALWORKTIME_temp));
                        sbQry.AppendLine(string.Format("	, REGULARTIME = ROUND({0} ,0) ", REGULARTIME_temp));
                        sbQry.AppendLine(string.Format("	, DAILYOVERTIME = ROUND({0} ,0) ", DAILYOVERTIME_temp));
                        // The weekly value has no * 60 yet, so the factor is added here.
                        sbQry.AppendLine(string.Format("	, WEEKLYOVERTIME = ROUND({0} * 60 ,0) ", WEEKLYOVERTIME_temp));
                        sbQry.AppendLine(string.Format("	, TOTALDOUBLETIME = ROUND({0} ,0) ", TOTALDOUBLETIME_temp));
                        sbQry.AppendLine(string.Format("	, TOTALBREAKTIME = ROUND({0} ,0) ", TOTALBREAKTIME_temp));
                        // Concatenates the 8-character date and 4-character number into the
                        // 12-character key that the undo path checks and splits.
                        sbQry.AppendLine(string.Format("	, PAYCLOSE = @hdate + @hno "));
                        // Each time card is matched by its own HDATE and HNO plus the employee
                        // code.
                        sbQry.AppendLine(string.Format("WHERE HDATE = '{0}'", EscapeSql(hdate)));
                        sbQry.AppendLine(string.Format("  AND HNO = '{0}'", EscapeSql(hno)));
                        sbQry.AppendLine(string.Format("  AND EMPLOYEE_CODE = '{0}'", EscapeSql(_strEmployeecode)));
                    }
                }
            }

            // The whole batch goes in one call, and the returned bool decides which message the
            // caller shows.
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(sbQry.ToString());
        }
        /// <summary>
        /// Reverses a close: clears PAYCLOSE on every time card carrying the key, then deletes the
        /// EMPLOYEE_PAYCLOSE row whose HDATE is the key's first 8 characters and HNO its last 4.
        /// </summary>
        private bool UndoPayClose(string _payclose)
        {
            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine("UPDATE EMPLOYEE_TIMECARD ");
            sbQry.AppendLine("SET PAYCLOSE = NULL ");
            sbQry.AppendLine(string.Format("WHERE PAYCLOSE = '{0}' ", EscapeSql(_payclose)));

            sbQry.AppendLine("");
            sbQry.AppendLine("DELETE EMPLOYEE_PAYCLOSE ");
            sbQry.AppendLine(string.Format("WHERE HDATE = '{0}' ", EscapeSql(_payclose.Substring(0, 8))));
            sbQry.AppendLine(string.Format("  AND HNO = '{0}' ", EscapeSql(_payclose.Substring(8, 4))));

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(sbQry.ToString());
        }
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // Closing through this button always reports Cancel to the caller.
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }
        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Pages the grid by 6 rows per click; the down button uses the same step.
            grdRLIST.TopRow -= 6;
        }
        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            grdRLIST.TopRow += 6;
        }
        private void cboEmployee_SelectedValueChanged(object sender, EventArgs e)
        {
            // Stored so that the reload after a pay close returns to this employee.
            this.mEmployeeCode = cboEmployee.SelectedValue.ToString();
            SearchEmployeePayRoll();
        }
        private void ckbSeeHistory_CheckedChanged(object sender, EventArgs e)
        {
            // Re-queries so the grid matches the mode that btnPayClose_MouseClick branches on.
            SearchEmployeePayRoll();
        }
    }
}
