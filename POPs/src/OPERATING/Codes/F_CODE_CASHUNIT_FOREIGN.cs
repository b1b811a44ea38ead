/*
 * Maintains the foreign cash units stored in BAS_D under header code "FU" for one currency: each
 * row holds a unit name (NAME), a converted amount (FILED1) and the currency code (FILED2).
 * LoadGrid queries the rows and DrawCashUnit fills the grid, keeping each DataRow in the grid
 * row's UserData, which the click, update, delete and hide handlers read back. The selected grid
 * row decides the save path: Row below 0 inserts a new code, otherwise the selected row is
 * updated. Deleting only sets HIDE to 1, and unchecking "Not Used" sets it back to 0. A snapshot
 * of the controls (m_currentlist) is taken after each load, click or save so that closing can ask
 * whether to save changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_CASHUNIT_FOREIGN : ZENMETOR.Util.POSForm, IWizardForm
    {
        private System.Data.DataTable m_dataTable = new System.Data.DataTable();
        /// <summary>
        /// Header code used by every query here; all units of all currencies share it.
        /// </summary>
        private string m_bashcode = "FU";
        /// <summary>
        /// Result of the last save, delete or unhide; btnClose_Click reads it to decide whether to
        /// close with OK.
        /// </summary>
        private bool m_success = false;

        private string CurrencyCode = string.Empty;
        /// <summary>
        /// BASD_CODE of the row last clicked, used by ExistsName to leave that row out of the
        /// duplicate-name count.
        /// </summary>
        private string m_basdcode = string.Empty;

        /// <summary>
        /// Snapshot of the control values, compared in btnClose_Click to detect unsaved edits;
        /// retaken after every action that changes the screen or data.
        /// </summary>
        List<string> m_currentlist;

        /// <summary>
        /// Strikeout, dark goldenrod style that DrawCashUnit puts on hidden rows.
        /// </summary>
        CellStyle m_hideStyle;

        public F_CODE_CASHUNIT_FOREIGN(string currencyCode)
        {
            InitializeComponent();

            this.CurrencyCode = currencyCode;
            // The amount box uses the same currency format string that grdDtl_Click uses to format
            // the stored amount.
            txtAmount.FORMATSTRING = clsConfig.codevals(this.CurrencyCode, 2);
        }

        private void F_CODE_CASHUNIT_FOREIGN_Load(object sender, EventArgs e)
        {
            try
            {
                InitSetStyle();
                LoadGrid();
            }
            catch
            {
                throw new Exception("");
            }
            // The snapshot is taken only after the grid is loaded, so the freshly loaded screen
            // counts as unchanged.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        private void InitSetStyle()
        {
            m_hideStyle = grdDtl.Styles.Add("HideStyle");
            m_hideStyle.Font = new System.Drawing.Font(this.Font, FontStyle.Strikeout);
            m_hideStyle.ForeColor = Color.DarkGoldenrod;
            m_hideStyle.BackColor = grdDtl.Styles.Normal.BackColor;

        }

        private void LoadGrid()
        {


            // CurrencyCode is concatenated into the SQL text, so its single quotes are doubled to
            // keep the literal intact; a null currency becomes an empty string.
            string lstrQuery = "SELECT * FROM BAS_D " +
                               "WHERE BASH_CODE = '" + m_bashcode + "'" +
                               " AND FILED2='" + (CurrencyCode ?? string.Empty).Replace("'", "''") + "' ";

            // Hidden ("Not Used") units are left out unless "Show All List" is checked.
            if (!chkShowAllList.Checked)
            {
                lstrQuery += "  AND HIDE = 0 ";

            }

            // FILED1 is cast to a number before sorting, so amounts 100, 50 and 10 list in that
            // order rather than the text order 50, 10, 100.
            lstrQuery += $" ORDER BY CAST(FILED1 AS DECIMAL(18, 5)) DESC";




            DataTable loDataTable = new DataTable();

            // The grid is redrawn only when the query succeeds; on failure the previous rows stay.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(lstrQuery, loDataTable))
            {
                DrawCashUnit(loDataTable);
            }
        }


        private void DrawCashUnit(DataTable dtResult)
        {
            // Keeps only the fixed header row (row 0) and drops the old data rows.
            this.grdDtl.Rows.Count = 1;

            // Clearing the selection makes the next save take the insert path in LocalSaveProcess.
            grdDtl.Row = -1;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row = grdDtl.Rows.Add();
                row[0] = dtResult.Rows[i]["BASD_CODE"].ToString();
                row[1] = dtResult.Rows[i]["HIDE"].ToString();
                row[2] = dtResult.Rows[i]["NAME"].ToString();
                row[3] = dtResult.Rows[i]["FILED1"].ToString();
                // The source DataRow travels with the grid row so click, update and delete can
                // read its BASD_CODE, NAME, FILED1 and HIDE.
                row.UserData = dtResult.Rows[i];

                CellRange cell = default(CellRange);

                if (dtResult.Rows[i]["HIDE"].ToString() == "1")
                {
                    // Grid row i + 1 matches data row i because row 0 is the fixed header; the
                    // style covers every non-fixed column.
                    cell = grdDtl.GetCellRange(i + 1, grdDtl.Cols.Fixed, i + 1, grdDtl.Cols.Count - 1);
                    cell.Style = m_hideStyle;
                }
            }
        }
        /// <summary>
        /// Returns true when another BAS_D row under this header already has the typed unit name;
        /// the count spans all currencies, not only CurrencyCode.
        /// </summary>
        private Boolean ExistsName()
        {
            StringBuilder strQuery = new StringBuilder();
            SqlCommand sqlCommand = new SqlCommand();

            strQuery.AppendLine("SELECT COUNT(*) FROM BAS_D ");
            strQuery.AppendLine("WHERE  NAME = @name AND BASH_CODE = @bash_code");

            // With a row selected, that row's own code is excluded so it is not counted as its own
            // duplicate.
            if (grdDtl.Row > 0)
            {
                strQuery.AppendLine("   AND BASD_CODE <> @basd_code ");
                sqlCommand.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = m_basdcode.Trim();
            }

            sqlCommand.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
            sqlCommand.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtCashUnit.Text.Trim();

            sqlCommand.CommandText = strQuery.ToString();

            Int32 iCount = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(sqlCommand));

            if (iCount > 0)
                return true;

            return false;
        }

        #region --------------사용자 정의 함수------------------
        /// <summary>
        /// Resets the form to a blank entry: reloading the grid clears the selection, so the next
        /// save inserts.
        /// </summary>
        private void NewProcess()
        {
            LoadGrid();


            txtCashUnit.Text = string.Empty;
            txtAmount.Text = String.Empty;

            m_success = false;

            txtCashUnit.Focus();

            chkNotUse.Checked = false;

            m_currentlist = OperationsUtil.GetControl(this);

        }

        /// <summary>
        /// Saves, then shows a success or failure message; after success the form is reset for a
        /// new entry.
        /// </summary>
        private void SaveProcess()
        {
            string strMsg = string.Empty;

            m_success = LocalSaveProcess();

            if (m_success)
            {
                using (F_BAS_MESSAGE frmDlgMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    frmDlgMsg.ShowDialog();
                }

                // NewProcess sets m_success to false, so it is set back to true here for
                // btnClose_Click to see the save succeeded.
                this.NewProcess();
                m_success = true;

            }
            else
            {
                using (F_BAS_MESSAGE frmDlgMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    frmDlgMsg.ShowDialog();
                }
            }
        }


        /// <summary>
        /// Chooses insert when no grid row is selected and update otherwise; returns the result of
        /// executing the command.
        /// </summary>
        private Boolean LocalSaveProcess()
        {
            string strMsg = string.Empty;
            SqlCommand query = new SqlCommand();

            if (grdDtl.Row < 0)
            {
                // When the unit limit is reached, nothing is written and SaveProcess also shows
                // its failure message after MaxInsert's own one.
                if (MaxInsert())
                {
                    return false;
                }
                query = InsertData();
            }
            else
            {
                query = UpdateData();
            }

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(query);
        }

        /// <summary>
        /// Returns true, after showing a message, when exactly 16 visible units exist under this
        /// header; the count covers every currency, not only CurrencyCode.
        /// </summary>
        private Boolean MaxInsert()
        {
            string lstrSQL = string.Format("SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE = '{0}' AND HIDE <> '1'",
                                                m_bashcode);

            if (Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(lstrSQL)) == 16)
            {
                using (F_BAS_MESSAGE frmDlgMsg = new F_BAS_MESSAGE(String.Empty, clsConfig.getmsg("1771")))
                {
                    frmDlgMsg.ShowDialog();
                }

                return true;
            }

            return false;
        }

        private SqlCommand InsertData()
        {
            // The new code is the largest existing BASD_CODE plus 1, or 100 when the header has
            // none (ISNULL gives 99); e.g. a highest code of 105 gives 106. The maximum is taken
            // across all currencies.
            string lstrSQL = clsDBProcess.DBSelect(string.Format("SELECT ISNULL(MAX(BASD_CODE),99)+1 FROM BAS_D WHERE BASH_CODE ='{0}'", m_bashcode), true);

            StringBuilder strQuery = new StringBuilder();
            strQuery.AppendLine("INSERT INTO BAS_D (BASH_CODE ,BASD_CODE ,NAME ,HIDE ,FILED1, FILED2, NAME2)");
            // New rows start visible (HIDE 0), and the unit name is written to both NAME and
            // NAME2.
            strQuery.AppendLine("VALUES (@bash_code, @basd_code, @name, 0, @filed1, @filed2, @name)");


            SqlCommand query = new SqlCommand();
            query.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
            query.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = lstrSQL;
            query.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtCashUnit.Text.Trim();
            // The amount text is parsed to a number before storing, so formatting from the mask
            // edit is not saved into FILED1.
            query.Parameters.AddWithValue("@filed1", SqlDbType.Char).Value = clsUtil.str2float(this.txtAmount.Text, false);
            query.Parameters.AddWithValue("@filed2", SqlDbType.Char).Value = CurrencyCode;

            query.CommandText = strQuery.ToString();

            return query;
        }

        /// <summary>
        /// Updates the selected row's name, amount and currency, keyed by the BASD_CODE kept in its
        /// UserData; HIDE is left as it is.
        /// </summary>
        private SqlCommand UpdateData()
        {
            DataRow mdrResult = grdDtl.Rows[grdDtl.Row].UserData as DataRow;

            StringBuilder strQuery = new StringBuilder();
            strQuery.AppendLine("UPDATE BAS_D");
            strQuery.AppendLine("SET NAME = @name, FILED1 = @filed1, FILED2 = @filed2, NAME2 = @name");
            strQuery.AppendLine("WHERE BASD_CODE = @basd_code AND BASH_CODE = @bash_code	");

            SqlCommand query = new SqlCommand();
            query.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
            query.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = mdrResult["BASD_CODE"].ToString();
            query.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtCashUnit.Text.Trim();
            query.Parameters.AddWithValue("@filed1", SqlDbType.Char).Value = clsUtil.str2float(this.txtAmount.Text, false);
            query.Parameters.AddWithValue("@filed2", SqlDbType.Char).Value = CurrencyCode;

            query.CommandText = strQuery.ToString();
            return query;
        }


        /// <summary>
        /// Save runs only when both the unit name and the amount are non-blank after trimming.
        /// </summary>
        bool fn_checkValid()
        {
            if (string.IsNullOrEmpty(this.txtCashUnit.Text.Trim()) || string.IsNullOrEmpty(this.txtAmount.Text.Trim()))
                return false;

            return true;
        }

        /// <summary>
        /// Asks for confirmation, then hides the selected unit; on success the form is reset and
        /// the grid reloaded.
        /// </summary>
        private void DeleteProcess()
        {
            if (grdDtl.Row < 0)
                return;

            DataRow mdrResult = grdDtl.Rows[grdDtl.Row].UserData as DataRow;

            if ((mdrResult != null))
            {
                using (F_BAS_MESSAGE frmDlgMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1865"), MsgBtn.TWOBTNS))
                {
                    if (frmDlgMsg.ShowDialog() == DialogResult.OK)
                    {
                        m_success = LocalDeleteProcess(mdrResult);

                        if (m_success)
                        {
                            using (F_BAS_MESSAGE frmDlgMsg2 = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
                            {
                                frmDlgMsg2.ShowDialog();
                            }

                            this.NewProcess();
                            m_currentlist = OperationsUtil.GetControl(this);

                        }
                        else
                        {
                            using (F_BAS_MESSAGE frmDlgMsg2 = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
                            {
                                frmDlgMsg2.ShowDialog();
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Soft delete: the row stays in BAS_D with HIDE = 1, so it can still be shown with "Show
        /// All List" and restored by unchecking "Not Used".
        /// </summary>
        private Boolean LocalDeleteProcess(DataRow _drData)
        {
            SqlCommand query = new SqlCommand("UPDATE BAS_D SET HIDE = 1 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code");
            query.Parameters.AddWithValue("@bash_code", m_bashcode);
            query.Parameters.AddWithValue("@basd_code", _drData["BASD_CODE"].ToString());

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(query);

        }
        #endregion


        private void grdDtl_Click(object sender, EventArgs e)
        {
            // A click on no data row leaves the edit fields as they are.
            if (grdDtl.Row < 0) return;
            DataRow mdrResult = grdDtl.Rows[grdDtl.Row].UserData as DataRow;

                txtCashUnit.Text = mdrResult["NAME"].ToString();
            // The stored amount is parsed and reformatted with the currency's format string before
            // it is shown.
            txtAmount.Text = clsUtil.str2float(mdrResult["FILED1"]?.ToString(), false).ToString(clsConfig.codevals(this.CurrencyCode, 2));
            m_basdcode = mdrResult["BASD_CODE"].ToString();

                // The handler is detached while loading the row's HIDE state, so selecting a row
                // does not itself hide or restore the unit.
                this.chkNotUse.CheckedChanged -= this.chkNotUse_CheckedChanged;

                this.chkNotUse.Checked = ((mdrResult["HIDE"].ToString() == "1") ? true : false);

                this.chkNotUse.CheckedChanged += this.chkNotUse_CheckedChanged;
                m_currentlist = OperationsUtil.GetControl(this);

        }

        #region -----------------이벤트------------------
        /// <summary>
        /// Both arrow buttons share this handler and scroll the grid by six rows, told apart by
        /// control name.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBBImgButton clickButton = sender as RENRAVEL.CustomControl.Buttons.PBBImgButton;

            switch (clickButton.Name)
            {
                case "btnUp":
                    this.grdDtl.TopRow -= 6;
                    break;
                case "btnDown":
                    this.grdDtl.TopRow += 6;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// New, Save and Delete share this handler and are told apart by control name.
        /// </summary>
        private void btnCtrl_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBBImgButton clickButton = sender as RENRAVEL.CustomControl.Buttons.PBBImgButton;

            switch (clickButton.Name)
            {
                //*신규
                case "btnNew":
                    this.NewProcess();
                    break;
                //*저장
                case "btnSave":
                    if (fn_checkValid())
                        this.SaveProcess();
                    break;
                //*삭제
                case "btnDelete":
                    this.DeleteProcess();
                    break;
                default:
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

            // Compares the current control values with the last snapshot to detect unsaved edits.
            var equal = OperationsUtil.GetCompareResult(this.m_currentlist, this);

            if (equal == false)
            {
                using (F_BAS_MESSAGE frmDlgMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (frmDlgMsg.ShowDialog() == DialogResult.OK)
                    {
                        // Invalid input shows an error and leaves the form open; a failed save
                        // also keeps it open, as only m_success closes it with OK.
                        if (fn_checkValid())
                            this.SaveProcess();
                        else
                        {
                            m_success = false;
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301")))
                            {
                                frmMsg.ShowDialog();
                            }
                        }
                        if (m_success == true)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        // Declining the save prompt closes without saving.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Runs when the user toggles "Not Used" on the selected unit: unchecking restores it,
        /// checking goes through DeleteProcess with its confirmation.
        /// </summary>
        private void chkNotUse_CheckedChanged(object sender, System.EventArgs e)
        {
            if (grdDtl.Row < 0)
            {
                // With no row selected the checkbox is forced back to unchecked; the re-raised
                // event finds no row again and changes nothing.
                chkNotUse.Checked = false;
                return;
            }

            DataRow mdrResult = grdDtl.Rows[grdDtl.Row].UserData as DataRow;

            if (mdrResult != null)
            {

                // A unit whose name is used by another code under this header cannot be hidden or
                // restored; the checkbox keeps its new state.
                if (ExistsName())
                {
                    using (F_BAS_MESSAGE frmDlgMsg2 = new F_BAS_MESSAGE(String.Empty, clsConfig.getmsg("5047")))
                    {
                        frmDlgMsg2.ShowDialog();
                    }
                    return;
                }

                if (!chkNotUse.Checked)
                {
                    m_success = LocalUndeleteProcess(mdrResult);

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

        /// <summary>
        /// Sets HIDE back to 0 so the unit appears again in the default list.
        /// </summary>
        private Boolean LocalUndeleteProcess(DataRow _drData)
        {
            SqlCommand query = new SqlCommand("UPDATE BAS_D SET HIDE = 0 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code");
            query.Parameters.AddWithValue("@bash_code", m_bashcode);
            query.Parameters.AddWithValue("@basd_code", _drData["BASD_CODE"].ToString());

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(query);
        }
        #endregion

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.NORMAL);
        }


        /// <summary>
        /// Reloads so hidden units are shown or left out according to the checkbox.
        /// </summary>
        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        #region IWizardForm Members

        /// <summary>
        /// Adapts the form for use inside a wizard: hides the close button, message panel and
        /// divider, and gives the panel's space to the center panel while shrinking the form by the
        /// same amount (a 55-pixel panel gives 61 pixels with the 6-pixel gap).
        /// </summary>
        public void ChangeWzForm()
        {
            this.btnClose.Visible = false;
            this.posPanel11.Visible = false;
            this.pnlCenter.Height += (this.posPanel11.Height + 6);
            this.Height = this.Height - (this.posPanel11.Height + 6);
            this.lblLine.Visible = false;
            // The keyboard button moves to where the divider was, 2 pixels higher.
            this.btnKeyboard.Location = new System.Drawing.Point(lblLine.Location.X, lblLine.Location.Y - 2);
        }

        public System.Windows.Forms.Form GetFormInstance()
        {
            return this;
        }

        /// <summary>
        /// Always returns true; the wizard step needs no check from this form.
        /// </summary>
        public bool ProcessWizzard()
        {

            return true;
        }

        #endregion


    }
}
