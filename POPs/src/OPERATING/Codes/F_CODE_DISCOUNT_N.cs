/*
 * Keeps the discount entries stored as BAS_D rows under one BASH_CODE, letting the user add, edit,
 * hide and restore them. LoadGrid queries those rows into m_dataTable and binds them to grdDtl.
 * Clicking a row copies its code, name, rate, amount and hidden flag into the edit controls and
 * m_basdcode, and that code decides whether SaveProcess updates or inserts. Deleting sets HIDE to
 * 1 instead of removing the row, and unchecking Not Used sets it back to 0. m_currentlist holds a
 * snapshot of the control values, retaken after each load, click, reset, save or delete, so
 * closing can detect unsaved edits.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_DISCOUNT_N : POSForm, IWizardForm
    {
        // Private Variables
        private DataTable m_dataTable = new DataTable();
        /// <summary>
        /// Result of the last save, delete or restore. btnClose_Click reads it right after calling
        /// SaveProcess to decide whether to close with OK.
        /// </summary>
        private bool m_success;

        /// <summary>
        /// Snapshot from OperationsUtil.GetControl. GetCompareResult checks the live form against
        /// it on close, so every path that loads or resets the fields retakes it; otherwise a plain
        /// reset would look like an unsaved change.
        /// </summary>
        private List<string> m_currentlist;

        /// <summary>
        /// Created by InitSetStyle and applied by LoadGrid to rows whose HIDE is 1, so it must
        /// exist before the first LoadGrid call.
        /// </summary>
        private CellStyle m_hideStyle;

        /// <summary>
        /// Fixed BASH_CODE that scopes every query, insert, update and existence check on this form
        /// to one group of BAS_D rows.
        /// </summary>
        private string m_bashcode = "DC";
        /// <summary>
        /// BASD_CODE of the row picked in the grid. Empty means nothing is selected, which makes
        /// LocalSaveProcess insert and DeleteProcess return without acting.
        /// </summary>
        private string m_basdcode = "";

        /// <summary>
        /// Constructor - Default
        /// </summary>
        public F_CODE_DISCOUNT_N()
        {
            InitializeComponent();

            // Forces rate mode at start-up. The designer leaves txtRate disabled, so enabling it
            // here is what lets a rate be typed before any row is clicked.
            rdoRate.Checked = true;
            txtRate.Enabled = true;
            txtAmount.Enabled = false;
        }

        #region Form Load

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_CODE_DISCOUNT_N_Load(object sender, EventArgs e)
        {
            // Order matters: the style must exist before LoadGrid applies it, and the snapshot is
            // taken last so it matches the loaded state.
            this.txtDiscount.Focus();

            // Set Grid Style
            this.InitSetStyle();

            // Load Grid
            this.LoadGrid();

            // Get Current List
            m_currentlist = OperationsUtil.GetControl(this);
        }

        #endregion

        #region Close Event

        private void btnClose_Click(object sender, EventArgs e)
        {
            // A false result means some control differs from the last snapshot.
            if (OperationsUtil.GetCompareResult(m_currentlist, this) == false) // Changed Data
            {
                using (F_BAS_MESSAGE baseMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // OK saves first. The form closes with OK only when m_success is true after
                    // SaveProcess; otherwise it stays open with the dialog dismissed.
                    if (baseMsg.ShowDialog() == DialogResult.OK)
                    {
                        this.SaveProcess();
                        if (m_success)
                        {
                            DialogResult = DialogResult.OK;
                            return;
                        }
                    }
                    else
                    {
                        // Any other answer discards the edits and closes with Cancel.
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
            else // Not Change Data
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }

        #endregion

        #region InputCheck

        private bool InputCheck()
        {
            // Returns false only when name, amount and rate are all blank after trimming; any one
            // non-blank field gives true.
            if (string.IsNullOrEmpty(txtDiscount.Text.Trim()) &&
                string.IsNullOrEmpty(txtAmount.Text.Trim()) &&
                string.IsNullOrEmpty(txtRate.Text.Trim()))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region Init Grid Style

        /// <summary>
        /// Init Grid Style 
        /// </summary>
        private void InitSetStyle()
        {
            // Struck-through copy of the form font with dark goldenrod text. The back colour
            // matches normal cells, so only the text marks a hidden row.
            m_hideStyle = grdDtl.Styles.Add("HideStyle");
            m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            m_hideStyle.ForeColor = Color.DarkGoldenrod;
            m_hideStyle.BackColor = grdDtl.Styles.Normal.BackColor;
        }

        #endregion

        #region Load Grid

        /// <summary>
        /// Load Grid
        /// </summary>
        private void LoadGrid()
        {
            // Redraw is turned off while rows, columns and styles change so the grid repaints once
            // at the end. Any exception is shown in an error dialog instead of propagating.
            try
            {
                StringBuilder SQL = new StringBuilder();

                SQL.AppendLine("SELECT * FROM BAS_D");
                // Keeps rows of this group whose BASD_CODE is below 997. Unless Show All List is
                // checked, it also keeps only rows with HIDE = 0.
                SQL.AppendLine(string.Format(" WHERE BASH_CODE = '{0}' ", m_bashcode));
                SQL.AppendLine("    AND BASD_CODE < 997");
                if (chkShowAllList.Checked == false)
                {
                    SQL.AppendLine("  AND HIDE = 0 ");
                }
                // Rows with a filled FILED1 sort first, then by FILED2. For example, rate '10'
                // with amount '' ranks (1,2), ahead of rate '' with amount '500' at (2,1). A NULL
                // does not equal '' in SQL, so it falls to ELSE and ranks like a filled value.
                SQL.AppendLine("ORDER BY CASE WHEN FILED1 = '' THEN 2 ELSE 1 END");
                SQL.AppendLine("		, CASE WHEN FILED2 = '' THEN 2 ELSE 1 END");

                grdDtl.Redraw = false;
                var dbManager = cGlobal.GetDBManager("COMMON");
                // The grid is bound only when SelectQuery reports success. The same DataTable
                // instance is reused on every reload.
                if (dbManager.SelectQuery(SQL.ToString(), m_dataTable))
                {
                    grdDtl.DataSource = m_dataTable;
                }

                // Hide Columns
                grdDtl.Cols["BASH_CODE"].Visible = false;
                // Only NAME, FILED1 and FILED2 stay visible. The loop below assumes columns FILED3
                // through FILED20 exist in the result.
                grdDtl.Cols["BASD_CODE"].Visible = false;
                grdDtl.Cols["HIDE"].Visible = false;
                grdDtl.Cols["NAME2"].Visible = false;
                for (int i = 3; i <= 20; i++)
                {
                    grdDtl.Cols["FILED" + i.ToString()].Visible = false;
                }
                MenuUtil.WordWrapGridColumnHeader(grdDtl, -1, 2m); // Word Wrap

                // Captions use the same message keys as the Tag values of the matching labels in
                // the designer, so grid headers and field labels read alike.
                grdDtl.Cols["NAME"].Caption = clsConfig.getmsg("5740");
                grdDtl.Cols["FILED1"].Caption = clsConfig.getmsg("5642");
                grdDtl.Cols["FILED2"].Caption = clsConfig.getmsg("1526");


                // Gives every cell of header row 0 a bold 10-point Tahoma, centred style.
                for (int i = 0; i < grdDtl.Cols.Count; i++)
                {
                    CellStyle cs = grdDtl.Cols[0].Style;
                    cs.Font = new Font("Tahoma", 10, FontStyle.Bold);
                    cs.TextAlign = TextAlignEnum.CenterCenter;
                    grdDtl.SetCellStyle(0, i, cs);
                }
                MenuUtil.InitGridHeaderColumnsCaption(grdDtl);

                grdDtl.ExtendLastCol = false;
                grdDtl.AllowEditing = false;
                grdDtl.AllowSorting = AllowSortingEnum.None;
                // Splits the width in three with integer division, giving the name one extra
                // pixel. A width of 430 yields 144, 142 and 142.
                grdDtl.Cols["NAME"].Width = grdDtl.Width / 3 + 1;
                grdDtl.Cols["FILED1"].Width = grdDtl.Width / 3 - 1;
                grdDtl.Cols["FILED2"].Width = grdDtl.Width / 3 - 1;

                // Data row i is grid row i + 1 because row 0 is the fixed header. The range runs
                // from the first non-fixed column to the last column.
                for (int i = 0; i < m_dataTable.Rows.Count; i++)
                {
                    CellRange crHideStyle = new CellRange();
                    if (m_dataTable.Rows[i]["HIDE"].ToString() == "1")
                    {
                        crHideStyle = grdDtl.GetCellRange(i + 1, grdDtl.Cols.Fixed, i + 1, grdDtl.Cols.Count - 1);
                        crHideStyle.Style = m_hideStyle;
                    }
                }
                grdDtl.Redraw = true;
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    msg.ShowDialog();
                }
            }
        }

        #endregion

        #region rdoRateAmount_CheckedChanged

        /// <summary>
        /// rdoRateAmount_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoRateAmount_CheckedChanged(object sender, EventArgs e)
        {
            // Rate and amount are exclusive. The field being left is cleared and disabled, so a
            // save stores only the active one; focus returns to the name box.
            if (rdoRate.Checked) // 할인율 클릭
            {
                txtAmount.Text = ""; // 할인금액 클리어
                txtRate.Enabled = true; // 할인율 Enable
                txtAmount.Enabled = false; // 할인금액 Disable
            }
            else // 할인금액 클릭
            {
                txtRate.Text = ""; // 할인율 클리어
                txtRate.Enabled = false; // 할인율 Disable
                txtAmount.Enabled = true; // 할인금액 Enable 
            }
            txtDiscount.Focus();
        }

        #endregion

        #region grdDtl Click Event

        /// <summary>
        /// Grid Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDtl_Click(object sender, EventArgs e)
        {
            // HitTest uses the current mouse position. Row 0 is the header and -1 means no row, so
            // both clear m_basdcode and return without touching the fields or the snapshot.
            POSGrid grid = (POSGrid)sender;
            C1.Win.C1FlexGrid.HitTestInfo vHit = grid.HitTest();

            if (vHit.Row > 0)
            {
                m_basdcode = grid.Rows[vHit.Row]["BASD_CODE"].ToString(); // 순번
                txtDiscount.Text = grid.Rows[vHit.Row]["NAME"].ToString(); // 할인명 Or 할인분류

                txtRate.Text = grid.Rows[vHit.Row]["FILED1"].ToString(); // 할인율
                // The amount is parsed with clsUtil.str2float and re-rendered in the configured
                // price format. The name and rate text are shown as stored.
                string format = clsUtil.GetPriceFormat().ToString();
                txtAmount.Text = clsUtil.str2float(grid.Rows[vHit.Row]["FILED2"].ToString(), false).ToString(format);  // 할인금액

                

                txtDiscount.Focus();

                // A blank rate or amount counts as 0. A positive rate wins and selects rate mode.
                // When both are 0, the radios keep their current state.
                double rate = txtRate.Text.Trim() == "" ? 0 : Convert.ToDouble(txtRate.Text.Trim());
                double amount = txtAmount.Text.Trim() == "" ? 0 : Convert.ToDouble(txtAmount.Text.Trim());

                // 할인율이 있다면
                if (rate > 0)
                {
                    rdoRate.Checked = true; // 할인율 체크
                    rdoAmount.Checked = false; // 할인금액 체크 해제
                    txtRate.Enabled = true; // 할인율 Enable
                    txtAmount.Enabled = false; // 할인금액 Disable
                }
                else if (amount > 0)
                {
                    rdoRate.Checked = false; // 할인율 체크 해제
                    rdoAmount.Checked = true; // 할인금액 체크
                    txtRate.Enabled = false; // 할인율 Disable
                    txtAmount.Enabled = true; // 할인금액 Enable

                }
            }
            else
            {
                m_basdcode = "";
                return;
            }

            // The handler is detached while the box mirrors the row's HIDE flag. Otherwise, just
            // selecting a hidden or visible row would run a delete or restore.
            this.chkNotUse.CheckedChanged -= new EventHandler(chkNotUse_CheckedChanged);
            this.chkNotUse.Checked = (grid.Rows[vHit.Row]["HIDE"].ToString() == "1" ? true : false);
            this.chkNotUse.CheckedChanged += new EventHandler(chkNotUse_CheckedChanged);
            // Retaken so that loading a row is not later seen as an unsaved change.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        #endregion

        #region IsNumeric

        /// <summary>
        /// IsNumeric
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsNumeric(string value)
        {
            // Accepts a string only if each character is a Unicode number character. An empty
            // string passes; '.', ',' or '-' fail, so "12.5" and "1,000" are rejected.
            foreach (char Char in value)
            {
                if (!char.IsNumber(Char))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region ExistsName

        /// <summary>
        /// Exists Name
        /// </summary>
        /// <returns></returns>
        private bool ExistsName()
        {
            // Counts rows of this group with the trimmed name, hidden rows included. While a grid
            // row is selected, the row's own BASD_CODE is excluded so it cannot match itself. Any
            // count above zero returns true.
            StringBuilder SQL = new StringBuilder();
            SqlCommand SC = new SqlCommand();

            SQL.AppendLine("SELECT COUNT(*) FROM BAS_D ");
            SQL.AppendLine("WHERE  NAME = @name AND BASH_CODE = @bash_code "); // 할인명
            if (grdDtl.Row > 0) // Edit
            {
                SQL.AppendLine("   AND BASD_CODE <> @basd_code ");
                // AddWithValue takes its second argument as the value. The Value assignment that
                // follows replaces it, so the parameter carries the code string.
                SC.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = m_basdcode == null ? string.Empty : m_basdcode;
            }
            SC.Parameters.AddWithValue("@bash_code", SqlDbType.Char).Value = m_bashcode == null ? string.Empty : m_bashcode;
            SC.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtDiscount.Text.Trim();

            SC.CommandText = SQL.ToString();

            DBManager manager = cGlobal.GetDBManager("COMMON");
            int count = Convert.ToInt32(manager.SelectQuery(SC));

            if (count > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region btnUpDown_Click

        /// <summary>
        /// Up&Down Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // The grid is configured without scrollbars, so these buttons page it by moving TopRow
            // six rows at a time.
            PBBImgButton btn = (PBBImgButton)sender;

            switch (btn.Name)
            {
                case "btnUp":
                    this.grdDtl.TopRow -= 6;
                    break;
                case "btnDown":
                    this.grdDtl.TopRow += 6;
                    break;
            }
        }

        #endregion

        #region btnCtrl_Click

        /// <summary>
        /// btnCtrl_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCtrl_Click(object sender, EventArgs e)
        {
            // Dispatch is by control Name, so renaming a button in the designer would make its
            // case stop matching.
            PBBImgButton btn = (PBBImgButton)sender;

            switch (btn.Name)
            {
                case "btnNew":
                    NewProcess();
                    break;
                case "btnSave":
                    SaveProcess();
                    break;
                case "btnDelete":
                    DeleteProcess();
                    break;
            }
        }

        #endregion

        #region NewProcess

        /// <summary>
        /// NewProcess
        /// </summary>
        /// <returns></returns>
        private void NewProcess()
        {
            // Clearing m_basdcode makes the next save an insert. Checking rdoRate raises its
            // CheckedChanged handler, which again clears the amount and enables the rate. Setting
            // chkNotUse to false raises its handler when it was checked, and m_basdcode is already
            // empty by then.
            txtDiscount.Text = "";
            txtRate.Text = "";
            txtAmount.Text = "";
            m_basdcode = "";
            this.rdoRate.Checked = true; // 할인율
            this.rdoAmount.Checked = false; // 할인금액
            this.chkNotUse.Checked = false; // 미사용
            
            // The blank form becomes the new baseline for change detection.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        #endregion

        #region SaveProcess

        /// <summary>
        /// SaveProcess
        /// </summary>
        /// <returns></returns>
        private void SaveProcess()
        {
            // Check Valid
            if (this.fn_checkValid() == false)
            {
                return;
            }

            // When validation fails, fn_checkValid has already shown its message and reset the
            // form, so nothing is written.
            m_success = LocalSaveProcess();
            if (m_success)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1000")))
                {
                    msg.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1001")))
                {
                    msg.ShowDialog();
                }
            }

            // Runs whatever the outcome, so the edit fields are always blank after a save attempt
            // and the grid shows the stored state.
            LoadGrid(); // Reload Grid
            NewProcess(); // Create New Process

            m_currentlist = OperationsUtil.GetControl(this);
        }

        #endregion

        #region LocalSaveProcess

        /// <summary>
        /// LocalSaveProcess
        /// </summary>
        /// <returns></returns>
        private bool LocalSaveProcess()
        {
            StringBuilder SQL = new StringBuilder();
            SqlCommand SC = new SqlCommand();

            // A non-empty m_basdcode means an UPDATE of that row. NAME2 mirrors NAME, FILED3 to
            // FILED8 are set to NULL, and HIDE is left unchanged.
            if (m_basdcode != "")
            {
                // Update
                SQL.AppendLine("UPDATE BAS_D ");
                SQL.AppendLine("SET NAME = @name	");
                SQL.AppendLine("	, FILED1 = @filed1 ");
                SQL.AppendLine("	, FILED2 = @filed2	");
                SQL.AppendLine("	, FILED3 = null, FILED4 = null, FILED5 = null ");
                SQL.AppendLine("	, FILED6 = null, FILED7 = null, FILED8 = null, NAME2 = @name ");
                SQL.AppendLine("WHERE BASD_CODE = @basd_code AND BASH_CODE = @bash_code ");

                SC.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = m_basdcode == null ? string.Empty : m_basdcode;
            }
            else
            {
                // Get Max BASD_CODE
                string queryCode = string.Format("SELECT ISNULL(MAX(BASD_CODE),99)+1 FROM BAS_D WHERE BASH_CODE ='{0}' AND BASD_CODE NOT IN (995, 996, 997, 998, 999)", m_bashcode);
                // The new code is one above the group's highest code, ignoring 995 to 999, or 100
                // when no other code exists. With codes 100, 101 and 998, MAX is 101 and the new
                // code is 102.
                string basdCode = clsDBProcess.DBSelect(queryCode, true);
                // Insert
                SQL.AppendLine("INSERT INTO BAS_D (BASH_CODE ,BASD_CODE ,NAME ,HIDE ,FILED1 ,FILED2 ,FILED3 ,FILED4 ,FILED5 ,FILED6 ,FILED7 ,FILED8 , NAME2) ");
                SQL.AppendLine("VALUES (@bash_code ");
                SQL.AppendLine("		, @basd_code ");
                SQL.AppendLine("		, @name");
                SQL.AppendLine("		, 0");
                SQL.AppendLine("		, @filed1 ");
                SQL.AppendLine("		, @filed2 ");
                SQL.AppendLine("		, null, null, null, null, null, null, @name) ");
                SC.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = basdCode;
            }
            SC.Parameters.AddWithValue("@bash_code", SqlDbType.Char).Value = m_bashcode == null ? string.Empty : m_bashcode;
            SC.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtDiscount.Text.Trim();
            // A blank rate or amount is stored as NULL rather than ''. LoadGrid's ordering then
            // ranks it like a filled value.
            SC.Parameters.AddWithValue("@filed1", SqlDbType.NVarChar).Value = txtRate.Text.Trim() == string.Empty ? DBNull.Value : (object)txtRate.Text.Trim();
            SC.Parameters.AddWithValue("@filed2", SqlDbType.NVarChar).Value = txtAmount.Text.Trim() == string.Empty ? DBNull.Value : (object)txtAmount.Text.Trim();
            SC.CommandText = SQL.ToString();

            var dbManager = cGlobal.GetDBManager("COMMON");
            // Returns the success flag from ExecuteQuery; SaveProcess uses it to choose its
            // message.
            return dbManager.ExecuteQuery(SC);
        }

        #endregion

        #region fn_checkValid

        /// <summary>
        /// The name is always required; then only the field of the selected mode is checked. Each
        /// failure shows the same message, reloads the grid and runs NewProcess, so typed input is
        /// discarded, and returns false.
        /// </summary>
        private bool fn_checkValid()
        {
            if (string.IsNullOrEmpty(txtDiscount.Text.Trim()))
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301"))) // Required field
                {
                    msg.ShowDialog();
                    LoadGrid();
                    NewProcess();
                    txtDiscount.Focus();
                }
                return false;
            }

            if (rdoRate.Checked) // 할인율 Check
            {
                if (string.IsNullOrEmpty(txtRate.Text.Trim()))
                {
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301"))) // Required field
                    {
                        msg.ShowDialog();
                        LoadGrid();
                        NewProcess();
                        txtDiscount.Focus();
                    }
                    return false;
                }
            }
            else // 할인금액 Check
            {
                if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
                {
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301"))) // Required field
                    {
                        msg.ShowDialog();
                        LoadGrid();
                        NewProcess();
                        txtDiscount.Focus();
                    }
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region DeleteProcess

        /// <summary>
        /// DeleteProcess
        /// </summary>
        private void DeleteProcess()
        {
            string MsgResult = string.Empty;

            // Without a selected row there is nothing to hide.
            if (string.IsNullOrEmpty(m_basdcode)) return;

            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1865"), MsgBtn.YesNo))
            {
                // The row is hidden only when the confirmation returns OK. On success the grid
                // reloads and the form and snapshot are reset; on failure the fields keep their
                // values.
                if (msg.ShowDialog() == DialogResult.OK)
                {
                    m_success = LocalDeleteProcess();
                    if (m_success)
                    {
                        using (F_BAS_MESSAGE delmsg = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
                        {
                            delmsg.ShowDialog();
                        }
                        LoadGrid();
                        NewProcess();
                        m_currentlist = OperationsUtil.GetControl(this);
                    }
                    else
                    {
                        using (F_BAS_MESSAGE delmsg = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
                        {
                            delmsg.ShowDialog();
                        }
                    }
                }
            }
        }

        #endregion

        #region LocalDeleteProcess

        /// <summary>
        /// DeleteProcess
        /// </summary>
        /// <returns></returns>
        private bool LocalDeleteProcess()
        {
            SqlCommand SC = new SqlCommand();
            // Soft delete: the row stays in BAS_D with HIDE = 1. It still appears, struck through,
            // when Show All List is checked, and can be restored through Not Used.
            SC.CommandText = "UPDATE BAS_D SET HIDE = 1 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code";
            SC.Parameters.AddWithValue("@bash_code", SqlDbType.Char).Value = m_bashcode == null ? string.Empty : m_bashcode;
            SC.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = m_basdcode == null ? string.Empty : m_basdcode;

            var dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(SC))
            {
                return true;
            }
            else
                return false;
        }

        #endregion

        #region txtRate_TextChanged Event

        /// <summary>
        /// txtRate_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            // On a non-numeric entry, warns and then drops the last character of the trimmed text.
            // For example, "12a" becomes "12" and the caret moves to the end.
            if (IsNumeric(txtRate.Text.Trim()) == false)
            {
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("2268")))
                {
                    basMsg.ShowDialog();
                }
                txtRate.Text = txtRate.Text.Trim().Remove(txtRate.Text.Trim().Length - 1);
                txtRate.SelectionStart = txtRate.TextLength;
            }
        }

        #endregion

        #region txtAmount_TextChanged Event

        /// <summary>
        /// txtAmount_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the rate field. A grouped figure such as "10,000" is rejected because
            // ',' is not a number character.
            if (IsNumeric(txtAmount.Text.Trim()) == false)
            {
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("2268")))
                {
                    basMsg.ShowDialog();
                }
                txtAmount.Text = txtAmount.Text.Trim().Remove(txtAmount.Text.Trim().Length - 1);
                txtAmount.SelectionStart = txtAmount.TextLength;
            }
        }

        #endregion

        #region KeyBoard

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard in its normal layout.
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        #endregion

        #region chkShowAllList_CheckedChanged

        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            // Re-queries so hidden rows appear or disappear, each with the strikeout style.
            this.LoadGrid();
        }

        #endregion

        #region chkNotUse_CheckedChanged

        private void chkNotUse_CheckedChanged(object sender, EventArgs e)
        {
            // A negative Row means no selection, so the box is forced back off. That assignment
            // re-enters this handler, which returns here again because Row is still negative.
            if (this.grdDtl.Row < 0)
            {
                this.chkNotUse.Checked = false;
                return;
            }

            // Restoring is refused when another row of the group already has the same name, so
            // visible names stay distinct. Checking the box goes through DeleteProcess and its
            // confirmation.
            if (this.chkNotUse.Checked == false) // 미사용이 해제되면
            {
                if (ExistsName()) // 같은 할인명이 있는지 Check
                {
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                    {
                        msg.ShowDialog();
                    }
                    return;
                }

                m_success = this.LocalUndeleteProcess(); // 해제
                if (m_success)
                {
                    LoadGrid(); // Reload Grid
                    NewProcess(); // Create New Process
                }
            }
            else // 미사용이면
            {
                this.DeleteProcess(); // 삭제
            }

            m_currentlist = OperationsUtil.GetControl(this);
        }

        #endregion

        #region LocalUndeleteProcess

        /// <summary>
        /// LocalUndeleteProcess
        /// </summary>
        /// <returns></returns>
        private bool LocalUndeleteProcess()
        {
            SqlCommand SC = new SqlCommand();
            // Reverses LocalDeleteProcess by setting HIDE back to 0 for the selected row.
            SC.CommandText = "UPDATE BAS_D SET HIDE = 0 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code";
            SC.Parameters.AddWithValue("@bash_code", SqlDbType.Char).Value = m_bashcode == null ? string.Empty : m_bashcode;
            SC.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = m_basdcode == null ? string.Empty : m_basdcode;

            var dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(SC))
            {
                return true;
            }
            else
                return false;
        }

        #endregion

        #region 마법사 폼

        private void InitHelpButton()
        {
            btnClose.Visible = false;
            posPanel11.Visible = false;
            // Gives the space freed by the hidden status panel, its height plus a 6-pixel gap, to
            // the centre panel and removes the same amount from the form. A 55-pixel panel turns
            // 475 into 536 and a 600 form into 539.
            pnlCenter.Height = pnlCenter.Height + posPanel11.Height + 6;
            this.Height = this.Height - posPanel11.Height - 6;
            lblLine.Visible = false;
            btnKeyboard.Location = new Point(631, 7);

        }
        #endregion

        #region IWizardForm 멤버

        public void ChangeWzForm()
        {
            // Switches the form to its wizard layout by hiding the close button, status panel and
            // divider.
            InitHelpButton();
        }

        public Form GetFormInstance()
        {
            // Hands this form itself to the wizard host.
            return this;
        }

        public bool ProcessWizzard()
        {
            // Always returns false and performs no work.
            return false;
        }

        #endregion
    }
}
