/*
 * Manages the kitchen-printer entries stored as BAS_D rows under header code "PT", shown in a grid
 * with one visible name column. Clicking a row loads its code, name and format file into the
 * editor fields and makes it the target of Save, Delete, the Not Used toggle and the three dialogs
 * that connect a printer or assign menus or floors. Save inserts when no code is selected and
 * updates otherwise. Delete and Not Used only flip the HIDE flag, and hidden rows appear struck
 * through once Show All List is on. After each load, reset, row click or flag change, a snapshot
 * of the controls is taken so Close can tell whether there are unsaved edits.
 */
namespace POPs.OPERATING.Codes
{
    using ZENMETOR.Util;
    using POPs.UTIL;
    using POPs.OPERATING.Settings;
    using RENRAVEL.CustomControl.CheckedButtons;
    using C1.Win.C1FlexGrid;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Data.SqlClient;

    public partial class F_CODE_KITCHENPRINTER_N : POSForm, IWizardForm
    {
        #region 변수

        /// <summary>
        /// Result of the last SaveProcess call, which also returns it to btnClose_Click.
        /// </summary>
        private bool m_success = false;
        /// <summary>
        /// Grid data source, created once and passed to SelectQuery on every LoadGrid call.
        /// </summary>
        private DataTable m_dataTable = new DataTable();
        /// <summary>
        /// Control-state snapshot from OperationsUtil.GetControl, compared in btnClose_Click to
        /// detect unsaved edits.
        /// </summary>
        private List<string> m_currentlist;
        /// <summary>
        /// Strikeout, dark-goldenrod style that LoadGrid puts on rows whose HIDE is 1.
        /// </summary>
        private CellStyle m_hideStyle;
        
        private string m_bashcode = "PT"; //프린트 종류 코드
        /// <summary>
        /// Empty means no row is selected, so SaveProcess inserts, and Delete and Not Used do
        /// nothing.
        /// </summary>
        private string m_basdcode = string.Empty; // 프린트항목 코드 
        #endregion
        #region Init Method

        public F_CODE_KITCHENPRINTER_N()
        {
            InitializeComponent();
            try
            {
                // Runs before Load, so the grid is filled when the form first appears.
                LoadGrid();
            }
            catch
            {
                throw new Exception("");
            }
        }

        #endregion
        #region Method

        private void F_CODE_KITCHENPRINTER_N_Load(object sender, EventArgs e)
        {
            InitSetStyle();

            // Baseline for the unsaved-changes check, taken only after the grid and fields are set
            // up.
            m_currentlist = OperationsUtil.GetControl(this);
        }
        private void InitSetStyle()
        {

            // Registered on the grid under the name "HideStyle" and reused for every hidden row.
            m_hideStyle = grdDtl.Styles.Add("HideStyle");

            m_hideStyle.Font = new Font(Font, FontStyle.Strikeout);
            m_hideStyle.ForeColor = Color.DarkGoldenrod;
            // Keeps the normal background so hidden rows differ only in font and text color.
            m_hideStyle.BackColor = grdDtl.Styles.Normal.BackColor;

        }

        private void LoadGrid()
        {
            try
            {
                // Codes 103 and 104 are always left out, and hidden rows are left out unless Show
                // All List is checked.
                string sql = string.Format("SELECT * FROM BAS_D WHERE BASH_CODE = '{0}' ", m_bashcode);
                sql += "  AND BASD_CODE <> '103' AND BASD_CODE <> '104'";
                if (!chkShowAllList.Checked)
                {
                    sql += "  AND HIDE = 0";
                }

                POSGrid g = grdDtl;
                // Turns off repainting while the columns are restyled, then turns it back on at
                // the end of the try block.
                g.Redraw = false;

                DBManager manager = cGlobal.GetDBManager("COMMON");
                if (manager.SelectQuery(sql, m_dataTable))
                {
                    this.grdDtl.DataSource = m_dataTable;
                }

                // Key, flag and NAME2 columns stay in the data source for grdDtl_Click and the
                // handlers to read, but are not shown.
                this.grdDtl.Cols["BASH_CODE"].Visible = false;
                this.grdDtl.Cols["BASD_CODE"].Visible = false;
                this.grdDtl.Cols["HIDE"].Visible = false;
                this.grdDtl.Cols["NAME2"].Visible = false;

                #region 커럼스타일

                for (int i = 0; i < grdDtl.Cols.Count; ++i)
                {
                    CellStyle grid_header_style = this.grdDtl.Cols[0].Style;
                    grid_header_style.Font = new Font("Tahoma", 10f, FontStyle.Bold);
                    grid_header_style.TextAlign = TextAlignEnum.CenterCenter;
                    this.grdDtl.SetCellStyle(0, i, grid_header_style);

                }

                #endregion

                // Hides columns FILED1 through FILED20, so a load fails into the catch below if
                // any of them is missing from BAS_D.
                for (int i = 1; i <= 20; i++)
                {
                    grdDtl.Cols["FILED" + i.ToString()].Visible = false;
                }

                MenuUtil.WordWrapGridColumnHeader(this.grdDtl, -1, 2M);
                grdDtl.Cols["NAME"].Caption = ZENMETOR.Util.clsConfig.getmsg("1126");
                MenuUtil.InitGridHeaderColumnsCaption(grdDtl);
                this.grdDtl.ExtendLastCol = false;
                this.grdDtl.AllowEditing = false;
                this.grdDtl.AllowSorting = AllowSortingEnum.None;
                // With every other column hidden, NAME fills the full grid width.
                this.grdDtl.Cols["NAME"].Width = grdDtl.Width;
               
                // Data-table row i is grid row i + 1 because row 0 is the header. For example,
                // table row 0 with HIDE = "1" styles grid row 1, from the first non-fixed column
                // to the last.
                for (int i = 0; i < m_dataTable.Rows.Count; ++i)
                {
                    CellRange r = default(CellRange);
                    if (m_dataTable.Rows[i]["HIDE"].ToString() == "1")
                    {
                        r = grdDtl.GetCellRange(i + 1, grdDtl.Cols.Fixed, i + 1, grdDtl.Cols.Count - 1);
                        r.Style = m_hideStyle;
                    }
                }
                g.Redraw = true;

            }
            catch (Exception ex)
            {
                // Any failure during loading is shown in a message box rather than thrown.
                using (ZENMETOR.Util.F_BAS_MESSAGE msg = new ZENMETOR.Util.F_BAS_MESSAGE("Error", ex.Message))
                {
                    msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Wizard mode hides Close, the message panel and the divider line, and gives the freed
        /// space to the center panel. With posPanel11 at 55 pixels, pnlCenter grows by 61 (475 to
        /// 536) and the form shrinks by 61.
        /// </summary>
        public void ChangeWzForm()
        {
            this.btnClose.Visible = false;
            this.posPanel11.Visible = false;
            this.pnlCenter.Height = this.pnlCenter.Height + posPanel11.Height + 6;
            this.Height = this.Height - posPanel11.Height - 6;
            this.lblLine.Visible = false;
            btnKeyboard.Location = new System.Drawing.Point(580, 7);
        }

        public Form GetFormInstance()
        {
            return this;
        }

        /// <summary>
        /// There is no wizard-step validation; the step always reports success.
        /// </summary>
        public bool ProcessWizzard()
        {
            return true;
        }
        #endregion
        #region Event

        private void btnClose_Click(object sender, EventArgs e)
        {
            // No edits since the last snapshot, so the form closes as Cancel without asking.
            if (OperationsUtil.GetCompareResult(m_currentlist, this) == true)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            using (F_BAS_MESSAGE msg2 = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                if (msg2.ShowDialog() == DialogResult.OK)
                {
                    // On confirm, the form closes with OK only if the save succeeds. A failed save
                    // or validation leaves it open for correction.
                    if (this.SaveProcess())
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }
                    return;
                }
                // Declining the prompt discards the edits and closes as Cancel.
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            initSet();
        }

        /// <summary>
        /// Reloads the grid, clears the selection and fields, and retakes the snapshot, so the next
        /// Save inserts a new row.
        /// </summary>
        private void initSet()
        {
            LoadGrid();
            m_basdcode = string.Empty;
            this.txtKPrintName.Text = string.Empty;
            this.txtFormatFile.Text = string.Empty;
            this.chkNotUse.Checked = false;
            m_currentlist = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// 같은 이름이 있는지 확인
        /// </summary>
        /// <returns></returns>
        private bool ExistsName()
        {
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            sb.AppendLine("SELECT COUNT(*) FROM BAS_D ");
            sb.AppendLine(" WHERE BASH_CODE = 'PT' ");
            sb.AppendLine(" AND NAME = @name ");
            // When a grid row is selected, the record being edited is excluded, so saving it under
            // its own name is not reported as a duplicate.
            if (grdDtl.Row > 0)
            {
                sb.AppendLine("   AND BASD_CODE <> @basd_code ");
                cmd.Parameters.AddWithValue("@basd_code", System.Data.SqlDbType.Char).Value = m_basdcode.Trim();
            }

            cmd.Parameters.AddWithValue("@name", System.Data.SqlDbType.NVarChar).Value = this.txtKPrintName.Text.Trim();

            cmd.CommandText = sb.ToString();

            // The scalar result of COUNT(*) is converted to an int; any count above zero means the
            // name is taken within the "PT" header.
            int recordCount = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(cmd));

            if (recordCount > 0)
                return true;

            return false;
        }
        /// <summary>
        /// 삭제가능 여부 체크
        /// </summary>
        /// <returns></returns>
        private bool existItems()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM ITEM_PRINT ");
            // ITEM_PRINT refers to printers as "PT" plus the BASD_CODE, so code 101 is matched as
            // PT101.
            sb.AppendLine(string.Format("WHERE BAS_PT = 'PT' + '{0}' ", this.m_basdcode.ToString()));
            DataTable dt = new DataTable();

            dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                if (dt.Rows.Count > 0)
                {
                    return true;
                }

                return false;
            }

            // Reached only when the query fails, so btnDelete_Click does not hide a printer whose
            // usage could not be checked.
            throw new Exception();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveProcess();
        }

        /// <summary>
        /// 저장 앞 체크체크
        /// </summary>
        /// <returns></returns>
        private bool SaveProcess()
        {
            if (!fn_checkValid())
                return false;

            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            // A selected code means edit the existing row, and an empty one means add a new row.
            if (!string.IsNullOrEmpty(m_basdcode)) //수정
            {
                sb.AppendLine("UPDATE BAS_D");
                sb.AppendLine("SET NAME = @name ");

                sb.AppendLine("    , FILED1 = @filed1 ");
                // NAME2 is always written with the same value as NAME.
                sb.AppendLine("    , NAME2 = @name ");

                sb.AppendLine("WHERE BASH_CODE = @bash_code ");
                sb.AppendLine("  AND BASD_CODE = @basd_code ");
                cmd.Parameters.AddWithValue("@basd_code", System.Data.SqlDbType.Char).Value = m_basdcode == null ? string.Empty : m_basdcode;
            }
            else //추가
            {
                sb.AppendLine("INSERT INTO BAS_D (BASH_CODE ,BASD_CODE ,NAME ,HIDE ,FILED1, NAME2)");
                sb.Append("SELECT @bash_code");
                // The new code is one more than the highest existing code under this header,
                // starting from 99 when none exist. An empty header yields 100, and a maximum of
                // 105 yields 106.
                sb.Append(", (SELECT ISNULL(MAX(BASD_CODE),99)+1 FROM BAS_D WHERE BASH_CODE = @bash_code)");
                // New printers always start visible (HIDE = 0).
                sb.Append(", @name, 0 ");
                sb.Append(", @filed1");
                sb.Append(", @name");
            }

            cmd.Parameters.AddWithValue("@bash_code", System.Data.SqlDbType.Char).Value = m_bashcode == null ? string.Empty : m_bashcode;
            cmd.Parameters.AddWithValue("@name", System.Data.SqlDbType.NVarChar).Value = this.txtKPrintName.Text.Trim();
            cmd.Parameters.AddWithValue("@filed1", System.Data.SqlDbType.NVarChar).Value = this.txtFormatFile.Text.Trim();

            cmd.CommandText = sb.ToString();

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
            {
                m_success = true;
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("1000")))
                {
                    msg.ShowDialog();
                }
                // After a successful save the grid is reloaded and the editor is cleared, so the
                // saved row must be clicked again to edit it.
                initSet();
            }
            else
            {
                m_success = false;
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5638")))
                {
                    msg.ShowDialog();
                }
            }
            return m_success;
        }

        /// <summary>
        ///저장 전 확인 
        /// </summary>
        /// <returns></returns>
        private bool fn_checkValid()
        {

            // Whitespace-only names count as empty because the text is trimmed first.
            if (string.IsNullOrEmpty(this.txtKPrintName.Text.Trim()))
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ZENMETOR.Util.clsConfig.getmsg("1301")))
                {
                    msg.ShowDialog();
                }
                this.txtKPrintName.Focus();
                return false;
            }


            // Duplicate names are rejected, visible or hidden alike, since ExistsName does not
            // filter on HIDE.
            if (ExistsName())
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5047")))
                {
                    msg.ShowDialog();
                }
                this.txtKPrintName.Focus();
                return false;
            }

            return true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (m_basdcode == string.Empty)
                return;

            // A printer that items still print to cannot be removed. The user gets a message and
            // nothing changes.
            if (existItems())
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1160"), clsConfig.getmsg("1861")))
                {
                    msg.ShowDialog();
                }
                return;
            }

            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1865"), MsgBtn.YESNO))
            {
                if (msg.ShowDialog() == DialogResult.OK)
                {
                    SqlCommand cmd = new SqlCommand();
                    // Deletion only sets HIDE = 1, so the row stays in BAS_D and comes back with
                    // Show All List.
                    cmd.CommandText = "UPDATE BAS_D SET HIDE = 1 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code";
                    cmd.Parameters.AddWithValue("@bash_code", m_bashcode);
                    cmd.Parameters.AddWithValue("@basd_code", m_basdcode);
                    if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
                    {
                        using (F_BAS_MESSAGE _msg = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
                        {
                            _msg.ShowDialog();
                        }
                        // initSet already retakes the snapshot; it is taken again here after the
                        // reload.
                        initSet();
                        this.m_currentlist = OperationsUtil.GetControl(this);
                    }
                    else
                    {
                        using (F_BAS_MESSAGE _msg = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
                        {
                            _msg.ShowDialog();
                        }
                    }
                }

            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // The grid has no scroll bars, so these buttons move the first visible row up or down
            // by three rows.
            grdDtl.TopRow -= 3;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdDtl.TopRow += 3;
        }

        /// <summary>
        /// click
        /// </summary>
        private void grdDtl_Click(object sender, EventArgs e)
        {
            POSGrid grd = (POSGrid)sender;
            HitTestInfo hit = grd.HitTest();
            // Row 0 is the header, and a click outside any row gives a negative row. Both clear
            // the selection and keep the old snapshot.
            if (hit.Row > 0)
            {
                m_basdcode = grd.Rows[hit.Row]["BASD_CODE"].ToString();
                this.txtKPrintName.Text = grd.Rows[hit.Row]["NAME"].ToString();
                this.txtFormatFile.Text = grd.Rows[hit.Row]["FILED1"].ToString();

                // The handler is detached while the check box is set from the row's HIDE value.
                // Otherwise the assignment would run chkNotUse_CheckedChanged and write HIDE back
                // to the database, or start the delete prompt.
                this.chkNotUse.CheckedChanged -= chkNotUse_CheckedChanged;
                this.chkNotUse.Checked = grd.Rows[hit.Row]["HIDE"].ToString() == "1";
                this.chkNotUse.CheckedChanged += chkNotUse_CheckedChanged;
            }
            else
            {
                m_basdcode = string.Empty;
                return;
            }

            this.m_currentlist = OperationsUtil.GetControl(this);
        }



        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.KEY);
        }
        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// 사용/미사용 체크
        /// </summary>
        private void chkNotUse_CheckedChanged(object sender, EventArgs e)
        {
            // With no printer selected, the box is forced back to unchecked and no query runs.
            if (m_basdcode == string.Empty)
            {
                this.chkNotUse.Checked = false;
                return;
            }

            if (!chkNotUse.Checked) //사용
            {
                // Making a printer visible again is blocked if another printer already uses the
                // name, keeping names unique among both visible and hidden rows.
                if (ExistsName())
                {
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, ZENMETOR.Util.clsConfig.getmsg("5047")))
                    {
                        msg.ShowDialog();
                    }
                    return;
                }
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "UPDATE BAS_D SET HIDE = 0 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code";
                cmd.Parameters.AddWithValue("@bash_code", m_bashcode);
                cmd.Parameters.AddWithValue("@basd_code", m_basdcode);
                if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
                {
                    // Once the row is shown again, the grid reloads so its strikeout style is
                    // removed.
                    initSet();
                }
            }
            else //미사용
            {
                // Marking a printer unused goes through the delete path, which includes its usage
                // check, confirmation prompt and HIDE = 1 update.
                btnDelete_Click(null, null);
            }

            m_currentlist = OperationsUtil.GetControl(this);
        }

        #endregion

        #region 프린터연결

        private void btnConnectPrinter_MouseClick(object sender, MouseEventArgs e)
        {
            // Row is negative when nothing is selected; the current row's code is used even if it
            // was not clicked into the editor.
            if (grdDtl.Row < 0)
                return;

            // The printer setup dialog takes the prefixed key, "PT" plus the code, the same form
            // ITEM_PRINT uses.
            string basdcode = "PT"+grdDtl.Rows[grdDtl.Row]["BASD_CODE"].ToString();

            try
            {
                using (F_SET_POSPRINTER frm = new F_SET_POSPRINTER(basdcode))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();

                // A failure opening the printer setup is logged with its exception and reported
                // through a generic dialog, so this form stays open.
                clsUtil.L4NLogger.AppendLog("Error Loading Printer In Assign Printer Form", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }

        }

        #endregion

        #region 메뉴배정

        private void btnAssignMenu_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdDtl.Row < 0)
                return;

            // Unlike the printer setup, the menu assignment dialog receives the bare BASD_CODE
            // without the "PT" prefix.
            string basdcode = grdDtl.Rows[grdDtl.Row]["BASD_CODE"].ToString();
            using (F_CODE_KITCHENPRINTER_ASSIGN f = new F_CODE_KITCHENPRINTER_ASSIGN(basdcode))
            {
                f.ShowDialog();
            }
        }
        #endregion

        #region FLOOR배정

        private void btnAssignFloor_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdDtl.Row < 0)
                return;

            // The floor assignment dialog also receives the bare BASD_CODE of the current grid
            // row.
            string basdcode = grdDtl.Rows[grdDtl.Row]["BASD_CODE"].ToString();
            using (F_CODE_FLOOR_KITCHENPRINTER_ASSIGN f = new F_CODE_FLOOR_KITCHENPRINTER_ASSIGN(basdcode))
            {
                f.ShowDialog();
            }
        }
        #endregion

    }
}
