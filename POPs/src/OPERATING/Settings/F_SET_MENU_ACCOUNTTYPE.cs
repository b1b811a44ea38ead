/*
 * Lists the categories kept in the ACCOUNT table under codes starting with 11 (1100 excluded) and
 * lets the user add, rename, hide or clear them. On load, InitData calls LoadAccountType, which
 * queries the COMMON database and hands the rows to DrawAccountTypeGrid. Each grid row keeps its
 * source DataRow in UserData, and every later step reads the account code from there. Clicking a
 * row copies its values into the name, alias, Hide and classification controls. Save checks for a
 * duplicate in-use name, then inserts when grdAccountType.Row is -1 and updates otherwise. Each
 * save or delete ends with InitData, which reloads the grid and resets the selection to -1, so the
 * next save is an insert unless a row is clicked again.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_ACCOUNTTYPE : POSForm
    {
        #region declare
        /// <summary>
        /// Holds the result of OperationsUtil.GetControl(this). It is retaken at the end of
        /// InitData, after a row click and after the Show All toggle, so it reflects the controls
        /// as they stand after each of those steps.
        /// </summary>
        private List<string> currentList = null;
        /// <summary>
        /// Created once by InitSetStyle and then shared by every row whose USECHK is not 'A', both
        /// when the grid is drawn and when such a row is clicked.
        /// </summary>
        private CellStyle m_hideStyle;
        #endregion

        #region 생성자/소멸자
        /// <summary>
        /// No data is read here. The grid stays at its header row until the Load handler runs
        /// InitData.
        /// </summary>
        public F_SET_MENU_ACCOUNTTYPE()
        {
            InitializeComponent();

            // The hide style must be registered before ApplyStyles and before any row uses it.
            this.InitSetStyle();

            this.grdAccountType.ApplyStyles();
        }
        #endregion

        #region Private Method
        /// <summary>
        /// The strike-out font is built from the form's own Font. The back color is copied from the
        /// grid's Normal style, so a hidden row differs from an in-use row only by its font and
        /// fore color.
        /// </summary>
        private void InitSetStyle()
        {
            this.m_hideStyle = this.grdAccountType.Styles.Add("HideStyle");
            this.m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            this.m_hideStyle.ForeColor = Color.DarkGoldenrod;
            this.m_hideStyle.BackColor = this.grdAccountType.Styles.Normal.BackColor;
        }

        private void F_SET_MENU_ACCOUNTTYPE_Load(object sender, EventArgs e)
        {
            // InitData runs before the panel is made visible, so on first load it fills the grid
            // without touching the classification combo. The combo has no data source until
            // LoadDubaiETourismClassification runs.
            this.InitData();
            LoadDubaiETourismClassification();
        }

        /// <summary>
        /// Does nothing when CF196 is not "1". The panel then stays at its designer default of
        /// hidden, and every later check of pnlDubaiETourism.Visible skips the classification
        /// combo.
        /// </summary>
        private void LoadDubaiETourismClassification()
        {
            // The panel is shown only when the first value of setting CF196 is "1". Elsewhere,
            // pnlDubaiETourism.Visible is checked in place of rereading the setting.
            if (clsConfig.codevals("CF196", 1) == "1")
            {
                pnlDubaiETourism.Visible = true;
                cboDubaiETourimClassification.Items.Clear();
                cboDubaiETourimClassification.DisplayMember = "Display";
                cboDubaiETourimClassification.ValueMember = "Value";

                // The table is filled in list order, so combo index 0 is the first list entry
                // (code DTC00). The SelectedIndex = 0 calls elsewhere rely on this.
                DataTable source = new DataTable();
                source.Columns.Add("Display");
                source.Columns.Add("Value");

                // Display is the localized message text and Value is the code stored in
                // ACCOUNT.DubaiETourismCode.
                foreach (KeyValuePair<string, string> classificationPair in dubaiETourismClassifications)
                {
                    source.Rows.Add(classificationPair.Value, classificationPair.Key);
                }

                // DisplayMember and ValueMember are set before binding and name the two table
                // columns. After binding, SelectedValue returns the code string, for example
                // "DTC01", and accepts a stored code to select the matching entry.
                cboDubaiETourimClassification.DataSource = source;
            }
        }
        /// <summary>
        /// The first entry sits at index 0, which is selected whenever a category has no stored
        /// code.
        /// </summary>
        private List<KeyValuePair<string, string>>
        dubaiETourismClassifications = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("DTC00", clsConfig.getmsg("6513") /*Not Applicable*/),
            new KeyValuePair<string, string>("DTC01", clsConfig.getmsg("9101") /*Restaurant*/),
            new KeyValuePair<string, string>("DTC02", clsConfig.getmsg("9102") /*Bar*/),
            new KeyValuePair<string, string>("DTC03", clsConfig.getmsg("9103") /*Cafe*/)
        };

        /// <summary>
        /// 계정종류 정보 가져오기
        /// </summary>
        private void LoadAccountType()
        {
            // Every filter value in this query is a constant, so the text is built without
            // parameters. The rows are passed whole to DrawAccountTypeGrid, which keeps each one
            // on its grid row.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT ACCOUNT_CODE ,NAME, NAME2, USECHK, DubaiETourismCode");
            sbQuery.AppendLine("  FROM ACCOUNT ");
            // Only codes starting with 11 belong to this screen, and 1100 is always left out of
            // the list.
            sbQuery.AppendLine(" WHERE ACCOUNT_CODE LIKE '11%' ");
            sbQuery.AppendLine("   AND ACCOUNT_CODE <> '1100'"); // 不指定

            // Without Show All, only categories with USECHK 'A' (in use) are listed.
            if (!this.chkShowAllList.Checked)
            {
                sbQuery.AppendLine("   AND USECHK = 'A' ");
            }

            SqlCommand queryCmd = new SqlCommand();
            queryCmd.CommandText = sbQuery.ToString();

            // Every query on this form, whether a read or a write, goes through the "COMMON"
            // database manager.
            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            DataTable dtResult = new DataTable();
            // SelectQuery reports success as a bool and fills dtResult. On failure the grid is not
            // redrawn, so it keeps whatever rows it showed before, and a message is shown instead.
            if (dbManager.SelectQuery(queryCmd, dtResult))
            {
                this.DrawAccountTypeGrid(dtResult);
            }
            else
            {
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638") /*계정 종류 그리드를 가져오지 못했습니다.<BR>재시도하거나 프로그램을 다시시작 해 주세요.*/))
                {
                    basMsg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Column 0 shows NAME and column 1 shows NAME2. A NULL in either column shows as blank,
        /// because DBNull.ToString() returns an empty string.
        /// </summary>
        private void DrawAccountTypeGrid(DataTable dtResult)
        {
            // Row 0 is the header row. Setting the count to 1 drops every data row before the list
            // is rebuilt.
            this.grdAccountType.Rows.Count = 1;
            // This starts at 1 so that it matches the grid index of each added row, because the
            // header holds index 0.
            int rowNumber = 1;

            foreach (DataRow dr in dtResult.Rows)
            {
                Row row = grdAccountType.Rows.Add();

                row[0] = dr["NAME"].ToString();
                row[1] = dr["NAME2"].ToString();
                // The source DataRow is kept on the grid row. The click, save and delete paths
                // read ACCOUNT_CODE and the other fields back from it.
                row.UserData = dr;

                // Any USECHK other than 'A' counts as hidden, including the empty string written
                // by the Hide box and by DeleteData, and a NULL.
                if (dr["USECHK"].ToString() != "A")
                {
                    // The strike-out style covers every non-fixed column of a hidden category.
                    CellRange range = this.grdAccountType.GetCellRange(rowNumber, this.grdAccountType.Cols.Fixed, rowNumber, this.grdAccountType.Cols.Count - 1);
                    range.Style = this.m_hideStyle;
                }

                if (pnlDubaiETourism.Visible)
                {
                    if (!string.IsNullOrWhiteSpace(dr["DubaiETourismCode"]?.ToString()))
                    {
                        cboDubaiETourimClassification.SelectedValue = dr["DubaiETourismCode"];
                    }
                    else
                    {
                        cboDubaiETourimClassification.SelectedIndex = 0;
                    }
                }

                rowNumber++;
            }

            // A Row of -1 means nothing is selected, and btnSave then treats the next save as an
            // insert.
            grdAccountType.Row = -1;
        }

        /// <summary>
        /// Resets the screen to its "new category" state. It reloads the grid first, then clears
        /// the editor controls, then drops the selection. It runs on load, from New, after every
        /// save or delete, and when Show All is toggled.
        /// </summary>
        private void InitData()
        {
            this.LoadAccountType();

            this.txtAccountTypeName.Clear();
            this.txtAccountTypeAlias.Clear();
            // The handler is detached while the box is reset, because chkHide_CheckedChanged saves
            // immediately.
            this.chkHide.CheckedChanged -= this.chkHide_CheckedChanged;
            this.chkHide.Checked = false;
            this.chkHide.CheckedChanged += this.chkHide_CheckedChanged;
            // Hide is only enabled once an existing row is clicked.
            this.chkHide.Enabled = false;
            // DrawAccountTypeGrid already sets this. Repeating it here keeps the selection cleared
            // when LoadAccountType fails and the grid is not redrawn.
            grdAccountType.Row = -1;

            // This takes a fresh snapshot of the controls after every reload or selection.
            currentList = OperationsUtil.GetControl(this);

            // A new category starts at the first classification entry (code DTC00). When the panel
            // is hidden, the combo is left as it is.
            if (pnlDubaiETourism.Visible)
            {
                cboDubaiETourimClassification.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns true only when the query succeeds and finds a matching row. If the query itself
        /// fails, it returns false and the save goes ahead.
        /// </summary>
        private bool ExistSameName()
        {
            DataRow row = null;

            // Row 0 is the header and -1 means no selection, so in both cases the check runs as
            // for a new category.
            if (grdAccountType.Row > 0)
            {
                row = this.grdAccountType.Rows[this.grdAccountType.Row].UserData as DataRow;
            }

            string acc_code = string.Empty;

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT * FROM ACCOUNT ");
            sbQuery.AppendLine("WHERE NAME = @name ");
            sbQuery.AppendLine("   AND USECHK = 'A' ");

            // When a row is selected, that row is excluded from the check so its own unchanged
            // name does not count. Only in-use names are checked, so the name of a hidden category
            // can be used again.
            if (row != null)
            {
                sbQuery.AppendLine("  AND ACCOUNT_CODE <> @account_code ");
                acc_code = row["ACCOUNT_CODE"].ToString();
            }

            SqlCommand queryCmd = new SqlCommand();
            // The name is trimmed before it is compared, so "Cafe " and "Cafe" are checked as the
            // same text.
            queryCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = this.txtAccountTypeName.Text.Trim();
            queryCmd.Parameters.AddWithValue("@account_code", SqlDbType.Char).Value = acc_code;
            queryCmd.CommandText = sbQuery.ToString();

            DataTable dtResult = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(queryCmd, dtResult))
            {
                if (dtResult.Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Returns true when at least one ITEM row carries the selected row's ACCOUNT_CODE. It
        /// returns false when no data row is selected or the query fails.
        /// </summary>
        private bool IsUsed()
        {
            DataRow row = null;

            // This covers both no selection (-1) and the header row (0).
            if (grdAccountType.Row < 1)
            {
                return false;
            }

            row = this.grdAccountType.Rows[this.grdAccountType.Row].UserData as DataRow;

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT * FROM ITEM ");
            sbQuery.AppendLine("WHERE ACCOUNT_CODE = @account_code ");

            SqlCommand queryCmd = new SqlCommand();
            queryCmd.Parameters.AddWithValue("@account_code", SqlDbType.Char).Value = row["ACCOUNT_CODE"].ToString();
            queryCmd.CommandText = sbQuery.ToString();

            DataTable dtResult = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(queryCmd, dtResult))
            {
                if (dtResult.Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Loads the clicked row into the editor so that the next Save updates it. All values come
        /// from the DataRow stored in UserData, not from the grid cells.
        /// </summary>
        private void grdAccountType_Click(object sender, EventArgs e)
        {
            if (this.grdAccountType.Row < 0)
            {
                return;
            }

            DataRow row = this.grdAccountType.Rows[this.grdAccountType.Row].UserData as DataRow;

            txtAccountTypeName.Text = row["NAME"].ToString().Trim();
            txtAccountTypeAlias.Text = row["NAME2"].ToString().Trim();
            // The handler is detached so that loading the row's state does not trigger a save.
            this.chkHide.CheckedChanged -= this.chkHide_CheckedChanged;
            // Hide is checked for any USECHK other than 'A'. For example, a category with an empty
            // USECHK shows as checked.
            this.chkHide.Checked = (row["USECHK"].ToString() != "A");
            this.chkHide.CheckedChanged += this.chkHide_CheckedChanged;
            this.chkHide.Enabled = true;
            if (pnlDubaiETourism.Visible)
            {
                // Row values that are NULL come back as DBNull, whose text is empty, so such a row
                // falls back to combo index 0.
                if (!string.IsNullOrWhiteSpace(row["DubaiETourismCode"]?.ToString()))
                {
                    cboDubaiETourimClassification.SelectedValue = row["DubaiETourismCode"];
                }
                else
                {
                    cboDubaiETourimClassification.SelectedIndex = 0;
                }
            }

            // The range runs from the first non-fixed column to the last column of the clicked row
            // only.
            CellRange range = this.grdAccountType.GetCellRange(this.grdAccountType.Row, this.grdAccountType.Cols.Fixed, this.grdAccountType.Row, this.grdAccountType.Cols.Count - 1);
            // The hide style is applied again only to hidden rows. In-use rows keep the style they
            // already have.
            if (row["USECHK"].ToString() != "A")
            {
                range.Style = this.m_hideStyle;
            }

            currentList = OperationsUtil.GetControl(this);
        }

        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            InitData();
        }

        /// <summary>
        /// Only an exactly empty box is stopped here. A name of only spaces passes this test,
        /// reaches the duplicate check, and is then stored trimmed.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // An empty name saves nothing and returns focus to the name box.
            if (txtAccountTypeName.Text.Equals(""))
            {
                txtAccountTypeName.Focus();
                return;
            }
            else
            {
                // On a duplicate nothing is written and InitData is not called. The selection and
                // the edited text stay in place so that the user can correct the name.
                if (this.ExistSameName())
                {
                    using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1244") /*안내*/, clsConfig.getmsg("5047") /*이미 등록된 계정종류입니다.<BR>확인하세요.*/))
                    {
                        basMsg.ShowDialog();
                        this.txtAccountTypeName.Focus();
                    }
                }
                else
                {
                    // With no selected row, a new code is created; otherwise the selected row's
                    // code is updated.
                    if (this.grdAccountType.Row < 0)
                    {
                        this.InsertData();
                    }
                    else
                    {
                        this.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// Writes name, alias, USECHK and classification back to the row whose ACCOUNT_CODE the
        /// selected DataRow holds. The DataRow in UserData is not changed; InitData replaces it
        /// with a fresh copy from the reload.
        /// </summary>
        private void UpdateData()
        {
            DataRow row = this.grdAccountType.Rows[this.grdAccountType.Row].UserData as DataRow;

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("UPDATE ACCOUNT ");
            sbQuery.AppendLine("SET NAME = @name ");
            sbQuery.AppendLine("  , NAME2 = @name2 ");
            sbQuery.AppendLine("  , USECHK = @usechk ");
            sbQuery.AppendLine("  , DubaiETourismCode = @DubaiETourismCode ");
            sbQuery.AppendLine("WHERE ACCOUNT_CODE = @account_code ");


            SqlCommand queryCmd = new SqlCommand();
            queryCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = this.txtAccountTypeName.Text.Trim();
            queryCmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = this.txtAccountTypeAlias.Text.Trim();
            // A checked Hide box stores an empty string and an unchecked one stores 'A'.
            // LoadAccountType filters on 'A'.
            queryCmd.Parameters.AddWithValue("@usechk", SqlDbType.Char).Value = this.chkHide.Checked ? string.Empty : "A";
            queryCmd.Parameters.AddWithValue("@account_code", SqlDbType.Char).Value = row["ACCOUNT_CODE"].ToString();
            // When no classification is selected, or the panel's combo has no data, NULL is stored
            // in place of an empty code.
            queryCmd.Parameters.AddWithValue("@DubaiETourismCode", SqlDbType.Char).Value = 
                string.IsNullOrEmpty(cboDubaiETourimClassification.SelectedValue?.ToString())
                    ? DBNull.Value 
                    : (object)cboDubaiETourimClassification.SelectedValue?.ToString();
            queryCmd.CommandText = sbQuery.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            // ExecuteQuery reports success as a bool. Message 1000 or 1001 is used for both the
            // title and the body.
            if (dbManager.ExecuteQuery(queryCmd))
            { //성공적으로 처리 되었습니다.
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                {
                    basMsg.ShowDialog();
                }
            }
            else
            {//저장이 실패했습니다.\r\n다시시도하거나 프로그램을 재시작하세요.
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1001")))
                {
                    basMsg.ShowDialog();
                }
            }

            // Reloading shows the saved values and clears the selection, so the next Save inserts
            // a new category.
            this.InitData();
        }

        private void InsertData()
        {
            // Codes are compared as strings below '1200', and the next code is the highest plus
            // one. For example, if 1105 is the highest it gives 1106, and with no rows at all
            // ISNULL gives 1000 + 1 = 1001.
            int max = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery("SELECT ISNULL(MAX(ACCOUNT_CODE), 1000) + 1 FROM ACCOUNT WHERE ACCOUNT_CODE < '1200'"));

            // A result of 1200 means 1199 is already taken, so the 11xx range that LoadAccountType
            // lists has no free code left.
            if (max == 1200)
            {
                // Nothing is inserted, and InitData is not called, so the typed name stays in the
                // box.
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE("", "cannot make more types"))
                {
                    basMsg.ShowDialog();
                }
                return;
            }

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("INSERT INTO ACCOUNT (ACCOUNT_CODE, NAME, USECHK, NAME2, DubaiETourismCode) ");
            sbQuery.AppendLine("VALUES (@account_code, @name, @usechk, @name2, @DubaiETourismCode)");

            SqlCommand queryCmd = new SqlCommand();
            // The new code is stored as the decimal text of max, for example "1106".
            queryCmd.Parameters.AddWithValue("@account_code", SqlDbType.Char).Value = max.ToString();
            queryCmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = this.txtAccountTypeName.Text.Trim();
            queryCmd.Parameters.AddWithValue("@name2", SqlDbType.NVarChar).Value = this.txtAccountTypeAlias.Text.Trim();
            // Hide is disabled and unchecked after InitData, so a category added from a fresh New
            // normally gets USECHK 'A'.
            queryCmd.Parameters.AddWithValue("@usechk", SqlDbType.Char).Value = this.chkHide.Checked ? string.Empty : "A";
            queryCmd.Parameters.AddWithValue("@DubaiETourismCode", SqlDbType.Char).Value = 
                string.IsNullOrEmpty(cboDubaiETourimClassification.SelectedValue?.ToString())
                    ? DBNull.Value
                    : (object)cboDubaiETourimClassification.SelectedValue?.ToString();
            queryCmd.CommandText = sbQuery.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            if (dbManager.ExecuteQuery(queryCmd))
            { //성공적으로 처리 되었습니다.
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                {
                    basMsg.ShowDialog();
                }
            }
            else
            {//저장이 실패했습니다.\r\n다시시도하거나 프로그램을 재시작하세요.
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1001")))
                {
                    basMsg.ShowDialog();
                }
            }

            InitData();
        }

        /// <summary>
        /// The guard is repeated here so that a call with no data row selected, or with the header
        /// row selected, does nothing.
        /// </summary>
        private void DeleteData()
        {
            DataRow row = null;

            if (grdAccountType.Row < 1)
            {
                return;
            }

            row = this.grdAccountType.Rows[this.grdAccountType.Row].UserData as DataRow;

            StringBuilder sbQuery = new StringBuilder();
            // Deleting only clears USECHK. The row stays in ACCOUNT and reappears under Show All
            // as a hidden category.
            sbQuery.AppendLine("UPDATE ACCOUNT SET USECHK = '' ");
            sbQuery.AppendLine("WHERE ACCOUNT_CODE = @account_code ");

            SqlCommand queryCmd = new SqlCommand();
            queryCmd.Parameters.AddWithValue("@account_code", SqlDbType.Char).Value = row["ACCOUNT_CODE"].ToString();
            queryCmd.CommandText = sbQuery.ToString();

            DataTable dtResult = new DataTable();
            // On success the list is reloaded and the selection cleared. On failure the form keeps
            // its state and the focus moves to the name box.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(queryCmd, dtResult))
            {
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1244") /*안내*/, clsConfig.getmsg("5174") /*삭제 되었습니다.*/))
                {
                    basMsg.ShowDialog();
                    this.InitData();
                }
            }
            else
            {
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1244") /*안내*/, clsConfig.getmsg("5175") /*삭제하지 못했습니다.*/))
                {
                    basMsg.ShowDialog();
                    this.txtAccountTypeName.Focus();
                }
            }
        }

        /// <summary>
        /// In the designer, this button starts both hidden and disabled.
        /// </summary>
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Deleting needs a selected data row.
            if (this.grdAccountType.Row < 1)
            {
                return;
            }

            // A category that any ITEM row still refers to is never cleared.
            if (this.IsUsed())
            {
                using (F_BAS_MESSAGE basMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1244") /*안내*/, "This item cannot be deleted."))
                {
                    basMsg.ShowDialog();
                    this.txtAccountTypeName.Focus();
                }
            }
            else
            {
                this.DeleteData();
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Keyboard);
        }

        /// <summary>
        /// Every change made in code to this box detaches the handler first (see InitData and
        /// grdAccountType_Click), so this runs only on a user toggle. Because the box is enabled
        /// only after a row click, the save takes the UpdateData branch, and that reload then
        /// clears the selection.
        /// </summary>
        private void chkHide_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling Hide saves at once through the same path as the Save button, including the
            // empty-name and duplicate-name checks.
            this.btnSave_MouseClick(null, null);
        }

        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            this.InitData();
            // The snapshot is refreshed after the list reload changes the grid.
            currentList = OperationsUtil.GetControl(this);
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // The form closes with Cancel whatever has been saved. Each save has already been
            // written to the database at the time it was made.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each press moves the first visible grid row up by three.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdAccountType.TopRow -= 3;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Each press moves the first visible grid row down by three.
            this.grdAccountType.TopRow += 3;
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        /// <summary>
        /// In the designer it starts with Visible and Enabled both false.
        /// </summary>
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        /// <summary>
        /// Starts disabled in the designer. It is enabled only by grdAccountType_Click and disabled
        /// again by InitData.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkHide;
        /// <summary>
        /// The designer sets Rows.Count to 1, which is the header row only, and uses row-wise
        /// selection. Data rows are always added by DrawAccountTypeGrid.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdAccountType;
        private ZENMETOR.Util.POSLabel lblAccountTypeName;
        private ZENMETOR.Util.POSLabel label27;
        protected ZENMETOR.Util.POSLabel lblLine;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.TextBox txtAccountTypeName;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private ZENMETOR.Util.POSLabel lblAccountTypeAlias;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.TextBox txtAccountTypeAlias;
        /// <summary>
        /// Hidden by default in the designer. Only LoadDubaiETourismClassification shows it, when
        /// CF196 is "1".
        /// </summary>
        private ZENMETOR.Util.POSPanel pnlDubaiETourism;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        /// <summary>
        /// The designer sets DropDownList style, so the user can choose only the listed
        /// classification entries and cannot type a code.
        /// </summary>
        private ZENMETOR.Util.POSComboBox cboDubaiETourimClassification;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MENU_ACCOUNTTYPE));
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.grdAccountType = new ZENMETOR.Util.POSGrid();
            this.lblAccountTypeName = new ZENMETOR.Util.POSLabel();
            this.label27 = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlDubaiETourism = new ZENMETOR.Util.POSPanel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.cboDubaiETourimClassification = new ZENMETOR.Util.POSComboBox();
            this.lblAccountTypeAlias = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.txtAccountTypeAlias = new System.Windows.Forms.TextBox();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkHide = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtAccountTypeName = new System.Windows.Forms.TextBox();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountType)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.pnlDubaiETourism.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(53, 3);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 42);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "";
            this.lblMessage.Text = "You can configure the user defined type for analysis report.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 535);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 446;
            this.posPanel11.WidthPercent = 0;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(16, 8);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(574, 32);
            this.label1.TabIndex = 441;
            this.label1.Tag = "5981";
            this.label1.Text = "Menu User Defined Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdAccountType
            // 
            this.grdAccountType.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdAccountType.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdAccountType.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdAccountType.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdAccountType.BackColor = System.Drawing.Color.White;
            this.grdAccountType.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdAccountType.BRightSearch = false;
            this.grdAccountType.ColumnInfo = resources.GetString("grdAccountType.ColumnInfo");
            this.grdAccountType.Export = false;
            this.grdAccountType.ExtendLastCol = true;
            this.grdAccountType.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdAccountType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grdAccountType.IncludeFilter = false;
            this.grdAccountType.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdAccountType.Location = new System.Drawing.Point(13, 45);
            this.grdAccountType.Name = "grdAccountType";
            this.grdAccountType.RowNumber = 0;
            this.grdAccountType.Rows.Count = 1;
            this.grdAccountType.Rows.DefaultSize = 19;
            this.grdAccountType.Rows.MinSize = 35;
            this.grdAccountType.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdAccountType.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdAccountType.SheetName = null;
            this.grdAccountType.Size = new System.Drawing.Size(420, 363);
            this.grdAccountType.StyleInfo = resources.GetString("grdAccountType.StyleInfo");
            this.grdAccountType.TabIndex = 20011;
            this.grdAccountType.TabStop = false;
            this.grdAccountType.Tag = "5979|5980";
            this.grdAccountType.TagEx = null;
            this.grdAccountType.UseAutoSizeCol = false;
            this.grdAccountType.UserData2 = null;
            this.grdAccountType.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdAccountType.WidthPercent = 0;
            this.grdAccountType.Click += new System.EventHandler(this.grdAccountType_Click);
            // 
            // lblAccountTypeName
            // 
            this.lblAccountTypeName.Export = false;
            this.lblAccountTypeName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountTypeName.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblAccountTypeName.IsFlexible = false;
            this.lblAccountTypeName.Location = new System.Drawing.Point(472, 21);
            this.lblAccountTypeName.Name = "lblAccountTypeName";
            this.lblAccountTypeName.Size = new System.Drawing.Size(186, 21);
            this.lblAccountTypeName.TabIndex = 20009;
            this.lblAccountTypeName.Tag = "5979";
            this.lblAccountTypeName.Text = "User Defined Type Name";
            this.lblAccountTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.OrangeRed;
            this.label27.Export = false;
            this.label27.IsFlexible = false;
            this.label27.Location = new System.Drawing.Point(463, 29);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(4, 4);
            this.label27.TabIndex = 20010;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(735, 13);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 445;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlDubaiETourism);
            this.pnlCenter.Controls.Add(this.lblAccountTypeAlias);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.txtAccountTypeAlias);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.chkHide);
            this.pnlCenter.Controls.Add(this.grdAccountType);
            this.pnlCenter.Controls.Add(this.lblAccountTypeName);
            this.pnlCenter.Controls.Add(this.label27);
            this.pnlCenter.Controls.Add(this.txtAccountTypeName);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 475);
            this.pnlCenter.TabIndex = 443;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlDubaiETourism
            // 
            this.pnlDubaiETourism.ColumnsPerRow = 0;
            this.pnlDubaiETourism.Controls.Add(this.posLabel1);
            this.pnlDubaiETourism.Controls.Add(this.posLabel2);
            this.pnlDubaiETourism.Controls.Add(this.cboDubaiETourimClassification);
            this.pnlDubaiETourism.Export = false;
            this.pnlDubaiETourism.Location = new System.Drawing.Point(448, 149);
            this.pnlDubaiETourism.Name = "pnlDubaiETourism";
            this.pnlDubaiETourism.Row = 0;
            this.pnlDubaiETourism.Size = new System.Drawing.Size(326, 118);
            this.pnlDubaiETourism.TabIndex = 20038;
            this.pnlDubaiETourism.Visible = false;
            this.pnlDubaiETourism.WidthPercent = 0;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(24, 12);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(287, 21);
            this.posLabel1.TabIndex = 20038;
            this.posLabel1.Tag = "9135";
            this.posLabel1.Text = "Abu Dhabi E-Tourism Classification";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(15, 20);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20039;
            // 
            // cboDubaiETourimClassification
            // 
            this.cboDubaiETourimClassification.BackColor = System.Drawing.Color.White;
            this.cboDubaiETourimClassification.CODE = "";
            this.cboDubaiETourimClassification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDubaiETourimClassification.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboDubaiETourimClassification.FormatString = "D";
            this.cboDubaiETourimClassification.FormattingEnabled = true;
            this.cboDubaiETourimClassification.Location = new System.Drawing.Point(27, 36);
            this.cboDubaiETourimClassification.Name = "cboDubaiETourimClassification";
            this.cboDubaiETourimClassification.Size = new System.Drawing.Size(293, 31);
            this.cboDubaiETourimClassification.SQL = "";
            this.cboDubaiETourimClassification.TabIndex = 0;
            // 
            // lblAccountTypeAlias
            // 
            this.lblAccountTypeAlias.Export = false;
            this.lblAccountTypeAlias.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountTypeAlias.ForeColor = System.Drawing.Color.Navy;
            this.lblAccountTypeAlias.IsFlexible = false;
            this.lblAccountTypeAlias.Location = new System.Drawing.Point(472, 89);
            this.lblAccountTypeAlias.Name = "lblAccountTypeAlias";
            this.lblAccountTypeAlias.Size = new System.Drawing.Size(186, 21);
            this.lblAccountTypeAlias.TabIndex = 20036;
            this.lblAccountTypeAlias.Tag = "5980";
            this.lblAccountTypeAlias.Text = "User Defined  Type Alias";
            this.lblAccountTypeAlias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(463, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 20037;
            // 
            // txtAccountTypeAlias
            // 
            this.txtAccountTypeAlias.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountTypeAlias.Location = new System.Drawing.Point(475, 113);
            this.txtAccountTypeAlias.Name = "txtAccountTypeAlias";
            this.txtAccountTypeAlias.Size = new System.Drawing.Size(299, 30);
            this.txtAccountTypeAlias.TabIndex = 20035;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(658, 338);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20034;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(223, 416);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(210, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(13, 416);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(210, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(658, 273);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20028;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Visible = false;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(658, 403);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20027;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.DisableImage = null;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(13, 5);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(197, 28);
            this.chkShowAllList.TabIndex = 20013;
            this.chkShowAllList.TagEx = null;
            this.chkShowAllList.Text = "Show All List";
            this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllList.CheckedChanged += new System.EventHandler(this.chkShowAllList_CheckedChanged);
            // 
            // chkHide
            // 
            this.chkHide.BackColor = System.Drawing.Color.Transparent;
            this.chkHide.Checked = false;
            this.chkHide.CheckedBackgroundImage = null;
            this.chkHide.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkHide.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkHide.DisableImage = null;
            this.chkHide.Enabled = false;
            this.chkHide.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHide.ForeColor = System.Drawing.Color.Navy;
            this.chkHide.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkHide.LanguageID = "2276";
            this.chkHide.Location = new System.Drawing.Point(310, 7);
            this.chkHide.Name = "chkHide";
            this.chkHide.Size = new System.Drawing.Size(123, 26);
            this.chkHide.TabIndex = 20012;
            this.chkHide.TagEx = null;
            this.chkHide.Text = "Not Used";
            this.chkHide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkHide.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHide.CheckedChanged += new System.EventHandler(this.chkHide_CheckedChanged);
            // 
            // txtAccountTypeName
            // 
            this.txtAccountTypeName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountTypeName.Location = new System.Drawing.Point(475, 45);
            this.txtAccountTypeName.Name = "txtAccountTypeName";
            this.txtAccountTypeName.Size = new System.Drawing.Size(299, 30);
            this.txtAccountTypeName.TabIndex = 0;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(681, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 444;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(736, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 442;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // F_SET_MENU_ACCOUNTTYPE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MENU_ACCOUNTTYPE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_SET_MENU_ACCOUNTTYPE";
            this.Load += new System.EventHandler(this.F_SET_MENU_ACCOUNTTYPE_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccountType)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlDubaiETourism.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
