/*
 * Maintains the list of employee job groups: it reads EMPLOYEE_GROUP into grdList and lets the
 * user add, rename, flag as supervisor, hide or restore a group. Each grid row keeps its source
 * DataRow in UserData, and the handlers read the selected row's UserData to fill the editors and
 * to get the GROUP_CODE for updates. A grdList.Row of -1 means no selection, and saving then
 * inserts a new group instead of updating one. After every load, selection and reset, mCurrentList
 * takes a fresh snapshot of the controls, and btnClose compares against it to detect unsaved
 * edits. Deleting only sets HIDE to '1'; hidden groups are listed, struck out, only when Show All
 * List is checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMPGROUP : POSForm
    {
        /// <summary>
        /// Outcome of the most recent save, delete or undelete call; each handler overwrites it
        /// before reading it.
        /// </summary>
        private bool mSuccess = false;
        /// <summary>
        /// Snapshot of control values from OperationsUtil.GetControl, the baseline that
        /// btnClose_Click compares the current controls against.
        /// </summary>
        List<string> mCurrentList;

        /// <summary>
        /// Grid style created in InitSetStyle and applied to the rows of hidden groups.
        /// </summary>
        private CellStyle m_hideStyle;

        public F_OPER_EMPGROUP()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it adds the style to grdList, which exists
            // only from that point; ApplyStyles then applies the grid's styles.
            InitSetStyle();
            this.grdList.ApplyStyles();
        }

        #region [ CONTROL EVENT ]

        private void F_OPER_EMPGROUP_Load(object sender, EventArgs e)
        {
            try
            {
                // Groups load first and the security list second, so the mCurrentList snapshot
                // taken in LoadSecurityList already includes the combo binding; any exception is
                // rethrown to the caller of Load.
                LoadEmployeeGroup();
                LoadSecurityList();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region [ LOCAL METHOD ]

        private void LoadEmployeeGroup()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT E.GROUP_CODE");
            // Constant empty column that only keeps the result's column layout; nothing reads it
            // by name.
            sbQuery.AppendLine("     , '' AS LANK");
            sbQuery.AppendLine("     , E.GROUP_NAME");
            sbQuery.AppendLine("     , S.NAME AS SNAME");
            sbQuery.AppendLine("     , P.NAME");
            sbQuery.AppendLine("     , E.PAYRATE");
            sbQuery.AppendLine("     , E.TIPRECEIVED");
            sbQuery.AppendLine("     , E.HIDE");
            sbQuery.AppendLine("     , E.PAYTYPE_HOLIDAY ");
            sbQuery.AppendLine("     , E.Supervisor ");
            sbQuery.AppendLine("  FROM EMPLOYEE_GROUP E ");
            sbQuery.AppendLine("  LEFT JOIN BAS_D S ");
            // The BAS_D key is BASH_CODE joined to BASD_CODE as text, so BASH_CODE 'SC' with
            // BASD_CODE 5 matches an E.BASH_SC value of 'SC5'.
            sbQuery.AppendLine("    ON E.BASH_SC = S.BASH_CODE + CONVERT(VARCHAR(3), S.BASD_CODE)");
            sbQuery.AppendLine("  LEFT JOIN BAS_D P ");
            sbQuery.AppendLine("    ON E.PAYTYPE = P.BASH_CODE + CONVERT(VARCHAR(3), P.BASD_CODE)");
            // Without Show All List, groups with HIDE = 0 are the only ones returned.
            if (!chkShowAllList.Checked)
            {
                sbQuery.AppendLine(" WHERE E.HIDE = 0");
            }
            sbQuery.AppendLine(" ORDER BY E.GROUP_NAME ");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();

            if (dbManager.SelectQuery(sbQuery.ToString(), dtResult))
            {
                DrawEmployeeGroup(dtResult);
                
                // Reloading clears the grid selection, so the baseline is taken again to match the
                // new state.
                mCurrentList = OperationsUtil.GetControl(this);

            }
            else
            {
                // A failed query raises an exception with an empty message, which reaches the Load
                // handler's rethrow.
                throw new Exception(string.Empty);
            }
        }

        private void LoadSecurityList()
        {
            StringBuilder sbQuery = new StringBuilder();
            // STR right-justifies the number with leading spaces, so the trims are needed to build
            // codes like 'SC' + '5' = 'SC5', the same form as the BASH_SC join key above.
            sbQuery.AppendLine("SELECT BASH_CODE + RTRIM(LTRIM(STR(BASD_CODE))) AS CODE ,NAME");
            sbQuery.AppendLine("  FROM BAS_D ");
            sbQuery.AppendLine(" WHERE HIDE = '0' ");
            sbQuery.AppendLine("   AND BASH_CODE = 'SC'");
            sbQuery.AppendLine(" ORDER BY NAME");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();

            if (dbManager.SelectQuery(sbQuery.ToString(), dtResult))
            {
                BindSecurityList(dtResult);

                mCurrentList = OperationsUtil.GetControl(this);

            }
            else
            {
                throw new Exception(string.Empty);
            }
        }

        private void InitSetStyle()
        {
            m_hideStyle = this.grdList.Styles.Add("HideStyle");
            // Same font as the form, struck out, so hidden groups stay readable but look distinct.
            m_hideStyle.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Strikeout);
            m_hideStyle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            // Background copied from the Normal style so only the text changes for hidden rows.
            m_hideStyle.BackColor = this.grdList.Styles.Normal.BackColor;
        }

        private void BindSecurityList(DataTable dtResult)
        {
            cboSecurity.DataSource = dtResult;
            cboSecurity.ValueMember = "CODE";
            cboSecurity.DisplayMember = "NAME";
        }

        private void DrawEmployeeGroup(DataTable dtResult)
        {
            // Count 1 removes every data row and keeps only the fixed header row; Row -1 clears
            // the selection, putting the form into new-group mode.
            grdList.Rows.Count = 1;
            grdList.Row = -1;

            // Grid row index of the current table row: row 0 is the header, so table row i lands
            // at grid row i + 1, e.g. i = 2 is grid row 3.
            int grdIndex = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row = grdList.Rows.Add();
                // Column 0 shows a 1-based sequence number; the full DataRow goes into UserData
                // for the click, save and delete handlers.
                row[0] = (i + 1).ToString();
                row[1] = dtResult.Rows[i]["GROUP_NAME"].ToString();
                row.UserData = dtResult.Rows[i];

                CellRange cRange = null;
                if (dtResult.Rows[i]["HIDE"].ToString() == "1")
                {
                    // Covers one grid row, from the first non-fixed column to the last column.
                    cRange = grdList.GetCellRange(grdIndex, grdList.Cols.Fixed, grdIndex, grdList.Cols.Count - 1);
                    cRange.Style = m_hideStyle;
                }

                grdIndex++;
            }
        }

        private void grdList_Click(object sender, EventArgs e)
        {
            // A click with no selected row leaves the editors unchanged.
            if (grdList.Row < 0) return;

            DataRow drCurrent = grdList.Rows[grdList.Row].UserData as DataRow;

            this.txtName.Text = drCurrent["GROUP_NAME"].ToString();
            // The Supervisor value is compared as text with "True"; a null value gives false.
            this.chkSupervisor.Checked = (drCurrent["Supervisor"]?.ToString() == "True" ? true : false);
            // The handler is detached while the box is set from data; otherwise the change would
            // run the undelete or delete flow for the row just selected.
            this.chkNotUse.CheckedChanged -= chkNotUse_CheckedChanged;
            this.chkNotUse.Checked = drCurrent["HIDE"].ToString() == "1";
            this.chkNotUse.CheckedChanged += chkNotUse_CheckedChanged;
            mCurrentList = OperationsUtil.GetControl(this);
        }

        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // InitControl sets Row to -1, so the next save inserts a new group.
            InitControl();

            this.txtName.Focus();
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdList.Row < 0) return;

            using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.YESNO))
            {
                // The rest runs only when the confirmation returns OK.
                if (fMsg.ShowDialog() == DialogResult.OK)
                {

                    DataRow drCurrent = grdList.Rows[grdList.Row].UserData as DataRow;
                    // A true result blocks the delete, which also happens when the employee lookup
                    // query fails.
                    if (this.CheckEmployee(drCurrent["GROUP_CODE"].ToString()))
                    {
                        using (F_BAS_MESSAGE fMsg2 = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5763")))
                        {
                            fMsg2.ShowDialog();
                        }
                        return;
                    }

                    mSuccess = LocalDeleteProcess();
                    if (mSuccess)
                    {
                        using (F_BAS_MESSAGE fMsg2 = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5174")))
                        {
                            fMsg2.ShowDialog();
                        }

                        // Reload before reset: the grid is rebuilt, then the editors are cleared
                        // and the baseline retaken.
                        LoadEmployeeGroup();
                        InitControl();
                    }
                    else
                    {
                        using (F_BAS_MESSAGE fMsg2 = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5638")))
                        {
                            fMsg2.ShowDialog();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Soft delete: the row stays in EMPLOYEE_GROUP with HIDE '1', and LocalUndeleteProcess
        /// reverses it; callers make sure grdList.Row is a valid row first.
        /// </summary>
        private bool LocalDeleteProcess()
        {
            DataRow drCurrent = grdList.Rows[grdList.Row].UserData as DataRow;

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("UPDATE EMPLOYEE_GROUP SET HIDE = '1' WHERE GROUP_CODE = @group_code");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@group_code", SqlDbType.Char).Value = drCurrent["GROUP_CODE"].ToString();
            cmd.CommandText = sbQuery.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            return dbManager.ExecuteQuery(cmd);
        }

        /// <summary>
        /// Returns true when any employee with HIDE '0' still belongs to the group, and also when
        /// the query fails, so a failed lookup counts as in use.
        /// </summary>
        private bool CheckEmployee(string empGroupCode)
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT * ");
            sbQuery.AppendLine("FROM EMPLOYEE ");
            sbQuery.AppendLine("WHERE GROUP_CODE = @group_code ");
            sbQuery.AppendLine("  AND HIDE = '0' ");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@group_code", SqlDbType.Char).Value = empGroupCode;
            cmd.CommandText = sbQuery.ToString();

            DataTable dtResult = new DataTable();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            if (dbManager.SelectQuery(cmd, dtResult))
            {
                if (dtResult.Rows.Count > 0)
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
                return true;
            }
        }

        private void InitControl()
        {
            this.txtName.Text = string.Empty;
            this.cboSecurity.Text = string.Empty;
            // Row is cleared before chkNotUse, so if unchecking raises CheckedChanged the handler
            // takes its no-selection branch and does not restore a group.
            grdList.Row = -1;
            chkNotUse.Checked = false;
            mCurrentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Returns true when another group already has the trimmed name; if the query fails it
        /// returns false, so the name is not treated as taken.
        /// </summary>
        private bool ExistsName()
        {
            StringBuilder sbQuery = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            sbQuery.AppendLine("SELECT GROUP_NAME FROM EMPLOYEE_GROUP ");
            sbQuery.AppendLine("WHERE GROUP_NAME = @group_name ");

            // With a row selected, that group's own code is excluded, so saving it again under its
            // current name is not a duplicate.
            if (grdList.Row > -1)
            {
                DataRow drCurrent = grdList.Rows[grdList.Row].UserData as DataRow;

                sbQuery.AppendLine("AND GROUP_CODE <> @group_code ");
                cmd.Parameters.AddWithValue("@group_code", SqlDbType.Char).Value = drCurrent["GROUP_CODE"].ToString();
            }

            cmd.Parameters.AddWithValue("@group_name", SqlDbType.NVarChar).Value = this.txtName.Text.Trim();
            cmd.CommandText = sbQuery.ToString();

            DataTable dtResult = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(cmd, dtResult))
            {
                if (dtResult.Rows.Count > 0)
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
        /// Shows why the name cannot be saved, and returns false, when it is empty or already used.
        /// </summary>
        private bool CheckName()
        {
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    f.ShowDialog();
                }
                txtName.Focus();
                return false;
            }
            else if (ExistsName())
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                {
                    fMsg.ShowDialog();
                }
                return false;
            }
            return true;
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (CheckName())
            {
                // LocalSaveProcess picks insert or update from the grid selection.
                mSuccess = LocalSaveProcess();
                if (mSuccess)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1000")))
                    {
                        f.ShowDialog();
                    }

                    LoadEmployeeGroup();
                    InitControl();
                }
                else
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("5638")))
                    {
                        f.ShowDialog();
                    }
                }
            }

        }

        /// <summary>
        /// Row below zero means nothing is selected, so a new group is inserted; otherwise the
        /// selected group is updated.
        /// </summary>
        private bool LocalSaveProcess()
        {
            if (grdList.Row < 0)
            {
                return InsertEmployeeGroup();
            }
            else
            {
                return UpdateEmployeeGroup();
            }
        }

        private bool InsertEmployeeGroup()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("INSERT INTO EMPLOYEE_GROUP");
            sbQuery.AppendLine("( GROUP_CODE");
            sbQuery.AppendLine(", HIDE");
            sbQuery.AppendLine(", GROUP_NAME");
            sbQuery.AppendLine(", BASH_SC");
            sbQuery.AppendLine(", PAYTYPE");
            sbQuery.AppendLine(", PAYRATE");
            sbQuery.AppendLine(", PAYTYPE_HOLIDAY");
            sbQuery.AppendLine(", TIPRECEIVED");
            sbQuery.AppendLine(", REG_EMPCODE");
            sbQuery.AppendLine(", Supervisor");
            sbQuery.AppendLine(", REG_DATE)");
            // The new code is the highest existing code plus one, or 999 + 1 = 1000 on an empty
            // table; if the highest is 1004, the new one is 1005. The aggregate yields exactly one
            // row even on an empty table, so exactly one row is inserted.
            sbQuery.AppendLine("SELECT ISNULL(MAX(GROUP_CODE), 999) + 1");
            sbQuery.AppendLine("     , '0'");
            sbQuery.AppendLine("     , @group_name");
            // Security, pay type, pay rate, holiday pay type and tip flag all start with fixed
            // defaults; this form never edits them.
            sbQuery.AppendLine("     , ''");
            sbQuery.AppendLine("     , ''");
            sbQuery.AppendLine("     , 0.00");
            sbQuery.AppendLine("     , ''");
            sbQuery.AppendLine("     , '0'");     //Tip Received
            sbQuery.AppendLine("     , @reg_empcode");
            // The bool is written as the text 'True' or 'False', the form that grdList_Click
            // compares with when reading Supervisor back.
            sbQuery.AppendLine($"     , '{this.chkSupervisor.Checked}'");
            sbQuery.AppendLine("     , GETDATE()");
            sbQuery.AppendLine(" FROM EMPLOYEE_GROUP ");

            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@group_name", SqlDbType.NVarChar).Value = this.txtName.Text.Trim();
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();

            cmd.CommandText = sbQuery.ToString();

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);
        }

        /// <summary>
        /// Changes only the name, supervisor flag, registering employee and date; the pay and
        /// security columns stay as they were.
        /// </summary>
        private bool UpdateEmployeeGroup()
        {
            DataRow drCurrent = grdList.Rows[grdList.Row].UserData as DataRow;

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("UPDATE EMPLOYEE_GROUP");
            sbQuery.AppendLine("   SET GROUP_NAME = @group_name");
            sbQuery.AppendLine("     , REG_EMPCODE = @reg_empcode");
            sbQuery.AppendLine("     , REG_DATE = GETDATE()");
            sbQuery.AppendLine($"     , Supervisor = '{this.chkSupervisor.Checked}'");
            sbQuery.AppendLine(" WHERE GROUP_CODE = @group_code");

            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@group_name", SqlDbType.NVarChar).Value = this.txtName.Text.Trim();
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            cmd.Parameters.AddWithValue("@group_code", SqlDbType.Char).Value = drCurrent["GROUP_CODE"].ToString();

            cmd.CommandText = sbQuery.ToString();

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // GetCompareResult reports whether the controls still match the mCurrentList snapshot;
            // if they do, nothing needs saving and the form closes with Cancel.
            if (OperationsUtil.GetCompareResult(mCurrentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE fs = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    DialogResult fresult = fs.ShowDialog();

                    if (fresult == DialogResult.OK)
                    {
                        // Applies the same empty-name and duplicate-name checks as the Save
                        // button before saving through Insert or Update.
                        if (!CheckName()) return;
                        if (grdList.Row < 0)
                        {
                            mSuccess = InsertEmployeeGroup();
                        }
                        else
                        {
                            mSuccess = UpdateEmployeeGroup();
                        }

                        // On a failed save the form stays open and no message is shown.
                        if (mSuccess)
                        {
                            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                            {
                                msg.ShowDialog();
                            }

                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        // Any result other than OK discards the edits and closes with Cancel.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }

            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            // The name is cleared before reloading because DrawEmployeeGroup drops the selection
            // the name belonged to.
            this.txtName.Text = string.Empty;
            LoadEmployeeGroup();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid has no scroll bars, so these buttons move the first visible row by three
            // rows at a time.
            grdList.TopRow = grdList.TopRow - 3;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdList.TopRow = grdList.TopRow + 3;
        }

        private void chkNotUse_CheckedChanged(object sender, EventArgs e)
        {
            // With a row selected, unchecking restores the group and checking runs the delete
            // flow.
            if (grdList.Row >= 0)
            {

                if (!chkNotUse.Checked)
                {
                    DataRow drCurrent = grdList.Rows[grdList.Row].UserData as DataRow;
                    mSuccess = LocalUndeleteProcess();
                    if (mSuccess)
                    {
                        LoadEmployeeGroup();
                        InitControl();
                    }
                }
                else
                {
                    // Reuses the full delete flow, including its confirmation and its check for
                    // active employees.
                    btnDelete_MouseClick(null,null);
                }

            }
            else
            {
                // With no row selected the box is reset; the resulting CheckedChanged lands here
                // again with Checked already false, so nothing further changes.
                chkNotUse.Checked = false;
            }
        }

        /// <summary>
        /// Sets HIDE back to '0' for the selected group, so it is listed again without Show All
        /// List.
        /// </summary>
        private bool LocalUndeleteProcess()
        {
            DataRow drCurrent = grdList.Rows[grdList.Row].UserData as DataRow;

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("UPDATE EMPLOYEE_GROUP SET HIDE = '0' WHERE GROUP_CODE = @group_code");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@group_code", SqlDbType.Char).Value = drCurrent["GROUP_CODE"].ToString();
            cmd.CommandText = sbQuery.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            return dbManager.ExecuteQuery(cmd);
        }

        #endregion
    }
}
