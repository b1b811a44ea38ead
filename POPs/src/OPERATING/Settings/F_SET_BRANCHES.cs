/*
 * Drives a branch-setup screen: branches are read from the BRANCHES table into a grid, and blocks
 * from BLOCKS into a second grid, optionally filtered by the selected city. Add only places an
 * unsaved row in the grid, marked by a null BranchCode, after checking it is not the activated
 * key, is not a duplicate and fits the remote branch quota. Save then builds one SQL batch that
 * inserts or updates the branch and rewrites its block links, runs it with DBExec, and reloads.
 * Clicking the first column of a branch row toggles its hidden flag and writes that change
 * immediately. Each Branch object lives in its grid row's UserData and is the state the handlers
 * share.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Newtonsoft.Json;
using DorteRel;
using DorteRel.Common;
using NorsaBex;
using NorsaBex.Helper;
using RegistrationHelpers;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BRANCHES : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Style for hidden branches, created once in the constructor and reused for every hidden
        /// row on each redraw.
        /// </summary>
        private CellStyle m_hideStyle;
        public F_SET_BRANCHES()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the style is added to grdBranches, which
            // only exists after it.
            InitSetStyle();
        }

        private void InitSetStyle()
        {
            // Strikeout text in DarkGoldenrod on the grid's normal background marks a hidden
            // branch while leaving it readable.
            m_hideStyle = grdBranches.Styles.Add("HideStyle");
            m_hideStyle.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Strikeout);
            m_hideStyle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            m_hideStyle.BackColor = grdBranches.Styles.Normal.BackColor;
        }

        private void F_SET_BRANCHES_Load(object sender, EventArgs e)
        {
            LoadBranches();
            LoadCities();
        }

        private void LoadCities()
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            // A leading row with Id -1 acts as the "all cities" entry, which LoadBlocks treats as
            // no filter; quotes in the localized caption are doubled so the literal stays valid.
            sb.AppendLine("SELECT -1 Id, N'[" + clsConfig.getmsg("1613").Replace("'", "''") + "]' City");
            sb.AppendLine("UNION ALL");
            sb.AppendLine("SELECT Id, City FROM CITY WHERE HIDE = 0");
            clsDBProcess.DBSelect(sb.ToString(), dt);
            this.cbCity.DisplayMember = "City";
            this.cbCity.ValueMember = "Id";
            // DisplayMember and ValueMember are set before DataSource so the bound list shows city
            // names and yields Id values.
            this.cbCity.DataSource = dt;
        }

        private void LoadBranches()
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM BRANCHES");
            // DBSelect returning -1 is treated as failure; any other value means the table was
            // filled.
            if (clsDBProcess.DBSelect(sb.ToString(), dt) != -1)
            {
                DrawBranchesGrid(dt);
            }
            else
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void DrawBranchesGrid(DataTable dt)
        {
            // Resetting the count to 1 keeps only the fixed header row; the block grid is cleared
            // too because it belonged to the previous selection.
            grdBranches.Rows.Count = 1;
            grdBlocks.Rows.Count = 1;

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Unless "Show All List" is checked, rows whose HIDE is 1 are skipped
                    // entirely.
                    if (chkShowAllList.Checked == false)
                    {
                        if (dr["HIDE"].ToString() == "1")
                        {
                            continue;
                        }
                    }
                    bool bIsHide = dr["HIDE"].ToString() == "1" ? true : false;

                    Row pRow = grdBranches.Rows.Add();

                    // Cell 0 shows the hidden flag and cell 1 the name; the full record rides in
                    // UserData for the click and save handlers.
                    pRow[0] = bIsHide;
                    pRow[1] = dr["NAME"].ToString();
                    pRow.UserData = new Branch()
                    {
                        BranchCode = dr["BRANCH_CODE"].ToString()
                        ,
                        Name = dr["NAME"].ToString()
                        ,
                        ProductKey = dr["PRODUCT_KEY"].ToString()
                        ,
                        Hide = bIsHide
                    };

                    if (dr["HIDE"].ToString() == "1")
                    {
                        pRow.Style = m_hideStyle;
                    }
                }

                //최초 실행시 On되지 않게 처리
                grdBranches.Row = -1;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The key is trimmed and upper-cased so comparisons and the saved value do not depend
            // on how it was typed.
            var name = txtName.Text.Trim();
            var productKey = txtProductKey.Text.Trim().ToUpper();

            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(productKey))
            {
                POPs.UTIL.PME_Common.ShowRequiredDataDialog();

                if (string.IsNullOrEmpty(name))
                {
                    txtName.Focus();
                }
                else if (string.IsNullOrEmpty(productKey))
                {
                    txtProductKey.Focus();
                }

                return;
            }


            // The typed key is normalised with GetKeyWithSlashes before comparing with this
            // installation's activated key, so the same key typed without slashes is still
            // rejected.
            if (ActiviationHelper.GetInfo()?.Product_Key == KeysGenerator.GetKeyWithSlashes(productKey))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog("Cannot add yourself as branch");
                return;
            }

            if (CheckExists(null))
                return;


            if (IsNumberOfBranchesExceedded())
                return;

            // The row exists only in the grid until Save; a null BranchCode is what makes
            // btnSave_Click insert rather than update.
            Row pRow = grdBranches.Rows.Add();
            pRow[0] = false;
            pRow[1] = name;
            pRow.UserData = new Branch()
            {
                BranchCode = null
                ,
                Name = name
                ,
                ProductKey = productKey
                ,
                Hide = false
            };

            grdBlocks.Rows.Count = 1;

            // Selecting the new row makes it the target of the next Save, and the cleared block
            // grid means it starts with no blocks.
            grdBranches.Row = pRow.Index;
        }

        /// <summary>
        /// Returns true when the remote service refuses one more visible branch, after showing its
        /// Notes; the wait dialog is hidden on both paths.
        /// </summary>
        private bool IsNumberOfBranchesExceedded()
        {
            POPs.UTIL.PME_Common.ShowPleaseWait();
            // Only visible branches count, and the service is asked about count + 1, e.g. 3
            // visible branches means asking whether 4 are allowed.
            int branchesCount = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BRANCHES WHERE HIDE = 0", true));
            POPsAuthService.Models.POPsData inputData = new POPsAuthService.Models.POPsData();
            inputData.productKey = ActiviationHelper.GetInfo()?.Product_Key;
            inputData.UserData = new object[] { branchesCount + 1 };

            POPsAuthService.Models.POPsPostBack toBePayResult = NorsaBex.Helper.REST_Helper.VerifyKeyBranches(inputData);
            if (toBePayResult.Pass == false)
            {
                UTIL.PME_Common.HidePleaseWait();
                POPs.UTIL.PME_Common.ShowMessageDialog(toBePayResult.Notes);
                return true;
            }
            UTIL.PME_Common.HidePleaseWait();
            return false;
        }

        /// <summary>
        /// Runs two independent checks, duplicate product key and duplicate name, against every
        /// grid row; each shows its own message and either makes the result true.
        /// </summary>
        private bool CheckExists(Branch exceptBranch)
        {
            bool bRet = false;

            Func<Row, bool> myFunc = null;
            // The typed key is normalised once, the same way as each stored key.
            string typedKey = KeysGenerator.GetKeyWithSlashes(txtProductKey.Text.Trim().ToUpper());

            // With a null argument every row is compared, as when adding; when editing, the branch
            // being edited is excluded by reference so it does not match itself.
            if (exceptBranch == null)
            {
                myFunc = p => p.UserData != null && KeysGenerator.GetKeyWithSlashes(((Branch)p.UserData).ProductKey.Trim().ToUpper()) == typedKey;
            }
            else
            {
                myFunc = p => p.UserData != null && ((Branch)p.UserData) != exceptBranch && KeysGenerator.GetKeyWithSlashes(((Branch)p.UserData).ProductKey.Trim().ToUpper()) == typedKey;
            }

            if (grdBranches.Rows.Cast<Row>().Any(myFunc))
            {
                // The message names the first branch holding the same key, found with the same
                // predicate.
                POPs.UTIL.PME_Common.ShowMessageDialog(clsConfig.getmsg("6150")
                    + ": " + ((Branch)grdBranches.Rows.Cast<Row>().First(myFunc).UserData).Name);
                 
                bRet = true;
            }

            if (exceptBranch == null)
            {
                // Names are compared exactly after trimming the typed text, so case differences
                // count as different names.
                myFunc = p => p.UserData != null && ((Branch)p.UserData).Name == txtName.Text.Trim();
            }
            else
            {
                myFunc = p => p.UserData != null && ((Branch)p.UserData) != exceptBranch && ((Branch)p.UserData).Name == txtName.Text.Trim();
            }

            if (grdBranches.Rows.Cast<Row>().Any(myFunc))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(6149);
                bRet = true;
            }

            return bRet;
        }

        private void grdBranches_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo htInfo = grdBranches.HitTest(e.X, e.Y);
            // Row 0 is the header and negative values mean outside any row, so both are ignored.
            if (htInfo.Row < 1) return;

            Branch branch = (Branch)grdBranches.Rows[htInfo.Row].UserData;
            // Any click on a row copies its name and key into the text boxes, which btnSave_Click
            // later reads back.
            txtName.Text = branch.Name;
            txtProductKey.Text = branch.ProductKey;

            if (htInfo.Column == 1)
            {
                if (branch.BranchCode != null)
                {
                    // A saved branch shows its linked blocks ticked; an unsaved one shows every
                    // block unticked; both use the current city filter.
                    LoadBlocks(branch.BranchCode, cbCity.SelectedValue?.ToString());                    
                }
                else
                {
                    LoadBlocks(null, cbCity.SelectedValue?.ToString());
                }
            }
            else if (htInfo.Column == 0)
            {
                if (branch.Hide) //히든에서 활성화로
                {

                    // Showing a hidden branch again adds to the visible count, so the quota is
                    // checked first.
                    if (IsNumberOfBranchesExceedded())
                    {
                        grdBranches.Rows[htInfo.Row][0] = false;
                        return;
                    }

                    branch.Hide = false;

                    grdBranches.Rows[htInfo.Row].Style = null;
                }
                else
                {                    
                    // Hiding asks for confirmation; cancelling returns before any change to the
                    // branch or the database.
                    using (F_BAS_MESSAGE dialog = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.OKCancel))
                    {
                        if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                    }

                    branch.Hide = true;

                    grdBranches.Rows[htInfo.Row].Style = m_hideStyle;
                }

                // Unlike other edits, the hide toggle is written at once with its own UPDATE, then
                // the list is reloaded and the inputs cleared.
                StringBuilder sb = new StringBuilder();
                UpdateBranch(branch, sb);

                if (clsDBProcess.DBExec(sb.ToString()) == 0)
                {
                    POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
                    LoadBranches();
                    btnNew_Click(null, null);
                }
                else
                {
                    POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                }
            }
        }

        private void grdBlocks_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo htInfo = grdBlocks.HitTest(e.X, e.Y);
            if (htInfo.Row < 1) return;

            if (htInfo.Column == 0 || htInfo.Column == 1)
            {
                // Toggles the tick in column 0 of the grid's current row when column 0 or 1 is
                // clicked.
                if ((bool)grdBlocks.Rows[grdBlocks.Row][0])
                {
                    grdBlocks.Rows[grdBlocks.Row][0] = false;
                }
                else
                {
                    grdBlocks.Rows[grdBlocks.Row][0] = true;
                }
            }
        }

        private void LoadBlocks(string branchCode, string cityId)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();

            // For a known branch, SEL is '1' when a BRANCHES_BLOCKS link exists for that block and
            // '0' otherwise; unsaved branches get '0' everywhere. Only blocks with HIDE = 0 are
            // listed.
            if (branchCode != null)
            {
                sb.AppendLine("SELECT B.NAME, B.BLOCK_CODE, CASE WHEN (SELECT COUNT(*) FROM BRANCHES_BLOCKS WHERE BRANCH_CODE = '" + branchCode + "' AND BLOCK_CODE = B.BLOCK_CODE) > 0");
                sb.AppendLine(" THEN '1' ELSE '0' END AS SEL ");
                sb.AppendLine(" FROM BLOCKS B WHERE B.HIDE = 0");
            }
            else
            {
                sb.AppendLine("SELECT NAME, BLOCK_CODE, '0' AS SEL FROM BLOCKS where hide = 0");
            }

            // The AND clause extends the WHERE of either query; null or -1 means all cities.
            if (cityId!=null && cityId != "-1")
            {
                sb.AppendLine("AND CityId = '" + cityId + "'");
            }

            if (clsDBProcess.DBSelect(sb.ToString(), dt) != -1)
            {
                DrawBlocks(dt);
            }
            else
            {
                // Unlike LoadBranches, a failed read throws; cbCity_SelectedValueChanged catches
                // this, the grid click handler does not.
                throw new Exception("Database Error");
            }
        }

        private void DrawBlocks(DataTable dt)
        {
            grdBlocks.Rows.Count = 1;
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Row pRow = grdBlocks.Rows.Add();
                    // The source DataRow is kept so InsertBlocks can read BLOCK_CODE for ticked
                    // rows.
                    pRow.UserData = dr;
                    pRow[0] = dr["SEL"].ToString();
                    pRow[1] = dr["NAME"].ToString();
                }
            }
        }

        private void btnGradeUp_MouseClick(object sender, MouseEventArgs e)
        {
            // These four buttons scroll a grid by six rows per press.
            grdBranches.TopRow -= 6;
        }

        private void btnGradeDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdBranches.TopRow += 6;
        }

        private void btnSecurityUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdBlocks.TopRow -= 6;
        }

        private void btnSecurityDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdBlocks.TopRow += 6;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clears the selection so a following Save reports missing data instead of saving a
            // stale row.
            grdBranches.Row = -1;
            grdBlocks.Rows.Count = 1;
            txtProductKey.Text = string.Empty;
            txtName.Text = string.Empty;
            txtName.Focus();
        }

        /// <summary>
        /// async void so the UI stays responsive while the key is tested; any exception is shown as
        /// a failed connection.
        /// </summary>
        private async void btnTest_Click(object sender, EventArgs e)
        {
            try {
                var productKey = txtProductKey.Text.Trim().ToUpper();
                POPs.UTIL.PME_Common.ShowPleaseWait();

                var testResult = await ORD_SENDER.CheckBranchByProductKey(KeysGenerator.GetKeyWithSlashes(productKey));

                if (testResult == ORD_SENDER.ConnectionEnum.Connected) POPs.UTIL.PME_Common.ShowMessageDialog("Connection OK");
                else if (testResult == ORD_SENDER.ConnectionEnum.VersionOld) POPs.UTIL.PME_Common.ShowMessageDialog("Please update the target branch");
                else if (testResult == ORD_SENDER.ConnectionEnum.NonConnected) POPs.UTIL.PME_Common.ShowMessageDialog("Connection Failed");
            }
            catch { POPs.UTIL.PME_Common.ShowMessageDialog("Connection Failed"); }
            

            // Runs after both the normal path and the catch, so the wait dialog is always hidden.
            POPs.UTIL.PME_Common.HidePleaseWait();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Requires a selected branch row; Row < 1 covers both no selection and the header.
            if (grdBranches.Row < 1)
            {
                POPs.UTIL.PME_Common.ShowRequiredDataDialog();
                txtName.Focus();
                return;
            }
            StringBuilder sb = new StringBuilder();
            Branch branch = (Branch)grdBranches.Rows[grdBranches.Row].UserData;
            if (branch.BranchCode == null)
            {
                InsertBranch(branch, sb);
            }
            else
            {
                // Only edits are re-checked here, excluding the branch itself; new rows were
                // checked in btnAdd_Click.
                if (CheckExists(branch))
                    return;

                branch.Name = txtName.Text;
                branch.ProductKey = txtProductKey.Text;
                UpdateBranch(branch, sb);
            }

            // Block links are appended to the same batch after the branch statement, so one DBExec
            // writes both.
            InsertBlocks(branch, sb);

            if (clsDBProcess.DBExec(sb.ToString()) == 0)
            {
                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
                LoadBranches();
                btnNew_Click(null, null);
            }
            else
            {
                POPs.UTIL.PME_Common.ShowSaveFailedDialog();
            }
        }

        private void InsertBlocks(Branch branch, StringBuilder sb)
        {
            string branchCode = branch.BranchCode;
            // A new branch has no code yet, so it is predicted with the same MAX + 1 formula
            // InsertBranch uses, e.g. an empty table gives 99 + 1 = 100 and a highest code of 104
            // gives 105.
            if (branch.BranchCode == null)
            {
                branchCode = clsDBProcess.DBSelect("SELECT ISNULL(MAX(BRANCH_CODE), 99) + 1 FROM BRANCHES", true);
            }

            // All existing links are deleted and the ticked ones reinserted, so the grid's ticks
            // become the full set.
            sb.AppendLine("DELETE FROM BRANCHES_BLOCKS WHERE BRANCH_CODE = '" + branchCode + "'");

            int nLoop;
            // Starts at 1 to skip the header row.
            for (nLoop = 1; nLoop < grdBlocks.Rows.Count; nLoop++)
            {
               
                if ((bool)grdBlocks.Rows[nLoop][0])
                {
                    string blockCode = ((DataRow)grdBlocks.Rows[nLoop].UserData)["BLOCK_CODE"].ToString();
                    sb.AppendLine(string.Format("INSERT INTO BRANCHES_BLOCKS (BRANCH_CODE, BLOCK_CODE) VALUES ('{0}' , '{1}')", branchCode, blockCode));
                }
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside SQL literals; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        private void UpdateBranch(Branch branch, StringBuilder sb)
        {
            sb.AppendLine("UPDATE BRANCHES SET ");
            sb.AppendLine("  NAME = N'" + EscapeSql(branch.Name) + "'");
            // The key is stored in the slashed form from GetKeyWithSlashes, the same form used
            // when comparing keys.
            sb.AppendLine(" ,PRODUCT_KEY = '" + EscapeSql(KeysGenerator.GetKeyWithSlashes(branch.ProductKey)) + "'");
            // HIDE is written as '1' or '0', matching how DrawBranchesGrid reads it.
            sb.AppendLine(" ,HIDE = '" + (branch.Hide ? "1" : "0") + "'");
            sb.AppendLine("WHERE BRANCH_CODE = '" + branch.BranchCode + "'");
        }

        private void InsertBranch(Branch branch, StringBuilder sb)
        {
            sb.AppendLine("DECLARE @branchCode INT");
            // The code is computed inside the batch as one more than the highest existing code,
            // starting from 100.
            sb.AppendLine("SELECT @branchCode = ISNULL(MAX(BRANCH_CODE), 99) + 1 FROM BRANCHES");
            sb.AppendLine("INSERT INTO BRANCHES (BRANCH_CODE, NAME, PRODUCT_KEY, HIDE)");
            sb.AppendLine("VALUES");
            sb.AppendLine("(");
            sb.AppendLine("     @branchCode");
            sb.AppendLine("     ,N'" + EscapeSql(branch.Name) + "'");
            sb.AppendLine("     ,'" + EscapeSql(KeysGenerator.GetKeyWithSlashes(branch.ProductKey)) + "'");
            sb.AppendLine("     ,'" + (branch.Hide ?"1": "0") + "'");
            sb.AppendLine(")");
        }

        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws from the database so hidden rows appear or vanish; unsaved rows added with
            // Add are dropped.
            LoadBranches();
        }

        private void cbCity_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Blocks are reloaded only when a branch row is selected, since otherwise there is
                // nothing to show them for.
                if (grdBranches.Row > -1)
                {
                    Branch branch = (Branch)grdBranches.Rows[grdBranches.Row].UserData;
                    if (branch != null)
                    {
                        LoadBlocks(branch.BranchCode, cbCity.SelectedValue?.ToString());
                    }
                    else
                    {
                        LoadBlocks(null, cbCity.SelectedValue?.ToString());
                    }
                }
            }
            catch(Exception ex)
            {
                UTIL.PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.ToString(),true);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {            
            // Ticks every block row except the header; like a tick by click, this only changes the
            // grid until Save.
            foreach (Row row in grdBlocks.Rows)
            {
                if (row.Index > 0) row[0] = true;
            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            foreach (Row row in grdBlocks.Rows)
            {
                if (row.Index > 0) row[0] = false;
            }
        }
    }
}
