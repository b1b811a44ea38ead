/*
 * Shows the menu sizes stored as BAS_D rows with BASH_CODE 'MS' in a grid, and lets the user add,
 * rename, hide or pick one. Load calls LoadGrid, which queries every size and hands the rows to
 * DrawGrid. Each grid row keeps its source DataRow in UserData, and the click, save, hide, GetCode
 * and GetName paths all read from there. The grid's current row is the shared state that drives
 * the mode: a value above 0 edits that size, while -1 makes Save insert a new one. m_currentData
 * holds a snapshot of control values that btnClose_MouseClick compares against, and a caller reads
 * GetCode and GetName once btnSelect has set the result to Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Modal size editor and picker, built on POSForm. The grid, the three name boxes and the "Not
    /// Used" check all act on the one size that is currently selected in the grid.
    /// </summary>
    public class F_SEL_SIZE : POSForm
    {
        #region 변수 선언
        private string m_strFormat = string.Empty;
        /// <summary>
        /// Snapshot from OperationsUtil.GetControl that the close button compares against. It stays
        /// null until Load runs, and it is retaken whenever the fields are filled or cleared.
        /// </summary>
        private List<string> m_currentData;
        #endregion 변수 선언

        #region Controls
        private IContainer components;
        private POSLabel lbTitle;
        private PBIconButton btnClose;
        private PBBImgButton btnKeyboard;
        private Panel panel8;
        private POSLabel label10;
        private PBIconCheckedButton chkShowAll;
        private POSLabel lblbashname;
        private POSLabel lbPointBash;
        private POSTextBox txtItemName;
        private PBIconCheckedButton chkhide;
        private POSGrid grdSizes;
        private PBBImgButton btnNew;
        private PBBImgButton btnSave;
        private POSPanel pnlCenter;
        private PBBImgButton btnUp;
        private PBBImgButton btnDown;
        private PBBImgButton btnSelect;
        private POSTextBox txtKitchenAlias;
        private POSLabel label1;
        private POSLabel label2;
        private POSTextBox txtSecondaryName;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        #endregion Controls

        #region 생성자
        /// <summary>
        /// Shows every control laid out in InitializeComponent.
        /// </summary>
        public F_SEL_SIZE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing a null array throws at the foreach, and so does any null entry, when ToLower is
        /// called on it. Controls in the top title panel can't be hidden this way, because only
        /// pnlCenter is searched.
        /// </summary>
        public F_SEL_SIZE(string[] HiddenControls)
        {
            InitializeComponent();

            // Controls named in HiddenControls are matched without regard to case, and only among
            // the direct children of pnlCenter. Names that match nothing are skipped. A name
            // matching more than one control makes SingleOrDefault throw.
            foreach (string item in HiddenControls)
            {
                Control control = pnlCenter.Controls.OfType<Control>().Where(m => m.Name.ToLower() == item.ToLower()).SingleOrDefault();
                
                if (control != null)
                    control.Visible = false;
            }
        }
        #endregion 생성자

        #region F_SEL_SIZE_Load
        /// <summary>
        /// Any exception from reading the format or loading the grid is reported in a message box,
        /// and the form still opens.
        /// </summary>
        private void F_SEL_SIZE_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills m_strFormat with the format stored under key "110".
                clsConfig.getformat("110", ref m_strFormat);
                LoadGrid();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, ex.ToString()))
                {
                    f.ShowDialog();
                }
            }
            // This snapshot of control values runs even when loading fails, and it is the baseline
            // btnClose_MouseClick compares against to decide whether to offer saving.
            m_currentData = OperationsUtil.GetControl(this);
        }
        #endregion F_SEL_SIZE_Load

        #region LoadGrid
        /// <summary>
        /// Reads every size, hidden or not, and leaves the show-all filtering to DrawGrid. When
        /// SelectQuery returns false, DrawGrid is skipped and the grid keeps whatever rows it
        /// already showed.
        /// </summary>
        private void LoadGrid()
        {
            StringBuilder sb = new StringBuilder();

            // NAME is shown in the grid. NAME2 and FILED20 fill the kitchen alias and secondary
            // name boxes when a row is clicked.
            sb.AppendLine("SELECT BASH_CODE, BASD_CODE, NAME, HIDE, NAME2, FILED20 ");
            sb.AppendLine("FROM BAS_D ");
            sb.AppendLine("WHERE BASH_CODE = 'MS' ");
            sb.AppendLine("ORDER BY NAME");

            DataTable dtResult = new DataTable();

            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dtResult))
            {
                DrawGrid(dtResult);
            }
        }
        #endregion LoadGrid

        #region DrawGrid
        /// <summary>
        /// Rebuilds the grid rows from _dtResult, keeping the query's NAME order.
        /// </summary>
        private void DrawGrid(DataTable _dtResult)
        {
            // Keeping one row leaves only the fixed header, so the data rows restart from row 1.
            grdSizes.Rows.Count = 1;

            foreach (DataRow dr in _dtResult.Rows)
            {
                // With "Show All List" checked, hidden sizes are listed and drawn in orange-red.
                // Otherwise they are left out completely.
                if ((chkShowAll).Checked)
                {
                    // Rows.Add appends after the header, so the first size lands at row 1.
                    Row row = grdSizes.Rows.Add();

                    if (dr["HIDE"].ToString() == "1")
                    {
                        row.StyleNew.ForeColor = Color.OrangeRed;
                    }

                    // Column 0 shows only the size name. The other fields stay on the DataRow in
                    // UserData.
                    row[0] = dr["NAME"].ToString();
                    // The whole source DataRow is stored on the grid row. Click, update, GetCode
                    // and GetName all read their values from it.
                    row.UserData = dr;
                }
                else
                {
                    if (dr["HIDE"].ToString() != "1")
                    {
                        Row row = grdSizes.Rows.Add();

                        if (dr["HIDE"].ToString() == "1")
                        {
                            row.StyleNew.ForeColor = Color.OrangeRed;
                        }
                        
                        row[0] = dr["NAME"].ToString();
                        row.UserData = dr;
                    }
                }
            }

            // Clearing the selection after a reload means Save acts as an insert until a row is
            // clicked again.
            grdSizes.Row = -1;
        }
        #endregion DrawGrid

        #region BtnNew_MouseClick
        /// <summary>
        /// Clears the edit fields so the next Save creates a new size.
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            DataInit();
        }
        #endregion BtnNew_MouseClick

        #region DataInit
        /// <summary>
        /// Shared reset used by New and after each successful insert or update.
        /// </summary>
        private void DataInit()
        {
            // Putting the cursor at -1 switches Save to insert mode, and the fresh snapshot treats
            // the cleared fields as unchanged.
            grdSizes.Row = -1;
            chkhide.Checked = false;
            // The chained assignment empties all three name boxes.
            txtItemName.Text = txtKitchenAlias.Text = txtSecondaryName.Text = string.Empty;
            txtItemName.Focus();
            m_currentData = OperationsUtil.GetControl(this);
        }
        #endregion DataInit

        #region ExistsName
        /// <summary>
        /// Returns true when another size row already has the trimmed text of txtItemName as its
        /// NAME. For example, while editing code 101 named "Large", a second row 103 also named
        /// "Large" gives a count of 1, so the result is true.
        /// </summary>
        private bool ExistsName()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT COUNT(*) FROM BAS_D ");
            sb.AppendLine("WHERE NAME = @name ");
            sb.AppendLine("  AND BASH_CODE = 'MS'");

            SqlCommand cmd = new SqlCommand();

            // Row 0 is the fixed header, so only a value above 0 means an existing size is being
            // edited. In that case the size's own row is left out of the duplicate count, which
            // lets it keep its current name.
            if (grdSizes.Row > 0)
            {
                DataRow row = grdSizes.Rows[grdSizes.Row].UserData as DataRow;
                sb.AppendLine("  AND BASD_CODE <> @basdCode ");
                cmd.Parameters.AddWithValue("@basdCode", row["BASD_CODE"].ToString().Trim());
            }

            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtItemName.Text.Trim();
            cmd.CommandText = sb.ToString();

            // SelectQuery returns the single COUNT(*) value, which is converted to an int here.
            int index = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(cmd));

            if (index > 0)
            {
                return true;
            }

            return false;
        }
        #endregion ExistsName

        #region BtnSave_MouseClick
        /// <summary>
        /// Checks the name first, then runs the duplicate check, then saves. Each failure shows its
        /// message and stops before anything is written.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // A name made only of spaces counts as empty.
            if (string.IsNullOrEmpty(txtItemName.Text.Trim()))
            {
                // Message key 1301 is shown when the name is blank.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1301")))
                {
                    f.ShowDialog();
                }

                return;
            }

            if (ExistsName())
            {
                // Message key 5047 is shown when the name is already used by another size.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                {
                    f.ShowDialog();
                }

                return;
            }

            // Row above 0 means an existing size is selected and gets updated. Anything else,
            // including -1 after New, inserts a new size.
            if (grdSizes.Row > 0)
            {
                UpdateData();
            }
            else
            {
                InsertData();
            }
        }
        #endregion BtnSave_MouseClick

        #region InsertData
        /// <summary>
        /// Allocates the next size code and inserts the row in one SQL batch, so the code is taken
        /// from the table at the moment of the insert. On success it reloads and resets the fields.
        /// On failure the typed values stay in place.
        /// </summary>
        private void InsertData()
        {
            StringBuilder sb = new StringBuilder();

            // The local variable holds the code that the SELECT computes, for use by the INSERT
            // that follows.
            sb.AppendLine("DECLARE @BASD_CODE CHAR(3) ");
            // New codes are one past the highest existing BASD_CODE among size rows, starting at
            // 100 when none exist (ISNULL gives 99, plus 1). With rows 100, 101 and 105 the next
            // code is 106. The value is stored as CHAR(3), so codes are expected to stay at three
            // digits.
            sb.AppendLine("SELECT @BASD_CODE = ISNULL(MAX(BASD_CODE),99) + 1 ");
            sb.AppendLine("FROM BAS_D");
            sb.AppendLine("WHERE BASH_CODE = 'MS' ");

            sb.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE, NAME2, FILED20)");
            sb.AppendLine("VALUES (");
            sb.AppendLine("        'MS'");
            sb.AppendLine("        , @BASD_CODE");
            sb.AppendLine("        , @name");

            // HIDE is written as the literal '1' or '0' from the "Not Used" check, not as a
            // parameter.
            if (chkhide.Checked)
            {
                sb.AppendLine("        , '1'");
            }
            else
            {
                sb.AppendLine("        , '0'");
            }

            sb.AppendLine("        , @name2");
            sb.AppendLine("        , @filed20");
            sb.AppendLine(")");
            sb.AppendLine("");

            SqlCommand cmd = new SqlCommand();
            // All three text values are trimmed before they are stored, matching the trimmed name
            // that ExistsName checks.
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtItemName.Text.Trim();
            cmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = txtKitchenAlias.Text.Trim();
            cmd.Parameters.AddWithValue("@filed20", SqlDbType.NVarChar).Value = txtSecondaryName.Text.Trim();
            cmd.CommandText = sb.ToString();

            // ExecuteQuery returns whether the statement succeeded. Message key 1000 is shown on
            // success and 1001 on failure.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                {
                    f.ShowDialog();
                }
                // LoadGrid runs before DataInit, so the snapshot is taken against the reloaded
                // grid with the fields already cleared, and closing right after a save does not
                // prompt.
                LoadGrid();
                DataInit();
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                {
                    f.ShowDialog();
                }
            }
        }
        #endregion InsertData

        #region UpdateData
        /// <summary>
        /// Writes the edit fields back to the size selected in the grid, matched by its BASD_CODE.
        /// It is reached from Save, from the close prompt and from the "Not Used" check, and it
        /// expects the grid row to carry a DataRow in UserData.
        /// </summary>
        private void UpdateData()
        {
            DataRow rowUserData = grdSizes.Rows[grdSizes.Row].UserData as DataRow;

            if (chkhide.Checked)
            {
                // Hiding is refused while any active ITEM_SIZE row still refers to this size.
                // Those rows carry the size as "MS" followed by BASD_CODE, the same form GetCode
                // returns.
                string strquery = "SELECT COUNT(*) FROM ITEM_SIZE WHERE SizeCode='MS" + rowUserData["BASD_CODE"]?.ToString() + "' AND Active='1'";

                // DBSelect returns the count as a string, which str2int32 turns into a number for
                // the test below.
                string icnt = clsDBProcess.DBSelect(strquery, true);

                if (clsUtil.str2int32(icnt) > 0)
                {
                    // Message 6591 is shown and nothing is written.
                    PME_Common.ShowMessageDialog(6591);
                    return;
                }
            }
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE BAS_D ");
            sb.AppendLine("   SET NAME = @name ");
            // The hide flag is inlined as '1' or '0' in the same way as in InsertData.
            sb.AppendLine($"     , HIDE = '{(chkhide.Checked ? "1" : "0")}' ");
            sb.AppendLine("     , NAME2 = @name2 ");
            sb.AppendLine("     , FILED20 = @filed20 ");
            sb.AppendLine("WHERE BASH_CODE = 'MS' ");
            sb.AppendLine("  AND BASD_CODE = @basdCode ");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtItemName.Text.Trim();
            cmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = txtKitchenAlias.Text.Trim();
            cmd.Parameters.AddWithValue("@filed20", SqlDbType.NVarChar).Value = txtSecondaryName.Text.Trim();
            // The key comes from the stored DataRow, not from any text box, so renaming a size
            // never changes its code.
            cmd.Parameters.AddWithValue("@basdCode", rowUserData["BASD_CODE"].ToString());
            cmd.CommandText = sb.ToString();

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                {
                    f.ShowDialog();
                }
                LoadGrid();
                DataInit();
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                {
                    f.ShowDialog();
                }
            }
        }
        #endregion UpdateData

        #region GrdSizes_Click
        /// <summary>
        /// Copies the clicked size's stored values into the edit fields. These are the values from
        /// the last load, not any unsaved edits.
        /// </summary>
        private void grdSizes_Click(object sender, EventArgs e)
        {
            if (grdSizes.Row < 0) return;

            DataRow dr = grdSizes.Rows[grdSizes.Row].UserData as DataRow;

            txtItemName.Text = dr["NAME"].ToString();
            txtKitchenAlias.Text = dr["NAME2"].ToString();
            txtSecondaryName.Text = dr["FILED20"].ToString();

            // The handler is detached while the checkbox is filled from the row, so that loading a
            // hidden size does not run the confirm-and-save logic in chkhide_CheckedChanged.
            chkhide.CheckedChanged -= new EventHandler(chkhide_CheckedChanged);
            chkhide.Checked = (dr["HIDE"].ToString() == "1") ? true : false;
            chkhide.CheckedChanged += new EventHandler(chkhide_CheckedChanged);
            // The snapshot is retaken after the fields are filled, so the close button only
            // prompts for edits made after this row was picked.
            m_currentData = OperationsUtil.GetControl(this);
        }
        #endregion GrdSizes_Click

        #region ChkShowAll_CheckedChanged
        /// <summary>
        /// Runs whenever "Show All List" is toggled.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the list filter reloads the grid and drops any selection and edits in
            // progress.
            LoadGrid();

            txtItemName.Clear();
            txtKitchenAlias.Clear();
            txtSecondaryName.Clear();
            chkhide.Checked = false;
            grdSizes.Row = -1;
            txtItemName.Focus();
            m_currentData = OperationsUtil.GetControl(this);
        }
        #endregion ChkShowAll_CheckedChanged

        #region BtnKeyboard_Click
        /// <summary>
        /// Opens the on-screen keyboard through clsConfig.RunOSK.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OnScreenKeyboard);
        }
        #endregion BtnKeyboard_Click

        #region BtnClose_MouseClick
        /// <summary>
        /// Closing with unsaved changes asks whether to save them. Choosing save runs the same
        /// validation and the same insert or update choice as btnSave_MouseClick.
        /// </summary>
        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // When nothing has changed since the last snapshot, the dialog closes as Cancel.
            // Otherwise the user may save first, and a successful save keeps the dialog open.
            if (OperationsUtil.GetCompareResult(m_currentData, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                // The prompt uses message keys 1154, 5773 and 5774. OK means save, and any other
                // result discards the changes.
                using (F_BAS_MESSAGE _msg = new F_BAS_MESSAGE(clsConfig.getmsg("1154"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (_msg.ShowDialog() == DialogResult.OK)
                    {
                        // As with the Save button, the name must be filled in and not already used
                        // before saving.
                        if (string.IsNullOrEmpty(txtItemName.Text.Trim()))
                        {
                            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1301")))
                            {
                                f.ShowDialog();
                            }

                            // A failed check returns without closing, so the user can correct the
                            // name.
                            return;
                        }

                        if (ExistsName())
                        {
                            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                            {
                                f.ShowDialog();
                            }

                            return;
                        }

                        if (grdSizes.Row > 0)
                        {
                            UpdateData();
                        }
                        else
                        {
                            InsertData();
                        }
                    }
                    else
                    {
                        // The changes are dropped, and the dialog closes as Cancel.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }
        #endregion BtnClose_MouseClick

        #region ChkHide_CheckedChanged
        /// <summary>
        /// The "Not Used" check writes to the database as soon as it is toggled, not only through
        /// Save.
        /// </summary>
        private void chkhide_CheckedChanged(object sender, EventArgs e)
        {
            // With no row selected there is nothing to update, so the check is reverted. Setting
            // Checked here raises this handler again, which then returns at this same test.
            if (grdSizes.Row < 0)
            {
                chkhide.Checked = false;
                return;
            }

            // Checking the box asks for confirmation and saves at once. Unchecking saves with no
            // prompt. Either way UpdateData also writes whatever is in the name boxes.
            if (chkhide.Checked)
            {
                // MsgBtn.OKNO gives a two-choice prompt with message key 1865, and only OK leads
                // to the update.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.OKNO))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        UpdateData();
                    }
                    else
                    {
                        // When the user declines, the box goes back to unchecked with this handler
                        // detached, so nothing is saved.
                        chkhide.CheckedChanged -= new EventHandler(chkhide_CheckedChanged);
                        chkhide.Checked = false;
                        chkhide.CheckedChanged += new EventHandler(chkhide_CheckedChanged);
                    }
                }
            }
            else
            {
                UpdateData();
            }
        }
        #endregion ChkHide_CheckedChanged

        #region btnUp_MouseClick
        /// <summary>
        /// Moves the grid's first visible row up.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolling moves three rows per press.
            grdSizes.TopRow = grdSizes.TopRow - 3;
        }
        #endregion btnUp_MouseClick

        #region btnDown_MouseClick
        /// <summary>
        /// Scrolls the grid down by three rows per press, mirroring btnUp.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdSizes.TopRow = grdSizes.TopRow + 3;
        }
        #endregion btnDown_MouseClick

        #region GetCode()
        /// <summary>
        /// Callers should use this only after the dialog returns Yes, since that guarantees a data
        /// row is selected. The result is the header code followed by BASD_CODE.
        /// </summary>
        internal string GetCode()
        {
            // The two columns are joined with no separator. For example, BASH_CODE "MS" and
            // BASD_CODE "101" give "MS101". This is the same form UpdateData looks for in
            // ITEM_SIZE.SizeCode.
            DataRow rowUserData = grdSizes.Rows[grdSizes.Row].UserData as DataRow;

            return (rowUserData["BASH_CODE"].ToString() + rowUserData["BASD_CODE"].ToString());
        }
        #endregion GetCode()

        #region GetName()
        /// <summary>
        /// Like GetCode, this reads the selected grid row, so it needs a data row to be selected.
        /// It returns the name as loaded from the database, not the text currently in txtItemName.
        /// </summary>
        internal string GetName()
        {
            DataRow rowUserData = grdSizes.Rows[grdSizes.Row].UserData as DataRow;

            return rowUserData["NAME"].ToString();
        }
        #endregion GetName()

        #region btnSelect_Click
        /// <summary>
        /// On a form opened with ShowDialog, setting DialogResult closes the form and hands Yes
        /// back to the caller.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Selecting with no data row chosen does nothing, so the dialog stays open.
            if (grdSizes.Row > 0) { this.DialogResult = DialogResult.Yes; }
        }
        #endregion btnSelect_Click

        #region Dispose
        /// <summary>
        /// Disposes the components container when there is one, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// Builds the layout: the title panel holds the title, keyboard and close controls, and
        /// pnlCenter holds everything else. It also sets the grid to a single fixed row with row
        /// selection and no editing, limits each name box to 15 characters, and wires the event
        /// handlers used above, including Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SEL_SIZE));
            this.panel8 = new Panel();
            this.label10 = new POSLabel();
            this.lbTitle = new POSLabel();
            this.btnClose = new PBIconButton();
            this.btnKeyboard = new PBBImgButton();
            this.chkShowAll = new PBIconCheckedButton();
            this.lblbashname = new POSLabel();
            this.lbPointBash = new POSLabel();
            this.txtItemName = new POSTextBox();
            this.chkhide = new PBIconCheckedButton();
            this.grdSizes = new POSGrid();
            this.btnNew = new PBBImgButton();
            this.btnSave = new PBBImgButton();
            this.pnlCenter = new POSPanel();
            this.txtSecondaryName = new POSTextBox();
            this.posLabel1 = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.txtKitchenAlias = new POSTextBox();
            this.label1 = new POSLabel();
            this.label2 = new POSLabel();
            this.btnSelect = new PBBImgButton();
            this.btnDown = new PBBImgButton();
            this.btnUp = new PBBImgButton();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.grdSizes)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.lbTitle);
            this.panel8.Controls.Add(this.btnClose);
            this.panel8.Controls.Add(this.btnKeyboard);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(673, 43);
            this.panel8.TabIndex = 421;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Image = ((Image)(resources.GetObject("label10.Image")));
            this.label10.IsFlexible = false;
            this.label10.Location = new Point(963, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(1, 43);
            this.label10.TabIndex = 205;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new Point(11, 5);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(371, 32);
            this.lbTitle.TabIndex = 418;
            this.lbTitle.Tag = "6287";
            this.lbTitle.Text = "Menu Size";
            this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(613, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 416;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new MouseEventHandler(this.btnClose_MouseClick);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = ((Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(554, 3);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = ((Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 421;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new EventHandler(this.btnKeyboard_Click);
            // 
            // chkShowAll
            // 
            this.chkShowAll.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.chkShowAll.BackColor = Color.Transparent;
            this.chkShowAll.Checked = false;
            this.chkShowAll.CheckedBackgroundImage = null;
            this.chkShowAll.CheckedIcon = NResource.ChkBtn_on;
            this.chkShowAll.CheckState = CheckState.Unchecked;
            this.chkShowAll.DisableImage = null;
            this.chkShowAll.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.chkShowAll.ForeColor = Color.Navy;
            this.chkShowAll.Icon = NResource.ChkBtn_off;
            this.chkShowAll.LanguageID = "1097";
            this.chkShowAll.Location = new Point(17, 25);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new Size(124, 58);
            this.chkShowAll.TabIndex = 451;
            this.chkShowAll.TagEx = null;
            this.chkShowAll.Text = "Show All List";
            this.chkShowAll.TextAlign = ContentAlignment.MiddleLeft;
            this.chkShowAll.CheckedChanged += new EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // lblbashname
            // 
            this.lblbashname.Export = false;
            this.lblbashname.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblbashname.ForeColor = Color.OrangeRed;
            this.lblbashname.IsFlexible = false;
            this.lblbashname.Location = new Point(365, 218);
            this.lblbashname.Name = "lblbashname";
            this.lblbashname.Size = new Size(210, 21);
            this.lblbashname.TabIndex = 456;
            this.lblbashname.Tag = "1505";
            this.lblbashname.Text = "Size";
            this.lblbashname.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbPointBash
            // 
            this.lbPointBash.BackColor = Color.OrangeRed;
            this.lbPointBash.Export = false;
            this.lbPointBash.IsFlexible = false;
            this.lbPointBash.Location = new Point(358, 227);
            this.lbPointBash.Name = "lbPointBash";
            this.lbPointBash.Size = new Size(4, 4);
            this.lbPointBash.TabIndex = 457;
            // 
            // txtItemName
            // 
            this.txtItemName.BASDCODE = "";
            this.txtItemName.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtItemName.ForeColor = Color.DarkBlue;
            this.txtItemName.Location = new Point(368, 242);
            this.txtItemName.MaxLength = 15;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.NoEnter = false;
            this.txtItemName.Size = new Size(271, 30);
            this.txtItemName.TabIndex = 0;
            // 
            // chkhide
            // 
            this.chkhide.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.chkhide.BackColor = Color.Transparent;
            this.chkhide.Checked = false;
            this.chkhide.CheckedBackgroundImage = null;
            this.chkhide.CheckedIcon = NResource.ChkBtn_on;
            this.chkhide.CheckState = CheckState.Unchecked;
            this.chkhide.DisableImage = null;
            this.chkhide.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.chkhide.ForeColor = Color.Navy;
            this.chkhide.Icon = NResource.ChkBtn_off;
            this.chkhide.LanguageID = "2276";
            this.chkhide.Location = new Point(258, 25);
            this.chkhide.Name = "chkhide";
            this.chkhide.Size = new Size(89, 58);
            this.chkhide.TabIndex = 462;
            this.chkhide.TagEx = null;
            this.chkhide.Text = "Not Used";
            this.chkhide.TextAlign = ContentAlignment.MiddleLeft;
            this.chkhide.CheckedChanged += new EventHandler(this.chkhide_CheckedChanged);
            // 
            // grdSizes
            // 
            this.grdSizes.AllowDragging = AllowDraggingEnum.Both;
            this.grdSizes.AllowEditing = false;
            this.grdSizes.AllowResizing = AllowResizingEnum.Both;
            this.grdSizes.AllowSorting = AllowSortingEnum.None;
            this.grdSizes.BackColor = Color.White;
            this.grdSizes.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdSizes.BRightSearch = false;
            this.grdSizes.ColumnInfo = resources.GetString("grdSizes.ColumnInfo");
            this.grdSizes.Export = false;
            this.grdSizes.ExtendLastCol = true;
            this.grdSizes.FocusRect = FocusRectEnum.None;
            this.grdSizes.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdSizes.IncludeFilter = false;
            this.grdSizes.KeyActionEnter = KeyActionEnum.None;
            this.grdSizes.Location = new Point(17, 134);
            this.grdSizes.Name = "grdSizes";
            this.grdSizes.RowNumber = 0;
            this.grdSizes.Rows.Count = 1;
            this.grdSizes.Rows.DefaultSize = 18;
            this.grdSizes.Rows.MinSize = 45;
            this.grdSizes.ScrollBars = ScrollBars.Vertical;
            this.grdSizes.SelectionMode = SelectionModeEnum.Row;
            this.grdSizes.SheetName = null;
            this.grdSizes.Size = new Size(330, 439);
            this.grdSizes.StyleInfo = resources.GetString("grdSizes.StyleInfo");
            this.grdSizes.TabIndex = 452;
            this.grdSizes.TabStop = false;
            this.grdSizes.Tag = "1505";
            this.grdSizes.TagEx = null;
            this.grdSizes.UseAutoSizeCol = false;
            this.grdSizes.UserData2 = null;
            this.grdSizes.VisualStyle = VisualStyle.Office2007Silver;
            this.grdSizes.WidthPercent = 0;
            this.grdSizes.Click += new EventHandler(this.grdSizes_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.None;
            this.btnNew.BackColor = Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNew.DisableForeColor = Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnNew.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new Point(384, 471);
            this.btnNew.MouseDownForeColor = Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(116, 58);
            this.btnNew.TabIndex = 20045;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new MouseEventHandler(this.btnNew_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.None;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DisableForeColor = Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new Point(506, 471);
            this.btnSave.MouseDownForeColor = Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(116, 58);
            this.btnSave.TabIndex = 20046;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.txtSecondaryName);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.txtKitchenAlias);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.grdSizes);
            this.pnlCenter.Controls.Add(this.chkhide);
            this.pnlCenter.Controls.Add(this.txtItemName);
            this.pnlCenter.Controls.Add(this.lbPointBash);
            this.pnlCenter.Controls.Add(this.lblbashname);
            this.pnlCenter.Controls.Add(this.chkShowAll);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(653, 628);
            this.pnlCenter.TabIndex = 419;
            this.pnlCenter.WidthPercent = 0;
            // 
            // txtSecondaryName
            // 
            this.txtSecondaryName.BASDCODE = "";
            this.txtSecondaryName.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtSecondaryName.ForeColor = Color.DarkBlue;
            this.txtSecondaryName.Location = new Point(368, 313);
            this.txtSecondaryName.MaxLength = 15;
            this.txtSecondaryName.Name = "txtSecondaryName";
            this.txtSecondaryName.NoEnter = false;
            this.txtSecondaryName.Size = new Size(271, 30);
            this.txtSecondaryName.TabIndex = 20077;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new Point(358, 298);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new Size(4, 4);
            this.posLabel1.TabIndex = 20079;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new Point(365, 289);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new Size(210, 21);
            this.posLabel2.TabIndex = 20078;
            this.posLabel2.Tag = "1108";
            this.posLabel2.Text = "Secondary Name";
            this.posLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtKitchenAlias
            // 
            this.txtKitchenAlias.BASDCODE = "";
            this.txtKitchenAlias.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtKitchenAlias.ForeColor = Color.DarkBlue;
            this.txtKitchenAlias.Location = new Point(368, 383);
            this.txtKitchenAlias.MaxLength = 15;
            this.txtKitchenAlias.Name = "txtKitchenAlias";
            this.txtKitchenAlias.NoEnter = false;
            this.txtKitchenAlias.Size = new Size(271, 30);
            this.txtKitchenAlias.TabIndex = 20074;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Navy;
            this.label1.Export = false;
            this.label1.IsFlexible = false;
            this.label1.Location = new Point(358, 368);
            this.label1.Name = "label1";
            this.label1.Size = new Size(4, 4);
            this.label1.TabIndex = 20076;
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new Point(365, 359);
            this.label2.Name = "label2";
            this.label2.Size = new Size(210, 21);
            this.label2.TabIndex = 20075;
            this.label2.Tag = "2051";
            this.label2.Text = "Kitchen Alias";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = AnchorStyles.None;
            this.btnSelect.BackColor = Color.Transparent;
            this.btnSelect.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = Color.White;
            this.btnSelect.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelect.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnSelect.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new Point(384, 535);
            this.btnSelect.MouseDownForeColor = Color.White;
            this.btnSelect.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(238, 58);
            this.btnSelect.TabIndex = 20073;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new Point(17, 576);
            this.btnDown.Margin = new Padding(0);
            this.btnDown.MouseDownForeColor = Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(332, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new Point(17, 86);
            this.btnUp.Margin = new Padding(0);
            this.btnUp.MouseDownForeColor = Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(332, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            // 
            // F_SEL_SIZE
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(673, 694);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pnlCenter);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SEL_SIZE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SEL_SIZE_Load);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.grdSizes)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion InitializeComponent
    }
}
