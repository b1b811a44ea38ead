/*
 * A Windows Forms screen for maintaining kitchen memos, which are BAS_D rows under header code KM,
 * each tied to a group row under header code KG through its FILED1 value. The grid lists memos
 * joined to their visible groups, and a click loads one into the editor fields and m_basdcode.
 * Save then updates that row, or inserts a new one after a blank check and a per-group name check.
 * Delete and the Not Used box only flip HIDE, and Show All List decides whether hidden memos are
 * listed. m_currentlist holds a control snapshot that the close button compares to catch unsaved
 * edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    public class F_CODE_KITCHENMEMO_N : POSForm, IWizardForm
    {
        /// <summary>
        /// Result table that LoadGrid fills and binds to grdDtl; the hide-style loop reads HIDE
        /// from it by the same row index as the grid.
        /// </summary>
        private DataTable _dataTable = new DataTable();
        /// <summary>
        /// Header code that marks group rows in BAS_D; SaveProcess prefixes it to the group code to
        /// build FILED1.
        /// </summary>
        private string m_Gbashcode = "KG";
        /// <summary>
        /// Code of the current group. It is set by the combo's change handler, by a grid click and
        /// by InitSet, and read by SaveProcess and ExistsName.
        /// </summary>
        private string m_Gbasdcode = string.Empty;

        /// <summary>
        /// Header code that marks memo rows in BAS_D; used by LoadGrid, the code generator in
        /// SaveProcess and the hide and restore updates.
        /// </summary>
        private string m_bashcode = "KM";
        /// <summary>
        /// Code of the memo loaded from the grid. Empty means no memo is picked, so Save inserts
        /// and Delete does nothing.
        /// </summary>
        private string m_basdcode = string.Empty;
        /// <summary>
        /// Result of the last hide or restore update, checked right after the call.
        /// </summary>
        private bool m_success;

        /// <summary>
        /// Control snapshot from OperationsUtil.GetControl, compared in btnClose_Click to detect
        /// edits made since it was taken.
        /// </summary>
        private List<string> m_currentlist;
        /// <summary>
        /// Strikeout style marking hidden memos in the grid; it must exist before LoadGrid runs.
        /// </summary>
        private CellStyle m_hideStyle;

        private IContainer components;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSPanel posPanel11;
        private POSLabel lblMessage;
        private PictureBox lbl_memoicon;
        private POSLabel label2;
        private POSLabel label3;
        private POSGrid grdDtl;
        private POSLabel label4;
        private POSLabel label5;
        protected POSTextBox txtMemo;
        protected POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private POSComboBox cboKitchenMemoGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkNotUse;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        protected POSTextBox txtSecondaryName;
        private POSLabel posLabel1;
        private POSLabel posLabel2;

        public F_CODE_KITCHENMEMO_N()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: InitSetStyle must run before LoadGrid, which assigns m_hideStyle to
        /// hidden rows.
        /// </summary>
        private void F_CODE_KITCHENMEMO_N_Load(object sender, EventArgs e)
        {
            try
            {
                InitSetStyle();

                LoadKitchenMemoGroup();
                LoadGrid();
            }
            catch
            {
                throw new Exception("");
            }

            // First baseline for the unsaved-change check, taken once the grid and groups are
            // loaded.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Fills the group combo with visible groups only, so a memo can be assigned only to a
        /// group the grid can also show.
        /// </summary>
        private void LoadKitchenMemoGroup()
        {
            // Lists group codes and names for the combo; the combo's value is BASD_CODE, and only
            // its display shows NAME.
            string strSql = "";

            strSql = "SELECT BASD_CODE, NAME FROM BAS_D ";
            strSql += "WHERE BASH_CODE = 'KG' AND HIDE = 0";
            strSql += "ORDER BY NAME";

            DataTable dtTax = new DataTable();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            try
            {
                // This SelectQuery overload fills the given table and reports success; on false
                // the combo is left unbound.
                if (dbManager.SelectQuery(strSql, dtTax))
                {
                    // Display and value members are set before DataSource so the binding uses them
                    // at once. Binding then selects a first group, and
                    // cboKitchenMemoGroup_SelectedValueChanged copies its code into m_Gbasdcode,
                    // which is how the field gets a value on load.
                    this.cboKitchenMemoGroup.DisplayMember = "NAME";
                    this.cboKitchenMemoGroup.ValueMember = "BASD_CODE";

                    this.cboKitchenMemoGroup.DataSource = dtTax;
                }
            }
            catch (Exception ex)
            {
                // A load error is shown to the user instead of being thrown, so the form still
                // opens with an empty combo.
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    frmMessage.ShowDialog();
                }
            }

        }
        /// <summary>
        /// Counts memos with the same trimmed name in the selected group. Hidden rows are counted
        /// as well, so a hidden memo still blocks its name.
        /// </summary>
        private bool ExistsName()
        {
            // Builds a parameterised COUNT query; the optional BASD_CODE filter and its parameter
            // are added together.
            StringBuilder stbQuery = new StringBuilder();
            SqlCommand sqlcmd = new SqlCommand();

            stbQuery.AppendLine("SELECT COUNT(*) FROM BAS_D ");
            stbQuery.AppendLine("WHERE  (NAME = @name) ");

            // A picked memo code means an existing memo is being edited, so its own row is left
            // out of the count. After InitSet the code is empty, and every match counts.
            if (m_basdcode.Trim() != string.Empty)
            {
                stbQuery.AppendLine("   AND BASD_CODE <> @basd_code ");
                sqlcmd.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = m_basdcode.Trim();
            }

            // The match is limited to the selected group, so the same name may exist in other
            // groups.
            stbQuery.AppendLine("   AND FILED1 = 'KG' + @filed1 ");

            // Both sides are trimmed, so " Onion " in the box matches a stored "Onion". Example:
            // editing memo 105 in group 3 counts rows named "Onion" with FILED1 "KG3" other than
            // 105; one such row makes this return true.
            sqlcmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtMemo.Text.Trim();
            sqlcmd.Parameters.AddWithValue("@filed1", SqlDbType.NVarChar).Value = m_Gbasdcode.Trim();


            sqlcmd.CommandText = stbQuery.ToString();

            // This overload runs the command and returns its single value, here the count, which
            // Convert.ToInt32 turns into a number.
            int iResult = Convert.ToInt32( cGlobal.GetDBManager("COMMON").SelectQuery(sqlcmd));

            if (iResult > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares the controls with the last snapshot. If anything changed, OK validates and
        /// saves before closing; a failed check or save keeps the form open. Any other answer
        /// closes without saving.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (!OperationsUtil.GetCompareResult(m_currentlist, this))
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (frmMessage.ShowDialog() == DialogResult.OK)
                    {
                        if (!fn_checkValid())
                        {
                            return;
                        }

                        if (SaveProcess())
                        {
                            // DialogResult OK tells the caller that a save took place before
                            // closing; the other exits report Cancel.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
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
        /// Returns false when the memo box is empty or holds only whitespace, true otherwise.
        /// </summary>
        private bool InputCheck()
        {
            if (string.IsNullOrEmpty(txtMemo.Text.Trim()))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a named style to grdDtl. It keeps the normal background and changes only the font
        /// and colour, so hidden rows differ by strikeout text alone.
        /// </summary>
        private void InitSetStyle()
        {
            m_hideStyle = grdDtl.Styles.Add("HideStyle");
            m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            m_hideStyle.ForeColor = Color.DarkGoldenrod;
            m_hideStyle.BackColor = grdDtl.Styles.Normal.BackColor;
        }

        /// <summary>
        /// Reloads the memo list. Only memos whose group exists and is not hidden are shown. Hidden
        /// memos appear only when Show All List is checked.
        /// </summary>
        private void LoadGrid()
        {
            StringBuilder strQuery = new StringBuilder();

            strQuery.AppendLine("SELECT F.BASH_CODE FBASHCODE, F.BASD_CODE FBASDCODE, F.NAME GNAME ");
            strQuery.AppendLine("		, D.BASH_CODE DBASHCODE, D.BASD_CODE DBASDCODE,  D.NAME NAME, D.HIDE HIDE	");
            strQuery.AppendLine("		, D.FILED1 FILED1, D.NAME2 NAME2 ");
            // The header codes are concatenated into the SQL text; both come from the fields set
            // at the top of the class.
            strQuery.AppendLine("FROM (SELECT * FROM BAS_D WHERE BASH_CODE = '" + m_bashcode + "') [D] ");
            strQuery.AppendLine("LEFT JOIN (SELECT * FROM BAS_D WHERE BASH_CODE = '" + m_Gbashcode + "' AND HIDE = 0) [F] ");
            // The group side is built as header code plus group code, which is the same form
            // SaveProcess writes into FILED1.
            strQuery.AppendLine("ON D.FILED1 = (F.BASH_CODE + CAST(F.BASD_CODE AS NVARCHAR(64)))	");
            // This turns the LEFT JOIN into a match-only join. Memos in a hidden or missing group
            // never reach the grid.
            strQuery.AppendLine("WHERE F.BASH_CODE IS NOT NULL ");

            if (chkShowAllList.Checked == false)
            {
                strQuery.AppendLine(" AND D.HIDE = 0 ");
            }

            strQuery.AppendLine("ORDER BY GNAME, FBASDCODE, NAME, DBASDCODE ");

            // Painting is suspended while the data is rebound and the columns are restyled, and
            // resumed once widths are set.
            grdDtl.Redraw = false;
            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            if (dbManager.SelectQuery(strQuery.ToString(), _dataTable))
            {
                // The grid is rebound only when the query succeeds; on failure it keeps its
                // previous source.
                grdDtl.DataSource = _dataTable;
            }

            // Only GNAME and NAME stay visible. The code, flag, FILED1 and NAME2 columns remain in
            // the data because grdDtl_Click reads them by name.
            grdDtl.Cols["FBASHCODE"].Visible = false;
            grdDtl.Cols["FBASDCODE"].Visible = false;
            grdDtl.Cols["DBASHCODE"].Visible = false;
            grdDtl.Cols["DBASDCODE"].Visible = false;
            grdDtl.Cols["HIDE"].Visible = false;
            grdDtl.Cols["FILED1"].Visible = false;
            grdDtl.Cols["NAME2"].Visible = false;

            // Every header cell gets the style object of column 0, so all headers end up with one
            // shared bold, centred style.
            for (int i = 0; i < grdDtl.Cols.Count; i++)
            {
                CellStyle cs = grdDtl.Cols[0].Style;
                cs.Font = new Font("Tahoma", 10f, FontStyle.Bold);
                cs.TextAlign = TextAlignEnum.CenterCenter;
                grdDtl.SetCellStyle(0, i, cs);
            }

            // Lets long header captions wrap inside the header row.
            MenuUtil.WordWrapGridColumnHeader(grdDtl, -1, 2m);

            // Free merging on GNAME lets consecutive memos of one group show a single group cell.
            // This relies on the ORDER BY listing rows by group name.
            grdDtl.AllowMerging = AllowMergingEnum.Free;
            grdDtl.Cols["GNAME"].AllowMerging = true;

            MenuUtil.InitGridHeaderColumnsCaption(grdDtl);

            grdDtl.ExtendLastCol = false;

            // The grid is read-only and unsortable. Edits go through the text boxes, and with no
            // sorting the grid row order keeps matching _dataTable, which the hide loop depends
            // on.
            grdDtl.AllowEditing = false;
            grdDtl.AllowSorting = AllowSortingEnum.None;

            // The two visible columns share the grid width equally.
            grdDtl.Cols["GNAME"].Width = this.grdDtl.Width / 2;
            grdDtl.Cols["NAME"].Width = this.grdDtl.Width / 2;


            grdDtl.Redraw = true;

            // Hide 된 자료는 attribute 적용
            for (int i = 0; i < _dataTable.Rows.Count; i++)
            {
                // Data row i is grid row i + 1 because grid row 0 is the header.
                CellRange readCR = new CellRange();

                if (_dataTable.Rows[i]["HIDE"].ToString() == "1")
                {
                    readCR = grdDtl.GetCellRange(i + 1, 5, i + 1, 5);
                    readCR.Style = m_hideStyle;
                }
            }

            // No row stays selected after a reload.
            grdDtl.Row = -1;
        }

        /// <summary>
        /// The grid has no scroll bars, so these buttons move the top row by three.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Shifts the first visible row up by three rows; btnDown_MouseClick shifts it down by
            // the same amount.
            grdDtl.TopRow -= 3;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdDtl.TopRow += 3;
        }

        /// <summary>
        /// Starts a new memo: InitSet clears m_basdcode, so the next save inserts.
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            InitSet();
        }

        /// <summary>
        /// Clears the editor for a new memo and refreshes the grid. The group combo must hold a
        /// value here, or SelectedValue.ToString throws.
        /// </summary>
        private void InitSet()
        {
            // The grid is reloaded first, so a row just saved, hidden or restored appears before
            // the editor is cleared.
            LoadGrid();
            m_basdcode = string.Empty;
            txtMemo.Text = string.Empty;
            txtSecondaryName.Text = string.Empty;
            // The current combo group becomes the group for the next insert and name check.
            m_Gbasdcode = this.cboKitchenMemoGroup.SelectedValue.ToString();
            chkNotUse.Checked = false;
            // A new baseline for the unsaved-change check, taken after the fields are cleared.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Validation runs before any write. A failed check has already shown its message, so
            // nothing else is shown here.
            if (!fn_checkValid())
            {
                return;
            }

            if (SaveProcess())
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    frmMessage.ShowDialog();
                }

                // After a successful save the editor is reset, so a second Save inserts rather
                // than updating the same row again.
                InitSet();
            }
            else
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    frmMessage.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Saves the form as one memo row. A non-empty m_basdcode means a grid row was picked, so
        /// that row is updated; otherwise a new row is inserted with the next free code.
        /// </summary>
        private bool SaveProcess()
        {
            StringBuilder strQuery = new StringBuilder();
            // Starts as the picked memo's code; on insert it is replaced by the generated one.
            string basdCode = m_basdcode;

            if (m_basdcode.Trim() != string.Empty)
            {
                strQuery.AppendLine("UPDATE BAS_D");
                strQuery.AppendLine("SET NAME = @name");
                strQuery.AppendLine("    , FILED1 = @filed1");
                strQuery.AppendLine("    , NAME2 = @name2");
                strQuery.AppendLine("WHERE BASH_CODE = @bash_code ");
                strQuery.AppendLine("  AND BASD_CODE = @basd_code");
            }
            else
            {
                // The next code is the highest existing memo code plus one. When no memo rows
                // exist, ISNULL gives 99, so the first memo gets 100; with codes 100 and 105
                // present the new one is 106.
                string maxBashD = cGlobal.GetDBManager("COMMON").SelectQuery("SELECT ISNULL(MAX(BASD_CODE),99)+1 FROM BAS_D WHERE BASH_CODE ='" + m_bashcode + "'");
                // The generated code is returned as a string and passed on as the @basd_code
                // parameter.
                basdCode = maxBashD;

                strQuery.AppendLine("INSERT INTO BAS_D (BASH_CODE ,BASD_CODE ,NAME ,HIDE ,FILED1 ,FILED2 ,FILED3 ,FILED4, FILED5 ,FILED6 ,FILED7 ,FILED8 , NAME2)");
                // INSERT ... SELECT with literal values adds one row. HIDE starts at 0, so a new
                // memo is visible, and FILED2 to FILED8 are stored as empty strings.
                strQuery.Append("SELECT @bash_code, @basd_code");
                strQuery.Append(", @name, 0, @filed1");
                strQuery.Append(", '', '', '', '', '', '', ''");
                strQuery.Append(", @name2");
            }

            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtMemo.Text;
            sqlcmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = txtSecondaryName.Text;
            // FILED1 links a memo to its group as the group header code followed by the group
            // code, e.g. "KG" + "3" gives "KG3". LoadGrid joins on this form and ExistsName
            // compares against it, so all three must build it the same way.
            sqlcmd.Parameters.AddWithValue("@filed1", SqlDbType.NVarChar).Value = m_Gbashcode + m_Gbasdcode;
            sqlcmd.Parameters.AddWithValue("@bash_code", SqlDbType.Char).Value = m_bashcode;
            // A null code from the generator query is sent as an empty string instead.
            sqlcmd.Parameters.AddWithValue("@basd_code", SqlDbType.Char).Value = basdCode ?? string.Empty;
            sqlcmd.CommandText = strQuery.ToString();

            // Returns ExecuteQuery's success flag; the callers decide which message to show.
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlcmd);
        }
        /// <summary>
        /// Checks run in order: an empty memo is rejected before ExistsName is queried. Each
        /// failure shows its own message and returns false.
        /// </summary>
        private bool fn_checkValid()
        {
            if (string.IsNullOrEmpty(this.txtMemo.Text.Trim()))
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301")))
                {
                    frmMessage.ShowDialog();
                }

                return false;
            }

            if (ExistsName())
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5047")))
                {
                    frmMessage.ShowDialog();
                }

                return false;
            }

            return true;
        }

        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing happens until a memo has been picked in the grid.
            if (string.IsNullOrEmpty(m_basdcode))
            {
                return;
            }

            // This dialog is built with YES/NO buttons, and an OK result is taken as the
            // confirmation.
            using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1865"), MsgBtn.YESNO))
            {
                if (frmMessage.ShowDialog() == DialogResult.OK)
                {
                    // The result is kept in m_success and decides whether the success message and
                    // reset follow.
                    m_success = LocalDeleteProcess();

                    if (m_success)
                    {
                        using (F_BAS_MESSAGE frmMessage1 = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
                        {
                            frmMessage1.ShowDialog();
                        }

                        InitSet();
                        // InitSet already takes this snapshot, so this call repeats it.
                        m_currentlist = OperationsUtil.GetControl(this);
                    }
                    else
                    {
                        using (F_BAS_MESSAGE frmMessage1 = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
                        {
                            frmMessage1.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deleting only sets HIDE, so the row and its code stay in BAS_D and can be restored.
        /// </summary>
        private bool LocalDeleteProcess()
        {
            string strQuery = "UPDATE BAS_D SET HIDE = 1 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code";

            SqlCommand sqlcmd = new SqlCommand(strQuery);
            sqlcmd.Parameters.AddWithValue("@bash_code", m_bashcode);
            sqlcmd.Parameters.AddWithValue("@basd_code", m_basdcode);

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlcmd);
        }

        /// <summary>
        /// Loads the clicked memo into the editor, which switches Save to update mode and enables
        /// Delete.
        /// </summary>
        private void grdDtl_Click(object sender, EventArgs e)
        {
            POSGrid grd = (POSGrid)sender;

            HitTestInfo Hit = grd.HitTest();

            // Row 0 is the header and negative rows are outside the data, so only data rows load a
            // memo.
            if (Hit.Row > 0)
            {
                m_basdcode = grd.Rows[Hit.Row]["DBASDCODE"].ToString();
                // Selecting the group in the combo also runs its change handler; m_Gbasdcode is
                // then set directly from the row as well.
                cboKitchenMemoGroup.SelectedValue = grd.Rows[Hit.Row]["FBASDCODE"].ToString();
                txtMemo.Text = grd.Rows[Hit.Row]["NAME"].ToString();
                txtSecondaryName.Text = grd.Rows[Hit.Row]["NAME2"].ToString();
                m_Gbasdcode = grd.Rows[Hit.Row]["FBASDCODE"].ToString();

                // The handler is detached while the check state is loaded from the row. Otherwise,
                // picking a row would run hide or restore on it.
                this.chkNotUse.CheckedChanged -= new EventHandler(this.chkNotUse_CheckedChanged);
                chkNotUse.Checked = grd.Rows[Hit.Row]["HIDE"].ToString() == "1" ? true : false;
                this.chkNotUse.CheckedChanged += new EventHandler(this.chkNotUse_CheckedChanged);
                // The snapshot is retaken after a row is loaded, so only edits made after this
                // point count as unsaved on close.
                m_currentlist = OperationsUtil.GetControl(this);

            }
            else
            {
                // Clicking the header or an empty area drops the selection, but the text fields
                // keep their contents.
                m_basdcode = string.Empty;
            }

            // Focus moves to the memo box so the loaded or current text can be edited at once.
            txtMemo.Focus();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.FOR_HOT_KEYWORDS_BUTTON);
        }


        /// <summary>
        /// Keeps the group code used by saving and the name check in step with the combo. A null
        /// value during rebinding is ignored.
        /// </summary>
        private void cboKitchenMemoGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboKitchenMemoGroup.SelectedValue != null)
            {
                m_Gbasdcode = cboKitchenMemoGroup.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Reloads the list with or without hidden memos; the editor fields and the picked memo
        /// stay as they are.
        /// </summary>
        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }


        /// <summary>
        /// Handles a user toggle of Not Used. Checking hides the memo through the delete flow and
        /// its confirmation. Unchecking restores it. With no memo selected, the box is reset to
        /// unchecked.
        /// </summary>
        private void chkNotUse_CheckedChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_basdcode))
            {
                // With no memo picked the box cannot stay checked, because there is nothing to
                // hide.
                chkNotUse.Checked = false;
                return;
            }

            if (chkNotUse.Checked == false)
            {
                // A restored memo must not duplicate a visible name in its group, so the name
                // check runs before the row is unhidden.
                if (ExistsName())
                {
                    using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                    {

                        frmMessage.ShowDialog();
                    }

                    return;
                }


                // Clears HIDE on the picked row; on success InitSet reloads the grid and clears
                // the editor.
                m_success = LocalUndeleteProcess();

                if (m_success)
                {
                    InitSet();
                }
            }
            else
            {
                // Checking reuses the delete flow with its confirmation and messages; the handler
                // does not read the null sender and arguments.
                btnDelete_MouseClick(null, null);
            }

            // The snapshot is retaken so that the toggle, which is already written to the
            // database, is not reported as unsaved on close.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Same update as LocalDeleteProcess with HIDE set back to 0, keyed by the same header and
        /// memo code.
        /// </summary>
        private bool LocalUndeleteProcess()
        {
            string strQuery = "UPDATE BAS_D SET HIDE = 0 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code";

            SqlCommand sqlcmd = new SqlCommand(strQuery);
            sqlcmd.Parameters.AddWithValue("@bash_code", m_bashcode);
            sqlcmd.Parameters.AddWithValue("@basd_code", m_basdcode);

            return cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlcmd);
        }

        /// <summary>
        /// Fits the form into a wizard page. The footer panel and close button are hidden, the
        /// centre panel grows by the footer height plus 6 pixels, and the form shrinks by the same
        /// amount.
        /// </summary>
        public void ChangeWzForm()
        {
            this.btnClose.Visible = false;

            this.posPanel11.Visible = false;
            pnlCenter.Height += posPanel11.Height + 6;
            this.Height -= posPanel11.Height + 6;
            this.lblLine.Visible = false;
            // The keyboard button is moved to a fixed point inside the shrunken layout.
            btnKeyboard.Location = new Point(483, 7);
        }
        /// <summary>
        /// Returns this form, so the caller working through IWizardForm gets the form itself.
        /// </summary>
        public Form GetFormInstance()
        {
            return this;
        }
        /// <summary>
        /// Always reports success, since this screen saves its own changes.
        /// </summary>
        public bool ProcessWizzard()
        {

            return true;
        }

        /// <summary>
        /// Disposes the designer components container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_KITCHENMEMO_N));
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            label1 = new POSLabel();
            pnlCenter = new POSPanel();
            btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            chkNotUse = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            cboKitchenMemoGroup = new POSComboBox();
            btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            txtMemo = new POSTextBox();
            label4 = new POSLabel();
            label5 = new POSLabel();
            grdDtl = new POSGrid();
            label2 = new POSLabel();
            label3 = new POSLabel();
            posPanel11 = new POSPanel();
            lbl_memoicon = new PictureBox();
            lblMessage = new POSLabel();
            lblLine = new POSLabel();
            btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            txtSecondaryName = new POSTextBox();
            posLabel1 = new POSLabel();
            posLabel2 = new POSLabel();
            pnlCenter.SuspendLayout();
            ((ISupportInitialize)grdDtl).BeginInit();
            posPanel11.SuspendLayout();
            ((ISupportInitialize)lbl_memoicon).BeginInit();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = Color.Transparent;
            btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new Point(739, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(60, 42);
            btnClose.TabIndex = 326;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.Location = new Point(12, 6);
            label1.Name = "label1";
            label1.Size = new Size(348, 32);
            label1.TabIndex = 328;
            label1.Tag = "1023";
            label1.Text = "Kitchen Memo";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlCenter.BackColor = Color.Gainsboro;
            pnlCenter.Controls.Add(txtSecondaryName);
            pnlCenter.Controls.Add(posLabel1);
            pnlCenter.Controls.Add(posLabel2);
            pnlCenter.Controls.Add(btnDown);
            pnlCenter.Controls.Add(btnUp);
            pnlCenter.Controls.Add(chkNotUse);
            pnlCenter.Controls.Add(chkShowAllList);
            pnlCenter.Controls.Add(cboKitchenMemoGroup);
            pnlCenter.Controls.Add(btnDelete);
            pnlCenter.Controls.Add(btnSave);
            pnlCenter.Controls.Add(btnNew);
            pnlCenter.Controls.Add(txtMemo);
            pnlCenter.Controls.Add(label4);
            pnlCenter.Controls.Add(label5);
            pnlCenter.Controls.Add(grdDtl);
            pnlCenter.Controls.Add(label2);
            pnlCenter.Controls.Add(label3);
            pnlCenter.Location = new Point(10, 50);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new Size(780, 475);
            pnlCenter.TabIndex = 331;
            // 
            // btnDown
            // 
            btnDown.BackColor = Color.Transparent;
            btnDown.BackgroundImage = (Image)NResource._1btnON_116x58;
            btnDown.DisableForeColor = Color.White;
            btnDown.DisableImage = (Image)NResource._1btnOFF_116x58;
            btnDown.Font = new Font("Microsoft Sans Serif", 15F);
            btnDown.ForeColor = Color.RoyalBlue;
            btnDown.LanguageID = "";
            btnDown.Location = new Point(227, 425);
            btnDown.Margin = new Padding(0);
            btnDown.MouseDownForeColor = Color.White;
            btnDown.MouseDownImage = (Image)NResource._1btnCLICK_116x58;
            btnDown.Name = "btnDown";
            btnDown.Size = new Size(215, 45);
            btnDown.TabIndex = 0;
            btnDown.Text = "▼";
            btnDown.TextAlign = ContentAlignment.MiddleCenter;
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            // 
            // btnUp
            // 
            btnUp.BackColor = Color.Transparent;
            btnUp.BackgroundImage = (Image)NResource._1btnON_116x58;
            btnUp.DisableForeColor = Color.White;
            btnUp.DisableImage = (Image)NResource._1btnOFF_116x58;
            btnUp.Font = new Font("Microsoft Sans Serif", 15F);
            btnUp.ForeColor = Color.RoyalBlue;
            btnUp.LanguageID = "";
            btnUp.Location = new Point(12, 425);
            btnUp.Margin = new Padding(0);
            btnUp.MouseDownForeColor = Color.White;
            btnUp.MouseDownImage = (Image)NResource._1btnCLICK_116x58;
            btnUp.Name = "btnUp";
            btnUp.Size = new Size(215, 45);
            btnUp.TabIndex = 1;
            btnUp.Text = "▲";
            btnUp.TextAlign = ContentAlignment.MiddleCenter;
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            // 
            // chkNotUse
            // 
            chkNotUse.BackColor = Color.Transparent;
            chkNotUse.Checked = false;
            chkNotUse.CheckedBackgroundImage = null;
            chkNotUse.CheckedIcon = NResource.ChkBtn_on;
            chkNotUse.CheckState = CheckState.Unchecked;
            chkNotUse.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkNotUse.ForeColor = Color.Navy;
            chkNotUse.Icon = NResource.ChkBtn_off;
            chkNotUse.LanguageID = "2276";
            chkNotUse.Location = new Point(324, 9);
            chkNotUse.Name = "chkNotUse";
            chkNotUse.Size = new Size(118, 28);
            chkNotUse.TabIndex = 20046;
            chkNotUse.TagEx = null;
            chkNotUse.Text = "Not Used";
            chkNotUse.TextAlign = ContentAlignment.MiddleLeft;
            chkNotUse.CheckedChanged += new EventHandler(chkNotUse_CheckedChanged);
            // 
            // chkShowAllList
            // 
            chkShowAllList.BackColor = Color.Transparent;
            chkShowAllList.Checked = false;
            chkShowAllList.CheckedBackgroundImage = null;
            chkShowAllList.CheckedIcon = NResource.ChkBtn_on;
            chkShowAllList.CheckState = CheckState.Unchecked;
            chkShowAllList.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkShowAllList.ForeColor = Color.Navy;
            chkShowAllList.Icon = NResource.ChkBtn_off;
            chkShowAllList.LanguageID = "1097";
            chkShowAllList.Location = new Point(13, 9);
            chkShowAllList.Name = "chkShowAllList";
            chkShowAllList.Size = new Size(197, 28);
            chkShowAllList.TabIndex = 20052;
            chkShowAllList.TagEx = null;
            chkShowAllList.Text = "Show All List";
            chkShowAllList.TextAlign = ContentAlignment.MiddleLeft;
            chkShowAllList.CheckedChanged += new EventHandler(chkShowAllList_CheckedChanged);
            // 
            // cboKitchenMemoGroup
            // 
            cboKitchenMemoGroup.BackColor = Color.White;
            cboKitchenMemoGroup.CODE = "";
            cboKitchenMemoGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cboKitchenMemoGroup.Font = new Font("Tahoma", 14.25F);
            cboKitchenMemoGroup.FormatString = "D";
            cboKitchenMemoGroup.ImeMode = ImeMode.Off;
            cboKitchenMemoGroup.Location = new Point(482, 40);
            cboKitchenMemoGroup.Name = "cboKitchenMemoGroup";
            cboKitchenMemoGroup.Size = new Size(286, 31);
            cboKitchenMemoGroup.SQL = "";
            cboKitchenMemoGroup.TabIndex = 20044;
            cboKitchenMemoGroup.SelectedValueChanged += new EventHandler(cboKitchenMemoGroup_SelectedValueChanged);
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.None;
            btnDelete.BackColor = Color.Transparent;
            btnDelete.BackgroundImage = (Image)NResource._1btnON_116x58;
            btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
            btnDelete.DisableForeColor = Color.White;
            btnDelete.DisableImage = (Image)NResource._1btnOFF_116x58;
            btnDelete.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            btnDelete.ForeColor = Color.FromArgb(83, 83, 83);
            btnDelete.LanguageID = "1160";
            btnDelete.Location = new Point(652, 412);
            btnDelete.MouseDownForeColor = Color.White;
            btnDelete.MouseDownImage = (Image)NResource._1btnCLICK_116x58;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(116, 58);
            btnDelete.TabIndex = 20042;
            btnDelete.TabStop = false;
            btnDelete.Text = "Delete";
            btnDelete.TextAlign = ContentAlignment.MiddleCenter;
            btnDelete.MouseClick += new MouseEventHandler(btnDelete_MouseClick);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.None;
            btnSave.BackColor = Color.Transparent;
            btnSave.BackgroundImage = (Image)NResource._1btnON_116x58;
            btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            btnSave.DisableForeColor = Color.White;
            btnSave.DisableImage = (Image)NResource._1btnOFF_116x58;
            btnSave.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            btnSave.LanguageID = "1099";
            btnSave.Location = new Point(652, 348);
            btnSave.MouseDownForeColor = Color.White;
            btnSave.MouseDownImage = (Image)NResource._1btnCLICK_116x58;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(116, 58);
            btnSave.TabIndex = 20041;
            btnSave.TabStop = false;
            btnSave.Text = "Save";
            btnSave.TextAlign = ContentAlignment.MiddleCenter;
            btnSave.MouseClick += new MouseEventHandler(btnSave_MouseClick);
            // 
            // btnNew
            // 
            btnNew.Anchor = AnchorStyles.None;
            btnNew.BackColor = Color.Transparent;
            btnNew.BackgroundImage = (Image)NResource._1btnON_116x58;
            btnNew.BackgroundImageLayout = ImageLayout.Stretch;
            btnNew.DisableForeColor = Color.White;
            btnNew.DisableImage = (Image)NResource._1btnOFF_116x58;
            btnNew.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            btnNew.ForeColor = Color.FromArgb(83, 83, 83);
            btnNew.LanguageID = "1660";
            btnNew.Location = new Point(652, 284);
            btnNew.MouseDownForeColor = Color.White;
            btnNew.MouseDownImage = (Image)NResource._1btnCLICK_116x58;
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(116, 58);
            btnNew.TabIndex = 20040;
            btnNew.TabStop = false;
            btnNew.Text = "New";
            btnNew.TextAlign = ContentAlignment.MiddleCenter;
            btnNew.MouseClick += new MouseEventHandler(btnNew_MouseClick);
            // 
            // txtMemo
            // 
            txtMemo.BASDCODE = "";
            txtMemo.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            txtMemo.ForeColor = Color.DarkBlue;
            txtMemo.Location = new Point(482, 112);
            txtMemo.MaxLength = 60;
            txtMemo.Name = "txtMemo";
            txtMemo.NoEnter = false;
            txtMemo.Size = new Size(286, 30);
            txtMemo.TabIndex = 384;
            // 
            // label4
            // 
            label4.BackColor = Color.Navy;
            label4.Location = new Point(472, 97);
            label4.Name = "label4";
            label4.Size = new Size(4, 4);
            label4.TabIndex = 383;
            // 
            // label5
            // 
            label5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Navy;
            label5.Location = new Point(479, 88);
            label5.Name = "label5";
            label5.Size = new Size(277, 21);
            label5.TabIndex = 382;
            label5.Tag = "1023";
            label5.Text = "KITCHEN MEMO";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grdDtl
            // 
            grdDtl.AllowDragging = AllowDraggingEnum.Both;
            grdDtl.AllowResizing = AllowResizingEnum.Both;
            grdDtl.AllowSorting = AllowSortingEnum.None;
            grdDtl.BackColor = Color.White;
            grdDtl.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            grdDtl.BRightSearch = true;
            grdDtl.ColumnInfo = resources.GetString("grdDtl.ColumnInfo");
            grdDtl.ExtendLastCol = true;
            grdDtl.FocusRect = FocusRectEnum.None;
            grdDtl.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            grdDtl.KeyActionEnter = KeyActionEnum.None;
            grdDtl.Location = new Point(12, 40);
            grdDtl.Name = "grdDtl";
            grdDtl.Rows.Count = 1;
            grdDtl.Rows.DefaultSize = 18;
            grdDtl.Rows.MinSize = 45;
            grdDtl.ScrollBars = ScrollBars.None;
            grdDtl.SelectionMode = SelectionModeEnum.Row;
            grdDtl.Size = new Size(430, 380);
            grdDtl.StyleInfo = resources.GetString("grdDtl.StyleInfo");
            grdDtl.TabIndex = 355;
            grdDtl.TabStop = false;
            grdDtl.Tag = "||1943|||1023";
            grdDtl.TagEx = null;
            grdDtl.UseAutoSizeCol = false;
            grdDtl.UserData2 = null;
            grdDtl.VisualStyle = VisualStyle.Office2007Silver;
            grdDtl.Click += new EventHandler(grdDtl_Click);
            // 
            // label2
            // 
            label2.BackColor = Color.Navy;
            label2.Location = new Point(472, 25);
            label2.Name = "label2";
            label2.Size = new Size(4, 4);
            label2.TabIndex = 350;
            // 
            // label3
            // 
            label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(479, 16);
            label3.Name = "label3";
            label3.Size = new Size(154, 21);
            label3.TabIndex = 349;
            label3.Tag = "1943";
            label3.Text = "KITCHEN MEMO GROUP";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            posPanel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            posPanel11.BackColor = Color.Gainsboro;
            posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel11.Controls.Add(lbl_memoicon);
            posPanel11.Controls.Add(lblMessage);
            posPanel11.Location = new Point(10, 535);
            posPanel11.Name = "posPanel11";
            posPanel11.Size = new Size(780, 55);
            posPanel11.TabIndex = 357;
            // 
            // lbl_memoicon
            // 
            lbl_memoicon.BackgroundImage = (Image)resources.GetObject("lbl_memoicon.BackgroundImage");
            lbl_memoicon.BackgroundImageLayout = ImageLayout.None;
            lbl_memoicon.Location = new Point(13, 13);
            lbl_memoicon.Name = "lbl_memoicon";
            lbl_memoicon.Size = new Size(30, 33);
            lbl_memoicon.TabIndex = 11;
            lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblMessage.BackColor = Color.Transparent;
            lblMessage.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMessage.ForeColor = Color.FromArgb(83, 83, 83);
            lblMessage.Location = new Point(50, 9);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(706, 38);
            lblMessage.TabIndex = 10;
            lblMessage.Tag = "5649";
            lblMessage.Text = "You may register or edit a kitchen memo.";
            lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblLine.BackColor = Color.Gray;
            lblLine.Location = new Point(736, 11);
            lblLine.Name = "lblLine";
            lblLine.Size = new Size(1, 27);
            lblLine.TabIndex = 423;
            // 
            // btnKeyboard
            // 
            btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnKeyboard.BackColor = Color.Transparent;
            btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            btnKeyboard.DisableForeColor = Color.DimGray;
            btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            btnKeyboard.LanguageID = "";
            btnKeyboard.Location = new Point(682, 7);
            btnKeyboard.MouseDownForeColor = Color.White;
            btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            btnKeyboard.Name = "btnKeyboard";
            btnKeyboard.Size = new Size(32, 32);
            btnKeyboard.TabIndex = 422;
            btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            btnKeyboard.MouseClick += new MouseEventHandler(btnKeyboard_MouseClick);
            // 
            // txtSecondaryName
            // 
            txtSecondaryName.BASDCODE = "";
            txtSecondaryName.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            txtSecondaryName.ForeColor = Color.DarkBlue;
            txtSecondaryName.Location = new Point(482, 182);
            txtSecondaryName.MaxLength = 60;
            txtSecondaryName.Name = "txtSecondaryName";
            txtSecondaryName.NoEnter = false;
            txtSecondaryName.Size = new Size(286, 30);
            txtSecondaryName.TabIndex = 20055;
            // 
            // posLabel1
            // 
            posLabel1.BackColor = Color.Navy;
            posLabel1.Location = new Point(472, 167);
            posLabel1.Name = "posLabel1";
            posLabel1.Size = new Size(4, 4);
            posLabel1.TabIndex = 20054;
            // 
            // posLabel2
            // 
            posLabel2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel2.ForeColor = Color.Navy;
            posLabel2.Location = new Point(479, 158);
            posLabel2.Name = "posLabel2";
            posLabel2.Size = new Size(277, 21);
            posLabel2.TabIndex = 20053;
            posLabel2.Tag = "7502";
            posLabel2.Text = "KITCHEN MEMO (2nd Name)";
            posLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // F_CODE_KITCHENMEMO_N
            // 
            BackColor = Color.FromArgb(42, 42, 42);
            ClientSize = new Size(800, 600);
            Controls.Add(lblLine);
            Controls.Add(btnKeyboard);
            Controls.Add(posPanel11);
            Controls.Add(pnlCenter);
            Controls.Add(label1);
            Controls.Add(btnClose);
            Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "F_CODE_KITCHENMEMO_N";
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(F_CODE_KITCHENMEMO_N_Load);
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            ((ISupportInitialize)grdDtl).EndInit();
            posPanel11.ResumeLayout(false);
            ((ISupportInitialize)lbl_memoicon).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
