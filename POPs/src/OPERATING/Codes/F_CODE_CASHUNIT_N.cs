/*
 * Maintains the list of cash units stored as BAS_D rows under the group code held in m_bashcode,
 * plus one separate charity-coin value. Loading reads that value, registers a strikeout grid style
 * and fills the grid. Clicking a grid row copies its fields into the editors and records its key,
 * and the grid's selected row then decides whether Save updates that record or inserts a new one.
 * Deleting only sets HIDE to 1, and the Not Used check box sets or clears HIDE. After each load,
 * selection or save the form re-snapshots its controls so the close button can offer to save
 * pending edits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ZENMETOR.Util;

using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

using C1.Win.C1FlexGrid;


namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_CASHUNIT_N : POSForm, IWizardForm
    {
        public F_CODE_CASHUNIT_N()
        {
            InitializeComponent();
        }

        DataTable m_dataTable = new DataTable();

        /// <summary>
        /// Outcome of the last save, delete or undelete; btnClose reads it after SaveProcess to
        /// decide whether to close with OK.
        /// </summary>
        private bool m_success;

        /// <summary>
        /// Group code that every cash-unit query filters on in BASH_CODE.
        /// </summary>
        private string m_bashcode = "CU";
        /// <summary>
        /// Key of the row last clicked in the grid; ExistsName uses it to leave that row out of the
        /// duplicate-name count.
        /// </summary>
        private string m_basdcode = string.Empty;

        /// <summary>
        /// Control snapshot from OperationsUtil.GetControl, retaken after each load, selection,
        /// save and delete so btnClose compares the form against the latest state.
        /// </summary>
        private System.Collections.Generic.List<string> m_currentlist;

        /// <summary>
        /// Strikeout style applied to rows whose HIDE is "1"; it is created in InitSetStyle, so it
        /// must exist before the first LoadGrid.
        /// </summary>
        private CellStyle m_hideStyle;

        #region ▣ Events ▣
        private void F_CODE_CASHUNIT_N_Load(object sender, EventArgs e)
        {
            try
            {
                // The charity value comes from the PY group, code 107, with ISNULL turning a
                // missing FILED1 into 0.
                txtCharity.Text = clsDBProcess.DBSelect("SELECT ISNULL(FILED1,0) FROM BAS_D WHERE BASH_CODE = 'PY' AND BASD_CODE = '107'", true);

                //Color초기화
                InitSetStyle();

                // Runs after InitSetStyle because DrawCashUnit assigns m_hideStyle to hidden rows.
                LoadGrid();
            }
            catch
            {
                throw new Exception(string.Empty);
            }

            // Taken last, once the editors and grid hold their loaded values.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        private void InitSetStyle()
        {
            m_hideStyle = grdDtl.Styles.Add("HideStyle");
            m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            m_hideStyle.ForeColor = Color.DarkGoldenrod;
            // Keeps the normal background so hidden rows differ only by font and text colour.
            m_hideStyle.BackColor = grdDtl.Styles.Normal.BackColor;
        }

        /// <summary>
        /// "CU"
        /// </summary>
        private void LoadGrid()
        {
            string l_querstring = string.Format("SELECT * FROM BAS_D WHERE BASH_CODE = '{0}' ", m_bashcode);

            // An unchecked Show All List leaves out rows with HIDE set.
            if (!chkShowAllList.Checked)
            {
                l_querstring += "  AND HIDE = 0 ";
            }
            // Sorts by the numeric value of FILED1, largest first, so 50000 lists before 5000
            // instead of being ordered as text.
            l_querstring += " ORDER BY CAST(FILED1 AS DECIMAL(18, 5)) DESC";

            DataTable l_resultDt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(l_querstring, l_resultDt))
            {
                // On a failed query the grid is left as it was.
                DrawCashUnit(l_resultDt);
            }
        }

        private void DrawCashUnit(DataTable dtResult)
        {
            // Keeps only the fixed header row (index 0) and clears the selection to -1, which
            // later makes Save insert rather than update.
            grdDtl.Rows.Count = 1;
            grdDtl.Row = -1;

            for (int k = 0; k < dtResult.Rows.Count; k++)             //Grid Draw
            {
                Row l_Row = grdDtl.Rows.Add();
                l_Row[0] = dtResult.Rows[k]["BASD_CODE"].ToString();   // key
                l_Row[1] = dtResult.Rows[k]["HIDE"].ToString();        // hide
                l_Row[2] = dtResult.Rows[k]["NAME"].ToString();        // cashunt
                l_Row[3] = dtResult.Rows[k]["FILED1"].ToString();

                // The source DataRow travels with the grid row; UpdateData, DeleteProcess and the
                // click handler read fields back from it.
                l_Row.UserData = dtResult.Rows[k];

                CellRange cellrange = new CellRange();
                if (dtResult.Rows[k]["HIDE"].ToString() == "1")
                {
                    // Data row k sits at grid row k+1 because of the header row; the range spans
                    // from the first non-fixed column to the last.
                    cellrange = grdDtl.GetCellRange(k + 1, grdDtl.Cols.Fixed, k + 1, grdDtl.Cols.Count - 1);
                    cellrange.Style = m_hideStyle;
                }
            }
        }

        private bool ExistsName()
        {
            StringBuilder _query = new StringBuilder();
            SqlCommand _cmd = new SqlCommand();

            _query.AppendLine("SELECT COUNT(*) FROM BAS_D ");
            _query.AppendLine("WHERE  NAME = @name AND BASH_CODE = @bash_code");

            // With a row selected, that record is excluded, so keeping a unit's own name is not
            // counted as a duplicate.
            if (grdDtl.Row > 0)
            {
                _query.AppendLine("   AND BASD_CODE <> @basd_code ");
                _cmd.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = m_basdcode.Trim();
            }
            _cmd.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
            _cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtCashUnit.Text.Trim();

            _cmd.CommandText = _query.ToString();

            // Any count above zero means another row in the group already uses the trimmed name.
            int l_count = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(_cmd));
            if (l_count > 0)
            {
                return true;
            }
            return false;
        }

        private void NewProcess()
        {
            // Reloading also resets grdDtl.Row to -1, putting the form back in insert mode.
            LoadGrid();

            txtCashUnit.Text = string.Empty;
            txtAmount.Text = string.Empty;
            chkNotUse.Checked = false;

            m_success = false;
            txtCashUnit.Focus();

            // Refreshes the snapshot so the cleared form counts as unchanged.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        private void SaveProcess()
        {
            string l_result = string.Empty;

            m_success = LocalSaveProcess();
            if (m_success)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                {
                    f.ShowDialog();
                }

                // NewProcess sets m_success to false, so the result is restored afterwards for
                // btnClose.
                NewProcess();
                m_success = true;
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638")))
                {
                    f.ShowDialog();
                }
            }
        }

        private bool LocalSaveProcess()
        {
            string l_sQueryString = string.Empty;



            SqlCommand l_cmd = new SqlCommand();

            // Row -1 means no record is selected, as set by DrawCashUnit on every reload; a
            // selected row is updated instead.
            if (grdDtl.Row < 0)     //insert
            {
                // A refused insert returns false, so SaveProcess also shows its failure message
                // after the limit message.
                if (MaxInsert())
                    return false;

                l_cmd = InsertData();
            }
            else       //update
            {
                l_cmd = UpdateData();
            }

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(l_cmd);
        }

        private bool MaxInsert()
        {
            string l_sQueryString = string.Format("SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE = '{0}' AND HIDE <> '1'", m_bashcode);

            // Blocks the insert when the count of rows not marked hidden equals 16; hidden rows do
            // not count.
            if (Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(l_sQueryString)) == 16)
            {
                using (F_BAS_MESSAGE FU = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1771")))
                    FU.ShowDialog();

                return true;
            }

            return false;
        }

        private SqlCommand InsertData()
        {
            // The next key is one more than the highest BASD_CODE in the group, or 100 when the
            // group is empty, since ISNULL supplies 99.
            string l_max = clsDBProcess.DBSelect(string.Format("SELECT ISNULL(MAX(BASD_CODE),99)+1 FROM BAS_D WHERE BASH_CODE ='{0}'", m_bashcode), true);

            StringBuilder _query = new StringBuilder();
            SqlCommand _cmd = new SqlCommand();

            _query.AppendLine("INSERT INTO BAS_D (BASH_CODE ,BASD_CODE ,NAME ,HIDE ,FILED1, NAME2) 	");
            // New rows start visible (HIDE 0), and NAME2 receives the same value as NAME.
            _query.AppendLine("VALUES (@bash_code, @basd_code, @name, 0, @filed1, @name)				");

            _cmd.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
            _cmd.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = l_max;
            _cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtCashUnit.Text.Trim();
            _cmd.Parameters.AddWithValue("@filed1", SqlDbType.Char).Value = clsUtil.str2float(txtAmount.Text);

            _cmd.CommandText = _query.ToString();

            return _cmd;
        }

        private SqlCommand UpdateData()
        {
            // The key is read from the selected row's DataRow, not from the text boxes, so
            // renaming a unit keeps its key.
            DataRow l_dr = grdDtl.Rows[grdDtl.Row].UserData as DataRow;

            StringBuilder _query = new StringBuilder();
            SqlCommand _cmd = new SqlCommand();

            _query.AppendLine("UPDATE BAS_D																");
            _query.AppendLine("SET NAME = @name, FILED1 = @filed1, NAME2 = @name   	");
            _query.AppendLine("WHERE BASD_CODE = @basd_code AND BASH_CODE = @bash_code	");

            _cmd.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
            _cmd.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = l_dr["BASD_CODE"].ToString();
            _cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtCashUnit.Text.Trim();
            _cmd.Parameters.AddWithValue("@filed1", SqlDbType.Char).Value = clsUtil.str2float(txtAmount.Text);

            _cmd.CommandText = _query.ToString();

            return _cmd;
        }

        private bool fn_checkValid()
        {
            // Both the name and the amount must be non-blank; btnCtrl_Click uses a failed check to
            // send Save to the charity update instead.
            if ((string.IsNullOrEmpty(txtCashUnit.Text.Trim())) ||
                (string.IsNullOrEmpty(txtAmount.Text.Trim())))
            {
                return false;
            }

            return true;
        }

        private void DeleteProcess()
        {
            // In insert mode nothing is selected, so there is nothing to hide.
            if (grdDtl.Row < 0)
                return;

            DataRow l_dr = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
            if (l_dr != null)
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1865"), MsgBtn.YESNO))
                {
                    // Proceeds only on OK from the yes/no dialog.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        m_success = LocalDeleteProcess(l_dr);
                        if (m_success)
                        {
                            using (F_BAS_MESSAGE FU = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
                                FU.ShowDialog();

                            NewProcess();
                            m_currentlist = OperationsUtil.GetControl(this);
                        }
                        else
                        {
                            using (F_BAS_MESSAGE FU = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
                                FU.ShowDialog();

                            return;
                        }
                    }
                }
            }
        }

        private bool LocalDeleteProcess(DataRow _drData)
        {
            // The row stays in BAS_D with HIDE set to 1; it still appears, drawn in m_hideStyle,
            // when Show All List is checked.
            string l_sQueryString =
                string.Format("UPDATE BAS_D SET HIDE = 1 WHERE BASH_CODE='{0}' AND BASD_CODE = '{1}'", m_bashcode, _drData["BASD_CODE"].ToString());

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(l_sQueryString);
        }
        #endregion

        #region ▣ Control Event ▣

        private void grdDtl_Click(object sender, EventArgs e)
        {
            // A negative Row means no record is selected, so the editors are left unchanged.
            if (grdDtl.Row < 0)
                return;

            DataRow dr = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
            txtCashUnit.Text = dr["NAME"].ToString();
            // Passes the stored FILED1 text through clsUtil.str2float and PME_Common.PriceFormat
            // before showing it.
            txtAmount.Text = clsUtil.str2float(dr["FILED1"].ToString()).ToString(PME_Common.PriceFormat);
            m_basdcode = dr["BASD_CODE"].ToString();
            // The handler is detached while Checked is set, so merely selecting a row does not
            // hide or unhide it.
            chkNotUse.CheckedChanged -= new EventHandler(chkNotUse_CheckedChanged);
            chkNotUse.Checked = (dr["HIDE"].ToString() == "1" ? true : false);
            chkNotUse.CheckedChanged += new EventHandler(chkNotUse_CheckedChanged);

            m_currentlist = OperationsUtil.GetControl(this);
        }

        private void btnUpDown_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBBImgButton btn = (RENRAVEL.CustomControl.Buttons.PBBImgButton)sender;
            switch (btn.Name)
            {
                case "btnUp":
                    // Scrolls the grid six rows per press in either direction.
                    grdDtl.TopRow -= 6;
                    break;
                case "btnDown":
                    grdDtl.TopRow += 6;
                    break;
            }
        }

        private void btnCtrl_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBBImgButton btn = (RENRAVEL.CustomControl.Buttons.PBBImgButton)sender;
            switch (btn.Name)
            {
                case "btnNew":
                    NewProcess();
                    break;
                case "btnSave":
                    if (fn_checkValid())
                    {
                        SaveProcess();
                    }
                    else
                    {
                        // With the name or amount blank, Save stores only the charity value.
                        UpdateCharityCoins();
                    }
                    break;
                case "btnDelete":
                    DeleteProcess();
                    break;
            }
        }

        private void UpdateCharityCoins()
        {
            // An empty charity box leaves the stored value as it is.
            if (!string.IsNullOrEmpty(txtCharity.Text))
            {
                StringBuilder _query = new StringBuilder();

                _query.AppendLine("UPDATE BAS_D ");
                // Single quotes are doubled so the text stays inside the SQL string literal.
                _query.AppendLine("SET FILED1='" + txtCharity.Text.Replace("'", "''") + "'");
                _query.AppendLine("WHERE BASH_CODE = 'PY' AND BASD_CODE = '107'");

                clsDBProcess.DBExec(_query.ToString(), true);

                using (F_BAS_MESSAGE FU = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("6232") + " " + clsConfig.getmsg("1000")))
                {
                    FU.ShowDialog();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the comparison with the snapshot reports a difference, the user chooses between
            // saving and closing without saving.
            if (!OperationsUtil.GetCompareResult(m_currentlist, this))
            {
                using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"),
                                                                                       clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (fbm.ShowDialog() == DialogResult.OK)
                    {
                        // Invalid input shows an error and keeps the form open, because m_success
                        // is then false.
                        if (fn_checkValid())
                        {
                            SaveProcess();
                        }
                        else
                        {
                            m_success = false;
                            using (F_BAS_MESSAGE FU = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301")))
                                FU.ShowDialog();
                        }

                        if (m_success)
                        {
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void chkNotUse_CheckedChanged(object sender, EventArgs e)
        {
            // With no selected row there is nothing to toggle, so the box is forced back off.
            if (grdDtl.Row < 0)
            {
                chkNotUse.Checked = false;
                return;
            }

            DataRow l_dr = grdDtl.Rows[grdDtl.Row].UserData as DataRow;
            if (l_dr != null)
            {
                // Refuses the toggle when another row in the group has the name in txtCashUnit;
                // the check box keeps its new state without any database change.
                if (ExistsName())
                {
                    using (F_BAS_MESSAGE FU = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                        FU.ShowDialog();

                    return;
                }

                // Unchecking restores the row by setting HIDE to 0; checking goes through
                // DeleteProcess and its confirmation.
                if (!chkNotUse.Checked)
                {
                    m_success = LocalUndeleteProcess(l_dr);
                    if (m_success)
                    {
                        NewProcess();
                        m_currentlist = OperationsUtil.GetControl(this);
                    }
                }
                else
                {
                    DeleteProcess();
                }

                m_currentlist = OperationsUtil.GetControl(this);
            }
        }

        private bool LocalUndeleteProcess(DataRow _drData)
        {
            // Counterpart of LocalDeleteProcess, clearing HIDE back to 0.
            string l_sQueryString =
                string.Format("UPDATE BAS_D SET HIDE = 0 WHERE BASH_CODE='{0}' AND BASD_CODE = '{1}'", m_bashcode, _drData["BASD_CODE"].ToString());

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(l_sQueryString);

        }
        #endregion

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard in digit mode through clsConfig.
            clsConfig.RunOSK(clsConfig.OSKType.DIGIT);
        }

        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads with or without hidden rows; this also clears the selection.
            LoadGrid();
        }

        public void ChangeWzForm()
        {
            // Adapts the form for wizard use by hiding the close button and the message panel.
            btnClose.Visible = false;
            posPanel11.Visible = false;

            // The freed space, panel height plus a 6-pixel gap, goes to the centre panel while the
            // form shrinks by the same amount; with the designer height of 55 that is 61 pixels.
            pnlCenter.Height += (posPanel11.Height + 6);
            this.Height -= (posPanel11.Height + 6);

            lblLine.Visible = false;
            // Moves the keyboard button to the hidden divider's position, 2 pixels higher.
            btnKeyboard.Location = new Point(lblLine.Location.X, lblLine.Location.Y - 2);
        }

        public Form GetFormInstance()
        {
            return this;
        }

        public bool ProcessWizzard()
        {
            // Always reports success to the wizard; no validation or saving happens here.
            return true;
        }
    }
}
