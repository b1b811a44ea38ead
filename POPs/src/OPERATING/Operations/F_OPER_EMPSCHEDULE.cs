/*
 * Lets a user pick an employee, then add, edit and delete that employee's weekly schedule entries
 * and the break periods inside each entry, with all reads and writes going as SQL text through the
 * "COMMON" database manager. The three grids form a chain. Choosing a grdList row sets empCode and
 * reloads grdSchedule. Clicking a schedule row sets empSNO and empWeek, fills the schedule pickers
 * and loads grdBreak. Clicking a break row sets empBKNO. SelGridIndex (1 employee list, 2
 * schedule, 3 break) records the active section; Save, Delete, New and the scroll buttons branch
 * on it, and its setter recolours the section labels. Empty key fields mean "nothing selected" and
 * make Save insert instead of update, and InitSet clears them and reloads the grids for the active
 * level after each save or successful delete.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPSCHEDULE : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Backing value for SelGridIndex; 0 means no section is active, and the Up/Down, Save and
        /// Delete handlers do nothing section-specific for it.
        /// </summary>
        int selGridIndex = 0;
        /// <summary>
        /// Every assignment goes through the setter, which calls lbCheck, so setting the index also
        /// recolours the labels. For example, grdList_RowColChange sets 1 and then 2, so the
        /// schedule label ends up highlighted.
        /// </summary>
        int SelGridIndex
        {
            get
            {
                return this.selGridIndex;
            }
            set
            {
                this.selGridIndex = value;
                this.lbCheck(selGridIndex);
            }
        }

        /// <summary>
        /// Employee key taken from the UserData row of the selected grdList row; empty means no
        /// employee is chosen, which blocks schedule loading and makes both validation methods
        /// refuse.
        /// </summary>
        string empCode = string.Empty;
        /// <summary>
        /// Schedule key pair (SNO and WEEKTYPE) copied from the clicked grdSchedule row. When
        /// either is empty, Save inserts a new schedule entry; when both are set, it updates that
        /// entry.
        /// </summary>
        string empSNO = string.Empty;
        string empWeek = string.Empty;
        /// <summary>
        /// Break number from the clicked grdBreak row. Empty makes Save insert a break. A value
        /// makes Save update that break, and CheckBreakValue leaves it out of the overlap test.
        /// </summary>
        string empBKNO = string.Empty;
        /// <summary>
        /// Result of the last write. DeleteProcess resets it to false first, but btnSave_MouseClick
        /// assigns it only in its cases 2 and 3, so in other sections the previous value picks the
        /// message shown.
        /// </summary>
        bool mSuccess = false;

        public F_OPER_EMPSCHEDULE()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        #region "Form Event"
        private void F_OPER_EMPSCHEDULE_Load(object sender, EventArgs e)
        {
            // Clears the section highlight, then lbCheck(1) highlights the employee label directly
            // without changing SelGridIndex, so InitSet below runs its default branch and resets
            // the pickers to the current time.
            SelGridIndex = 0;

            try
            {
                lbCheck(1);
                this.InitSet();
                this.LoadGridList();
            }
            catch
            {
                throw new Exception("");
            }
        }
        #endregion

        #region "Private Method"
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null comes back as null, and string.Format writes a null argument as an
        /// empty string, giving ''.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads visible employees (HIDE = 0) sorted by first then last name. Because all joins are
        /// inner joins, an employee with no EMPLOYEE_PAY row, or whose pay-type codes have no BAS_D
        /// match, is left out of the list.
        /// </summary>
        private void LoadGridList()
        {
            StringBuilder mQuery = new StringBuilder();
            mQuery.AppendLine("SELECT EMP.EMPLOYEE_CODE ");
            mQuery.AppendLine("		, EMP.FIRSTNAME ");
            mQuery.AppendLine("		, EMP.LASTNAME ");
            mQuery.AppendLine("		, EMP.PHONE ");
            mQuery.AppendLine("		, EPAY.START_DATE AS EPAY_STARTDAY  ");
            mQuery.AppendLine("		, EPAY.END_DATE AS EPAY_ENDDAY ");
            mQuery.AppendLine("		, BAS1.NAME AS PAYTYPE_HOLIDAY ");
            mQuery.AppendLine("		, BAS2.NAME AS PAYTYPE ");
            mQuery.AppendLine("		, EPAY.PAYRATE AS EPAY_PAYRATE  ");
            mQuery.AppendLine("FROM EMPLOYEE EMP  ");
            mQuery.AppendLine("INNER JOIN EMPLOYEE_PAY EPAY ON EMP.EMPLOYEE_CODE = EPAY.EMPLOYEE_CODE  ");
            // The pay-type code is matched against BASH_CODE followed by BASD_CODE converted to
            // text; for example, BASH_CODE 'X1' with BASD_CODE 2 matches a stored value of 'X12'.
            mQuery.AppendLine("INNER JOIN BAS_D BAS1 ON EPAY.PAYTYPE_HOLIDAY = BAS1.BASH_CODE + CONVERT(NVARCHAR, BAS1.BASD_CODE) ");
            mQuery.AppendLine("INNER JOIN BAS_D BAS2 ON EPAY.PAYTYPE = BAS2.BASH_CODE + CONVERT(NVARCHAR, BAS2.BASD_CODE) ");
            mQuery.AppendLine("WHERE EMP.HIDE = 0 ");
            mQuery.AppendLine("ORDER BY EMP.FIRSTNAME,EMP.LASTNAME  ");

            DataTable mDt = new DataTable();
            // This SelectQuery overload fills mDt and reports success as a bool. On false, a
            // message dialog appears and grdList keeps its current rows.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(mQuery.ToString(), mDt))
            {
                this.DrawmployeeInfo(mDt);
            }
            else
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                {
                    MsgFrm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Rebuilds grdList from the query result. Setting Rows.Count to 1 keeps only the header
        /// row and drops the old data rows before refilling.
        /// </summary>
        private void DrawmployeeInfo(DataTable dtResult)
        {
            this.grdList.Rows.Count = 1;

            foreach (DataRow dr in dtResult.Rows)
            {
                Row crow = this.grdList.Rows.Add();
                crow[0] = dr["LASTNAME"].ToString();
                crow[1] = dr["FIRSTNAME"].ToString();
                crow[2] = dr["PHONE"];
                // Pay start and end dates are stored as eight-digit year-month-day text and parsed
                // with ParseExact; null or empty becomes a blank cell, and any other format throws
                // FormatException.
                if (dr["EPAY_STARTDAY"] == null || dr["EPAY_STARTDAY"].ToString() == string.Empty)
                {
                    crow[3] = "";
                }
                else
                {
                    crow[3] = DateTime.ParseExact(dr["EPAY_STARTDAY"].ToString(), "yyyyMMdd", null);
                }

                if (dr["EPAY_ENDDAY"] == null || dr["EPAY_ENDDAY"].ToString() == string.Empty)
                {
                    crow[4] = "";
                }
                else
                {
                    crow[4] = DateTime.ParseExact(dr["EPAY_ENDDAY"].ToString(), "yyyyMMdd", null);
                }


                crow[5] = dr["PAYTYPE_HOLIDAY"];
                crow[6] = dr["PAYTYPE"];
                crow[7] = dr["EPAY_PAYRATE"].ToString();
                // Keeps the whole DataRow on the grid row so grdList_RowColChange can read
                // EMPLOYEE_CODE, which has no visible column.
                crow.UserData = dr;
            }
        }

        /// <summary>
        /// Loads one row per schedule entry of the given employee, with the weekday name, clock-in
        /// and clock-out times, and total break time, ordered by SNO.
        /// </summary>
        private void LoadgrdSchedule(string empCode)
        {
            if (!string.IsNullOrEmpty(this.empCode))
            {
                StringBuilder mQuery = new StringBuilder();
                mQuery.AppendLine("SELECT ESD.SNO, ESD.WEEKTYPE, ");
                // The CASE turns WEEKTYPE '0'–'6' into localized text using the same message keys,
                // in the same order, as cboWeek's Tag. That match is what lets
                // cboWeek.SelectedIndex and WEEKTYPE be used interchangeably elsewhere. The text
                // is escaped because it is spliced into a literal.
                mQuery.AppendLine(string.Format("        (CASE ESD.WEEKTYPE WHEN '0' THEN '{0}'  ", SqlEscape(ZENMETOR.Util.clsConfig.getmsg("1213"))));
                mQuery.AppendLine(string.Format("                           WHEN '1' THEN '{0}'  ", SqlEscape(ZENMETOR.Util.clsConfig.getmsg("1207"))));
                mQuery.AppendLine(string.Format("                           WHEN '2' THEN '{0}'  ", SqlEscape(ZENMETOR.Util.clsConfig.getmsg("1208"))));
                mQuery.AppendLine(string.Format("                           WHEN '3' THEN '{0}'  ", SqlEscape(ZENMETOR.Util.clsConfig.getmsg("1209"))));
                mQuery.AppendLine(string.Format("                           WHEN '4' THEN '{0}'  ", SqlEscape(ZENMETOR.Util.clsConfig.getmsg("1210"))));
                mQuery.AppendLine(string.Format("                           WHEN '5' THEN '{0}'  ", SqlEscape(ZENMETOR.Util.clsConfig.getmsg("1211"))));
                mQuery.AppendLine(string.Format("                           WHEN '6' THEN '{0}' END) AS WEEK, ", SqlEscape(ZENMETOR.Util.clsConfig.getmsg("1212"))));
                // Times are stored as four-character HHmm text (Save writes ToString("HHmm")), so
                // LEFT 2 + ':' + RIGHT 2 turns "0930" into "09:30".
                mQuery.AppendLine("        LEFT(ESD.START_TIME,2) + ':' + RIGHT(ESD.START_TIME,2) AS CLOCKIN, ");
                mQuery.AppendLine("        LEFT(ESD.END_TIME,2) + ':' + RIGHT(ESD.END_TIME,2) AS CLOCKOUT, ");
                // BREAKTIME sums each joined break's length in minutes, then uses integer / 60 and
                // % 60 for hours and minutes. For example, breaks 1200–1230 and 1500–1545 give 75
                // minutes, shown as "1:15"; minutes are not zero-padded, so 65 minutes shows as
                // "1:5". With no breaks, SUM is NULL, and under SQL Server's default null
                // concatenation BREAKTIME is NULL.
                mQuery.AppendLine("        CAST((SUM(DATEDIFF(MINUTE,LEFT(ESB.START_TIME,2) + ':' + RIGHT(ESB.START_TIME,2), ");
                mQuery.AppendLine("                                  LEFT(ESB.END_TIME,2) + ':' + RIGHT(ESB.END_TIME,2)))) / 60 AS VARCHAR) + ':' + ");
                mQuery.AppendLine("        CAST((SUM(DATEDIFF(MINUTE,LEFT(ESB.START_TIME,2) + ':' + RIGHT(ESB.START_TIME,2), ");
                mQuery.AppendLine("                                  LEFT(ESB.END_TIME,2) + ':' + RIGHT(ESB.END_TIME,2)))) % 60 AS VARCHAR) AS BREAKTIME ");
                mQuery.AppendLine(" FROM EMPLOYEE_SCHEDULE ESD ");
                mQuery.AppendLine("      LEFT JOIN EMPLOYEE_SCHEDULE_BREAK ESB  ");
                mQuery.AppendLine("           ON ESD.EMPLOYEE_CODE = ESB.EMPLOYEE_CODE AND ESD.WEEKTYPE = ESB.WEEKTYPE AND ESD.SNO = ESB.SNO  ");
                mQuery.AppendLine(string.Format(" WHERE ESD.EMPLOYEE_CODE = '{0}'  ", SqlEscape(empCode)));
                // Grouping folds the LEFT JOIN's one-row-per-break back into one row per schedule
                // entry.
                mQuery.AppendLine(" GROUP BY ESD.SNO,ESD.WEEKTYPE,ESD.WEEKTYPE,ESD.START_TIME,ESD.END_TIME  ");
                mQuery.AppendLine(" ORDER BY ESD.SNO  ");

                DataTable mDt = new DataTable();
                if (cGlobal.GetDBManager("COMMON").SelectQuery(mQuery.ToString(), mDt))
                {
                    this.DrawgrdSchedule(mDt);
                }
                else
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                    {
                        MsgFrm.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds grdSchedule after keeping the header row. The stored DataRow supplies SNO,
        /// WEEKTYPE, CLOCKIN and CLOCKOUT to grdSchedule_Click and CheckBreakValue.
        /// </summary>
        private void DrawgrdSchedule(DataTable dtResult)
        {
            this.grdSchedule.Rows.Count = 1;

            foreach (DataRow dr in dtResult.Rows)
            {
                Row crow = this.grdSchedule.Rows.Add();
                crow[0] = dr["WEEK"].ToString();
                crow[1] = dr["CLOCKIN"].ToString();
                crow[2] = dr["CLOCKOUT"];
                crow[3] = dr["BREAKTIME"];
                crow.UserData = dr;
            }
        }

        private void LoadgrdBreak(string _empSNO,string _empWeek)
        {
            // If either key is missing, an empty table is drawn, which just clears grdBreak to its
            // header row.
            if (string.IsNullOrEmpty(_empSNO) || string.IsNullOrEmpty(_empWeek))
            {
                this.DrawgrdBreak(new DataTable());
            }
            else
            {
                StringBuilder mQuery = new StringBuilder();
                mQuery.AppendLine("SELECT LEFT(START_TIME,2) + ':' + RIGHT(START_TIME,2) AS STARTTIME, LEFT(END_TIME,2) + ':' + RIGHT(END_TIME,2) AS ENDTIME, PAYCHK, BREAK_NO  ");
                mQuery.AppendLine("FROM EMPLOYEE_SCHEDULE_BREAK ");
                // The employee filter uses the empCode field; only the schedule keys come from the
                // parameters.
                mQuery.AppendLine(string.Format("WHERE EMPLOYEE_CODE = '{0}' ", SqlEscape(empCode)));
                mQuery.AppendLine(string.Format("  AND WEEKTYPE  = '{0}' ", SqlEscape(_empWeek)));
                mQuery.AppendLine(string.Format("  AND SNO       = '{0}' ", SqlEscape(_empSNO)));

                DataTable mDt = new DataTable();
                if (cGlobal.GetDBManager("COMMON").SelectQuery(mQuery.ToString(), mDt))
                {
                    this.DrawgrdBreak(mDt);
                    // Clears the break selection after a reload, so no break counts as chosen
                    // until the user clicks one.
                    this.grdBreak.Row = -1;
                }
                else
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                    {
                        MsgFrm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds grdBreak. PAYCHK "1" becomes a checked cell and any other value unchecked;
        /// BREAK_NO is kept only in UserData for grdBreak_Click.
        /// </summary>
        private void DrawgrdBreak(DataTable dtResult)
        {
            this.grdBreak.Rows.Count = 1;

            foreach (DataRow dr in dtResult.Rows)
            {
                Row crow = this.grdBreak.Rows.Add();
                crow[0] = dr["STARTTIME"].ToString();
                crow[1] = dr["ENDTIME"].ToString();
                crow[2] = dr["PAYCHK"].ToString() == "1" ? true : false;
                crow.UserData = dr;
            }
        }

        /// <summary>
        /// Scrolls the active section's grid up by five rows by moving TopRow; with no active
        /// section (0), nothing happens.
        /// </summary>
        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            switch (SelGridIndex)
            {
                case 1:
                    this.grdList.TopRow -= 5;
                    break;
                case 2:
                    this.grdSchedule.TopRow -= 5;
                    break;
                case 3:
                    this.grdBreak.TopRow -= 5;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same as btnUp_MouseUp in the other direction, moving the active grid's TopRow five rows
        /// down.
        /// </summary>
        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            switch (SelGridIndex)
            {
                case 1:
                    this.grdList.TopRow += 5;
                    break;
                case 2:
                    this.grdSchedule.TopRow += 5;
                    break;
                case 3:
                    this.grdBreak.TopRow += 5;
                    break;
                default:
                    break;
            }
        }


        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // Cancel is set before closing, so a caller using ShowDialog gets DialogResult.Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs InitSet for the current section, which clears the selection at that level. For
            // example, in the break section it empties empBKNO so the next Save inserts a new
            // break.
            this.InitSet();
        }
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Row 0 is the header, so a row index below 1 means no employee is selected; nothing
            // is saved in that case.
            if (this.grdList.Row < 1)
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(1848);
                return;
            }

            string _sTime = string.Empty;
            string _eTime = string.Empty;

            switch (SelGridIndex)
            {
                case 2:
                    // "HHmm" gives 24-hour, zero-padded text, e.g. a picker showing 02:15 PM
                    // becomes "1415". The fixed width is what lets the SQL compare stored times as
                    // strings in time order.
                    _sTime = this.picSchStart.Value.ToString("HHmm");
                    _eTime = this.picSchEnd.Value.ToString("HHmm");

                    if (!this.CheckSchueduleValue(_sTime, _eTime))
                    {
                        return;
                    }

                    // Without a clicked schedule row, the pickers describe a new entry; otherwise
                    // the clicked entry is overwritten.
                    if (string.IsNullOrEmpty(this.empSNO) || string.IsNullOrEmpty(this.empWeek))
                    {
                        this.mSuccess = this.InsertSchedule(_sTime, _eTime);
                    }
                    else
                    {
                        this.mSuccess = this.UpdateSchdule(_sTime, _eTime);
                    }
                    break;
                case 3:
                    _sTime = this.picBreakStart.Value.ToString("HHmm");
                    _eTime = this.picBreakEnd.Value.ToString("HHmm");

                    // Convert.ToInt32 on a bool yields 1 or 0, the values written to PAYCHK and
                    // read back by DrawgrdBreak.
                    int _pay = Convert.ToInt32(chkPay.Checked);

                    if (!this.CheckBreakValue(_sTime, _eTime))
                    {
                        return;
                    }

                    if (string.IsNullOrEmpty(this.empBKNO))
                    {
                        this.mSuccess = this.InsertBreakTime(_sTime, _eTime, _pay);
                    }
                    else
                    {
                        this.mSuccess = this.UpdateBreakTime(_sTime, _eTime, _pay);
                    }
                    break;
                default:
                   break;
            }


            // After the result message, InitSet always runs, reloading the active level even when
            // the write failed.
            if (mSuccess)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("1000")))
                {
                    MsgFrm.ShowDialog();
                }
            }
            else
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                {
                    MsgFrm.ShowDialog();
                }
            }

            this.InitSet();
        }

        /// <summary>
        /// Validates a break in order: a schedule entry must be selected, start must not be after
        /// end, the break must fit inside that entry's clock-in and clock-out times, and it must
        /// not overlap another break of the same entry. Each failure shows its own message and
        /// returns false.
        /// </summary>
        private bool CheckBreakValue(string _sTime, string _eTime)
        {

            if (string.IsNullOrEmpty(this.empCode) || string.IsNullOrEmpty(this.empWeek) || string.IsNullOrEmpty(this.empSNO) || this.grdSchedule.Row < 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5171")))
                {
                    MsgFrm.ShowDialog();
                }

                return false;
            }

            if (this.picBreakStart.Value > this.picBreakEnd.Value)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("1543")))
                {
                    MsgFrm.ShowDialog();
                }

                return false;
            }

            // Reads the selected schedule row's stored data, so the break is checked against the
            // times shown in grdSchedule rather than the schedule pickers.
            DataRow dr = grdSchedule.Rows[grdSchedule.Row].UserData as DataRow;
            // For example, with a schedule of 09:00–17:00, a break of 08:45–09:15 is rejected
            // because it starts before clock-in.
            if (this.picBreakStart.Value < Convert.ToDateTime(dr["CLOCKIN"].ToString()) || this.picBreakEnd.Value > Convert.ToDateTime(dr["CLOCKOUT"].ToString()))
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5177")))
                {
                    MsgFrm.ShowDialog();
                }

                return false;
            }

            // Two ranges overlap when existing START ≤ new end and existing END ≥ new start.
            // Touching counts: an existing 1200–1230 against a new 1230–1300 matches, because 1200
            // ≤ 1300 and 1230 ≥ 1230.
            StringBuilder mQuery = new StringBuilder();
            mQuery.AppendLine(" SELECT COUNT(*) ");
            mQuery.AppendLine(" FROM EMPLOYEE_SCHEDULE_BREAK ");
            mQuery.AppendLine(string.Format(" WHERE EMPLOYEE_CODE  = '{0}' ", SqlEscape(this.empCode)));
            mQuery.AppendLine(string.Format("       AND WEEKTYPE   = '{0}' ", SqlEscape(this.empWeek)));
            mQuery.AppendLine(string.Format("       AND SNO        = '{0}' ", SqlEscape(this.empSNO)));
            mQuery.AppendLine(string.Format("       AND START_TIME <= '{0}' ", SqlEscape(_eTime)));
            mQuery.AppendLine(string.Format("       AND END_TIME   >= '{0}' ", SqlEscape(_sTime)));

            // When editing, the break being changed is excluded so it doesn't collide with itself.
            if (!string.IsNullOrEmpty(this.empBKNO))
            {
                mQuery.AppendLine(string.Format("       AND BREAK_NO <> '{0}'", SqlEscape(this.empBKNO)));
            }
                
            // The single-argument SelectQuery returns the scalar COUNT(*), which is converted to
            // int; any match rejects the save.
            if (Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(mQuery.ToString())) > 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5172")))
                {
                    MsgFrm.ShowDialog();
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates a schedule entry: an employee must be selected, start must not be after end,
        /// and it must not overlap another entry for the same employee and weekday. The overlap
        /// test is the same inclusive comparison used for breaks.
        /// </summary>
        private bool CheckSchueduleValue(string _sTime, string _eTime)
        {

            if (string.IsNullOrEmpty(this.empCode))
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("1848")))
                {
                    MsgFrm.ShowDialog();
                }

                return false;
            }

            if(this.picSchStart.Value > this.picSchEnd.Value)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("1848")))
                {
                    MsgFrm.ShowDialog();
                }

                return false;
            }

            StringBuilder mQuery = new StringBuilder();
            mQuery.AppendLine(" SELECT COUNT(*) ");
            mQuery.AppendLine(" FROM EMPLOYEE_SCHEDULE ");
            mQuery.AppendLine(string.Format(" WHERE EMPLOYEE_CODE  = '{0}' ", SqlEscape(this.empCode)));
            // The weekday comes from cboWeek.SelectedIndex, not empWeek. During an update the
            // combo was set from empWeek and disabled by grdSchedule_Click, so both hold the same
            // value.
            mQuery.AppendLine(string.Format("       AND WEEKTYPE   = '{0}'", this.cboWeek.SelectedIndex));
            mQuery.AppendLine(string.Format("       AND START_TIME <= '{0}' ", SqlEscape(_eTime)));
            mQuery.AppendLine(string.Format("       AND END_TIME   >= '{0}' ", SqlEscape(_sTime)));

            // On update, the edited entry is excluded from the overlap count.
            if (!string.IsNullOrEmpty(this.empSNO))
            {
                mQuery.AppendLine(string.Format("       AND SNO <> '{0}'", SqlEscape(this.empSNO)));           
            }

            if (Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(mQuery.ToString())) > 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5172")))
                {
                    MsgFrm.ShowDialog();
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rewrites one break's times and pay flag, identified by all four keys; the keys
        /// themselves never change.
        /// </summary>
        private bool UpdateBreakTime(string _sTime, string _eTime,int _pay)
        {
            StringBuilder mQuery = new StringBuilder();
            mQuery.AppendLine("UPDATE EMPLOYEE_SCHEDULE_BREAK  ");
            mQuery.AppendLine(string.Format("   SET START_TIME = '{0}' ", SqlEscape(_sTime)));
            mQuery.AppendLine(string.Format("      ,END_TIME   = '{0}' ", SqlEscape(_eTime)));
            mQuery.AppendLine(string.Format("      ,PAYCHK     = '{0}' ", _pay));
            mQuery.AppendLine(string.Format("WHERE EMPLOYEE_CODE = '{0}' ", SqlEscape(this.empCode)));
            mQuery.AppendLine(string.Format("      AND WEEKTYPE  = '{0}' ", SqlEscape(this.empWeek)));
            mQuery.AppendLine(string.Format("      AND SNO       = '{0}' ", SqlEscape(this.empSNO)));
            mQuery.AppendLine(string.Format("      AND BREAK_NO  = '{0}' ", SqlEscape(this.empBKNO)));


            return cGlobal.GetDBManager("COMMON").ExecuteQuery(mQuery.ToString());
        }

        /// <summary>
        /// INSERT … SELECT computes the new BREAK_NO as MAX + 1 among breaks of the same schedule
        /// entry. An aggregate without GROUP BY returns one row even with no matches, so the first
        /// break gets 1; with breaks 1 and 2 present, the next gets 3.
        /// </summary>
        private bool InsertBreakTime(string _sTime, string _eTime, int _pay)
        {
            StringBuilder mQuery = new StringBuilder();
            mQuery.AppendLine("INSERT INTO EMPLOYEE_SCHEDULE_BREAK (EMPLOYEE_CODE, WEEKTYPE, SNO, BREAK_NO, START_TIME, END_TIME, PAYCHK) ");
            mQuery.AppendLine(string.Format("       SELECT '{0}' ", SqlEscape(this.empCode)));
            mQuery.AppendLine(string.Format("             ,'{0}' ", SqlEscape(this.empWeek)));
            mQuery.AppendLine(string.Format("             ,'{0}' ", SqlEscape(this.empSNO)));
            mQuery.AppendLine(string.Format("             ,ISNULL(MAX(BREAK_NO), 0) + 1 "));
            mQuery.AppendLine(string.Format("             ,'{0}' ", SqlEscape(_sTime)));
            mQuery.AppendLine(string.Format("             ,'{0}' ", SqlEscape(_eTime)));
            mQuery.AppendLine(string.Format("             ,'{0}' ", _pay));
            mQuery.AppendLine(string.Format("       FROM EMPLOYEE_SCHEDULE_BREAK  "));
            mQuery.AppendLine(string.Format("       WHERE EMPLOYEE_CODE = '{0}' ", SqlEscape(this.empCode)));
            mQuery.AppendLine(string.Format("             AND WEEKTYPE  = '{0}' ", SqlEscape(this.empWeek)));
            mQuery.AppendLine(string.Format("             AND SNO       = '{0}' ", SqlEscape(this.empSNO)));
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(mQuery.ToString());
        }

        /// <summary>
        /// Changes only the times, and stamps REG_EMPCODE with clsUtil.getempno() and REG_DATE with
        /// the server time. WEEKTYPE and SNO stay as they were, so an entry cannot move to another
        /// weekday.
        /// </summary>
        private bool UpdateSchdule(string _sTime, string _eTime)
        {
            StringBuilder mQuery = new StringBuilder();
            mQuery.AppendLine("UPDATE EMPLOYEE_SCHEDULE  ");
            mQuery.AppendLine(string.Format("SET START_TIME = '{0}' ", SqlEscape(_sTime)));
            mQuery.AppendLine(string.Format("    , END_TIME = '{0}' ", SqlEscape(_eTime)));
            mQuery.AppendLine(string.Format("    , REG_EMPCODE = '{0}' ", SqlEscape(ZENMETOR.Util.clsUtil.getempno())));
            mQuery.AppendLine(string.Format("    , REG_DATE = GETDATE() "));
            mQuery.AppendLine(string.Format("WHERE EMPLOYEE_CODE = '{0}' ", SqlEscape(this.empCode)));
            mQuery.AppendLine(string.Format("  AND WEEKTYPE  = '{0}' ", SqlEscape(this.empWeek)));
            mQuery.AppendLine(string.Format("  AND SNO       = '{0}' ", SqlEscape(this.empSNO)));


            return cGlobal.GetDBManager("COMMON").ExecuteQuery(mQuery.ToString());  
        }

        /// <summary>
        /// SNO is MAX + 1 over all of the employee's entries, regardless of weekday, so SNO is
        /// unique per employee; the first entry gets 1. WEEKTYPE is the combo index.
        /// </summary>
        private bool InsertSchedule(string _sTime, string _eTime)
        {
            StringBuilder mQuery = new StringBuilder();
            mQuery.AppendLine("INSERT INTO EMPLOYEE_SCHEDULE (EMPLOYEE_CODE ,WEEKTYPE ,SNO ,START_TIME ,END_TIME ,REG_EMPCODE ,REG_DATE) ");
            // Append, not AppendLine, keeps the SELECT list on one line; the spaces inside each
            // fragment separate the values.
            mQuery.Append(string.Format("SELECT '{0}' ", SqlEscape(this.empCode)));
            mQuery.Append(string.Format(" ,'{0}' ", this.cboWeek.SelectedIndex));
            mQuery.Append(string.Format(" ,ISNULL(MAX(SNO), 0) + 1 "));
            mQuery.Append(string.Format(" ,'{0}' ", SqlEscape(_sTime)));
            mQuery.Append(string.Format(" ,'{0}' ", SqlEscape(_eTime)));
            mQuery.Append(string.Format(" ,'{0}' ", SqlEscape(ZENMETOR.Util.clsUtil.getempno())));
            mQuery.AppendLine(" ,GETDATE()  ");
            mQuery.AppendLine("FROM EMPLOYEE_SCHEDULE  ");
            mQuery.AppendLine(string.Format("WHERE EMPLOYEE_CODE = '{0}'  ", SqlEscape(this.empCode)));

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(mQuery.ToString());
        }
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            DeleteProcess();
        }

        /// <summary>
        /// Deletes the item selected in the active section after a yes/no confirmation. The delete
        /// runs only when that dialog returns DialogResult.OK. For any other section, mSuccess
        /// stays false and the second message is shown.
        /// </summary>
        private void DeleteProcess()
        {
            this.mSuccess = false;
            switch (SelGridIndex)
            {
                case 2:

                    if (string.IsNullOrEmpty(this.empCode) || string.IsNullOrEmpty(this.empWeek) || string.IsNullOrEmpty(this.empSNO))
                    {
                        using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5171")))
                        {
                            MsgFrm.ShowDialog();
                        }
                        return;
                    }

                    // A schedule entry that still has breaks is not deleted, so its breaks must be
                    // removed first.
                    if (this.CheckFindBreakTime())
                    {
                        using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5864")))
                        {
                            MsgFrm.ShowDialog();
                        }
                        return;
                    }

                    using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1160"), ZENMETOR.Util.clsConfig.getmsg("5038"), ZENMETOR.Util.MsgBtn.YESNO))
                    {
                        if (MsgFrm.ShowDialog() == DialogResult.OK)
                        {
                            this.mSuccess = this.DeleteSchedule();
                        }
                    }
 
                    break;
                case 3:

                    if (string.IsNullOrEmpty(this.empCode) || string.IsNullOrEmpty(this.empWeek) || string.IsNullOrEmpty(this.empSNO) || string.IsNullOrEmpty(this.empBKNO))
                    {
                        using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5171")))
                        {
                            MsgFrm.ShowDialog();
                        }
                        return;
                    }

                    using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1160"), ZENMETOR.Util.clsConfig.getmsg("5038"), ZENMETOR.Util.MsgBtn.YESNO))
                    {
                        if (MsgFrm.ShowDialog() == DialogResult.OK)
                        {
                            this.mSuccess = this.DeleteBreakeTime();
                        }
                    }
                    break;
                default:
                    break;
            }

            if (this.mSuccess)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE("DELETE", ZENMETOR.Util.clsConfig.getmsg("5174")))
                {
                    MsgFrm.ShowDialog();
                }

                // Reload happens only after a successful delete; after a failure or a declined
                // confirmation, the selection stays as it was.
                this.InitSet();
            }
            else
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE MsgFrm = new ZENMETOR.Util.F_BAS_MESSAGE("DELETE", ZENMETOR.Util.clsConfig.getmsg("5175")))
                {
                    MsgFrm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns true when at least one break exists for the selected schedule entry; an empty
        /// result and a failed query both return false.
        /// </summary>
        private bool CheckFindBreakTime()
        {
            StringBuilder mQuery = new StringBuilder();

            mQuery.AppendLine("SELECT * ");
            mQuery.AppendLine("FROM EMPLOYEE_SCHEDULE_BREAK");
            mQuery.AppendLine(string.Format("WHERE WEEKTYPE = '{0}'", SqlEscape(this.empWeek)));
            mQuery.AppendLine(string.Format("   AND SNO = '{0}'", SqlEscape(this.empSNO)));
            mQuery.AppendLine(string.Format("   AND EMPLOYEE_CODE = '{0}'", SqlEscape(this.empCode)));
            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(mQuery.ToString(), dt))
            {
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Removes exactly one break, identified by employee, weekday, SNO and BREAK_NO.
        /// </summary>
        private bool DeleteBreakeTime()
        {
            StringBuilder mQuery = new StringBuilder();
            mQuery.AppendLine("DELETE FROM EMPLOYEE_SCHEDULE_BREAK ");
            mQuery.AppendLine(string.Format("WHERE EMPLOYEE_CODE = '{0}' ", SqlEscape(this.empCode)));
            mQuery.AppendLine(string.Format("  AND WEEKTYPE  = '{0}' ", SqlEscape(this.empWeek)));
            mQuery.AppendLine(string.Format("  AND SNO       = '{0}' ", SqlEscape(this.empSNO)));
            mQuery.AppendLine(string.Format("  AND BREAK_NO       = '{0}' ", SqlEscape(this.empBKNO)));

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(mQuery.ToString());
        }

        /// <summary>
        /// Removes one schedule entry by its three keys; DeleteProcess has already refused the
        /// delete if breaks remain under it.
        /// </summary>
        private bool DeleteSchedule()
        {
            StringBuilder mQuery = new StringBuilder();
            mQuery.AppendLine("DELETE FROM EMPLOYEE_SCHEDULE ");
            mQuery.AppendLine(string.Format("WHERE EMPLOYEE_CODE = '{0}' ", SqlEscape(this.empCode)));
            mQuery.AppendLine(string.Format("  AND WEEKTYPE  = '{0}' ", SqlEscape(this.empWeek)));
            mQuery.AppendLine(string.Format("  AND SNO       = '{0}' ", SqlEscape(this.empSNO)));

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(mQuery.ToString());
        }

        /// <summary>
        /// Resets state according to the active section. Level 1 clears every key and reloads the
        /// employee list. Level 2 keeps the employee and reloads its schedule. Level 3 keeps the
        /// schedule selection and reloads its breaks. The default branch also resets all four
        /// pickers to the current time.
        /// </summary>
        private void InitSet()
        {
            switch (SelGridIndex)
            {
                case 1:
                    SelGridIndex = 0;
                    this.empCode = string.Empty;
                    this.empSNO = string.Empty;
                    this.empWeek = string.Empty;
                    this.empBKNO = string.Empty;
                    this.cboWeek.Enabled = true;

                    this.chkPay.Checked = false;
                    this.cboWeek.SelectedIndex = 0;
                    this.grdList.Row = -1;
                    this.grdSchedule.Row = -1;
                    this.grdBreak.Row = -1;
                    this.LoadGridList();
                    this.LoadgrdSchedule(null);
                    this.LoadgrdBreak(null, null);
                    break;
                case 2:
                    this.empSNO = string.Empty;
                    this.empWeek = string.Empty;
                    this.empBKNO = string.Empty;
                    this.cboWeek.Enabled = true;
                    this.chkPay.Checked = false;
                    this.cboWeek.SelectedIndex = 0;
                    this.grdSchedule.Row = -1;
                    this.grdBreak.Row = -1;
                    this.LoadgrdSchedule(this.empCode);
                    this.LoadgrdBreak(null, null);
                    break;
                case 3:
                    this.empBKNO = string.Empty;
                    this.chkPay.Checked = false;
                    // LoadgrdSchedule rebuilds the rows, so the selected row index is saved and
                    // restored. Calling grdSchedule_Click then refills the pickers and reloads
                    // grdBreak for that entry.
                    int tempRow = this.grdSchedule.Row;
                    this.LoadgrdSchedule(this.empCode);
                    this.grdSchedule.Row = tempRow;
                    this.grdSchedule_Click(null, null);

                    // grdSchedule_Click leaves the index at 2, so it is set back to 3 to keep the
                    // break section active.
                    SelGridIndex = 3;
                    break;
                default:
                    SelGridIndex = 0;
                    this.empCode = string.Empty;
                    this.empSNO = string.Empty;
                    this.empWeek = string.Empty;
                    this.empBKNO = string.Empty;
                    this.cboWeek.Enabled = true;

                    this.chkPay.Checked = false;
                    // The current time goes through DateTime.ToShortTimeString and then
                    // clsUtil.str2dt before reaching each picker.
                    this.picSchStart.Value = ZENMETOR.Util.clsUtil.str2dt(DateTime.Now.ToShortTimeString());
                    this.picSchEnd.Value = ZENMETOR.Util.clsUtil.str2dt(DateTime.Now.ToShortTimeString());
                    this.picBreakStart.Value = ZENMETOR.Util.clsUtil.str2dt(DateTime.Now.ToShortTimeString());
                    this.picBreakEnd.Value = ZENMETOR.Util.clsUtil.str2dt(DateTime.Now.ToShortTimeString());
                    this.cboWeek.SelectedIndex = 0;
                    this.grdList.Row = -1;
                    this.grdSchedule.Row = -1;
                    this.grdBreak.Row = -1;
                    this.LoadGridList();
                    this.LoadgrdSchedule("");
                    this.LoadgrdBreak("", "");
                    break;
            }
        }
        /// <summary>
        /// Highlights the section label and its dot marker in OrangeRed and resets the others to
        /// Navy. Index 0 makes all three Navy, and any other out-of-range value falls to the
        /// default, which recurses with 0.
        /// </summary>
        private void lbCheck(int _gridIndex)
        {
            switch (_gridIndex)
            {
                case 0:
                    this.lbEmployee.ForeColor =  Color.Navy;
                    this.lbEPoint.BackColor = Color.Navy;
                    this.lbSchedule.ForeColor = Color.Navy;
                    this.lbSPoint.BackColor = Color.Navy;
                    this.lbBreak.ForeColor = Color.Navy;
                    this.lbBPoint.BackColor = Color.Navy;
                    break;
                case 1:
                    this.lbEmployee.ForeColor = Color.OrangeRed;
                    this.lbEPoint.BackColor = Color.OrangeRed;
                    this.lbSchedule.ForeColor = Color.Navy;
                    this.lbSPoint.BackColor = Color.Navy;
                    this.lbBreak.ForeColor = Color.Navy;
                    this.lbBPoint.BackColor = Color.Navy;
                    break;
                case 2:
                    this.lbEmployee.ForeColor = Color.Navy;
                    this.lbEPoint.BackColor = Color.Navy;
                    this.lbSchedule.ForeColor = Color.OrangeRed;
                    this.lbSPoint.BackColor = Color.OrangeRed;
                    this.lbBreak.ForeColor = Color.Navy;
                    this.lbBPoint.BackColor = Color.Navy;
                    break;
                case 3:
                    this.lbEmployee.ForeColor = Color.Navy;
                    this.lbEPoint.BackColor = Color.Navy;
                    this.lbSchedule.ForeColor = Color.Navy;
                    this.lbSPoint.BackColor = Color.Navy;
                    this.lbBreak.ForeColor = Color.OrangeRed;
                    this.lbBPoint.BackColor = Color.OrangeRed;
                    break;
                default:
                     this.lbCheck(0);
                    break;
            }           
        }
        #endregion

        #region "Grid Event"
        private void grdList_RowColChange(object sender, EventArgs e)
        {
            // Marking the list active comes first, so even a cleared selection (Row < 0) changes
            // the highlight before returning.
            SelGridIndex = 1;

            if (this.grdList.Row < 0)
            {
                return;
            }
            this.cboWeek.Enabled = true; 
            int tempRow = this.grdSchedule.Row;
            DataRow dr = this.grdList.Rows[this.grdList.Row].UserData as DataRow;
            // A new employee invalidates every lower-level key, so all three are emptied before
            // the schedule reloads and the break grid clears.
            this.empCode = dr["EMPLOYEE_CODE"].ToString();
            this.empSNO = string.Empty;
            this.empWeek = string.Empty;
            this.empBKNO = string.Empty;
            this.LoadgrdSchedule(this.empCode);
            this.LoadgrdBreak(null, null);
            
            this.grdSchedule.Row = -1;
            // After an employee is chosen, the schedule section becomes active, so an immediate
            // Save adds a schedule entry for that employee.
            SelGridIndex = 2;
        }
        private void grdSchedule_Click(object sender, EventArgs e)
        {
            SelGridIndex = 2;

            if (this.grdSchedule.Row < 0)
            {
                return;
            }
            DataRow dr = this.grdSchedule.Rows[this.grdSchedule.Row].UserData as DataRow;
            this.empSNO = dr["SNO"].ToString();
            this.empWeek = dr["WEEKTYPE"].ToString();

            // WEEKTYPE text is converted to the combo index, which relies on WEEKTYPE matching
            // cboWeek's order; Convert.ToInt32 throws if it is not numeric. The pickers are filled
            // from the "HH:mm" text columns.
            this.cboWeek.SelectedIndex = Convert.ToInt32(this.empWeek);
            this.picSchStart.Text = dr["CLOCKIN"].ToString();
            this.picSchEnd.Text = dr["CLOCKOUT"].ToString();
            // Disabling the weekday combo keeps it equal to empWeek during an update, which
            // CheckSchueduleValue depends on.
            this.cboWeek.Enabled = false;
            this.LoadgrdBreak(this.empSNO, this.empWeek);
        }

        private void grdBreak_Click(object sender, EventArgs e)
        {
            SelGridIndex = 3;

            if (this.grdBreak.Row < 0)
            {
                return;
            }
            DataRow dr = this.grdBreak.Rows[this.grdBreak.Row].UserData as DataRow;
            // Setting empBKNO switches the next Save in the break section from insert to update.
            this.empBKNO = dr["BREAK_NO"].ToString();

            this.picBreakStart.Text = dr["STARTTIME"].ToString();
            this.picBreakEnd.Text = dr["ENDTIME"].ToString();
            // The pay checkbox mirrors the stored PAYCHK, using the same "1" test as DrawgrdBreak.
            chkPay.Checked = dr["PAYCHK"].ToString() == "1" ? true : false;
        }

        #endregion


        /// <summary>
        /// Touching any schedule input makes the schedule section active, so Save and Delete act on
        /// schedule entries.
        /// </summary>
        private void cboWeek_MouseUp(object sender, MouseEventArgs e)
        {
            SelGridIndex = 2;
        }

        private void picSchStart_MouseUp(object sender, MouseEventArgs e)
        {
            SelGridIndex = 2;
        }

        private void picSchEnd_MouseUp(object sender, MouseEventArgs e)
        {
            SelGridIndex = 2;
        }

        /// <summary>
        /// Touching any break input, including the pay checkbox, makes the break section active.
        /// </summary>
        private void picBreakStart_MouseUp(object sender, MouseEventArgs e)
        {
            SelGridIndex = 3;
        }

        private void picBreakEnd_MouseUp(object sender, MouseEventArgs e)
        {
            SelGridIndex = 3;
        }

        private void chkPay_MouseUp(object sender, MouseEventArgs e)
        {
            SelGridIndex = 3;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            ZENMETOR.Util.clsConfig.RunOSK();
        }
    }
}
#pragma warning restore 1591
