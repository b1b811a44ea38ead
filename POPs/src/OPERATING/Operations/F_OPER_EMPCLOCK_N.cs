/*
 * Shows employee time-card entries and their breaks for a date range, optionally for one employee,
 * and opens add or edit dialogs for clock and break entries. TimeCard_Load builds a SQL query from
 * the two date labels and EmpCode and fills dt_Emp. TimeCard_Grid then copies each result row into
 * grdEmpList and keeps the DataRow in the grid row's UserData, so the edit and break actions can
 * pass it to F_OPER_EMPCLOCK_N_ADD. The date pickers, employee selection, the All button and any
 * add/edit dialog that returns OK all call TimeCard_Load again. The check buttons show or hide
 * grid columns, and other buttons export, page the grid or build a print report.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.ETC;
using DorteRel.Common;
using RENRAVEL.Utils;
using RENRAVEL.CustomControl.Buttons;
using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Data;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Employee Clock In Out
    /// </summary>
    public class F_OPER_EMPCLOCK_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Line width passed to aligndouble for every two-column line that EmpClockReport builds.
        /// </summary>
        private int PRTMAXWITH = 42;

        enum TYPE : int
        {
            CLOCKIN  = 0,
            CLOCKOUT = 1,
            BREAKIN  = 2,
            BREAKOUT = 3
        }

        /// <summary>
        /// Employee filter for TimeCard_Load; empty means all employees. btnEmpSel_Click sets it,
        /// and btnAll_Click or a cancelled selection clears it.
        /// </summary>
        private string EmpCode = string.Empty;

        CLS_COMMON cmm = new CLS_COMMON();

        /// <summary>
        /// Result of the last query. Grid rows point at its DataRows through UserData, and
        /// TimeCard_Load replaces it with a new table each time.
        /// </summary>
        System.Data.DataTable dt_Emp = new DataTable();

        /// <summary>
        /// Constructor
        /// </summary>
        public F_OPER_EMPCLOCK_N()
        {
            InitializeComponent();
        }

        #region Event

        /// <summary>
        /// The labels must be set before TimeCard_Load, because the query parses them; both start
        /// at today, so the first list covers a single day.
        /// </summary>
        private void F_OPER_EMPCLOCK_N_Load(object sender, EventArgs e)
        {
            lblFrom.Text = DateTime.Now.ToString("d");
            lblTo.Text = DateTime.Now.ToString("d");

            chkClockin.Checked = true;

            TimeCard_Load();
        }

        #region 확장코드

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // 출결관리 수정버튼 -> 새로운 출결관리 업데이트
            SaveEmpClockInOut();
        }

        /// <summary>
        /// Needs a selected data row. The three-choice message decides the action: OK edits the
        /// clock entry with flag false, No opens the break dialog, and any other result does
        /// nothing.
        /// </summary>
        private void SaveEmpClockInOut()
        {
            // Row 0 is the header row, and TimeCard_Grid sets Row to -1, so this check catches
            // both no selection and the header.
            if (grdEmpList.Row < 1)
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1848"))) // Please check row 
                {
                    message.ShowDialog();
                }

                return;
            }

            // 선택된 정보를 불러옴.
            DataRow drow = grdEmpList.Rows[grdEmpList.Row].UserData as DataRow;

            // If UserData holds no DataRow, the as cast gives null and the method ends without a
            // message.
            if (drow != null)
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1329"), clsConfig.getmsg("5772"), clsConfig.getmsg("1964"), clsConfig.getmsg("1970")))
                {
                    DialogResult result = DialogResult.None;
                    result = message.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        using (F_OPER_EMPCLOCK_N_ADD clock = new F_OPER_EMPCLOCK_N_ADD("CLOCK", false, drow))
                        {
                            if (clock.ShowDialog() == DialogResult.OK)
                            {
                                TimeCard_Load();
                            }
                        }
                    } 
                    else if (result == DialogResult.No)
                    {
                        // DBNull.ToString() returns an empty string, so this branch covers both a
                        // timecard with no joined break row and a break row with a null start. It
                        // passes true here and false otherwise.
                        if (drow["BRRSTART_DATE"].ToString() == "")
                        {
                            using (F_OPER_EMPCLOCK_N_ADD clock = new F_OPER_EMPCLOCK_N_ADD("BREAK", true, drow))
                            {
                                if (clock.ShowDialog() == DialogResult.OK)
                                {
                                    TimeCard_Load();
                                }
                            }
                        }
                        else
                        {
                            using (F_OPER_EMPCLOCK_N_ADD clock = new F_OPER_EMPCLOCK_N_ADD("BREAK", false, drow))
                            {
                                if (clock.ShowDialog() == DialogResult.OK)
                                {
                                    TimeCard_Load();
                                }
                            }
                        }
                    }
                }
            }
        }

        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // 출근할 직원이 아무도 없으면 return
            if (grdEmpList.Rows.Count < 1)
                return;

            // 출결관리 추가버튼 -> 새로운 출결관리 추가
            AddEmpClockInOut();
        }

        /// <summary>
        /// OK opens the CLOCK dialog with true and no row, so no selection is needed. No opens the
        /// BREAK dialog with true and the selected row, so that path needs a selection.
        /// </summary>
        private void AddEmpClockInOut()
        {
            using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1329"), clsConfig.getmsg("5772"), clsConfig.getmsg("1964"), clsConfig.getmsg("1970")))
            {
                DialogResult result = DialogResult.None;
                result = message.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // A null row means the clock dialog gets no existing time-card data.
                    DataRow drow = null;

                    using (F_OPER_EMPCLOCK_N_ADD clock = new F_OPER_EMPCLOCK_N_ADD("CLOCK", true, drow))
                    {
                        if (clock.ShowDialog() == DialogResult.OK)
                        {
                            TimeCard_Load();
                        }
                    }
                }
                else if (result == DialogResult.No)
                {
                    // The break path takes its employee and time card from the selected row, so it
                    // stops here without one.
                    if (grdEmpList.Row < 1)
                    {
                        using (F_BAS_MESSAGE error = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1848")))
                        {
                            error.ShowDialog();
                            return;
                        }
                    }

                    DataRow drow = grdEmpList.Rows[grdEmpList.Row].UserData as DataRow;

                    using (F_OPER_EMPCLOCK_N_ADD clock = new F_OPER_EMPCLOCK_N_ADD("BREAK", true, drow))
                    {
                        if (clock.ShowDialog() == DialogResult.OK)
                        {
                            TimeCard_Load();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The grid gets one row per timecard-and-break pair. A timecard with no breaks appears
        /// once, with null break columns.
        /// </summary>
        private void TimeCard_Load()
        {
            dt_Emp = new DataTable();
            

            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            sbSql.AppendLine("SELECT dbo.F_GETEMPNAME(C.EMPLOYEE_CODE) AS EMPLOYEE "); // 이름 
            sbSql.AppendLine("		, A.EMPLOYEE_CODE  ");                             // 사원코드
            sbSql.AppendLine("		, A.HDATE AS [HDATE] ");                           // 날짜
            // Prefers ASTART_DATE and falls back to RSTART_DATE when it is null. The WHERE clause
            // and the grid use the same fallback for the other start/end pairs.
            sbSql.AppendLine("        , (CASE WHEN A.ASTART_DATE IS NULL THEN CONVERT(DATETIME, A.RSTART_DATE , 112) ELSE CONVERT(DATETIME, A.ASTART_DATE , 112) END) AS CLOCKINDATE ");
            sbSql.AppendLine("		, A.HNO  ");
            sbSql.AppendLine("		, A.RSTART_DATE ");
            sbSql.AppendLine("		, A.REND_DATE ");
            sbSql.AppendLine("		, A.ASTART_DATE ");
            sbSql.AppendLine("		, A.AEND_DATE ");
            sbSql.AppendLine("		, dbo.F_GETEMPNAME(A.APPLY_EMPCODE) AS APP_EMP ");
            sbSql.AppendLine("		, A.ANOTE AS TIMECLOCK_NOTE ");
            sbSql.AppendLine("		, B.SNO  ");
            sbSql.AppendLine("		, B.RSTART_DATE AS BRRSTART_DATE ");
            sbSql.AppendLine("		, B.REND_DATE  AS BRREND_DATE  ");
            sbSql.AppendLine("		, B.ASTART_DATE AS BRASTART_DATE ");
            sbSql.AppendLine("		, B.AEND_DATE AS BRAEND_DATE ");
            sbSql.AppendLine("		, ISNULL(B.RNOTE, '') AS RNOTE ");
            sbSql.AppendLine("		, ISNULL(B.ANOTE, '') AS ANOTE ");
            sbSql.AppendLine("		, dbo.F_GETEMPNAME(B.APPLY_EMPCODE) AS BRAPP_EMP ");
            sbSql.AppendLine("FROM EMPLOYEE_TIMECARD A  "); // 실제 출근 테이블
            // The break join matches on both HDATE and HNO. A timecard with three breaks yields
            // three rows, ordered by SNO through the ORDER BY.
            sbSql.AppendLine("LEFT JOIN EMPLOYEE_BREAK B ON A.HDATE = B.HDATE AND A.HNO = B.HNO ");
            sbSql.AppendLine("LEFT JOIN EMPLOYEE C ON A.EMPLOYEE_CODE = C.EMPLOYEE_CODE  "); // Employee 테이블
            sbSql.AppendLine("LEFT JOIN EMPLOYEE_PAYCLOSE F ON A.PAYCLOSE  =  F.HDATE + F.HNO  ");
            // Casting the datetime to FLOAT and flooring it drops the time of day, so a start at
            // any hour on the To day still falls inside BETWEEN. The yyyyMMdd literals are read
            // the same way by SQL Server whatever its language setting. The labels are parsed with
            // the current culture, the same one that wrote them with "d".
            sbSql.AppendLine(string.Format("WHERE (CASE WHEN A.ASTART_DATE IS NULL THEN CAST(FLOOR(CAST(CONVERT(DATETIME, A.RSTART_DATE , 112) AS FLOAT)) AS DATETIME) ELSE CAST(FLOOR(CAST(CONVERT(DATETIME, A.ASTART_DATE , 112) AS FLOAT)) AS DATETIME) END) BETWEEN '{0}' ", Convert.ToDateTime(lblFrom.Text).ToString("yyyyMMdd")));
            sbSql.AppendLine(string.Format("  AND '{0}' ", Convert.ToDateTime(lblTo.Text).ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(EmpCode))
            {
                // Doubling single quotes keeps the code inside the SQL string literal.
                sbSql.AppendLine(string.Format("   AND A.EMPLOYEE_CODE = '{0}' ", EmpCode.Replace("'", "''")));
            }

            // Because this test is in WHERE, rows whose employee has no match in the left join
            // also drop out, since C.HIDE is then null.
            sbSql.AppendLine("   AND C.HIDE = '0' ");
            sbSql.AppendLine("ORDER BY EMPLOYEE, A.HDATE, A.HNO, B.SNO ");


            // The grid is rebuilt only when SelectQuery returns true; otherwise it keeps its
            // previous rows.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbSql.ToString(), dt_Emp))
            {
                TimeCard_Grid();
            }
        }

        /// <summary>
        /// Resetting Rows.Count to 1 keeps only the header. Columns are filled by position 0 to 8,
        /// so this order must match the designer's ColumnInfo.
        /// </summary>
        private void TimeCard_Grid()
        {
            grdEmpList.Rows.Count = 1;

            int row = 0;

            Row srow = null;

            for (int i = 0; i < dt_Emp.Rows.Count; i++)
            {
                row = i;

                srow = grdEmpList.Rows.Add();

                srow[0] = dt_Emp.Rows[i]["EMPLOYEE"].ToString();
                srow[1] = dt_Emp.Rows[i]["CLOCKINDATE"].ToString();
                srow[2] = dt_Emp.Rows[i]["HNO"].ToString();
                // For each time pair the value starting with A is shown when it is non-empty,
                // otherwise the one starting with R. Column 8 goes the other way, with RNOTE first
                // and ANOTE as the fallback.
                srow[3] = dt_Emp.Rows[i]["ASTART_DATE"].ToString() == string.Empty ? dt_Emp.Rows[i]["RSTART_DATE"].ToString() : dt_Emp.Rows[i]["ASTART_DATE"].ToString();
                srow[4] = dt_Emp.Rows[i]["AEND_DATE"].ToString() == string.Empty ? dt_Emp.Rows[i]["REND_DATE"].ToString() : dt_Emp.Rows[i]["AEND_DATE"].ToString();
                srow[5] = dt_Emp.Rows[i]["TIMECLOCK_NOTE"].ToString();
                srow[6] = dt_Emp.Rows[i]["BRASTART_DATE"].ToString() == string.Empty ? dt_Emp.Rows[i]["BRRSTART_DATE"].ToString() : dt_Emp.Rows[i]["BRASTART_DATE"].ToString();
                srow[7] = dt_Emp.Rows[i]["BRAEND_DATE"].ToString() == string.Empty ? dt_Emp.Rows[i]["BRREND_DATE"].ToString() : dt_Emp.Rows[i]["BRAEND_DATE"].ToString();
                srow[8] = dt_Emp.Rows[i]["RNOTE"].ToString() == string.Empty ? dt_Emp.Rows[i]["ANOTE"].ToString() : dt_Emp.Rows[i]["RNOTE"].ToString();

                // SaveEmpClockInOut and AddEmpClockInOut read this to get the source row for a
                // selected grid row.
                srow.UserData = dt_Emp.Rows[i];
            }

            // Free merging on EmpName joins adjacent cells with the same name. Because the query
            // sorts by EMPLOYEE, each employee's rows show under one name cell.
            grdEmpList.AllowMerging = AllowMergingEnum.Free;
            grdEmpList.Cols["EmpName"].AllowMerging = true;
            // Clears the selection after a reload, so Edit asks for a new choice.
            grdEmpList.Row = -1;
        }

        /// <summary>
        /// One handler serves all four check buttons and dispatches on the control's Name. Each
        /// sets the matching column's visibility to its Checked state, so the column keys must
        /// exist in ColumnInfo.
        /// </summary>
        private void chkChg_CheckedChanged(object sender, EventArgs e)
        {
            PBIconCheckedButton chk = (PBIconCheckedButton)sender;

            switch (chk.Name)
            {
                case "chkClockin":
                    if (chk.Checked)
                    {
                        grdEmpList.Cols["ClockIn"].Visible = true;
                    }
                    else
                    {
                        grdEmpList.Cols["ClockIn"].Visible = false;
                    }
                    break;

                case "chkClockout":
                    if (chk.Checked)
                    {
                        grdEmpList.Cols["ClockOut"].Visible = true;
                    }
                    else
                    {
                        grdEmpList.Cols["ClockOut"].Visible = false;
                    }
                    break;

                case "chkBreakin":
                    if (chk.Checked)
                    {
                        grdEmpList.Cols["BreakIn"].Visible = true;
                    }
                    else
                    {
                        grdEmpList.Cols["BreakIn"].Visible = false;
                    }
                    break;

                case "chkBreakout":
                    if (chk.Checked)
                    {
                        grdEmpList.Cols["BreakOut"].Visible = true;
                    }
                    else
                    {
                        grdEmpList.Cols["BreakOut"].Visible = false;
                    }
                    break;
            }
        }
        #endregion

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name carries a yyyyMMddHHmm timestamp, and the current From and To label
            // texts are passed as the report range.
            MenuUtil.SaveGridToFiles(grdEmpList, "Employee Clock In Out_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, "Employee Clock In Out", lblFrom.Text, lblTo.Text, false, null, false, false, false);
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid has no scrollbars, so these buttons move the first visible row by 9 rows at
            // a time.
            grdEmpList.TopRow += 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdEmpList.TopRow -= 9;
        }

        /// <summary>
        /// On cancel the filter is cleared but the button keeps its old caption; the list reloads
        /// either way.
        /// </summary>
        private void btnEmpSel_Click(object sender, EventArgs e)
        {
            using (POP.ETC.F_SELECT_EMP frm = new POP.ETC.F_SELECT_EMP())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    EmpCode = frm.GetSelEmpcode();
                    btnEmpSel.Text = frm.GetSelEmpName();
                }
                else
                {
                    EmpCode = string.Empty;
                }
            }

            TimeCard_Load();
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // A count above 1 means at least one data row besides the header.
            if (grdEmpList.Rows.Count > 1) // 리스트가 존재할 때만
            {
                ArrayList al = new ArrayList();
                EmpClockReport(al);
                if (al.Count > 0)
                {
                    Program.clsOrdCommon.Printout(al);
                }
            }
        }

        /// <summary>
        /// Employee Clock In Out
        /// </summary>
        /// <param name="_al"></param>
        private void EmpClockReport(ArrayList _al)
        {
            // Lines starting with PRTF are passed to Printout as formatting entries, mixed in with
            // the text lines. Row 0 (the header) supplies the titles. Only columns 0–3 are
            // printed, as two aligndouble lines per grid row.
            string strLine = "------------------------------------------";

            _al.Add("CHECK");
            _al.Add("PRTF(@)");
            _al.Add("PRTF(BOLD1,1)");
            _al.Add("PRTF(ALIGN,C)");
            _al.Add("PRTF(FONT,1)");
            _al.Add(clsConfig.getmsg("5316"));
            _al.Add("PRTF(FONT,0)");
            _al.Add("");
            _al.Add("PRTF(ALIGN,L)");
            _al.Add("Date : " + lblFrom.Text.Trim() + " ~ " + lblTo.Text.Trim());
            _al.Add(strLine);
            
            _al.Add(Program.clsOrdCommon.aligndouble(grdEmpList.Rows[0][0].ToString(), grdEmpList.Rows[0][1].ToString(), PRTMAXWITH));
            _al.Add(Program.clsOrdCommon.aligndouble(grdEmpList.Rows[0][2].ToString(), grdEmpList.Rows[0][3].ToString(), PRTMAXWITH));
            _al.Add(strLine);

            // Starts at 1 because the header row was printed above.
            for (int i = 1; i < grdEmpList.Rows.Count; i++)
            {
                _al.Add(Program.clsOrdCommon.aligndouble(grdEmpList.Rows[i][0].ToString(), grdEmpList.Rows[i][1].ToString(), PRTMAXWITH));
                _al.Add(Program.clsOrdCommon.aligndouble(grdEmpList.Rows[i][2].ToString(), grdEmpList.Rows[i][3].ToString(), PRTMAXWITH));
            }
            
            _al.Add(strLine);
            _al.Add("Printed Date : " + DateTime.Now.ToString());
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("");
            _al.Add("PRTF(CUT,F)");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog, so this closes the screen.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.AL);
        }
        #endregion

        private void btnFrom_MouseClick(object sender, MouseEventArgs e)
        {
            // Keeps From no later than To: if the new From is past To, To is moved to it. A later
            // From therefore narrows the range to that single day.
            using (F_SEL_DATE date = new F_SEL_DATE(Convert.ToDateTime(lblFrom.Text)))
            {
                if (date.ShowDialog() == DialogResult.OK)
                {
                    lblFrom.Text = Convert.ToDateTime(date.Result).ToString("d");

                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                        lblTo.Text = lblFrom.Text;

                    TimeCard_Load();
                }
            }
        }

        private void btnTo_MouseClick(object sender, MouseEventArgs e)
        {
            // The mirror of btnFrom: if the new To is before From, From is moved down to it.
            using (F_SEL_DATE date = new F_SEL_DATE(Convert.ToDateTime(lblFrom.Text)))
            {
                if (date.ShowDialog() == DialogResult.OK)
                {
                    lblTo.Text = Convert.ToDateTime(date.Result).ToString("d");

                    if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
                        lblFrom.Text = lblTo.Text;

                    TimeCard_Load();
                }
            }
        }

        // 직원 전체로 
        private void btnAll_Click(object sender, EventArgs e)
        {
            // Clears the employee filter and sets the button caption back to the translated "all"
            // text before reloading.
            EmpCode = string.Empty;
            btnEmpSel.Text = clsConfig.getmsg("5161");

            TimeCard_Load();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The grid's columns and styles come from resources.
        /// The grid is read-only, selects whole rows, has sorting turned off so the query's ORDER
        /// BY holds, and has no scrollbars. All four column check buttons start checked and share
        /// chkChg_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_EMPCLOCK_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnExcel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblTo = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblFrom = new ZENMETOR.Util.POSLabel();
            this.btnEmpSel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkBreakout = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBreakin = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkClockout = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkClockin = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.grdEmpList = new ZENMETOR.Util.POSGrid();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmpList)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnAll);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.btnPrint);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnExcel);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.btnTo);
            this.pnlCenter.Controls.Add(this.lblTo);
            this.pnlCenter.Controls.Add(this.btnFrom);
            this.pnlCenter.Controls.Add(this.lblFrom);
            this.pnlCenter.Controls.Add(this.btnEmpSel);
            this.pnlCenter.Controls.Add(this.chkBreakout);
            this.pnlCenter.Controls.Add(this.chkBreakin);
            this.pnlCenter.Controls.Add(this.chkClockout);
            this.pnlCenter.Controls.Add(this.chkClockin);
            this.pnlCenter.Controls.Add(this.grdEmpList);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 330;
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.Color.Transparent;
            this.btnAll.BackgroundImage = NResource.btnOn;
            this.btnAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAll.DisableForeColor = System.Drawing.Color.White;
            this.btnAll.DisableImage = NResource.btnOff;
            this.btnAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAll.LanguageID = "1613";
            this.btnAll.Location = new System.Drawing.Point(549, 14);
            this.btnAll.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAll.MouseDownImage = NResource.btnClick;
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(58, 58);
            this.btnAll.TabIndex = 510;
            this.btnAll.Tag = "";
            this.btnAll.Text = "All";
            this.btnAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource.btnOn;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource.btnOff;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(93)))), ((int)(((byte)(188)))));
            this.btnSave.LanguageID = "1139";
            this.btnSave.Location = new System.Drawing.Point(941, 268);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource.btnClick;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 58);
            this.btnSave.TabIndex = 509;
            this.btnSave.Tag = "";
            this.btnSave.Text = "Edit";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource.btnOn;
            this.btnNew.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNew.DisableImage = NResource.btnOff;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(93)))), ((int)(((byte)(188)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(941, 204);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource.btnClick;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(58, 58);
            this.btnNew.TabIndex = 508;
            this.btnNew.Tag = "";
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = NResource.btnPrint_on;
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = NResource.btnPrint_off;
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(941, 396);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = NResource.btnPrint_click;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 507;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Visible = false;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(941, 141);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 57);
            this.btnDown.TabIndex = 505;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(941, 78);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 57);
            this.btnUp.TabIndex = 504;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.BackgroundImage = NResource.btnExcel_on;
            this.btnExcel.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnExcel.DisableImage = NResource.btnExcel_off;
            this.btnExcel.LanguageID = "";
            this.btnExcel.Location = new System.Drawing.Point(941, 332);
            this.btnExcel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExcel.MouseDownImage = NResource.btnExcel_click;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(58, 58);
            this.btnExcel.TabIndex = 503;
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(206, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 24);
            this.label4.TabIndex = 455;
            this.label4.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(362, 14);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 456;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTo_MouseClick);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(236, 30);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(120, 24);
            this.lblTo.TabIndex = 454;
            this.lblTo.Text = "12-25-2008";
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(138, 14);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 453;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFrom_MouseClick);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(12, 30);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(120, 24);
            this.lblFrom.TabIndex = 452;
            this.lblFrom.Text = "12-25-2008";
            // 
            // btnEmpSel
            // 
            this.btnEmpSel.BackColor = System.Drawing.Color.Transparent;
            this.btnEmpSel.BackgroundImage = NResource._1btnON_116x58;
            this.btnEmpSel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEmpSel.DisableForeColor = System.Drawing.Color.White;
            this.btnEmpSel.DisableImage = NResource._1btnOFF_116x58;
            this.btnEmpSel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEmpSel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEmpSel.LanguageID = "5161";
            this.btnEmpSel.Location = new System.Drawing.Point(427, 14);
            this.btnEmpSel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEmpSel.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnEmpSel.Name = "btnEmpSel";
            this.btnEmpSel.Size = new System.Drawing.Size(116, 58);
            this.btnEmpSel.TabIndex = 407;
            this.btnEmpSel.Text = "Employee";
            this.btnEmpSel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmpSel.Click += new System.EventHandler(this.btnEmpSel_Click);
            // 
            // chkBreakout
            // 
            this.chkBreakout.BackColor = System.Drawing.Color.Transparent;
            this.chkBreakout.Checked = true;
            this.chkBreakout.CheckedBackgroundImage = null;
            this.chkBreakout.CheckedIcon = NResource.ChkBtn_on;
            this.chkBreakout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBreakout.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBreakout.ForeColor = System.Drawing.Color.Navy;
            this.chkBreakout.Icon = NResource.ChkBtn_off;
            this.chkBreakout.LanguageID = "5083";
            this.chkBreakout.Location = new System.Drawing.Point(781, 46);
            this.chkBreakout.Name = "chkBreakout";
            this.chkBreakout.Size = new System.Drawing.Size(145, 28);
            this.chkBreakout.TabIndex = 347;
            this.chkBreakout.TagEx = null;
            this.chkBreakout.Text = "Break Out";
            this.chkBreakout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBreakout.CheckedChanged += new System.EventHandler(this.chkChg_CheckedChanged);
            // 
            // chkBreakin
            // 
            this.chkBreakin.BackColor = System.Drawing.Color.Transparent;
            this.chkBreakin.Checked = true;
            this.chkBreakin.CheckedBackgroundImage = null;
            this.chkBreakin.CheckedIcon = NResource.ChkBtn_on;
            this.chkBreakin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBreakin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBreakin.ForeColor = System.Drawing.Color.Navy;
            this.chkBreakin.Icon = NResource.ChkBtn_off;
            this.chkBreakin.LanguageID = "5082";
            this.chkBreakin.Location = new System.Drawing.Point(781, 12);
            this.chkBreakin.Name = "chkBreakin";
            this.chkBreakin.Size = new System.Drawing.Size(145, 28);
            this.chkBreakin.TabIndex = 346;
            this.chkBreakin.TagEx = null;
            this.chkBreakin.Text = "Break In";
            this.chkBreakin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBreakin.CheckedChanged += new System.EventHandler(this.chkChg_CheckedChanged);
            // 
            // chkClockout
            // 
            this.chkClockout.BackColor = System.Drawing.Color.Transparent;
            this.chkClockout.Checked = true;
            this.chkClockout.CheckedBackgroundImage = null;
            this.chkClockout.CheckedIcon = NResource.ChkBtn_on;
            this.chkClockout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClockout.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClockout.ForeColor = System.Drawing.Color.Navy;
            this.chkClockout.Icon = NResource.ChkBtn_off;
            this.chkClockout.LanguageID = "5081";
            this.chkClockout.Location = new System.Drawing.Point(636, 46);
            this.chkClockout.Name = "chkClockout";
            this.chkClockout.Size = new System.Drawing.Size(139, 28);
            this.chkClockout.TabIndex = 345;
            this.chkClockout.TagEx = null;
            this.chkClockout.Text = "Clock Out";
            this.chkClockout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkClockout.CheckedChanged += new System.EventHandler(this.chkChg_CheckedChanged);
            // 
            // chkClockin
            // 
            this.chkClockin.BackColor = System.Drawing.Color.Transparent;
            this.chkClockin.Checked = true;
            this.chkClockin.CheckedBackgroundImage = null;
            this.chkClockin.CheckedIcon = NResource.ChkBtn_on;
            this.chkClockin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClockin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClockin.ForeColor = System.Drawing.Color.Navy;
            this.chkClockin.Icon = NResource.ChkBtn_off;
            this.chkClockin.LanguageID = "5080";
            this.chkClockin.Location = new System.Drawing.Point(636, 12);
            this.chkClockin.Name = "chkClockin";
            this.chkClockin.Size = new System.Drawing.Size(139, 28);
            this.chkClockin.TabIndex = 344;
            this.chkClockin.TagEx = null;
            this.chkClockin.Text = "Clock In";
            this.chkClockin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkClockin.CheckedChanged += new System.EventHandler(this.chkChg_CheckedChanged);
            // 
            // grdEmpList
            // 
            this.grdEmpList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdEmpList.AllowEditing = false;
            this.grdEmpList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdEmpList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdEmpList.BackColor = System.Drawing.Color.White;
            this.grdEmpList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdEmpList.BRightSearch = false;
            this.grdEmpList.ColumnInfo = resources.GetString("grdEmpList.ColumnInfo");
            this.grdEmpList.ExtendLastCol = true;
            this.grdEmpList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdEmpList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdEmpList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdEmpList.Location = new System.Drawing.Point(11, 78);
            this.grdEmpList.Name = "grdEmpList";
            this.grdEmpList.Rows.Count = 1;
            this.grdEmpList.Rows.DefaultSize = 18;
            this.grdEmpList.Rows.MinSize = 40;
            this.grdEmpList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdEmpList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdEmpList.Size = new System.Drawing.Size(921, 618);
            this.grdEmpList.StyleInfo = resources.GetString("grdEmpList.StyleInfo");
            this.grdEmpList.TabIndex = 336;
            this.grdEmpList.Tag = "1009|1774||5080|5081|5037|5082|5083|5037";
            this.grdEmpList.TagEx = null;
            this.grdEmpList.UseAutoSizeCol = false;
            this.grdEmpList.UserData2 = null;
            this.grdEmpList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(475, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "5316";
            this.label1.Text = "Employee Clock In / Out";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 329;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_OPER_EMPCLOCK_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_OPER_EMPCLOCK_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_EMPCLOCK_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmpList)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSGrid grdEmpList;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBreakout;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBreakin;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkClockout;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkClockin;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEmpSel;
        private ZENMETOR.Util.POSLabel label4;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
        private ZENMETOR.Util.POSLabel lblTo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        private ZENMETOR.Util.POSLabel lblFrom;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExcel;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAll;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;

        #endregion
    }
}
