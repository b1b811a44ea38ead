/*
 * Lets an operator adjust customer point balances. A group combo box and an optional
 * single-customer pick filter a query on CUSTOMER, and a BackgroundWorker then copies the rows
 * into the grid one at a time on the UI thread. The operator ticks rows, types a point value and a
 * note, and picks one of three modes. Save then inserts CUSTOMER_POINT records: one add or redeem
 * entry for the first ticked customer, or, in change-all mode, one entry per ticked customer for
 * the difference to the typed target. Loading, drawing and saving share dTable, the grid and the
 * worker fields, and every save ends by resetting the inputs and reloading the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using POP.ETC;
using Models.CSharp;
using DorteRel.Repositories;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_POINTEDIT_N : ZENMETOR.Util.POSForm
    {
        #region Field Region

        // Manage state of C1FlexGrid
        private string selectGridRow = string.Empty;
        // Point Data Format String
        private string m_strFormat = string.Empty;

        private DataTable dTable = new DataTable();
        /// <summary>
        /// Taken by each row-adding step in BWorker_DoWork and by btnClose_MouseClick around
        /// CancelAsync, so cancelling and adding a row never overlap.
        /// </summary>
        private readonly object workerLock = new object();

        #endregion

        #region Constructor

        /// <summary>
        /// m_strFormat is filled here before any row is drawn, because BWorker_DoWork and InitSet
        /// format the ApplyPoint and AppliedPoint cells with it.
        /// </summary>
        public F_OPER_POINTEDIT_N()
        {
            InitializeComponent();

            // 설정값 가져오기
            ZENMETOR.Util.clsConfig.getformat("110", ref m_strFormat);
        }

        #endregion

        #region Event Handler

        private void F_OPER_POINTEDIT_N_Load(object sender, EventArgs e)
        {
            // The same isclouds flag also changes the CURRENTPOINT expression in LoadCustomerList.
            // When it is set, the point and note boxes are disabled, so they stay empty,
            // InputCheck fails and Save only shows message 1002.
            bool isclouds = ZENMETOR.Util.clsConfig.codevals("CF169",4).ToBool();
            if (isclouds)
            {
                btnsynctocloud.Visible = true;
                txtNote.Enabled = false;
                txtPointValue.Enabled = false;
            }
            else
            {
                btnsynctocloud.Visible = false;
            }
            // Runs after the flag is applied, so the first list load, started by the combo box
            // binding, already sees the final control state.
            LoadCustomerGroup();
        }

        // 고객 그룹 콤보박스 데이터 만들기
        private void LoadCustomerGroup()
        {
            #region SQL

            StringBuilder sbQuery = new StringBuilder();

            // The first entry has an empty CODE and message 1613 as its label. An empty code makes
            // LoadCustomerList skip the group filter, so this entry lists every group.
            sbQuery.AppendLine("SELECT '' AS CODE, N'" + ZENMETOR.Util.clsConfig.getmsg("1613").Replace("'", "''") + "' AS NAME ");
            sbQuery.AppendLine("UNION ALL ");
            // CODE joins BASH_CODE and BASD_CODE, so every value starts with 'MB' (BASD_CODE 3
            // gives 'MB3'). LoadCustomerList compares this value with CUSTOMER_GROUP.
            sbQuery.AppendLine("SELECT BASH_CODE + CONVERT(NVARCHAR, BASD_CODE) AS CODE, NAME ");
            sbQuery.AppendLine("FROM BAS_D ");
            sbQuery.AppendLine("WHERE BASH_CODE = 'MB' ");

            #endregion

            DataTable dataTable = new DataTable();

            if (ZENMETOR.Util.cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dataTable))
            {
                this.cbCustomerGroup.DisplayMember = "NAME";
                this.cbCustomerGroup.ValueMember = "CODE";
                // DisplayMember and ValueMember are set before DataSource, so the selection change
                // raised by binding already reads CODE values and calls LoadCustomerList.
                this.cbCustomerGroup.DataSource = dataTable;
            }
            else
            {
                // A failed query throws instead of leaving the combo box empty.
                throw new Exception("Data Error");
            }
        }

        private void cbCustomerGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps any customer filter held in txtCustomer.Tag and changes only the group filter.
            LoadCustomerList();
        }

        private void cbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCustomerList();
            // The worker adds rows through Invoke, which cannot run until this handler returns.
            // InitSet therefore finds only the header row here, and its effect is to clear the
            // point and note boxes.
            InitSet();
        }

        private void LoadCustomerList()
        {
            // With isclouds, CURRENTPOINT is USEPOINT alone; otherwise it is ADDPOINT - USEPOINT,
            // so 500 added and 120 used gives 380.
            bool isclouds = ZENMETOR.Util.clsConfig.codevals("CF169",4).ToBool();
            string strCustomerGroupCode = this.cbCustomerGroup.SelectedValue.ToString();
            // Holds the customer code picked through btnSearch; null or empty means no
            // single-customer filter.
            string strCustomerCode = txtCustomer.Tag == null ? string.Empty : txtCustomer.Tag.ToString();
            #region SQL

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT CUSTOMER_CODE, CUSTOMER_CARD, PHONE");
            if (isclouds)
            {
                sbQuery.AppendLine(", USEPOINT AS CURRENTPOINT");
            }
            else
            {
                sbQuery.AppendLine(", (ADDPOINT - USEPOINT) AS CURRENTPOINT");
            }
            sbQuery.AppendLine("     , LASTNAME, MIDDLEINITIAL, FIRSTNAME");
            sbQuery.AppendLine("FROM CUSTOMER");
            // Fixed exclusions: customer code '10000000', and rows whose HIDE or CUSTOMERTYPE is
            // not '0'.
            sbQuery.AppendLine("WHERE CUSTOMER_CODE != '10000000'");
            sbQuery.AppendLine("  AND HIDE = '0'");
            sbQuery.AppendLine("  AND CUSTOMERTYPE = '0'");

            // The empty code comes from the first combo box entry and means all groups.
            if (strCustomerGroupCode != string.Empty)
                sbQuery.AppendLine(string.Format("  AND CUSTOMER_GROUP = '{0}' ", strCustomerGroupCode.Replace("'", "''")));

            if (strCustomerCode != string.Empty)
                sbQuery.AppendLine(string.Format("  AND CUSTOMER_CODE = '{0}' ", strCustomerCode.Replace("'", "''")));

            #endregion

            // Filling the form-level dTable is what BWorker_DoWork later iterates, so the query
            // must finish before DrawGrid starts the worker. Each load fills a new table, so a
            // worker still going through the previous one is not disturbed.
            this.dTable = new DataTable();
            if (ZENMETOR.Util.cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dTable))
            {
                this.DrawGrid();
            }
            else
            {
                // Same as the group load: a failed query throws rather than drawing an empty grid.
                throw new Exception("Data Error");
            }
        }

        private void BWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ((BackgroundWorker)sender).Dispose();
        }

        private void BWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks until the UI thread has added the row, so rows appear in dTable order
            // and the worker thread never touches the grid itself.
            foreach (DataRow dRow in this.dTable.Rows)
            {
                // Each row is added on the screen's thread under workerLock, so a close request
                // takes effect between rows rather than in the middle of one.
                this.Invoke(new MethodInvoker(() =>
                {
                lock (this.workerLock)
                {
                    // Returning leaves only this row's delegate. The foreach keeps iterating, and
                    // each later row is skipped by the same check.
                    if (((BackgroundWorker)sender).CancellationPending)
                        return;
                    C1.Win.C1FlexGrid.Row grdRow = this.grdCustomerList.Rows.Add();

                    grdRow["Selected"] = false;
                    // Joins first, middle and last name with single spaces and trims only the
                    // ends, so "Ann", "", "Lee" becomes "Ann  Lee" with two inner spaces.
                    var Name = (dRow["FIRSTNAME"].ToString() == "" ? "" : dRow["FIRSTNAME"].ToString()) + " "
                                + (dRow["MIDDLEINITIAL"].ToString() == "" ? "" : dRow["MIDDLEINITIAL"].ToString()) + " "
                                + (dRow["LASTNAME"].ToString() == "" ? "" : dRow["LASTNAME"].ToString());
                    grdRow["CustomerName"] = Name.Trim();
                    grdRow["CardNumber"] = dRow["CUSTOMER_CARD"].ToString();
                    grdRow["Phone"] = dRow["PHONE"].ToString() == null ? "" : dRow["PHONE"].ToString();
                    // Stored as a number so that ApplyGridPoint and AllChangePoint can parse it
                    // back for differences.
                    grdRow["CurrentPoint"] = ZENMETOR.Util.clsUtil.str2float((dRow["CURRENTPOINT"].ToString()), false);
                    // Shows the typed value in m_strFormat, or 0 in that format when the box is
                    // empty.
                    grdRow["ApplyPoint"] = this.txtPointValue.Text.Trim() == string.Empty ? 0.ToString(this.m_strFormat) : ZENMETOR.Util.clsUtil.str2float(this.txtPointValue.Text.Trim(), false).ToString(this.m_strFormat);
                    // Previews current plus typed value; 380 and 50 give 430. An empty
                    // CURRENTPOINT counts as 0.
                    grdRow["AppliedPoint"] = string.Format("{0:" + m_strFormat + "}", (ZENMETOR.Util.clsUtil.str2float(dRow["CURRENTPOINT"].ToString() == string.Empty ? "0" : dRow["CURRENTPOINT"].ToString(), false))
                                                                                                          + ZENMETOR.Util.clsUtil.str2float(this.txtPointValue.Text.Trim(), false));
                    // The source DataRow is kept on the grid row. Both save paths read
                    // CUSTOMER_CODE from it, and GetSelectedCustomerInfo returns it.
                    grdRow.UserData = dRow;
                }
                }));
            }
        }

        #endregion

        #region Method

        private void DrawGrid()
        {
            // Keeps only the fixed header row, so data rows start at index 1, which the loops from
            // i = 1 rely on.
            this.grdCustomerList.Rows.Count = 1;
            this.grdCustomerList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdCustomerList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;

            // A new worker is created on every reload, and the one still filling the earlier list
            // is cancelled. The RunWorkerCompleted handler disposes each.
            this.bWorker?.CancelAsync();
            this.bWorker = new BackgroundWorker();
            this.bWorker.WorkerSupportsCancellation = true;
            this.bWorker.DoWork += new DoWorkEventHandler(BWorker_DoWork);
            this.bWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BWorker_RunWorkerCompleted);
            this.bWorker.RunWorkerAsync();
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // InputCheck has already focused the empty box by the time the 1002 message shows.
            if (InputCheck())
            {
                // With no ticked row, neither save path runs.
                if (GetCheckedCnt() < 1)
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5504")))
                    {
                        F_BAS_MESSAGE.ShowDialog();
                    }

                    return;
                }

                // Add and redeem write a single entry for one customer; change-all writes one
                // entry per ticked row.
                if (this.rdoAddPoints.Checked || this.rdoRedeemPoints.Checked)
                {
                    this.ApplyPoint();
                }
                else
                {
                    this.AllChangePoint();
                }

                // After either save, the inputs are cleared and balances are reloaded from the
                // database. The mode is then set back to Add Points.
                this.InitSet();
                this.LoadCustomerList();

                this.rdoAddPoints.Checked = true;
            }
            else
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1002")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        private void AllChangePoint()
        {
            #region Change Point Count
            #region VALUDATE

            // Element 0 is the ticked count; change-all needs at least one ticked row.
            if (this.GetCheckedStateCount()[0] == 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1727")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
                return;
            }

            #endregion

            // The typed value is the target balance; each row gets the difference from its own
            // current balance.
            double dChangePoint = ZENMETOR.Util.clsUtil.str2float(this.txtPointValue.Text.Trim(), false);
            double dInputPoint = 0;
            string strTime = ZENMETOR.Util.clsConfig.codevals("CF110", 2);

            // A four-character CF110 value such as "0630" becomes "06:30", and any other length
            // becomes "00:00". The result is passed to DBO.F_HDATE to set @HDATE.
            if (strTime.Length == 4)
                strTime = strTime.Insert(2, ":");
            else
                strTime = "00:00";

            #region SQL

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("DECLARE @HDATE AS VARCHAR(8)");
            // @HDATE is declared once at the head of the batch and reused by every INSERT appended
            // below.
            sbQuery.AppendLine(string.Format("SET @HDATE = DBO.F_HDATE(GETDATE(), '{0}');", strTime));

            SqlCommand sqlComm = new SqlCommand();
            int iParaCount = 0;
            #endregion

            foreach (C1.Win.C1FlexGrid.Row _cRow in this.grdCustomerList.Rows)
            {
                // 변경되지 않은 로우는 걸러낸다.
                if (!(_cRow.DataIndex >= 0 && bool.Parse(_cRow["Selected"].ToString())))
                    continue;

                DataRow dRow = _cRow.UserData as DataRow;

                if (dRow == null)
                {
                    this.Cursor = Cursors.Default;

                    using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("", "Data Error"))
                    {
                        F_BAS_MESSAGE.ShowDialog();
                        return;
                    }
                }

                #region Insert SQL

                try
                {
                    // With a target of 500, a current balance of 320 gives 180 added, and 700
                    // gives -200, written as USEPOINT 200. An equal balance writes nothing for
                    // that row.
                    dInputPoint = dChangePoint - ZENMETOR.Util.clsUtil.str2float(_cRow["CurrentPoint"].ToString(), false);

                    // Point 차이가 없으면 패스
                    if (dInputPoint == 0)
                        continue;
                }
                catch
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("", "Data Error"))
                    {
                        F_BAS_MESSAGE.ShowDialog();
                        return;
                    }
                }

                // Each INSERT gets its own parameter name (@note0, @note1, ...), so one SqlCommand
                // carries every note.
                string strNote = "@note" + iParaCount.ToString();

                sbQuery.AppendLine("INSERT INTO CUSTOMER_POINT (");
                sbQuery.AppendLine("  CUSTOMER_CODE");
                sbQuery.AppendLine(", PEGU");
                sbQuery.AppendLine(", PENO");
                sbQuery.AppendLine(", APPLYDATE");
                sbQuery.AppendLine(", ADDPOINT");
                sbQuery.AppendLine(", USEPOINT");
                sbQuery.AppendLine(", NOTE");
                sbQuery.AppendLine(", REG_EMPCODE");
                sbQuery.AppendLine(", REG_DATE ");
                sbQuery.AppendLine(") ");

                sbQuery.AppendLine("SELECT");
                sbQuery.AppendLine(string.Format("  '{0}'", dRow["CUSTOMER_CODE"].ToString().Replace("'", "''")));
                sbQuery.AppendLine(string.Format(", '{0}'", "1"));
                // PENO is the largest numeric PENO matching @HDATE + '0%', plus one. The aggregate
                // SELECT has no GROUP BY, so it yields exactly one row even when nothing matches,
                // and ISNULL then supplies @HDATE + '0000'. Each INSERT in the batch sees the
                // earlier ones, so numbers rise by one per customer.
                sbQuery.AppendLine(", ISNULL((RTRIM(MAX (CONVERT(DECIMAL, PENO)) + 1)) , @HDATE + '0000')");
                sbQuery.AppendLine(", GETDATE()");
                if (dInputPoint > 0)
                {
                    sbQuery.AppendLine(string.Format(", {0}", dInputPoint.ToString()));
                    sbQuery.AppendLine(string.Format(", {0}", ZENMETOR.Util.clsUtil.str2float("0", false)));
                }
                else
                {
                    sbQuery.AppendLine(string.Format(", {0}", ZENMETOR.Util.clsUtil.str2float("0", false)));
                    sbQuery.AppendLine(string.Format(", {0}", Math.Abs(dInputPoint).ToString()));
                }
                sbQuery.AppendLine(string.Format(", {0}", strNote));
                sbQuery.AppendLine(string.Format(", '{0}'", ZENMETOR.Util.clsUtil.getempno()));
                sbQuery.AppendLine(", GETDATE()");
                sbQuery.AppendLine("FROM CUSTOMER_POINT");
                sbQuery.AppendLine("WHERE PENO LIKE @HDATE + '0%'");
                sbQuery.AppendLine("");

                // The stored note is message 2253, then " : ", then the typed note.
                sqlComm.Parameters.AddWithValue(strNote, SqlDbType.NVarChar).Value = ZENMETOR.Util.clsConfig.getmsg("2253") + " : " + this.txtNote.Text.Trim();

                iParaCount++;

                #endregion
            }

            #region Execute

            // All INSERTs run as one command with one success or failure message. If no row
            // differed, the batch holds only the DECLARE and SET.
            sqlComm.CommandText = sbQuery.ToString();

            this.Cursor = Cursors.WaitCursor;

            if (ZENMETOR.Util.cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlComm))
            {
                this.Cursor = Cursors.Default;

                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1000")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
            }
            else
            {
                this.Cursor = Cursors.Default;

                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1001")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
            }

            #endregion
            #endregion
        }

        private void ApplyPoint()
        {
            double dApplyPoint = ZENMETOR.Util.clsUtil.str2float(this.txtPointValue.Text, false);
            // Uses the first ticked data row that has UserData; without one, message 5061 is shown
            // and nothing is written.
            DataRow dRow = this.GetSelectedCustomerInfo();

            if (dRow == null)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5061")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }

                return;
            }

            string strTime = ZENMETOR.Util.clsConfig.codevals("CF110", 2);

            if (strTime.Length == 4)
                strTime = strTime.Insert(2, ":");
            else
                strTime = "00:00";

            #region Change Point Count
            #region Validate

            if (this.rdoRedeemPoints.Checked)
            {
                // Redeeming is capped at the value in column 4 of the grid's current row. With 120
                // there and 200 typed, the box is set to "120" and 120 is recorded.
                string strPoints = this.grdCustomerList.Rows[this.grdCustomerList.Row][4].ToString();

                if (Convert.ToDecimal(strPoints) < Convert.ToDecimal(dApplyPoint))
                {
                    this.txtPointValue.Text = strPoints;
                    dApplyPoint = Convert.ToDouble(strPoints);
                }
            }

            #endregion

            #region 포인트 추감, 포인트 사용

            #region Create Query

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("DECLARE @HDATE AS VARCHAR(8)");
            sbQuery.AppendLine(string.Format("SET @HDATE = DBO.F_HDATE(GETDATE(), '{0}');", strTime));

            sbQuery.AppendLine("INSERT INTO CUSTOMER_POINT (");
            sbQuery.AppendLine("  CUSTOMER_CODE");
            sbQuery.AppendLine(", PEGU");
            sbQuery.AppendLine(", PENO");
            sbQuery.AppendLine(", APPLYDATE");
            sbQuery.AppendLine(", ADDPOINT");
            sbQuery.AppendLine(", USEPOINT");
            sbQuery.AppendLine(", NOTE");
            sbQuery.AppendLine(", REG_EMPCODE");
            sbQuery.AppendLine(", REG_DATE ");
            sbQuery.AppendLine(") ");

            sbQuery.AppendLine("SELECT");
            sbQuery.AppendLine(string.Format("  '{0}'", dRow["CUSTOMER_CODE"].ToString().Replace("'", "''")));
            sbQuery.AppendLine(string.Format(", '{0}'", "1"));
            sbQuery.AppendLine(", ISNULL((RTRIM(MAX (CONVERT(DECIMAL, PENO)) + 1)) , @HDATE + '0000')");
            sbQuery.AppendLine(", GETDATE()");

            // Add mode writes the value to ADDPOINT and 0 to USEPOINT; redeem mode writes 0 and
            // the absolute value.
            if (this.rdoAddPoints.Checked)
            {
                sbQuery.AppendLine(string.Format(", {0}", dApplyPoint.ToString()));
                sbQuery.AppendLine(string.Format(", {0}", ZENMETOR.Util.clsUtil.str2float("0", false)));
            }
            else if (this.rdoRedeemPoints.Checked)
            {
                sbQuery.AppendLine(string.Format(", {0}", ZENMETOR.Util.clsUtil.str2float("0", false)));
                sbQuery.AppendLine(string.Format(", {0}", Math.Abs(dApplyPoint).ToString()));
            }
            sbQuery.AppendLine(", @note");
            sbQuery.AppendLine(string.Format(", '{0}'", ZENMETOR.Util.clsUtil.getempno()));
            sbQuery.AppendLine(", GETDATE()");
            sbQuery.AppendLine("FROM CUSTOMER_POINT");
            sbQuery.AppendLine("WHERE PENO LIKE @HDATE + '0%'");

            SqlCommand sqlComm = new SqlCommand();
            // The note is stored as typed, without the message 2253 prefix that AllChangePoint
            // adds.
            sqlComm.Parameters.AddWithValue("@note", SqlDbType.NVarChar).Value = this.txtNote.Text.Trim();
            sqlComm.CommandText = sbQuery.ToString();

            #endregion

            // Execute
            if (ZENMETOR.Util.cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlComm))
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("Status", ZENMETOR.Util.clsConfig.getmsg("1000")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
            }
            else
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("Status", ZENMETOR.Util.clsConfig.getmsg("1001")))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
            }

            #endregion
            #endregion
        }

        private void InitSet()
        {
            // Clearing the point box raises TextChanged. In change-all mode that runs
            // ApplyGridPoint with an empty box, which resets AppliedPoint to CurrentPoint before
            // the loop below rewrites ApplyPoint.
            this.txtPointValue.Text = string.Empty;
            this.txtNote.Text = string.Empty;

            this.selectGridRow = string.Empty;

            for (int i = 1; i < this.grdCustomerList.Rows.Count; i++)
            {
                // Change-all mode ticks every data row; the other modes untick them all.
                if (this.rdoChangeAll.Checked)
                {
                    this.grdCustomerList.Rows[i]["Selected"] = true;
                }
                else
                {
                    this.grdCustomerList.Rows[i]["Selected"] = false;
                }

                this.grdCustomerList.Rows[i]["ApplyPoint"] = ZENMETOR.Util.clsUtil.str2float("0", false).ToString(this.m_strFormat);
            }
        }

        private void ApplyGridPoint()
        {
            foreach (C1.Win.C1FlexGrid.Row Row in this.grdCustomerList.Rows)
            {
                if (Row.DataIndex >= 0)
                {
                    ApplyGridPoint(Row);
                }
            }
        }

        private void ApplyGridPoint(C1.Win.C1FlexGrid.Row _cRow)
        {
            // An empty box makes AppliedPoint mirror the current balance and clears ApplyPoint.
            if (this.txtPointValue.Text.Trim() == string.Empty)
            {
                _cRow["AppliedPoint"] = _cRow["CurrentPoint"];
                _cRow["ApplyPoint"] = null;

                return;
            }

            double dApplyPoint = ZENMETOR.Util.clsUtil.str2float(txtPointValue.Text.Trim(), false);

            // Column 0 is the tick column. A ticked row previews the target: 500 typed over 320
            // current shows AppliedPoint 500 and ApplyPoint 180. Unticked rows keep their balance
            // with 0.
            if (bool.Parse(_cRow[0].ToString()))
            {
                _cRow["AppliedPoint"] = dApplyPoint;
                _cRow["ApplyPoint"] = dApplyPoint - ZENMETOR.Util.clsUtil.str2float(_cRow["CurrentPoint"].ToString(), false);
            }
            else
            {
                _cRow["AppliedPoint"] = _cRow["CurrentPoint"];
                _cRow["ApplyPoint"] = ZENMETOR.Util.clsUtil.str2float("0", false);
            }
        }

        /// <summary>
        /// Returns {ticked, unticked}, counted over data rows only.
        /// </summary>
        private int[] GetCheckedStateCount()
        {
            int iTrueCount = 0, iFalseCount = 0;

            foreach (C1.Win.C1FlexGrid.Row cRow in this.grdCustomerList.Rows)
            {
                if (cRow.DataIndex > -1)
                {
                    if (bool.Parse(cRow["Selected"].ToString()))
                        iTrueCount++;
                    else
                        iFalseCount++;
                }
            }

            return new int[] { iTrueCount, iFalseCount };
        }

        private bool InputCheck()
        {
            bool bResult = true;

            // The point box is checked first, so when both boxes are empty only it gets focus.
            if (this.txtPointValue.Text.Trim() == string.Empty)
            {
                bResult = false;
                this.txtPointValue.Focus();
            }
            else if (this.txtNote.Text.Trim() == string.Empty)
            {
                bResult = false;
                this.txtNote.Focus();
            }

            return bResult;
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // The cancel is requested under workerLock, so it takes effect between grid rows; the
            // form then closes through DialogResult.Cancel.
            if (this.bWorker != null && this.bWorker.IsBusy)
            {
                lock (this.workerLock)
                {
                    this.bWorker.CancelAsync();
                }
            }

            this.DialogResult = DialogResult.Cancel;
        }

        private void grdCustomerList_Click(object sender, EventArgs e)
        {
            // Row below 1 means the header row or no row at all.
            if (this.grdCustomerList.Row < 1)
                return;

            this.selectGridRow = this.grdCustomerList.Row.ToString();

            // Only clicks in column 0 toggle the tick.
            if (this.grdCustomerList.ColSel == 0)
            {
                if (this.grdCustomerList.Rows[this.grdCustomerList.Row][0].ToString() == "True")
                {
                    this.grdCustomerList.Rows[this.grdCustomerList.Row][0] = false;
                    // Unticking any row leaves change-all mode, and its CheckedChanged handler
                    // then runs InitSet.
                    this.rdoChangeAll.Checked = false;
                }
                else
                {
                    this.grdCustomerList.Rows[this.grdCustomerList.Row][0] = true;
                    // Calls grdCustomerList_AfterEdit directly, which unticks every other data
                    // row, so a click leaves one row ticked.
                    grdCustomerList_AfterEdit(null, null);
                }
            }
        }

        private DataRow GetSelectedCustomerInfo()
        {
            for (int i = 1; i < this.grdCustomerList.Rows.Count; i++)
            {
                // The first ticked data row with UserData wins; later ticked rows are ignored.
                if (bool.Parse(this.grdCustomerList.Rows[i]["SELECTED"].ToString()) && this.grdCustomerList.Rows[i].UserData != null)
                {
                    return this.grdCustomerList.Rows[i].UserData as DataRow;
                }
            }

            return null;
        }

        /// <summary>
        /// Counts ticked data rows from index 1 without checking UserData.
        /// </summary>
        private int GetCheckedCnt()
        {
            int iResult = 0;

            for (int i = 1; i < this.grdCustomerList.Rows.Count; i++)
            {
                if (bool.Parse(this.grdCustomerList.Rows[i]["SELECTED"].ToString()))
                {
                    iResult++;
                }
            }

            return iResult;
        }

        private void grdCustomerList_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            for (int i = 1; i < this.grdCustomerList.Rows.Count; i++)
            {
                // Every data row except the grid's current row is unticked.
                if (i != this.grdCustomerList.Row)
                    this.grdCustomerList.Rows[i]["SELECTED"] = false;
            }
        }

        private void rdoChangeAll_CheckedChanged(object sender, EventArgs e)
        {
            // In change-all mode AfterEdit is detached, so grid edits no longer cut the ticks down
            // to one row. Leaving the mode reattaches it. Since CheckedChanged fires only on a
            // real change, the designer's single subscription stays single.
            if (this.rdoChangeAll.Checked)
            {
                this.grdCustomerList.AfterEdit -= new C1.Win.C1FlexGrid.RowColEventHandler(this.grdCustomerList_AfterEdit);
            }
            else
            {
                this.grdCustomerList.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdCustomerList_AfterEdit);
            }

            this.InitSet();
        }

        private void txtPointValue_TextChanged(object sender, EventArgs e)
        {
            // A live preview applies only in change-all mode; other modes keep the values drawn by
            // BWorker_DoWork.
            if (this.rdoChangeAll.Checked)
                this.ApplyGridPoint();
        }

        private void txtPointValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace are accepted from typing, so typed values are whole,
            // non-negative numbers.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Each press scrolls the grid by nine rows.
            this.grdCustomerList.TopRow -= 9;
        }

        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            this.grdCustomerList.TopRow += 9;
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.PC);
        }

        #endregion

        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SEL_MEM frm = new F_SEL_MEM())
            {
                // On OK, the name goes to Text and the code to Tag, which LoadCustomerList uses as
                // a filter. Any other result clears both, so the whole group is listed.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.txtCustomer.Text = frm.MemberInfo.MemName.Trim();
                    this.txtCustomer.Tag = frm.MemberInfo.MemCode.Trim();
                    this.LoadCustomerList();
                }
                else
                {
                    this.txtCustomer.Clear();
                    this.txtCustomer.Tag = string.Empty;
                    this.LoadCustomerList();
                }
            }
        }

        private void btnsynctocloud_Click(object sender, EventArgs e)
        {
            // Runs CloudRepository.SyncToCloud on the UI thread; the grid is not reloaded
            // afterwards.
            CloudRepository.SyncToCloud();
        }

        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            // Same reset as a cancelled search: drops the customer filter and reloads the selected
            // group.
            this.txtCustomer.Clear();
            this.txtCustomer.Tag = string.Empty;
            this.LoadCustomerList();
        }


    }
}
