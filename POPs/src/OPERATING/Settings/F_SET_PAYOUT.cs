/*
 * Implements a settings screen for editing account rows in the ACCOUNT table whose codes start
 * with 3, 4 or 7, arranged as two-digit groups and four-digit entries under them. LoadData caches
 * the matching rows in dtPay. DrawHeader pages group rows into the nine lpGroup slots, and
 * BindDetails pages entries of the chosen group into the nineteen flowLayoutPanel1 slots. Each
 * slot carries a Header or Details object in its Tag, and the save, delete and pager handlers read
 * that object back. Save and delete write to the database and then reload dtPay and redraw, so
 * every slot Tag is rebuilt from fresh rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Buttons;
using Models.Enum;
using Models;
using Models.CSharp;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PAYOUT : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// In-memory copy of the account rows from LoadData. Every pager, DrawHeader and
        /// BindDetails filters it with DataTable.Select instead of querying again.
        /// </summary>
        DataTable dtPay = new DataTable();
        /// <summary>
        /// 1-based page of the group grid. Page 1 holds 8 database groups because slot 0 is
        /// reserved for the fixed "70" group; later pages hold 9.
        /// </summary>
        int GroupPage = 1;
        /// <summary>
        /// 1-based page of the entry grid, at 19 entries per page. btnHeader_Click resets it to 1
        /// whenever another group is picked.
        /// </summary>
        int DetailsPage = 1;

        public F_SET_PAYOUT()
        {
            InitializeComponent();
        }

        private void F_SET_PAYOUT_Load(object sender, EventArgs e)
        {
            // clsConfig must be initialised before InitializeData, because DrawHeader asks it for
            // the fixed group's caption.
            clsConfig.init();
            InitializeData();
        }

        private void InitializeData()
        {
            // Order matters: DrawHeader reads dtPay and re-enables the group pager buttons that
            // LoadData has just disabled.
            LoadData();
            DrawHeader();
        }

        private void LoadData()
        {
            StringBuilder SQL = new StringBuilder();
            // Each row is shown as a group when characters 3–4 of ACCOUNT_CODE are "00" (e.g. 3100
            // gives group "31"), and otherwise as an entry of the group named by its first two
            // characters (e.g. 3105 under "31").
            SQL.AppendLine("SELECT ACCOUNT_CODE, NAME, USECHK, CUSTTYPE, FIXMM, REMA, REMB, REMC, REMD, REME, HIDE ");
            SQL.AppendLine(" FROM         ACCOUNT ");
            // Codes ending in "000" are left out, so a row such as 7000 never reaches dtPay;
            // DrawHeader supplies group "70" by hand for this reason.
            SQL.AppendLine(" WHERE     (ACCOUNT_CODE LIKE '3%' OR ");
            SQL.AppendLine(" ACCOUNT_CODE LIKE '4%' OR ACCOUNT_CODE LIKE '7%' ) AND (RIGHT(ACCOUNT_CODE, 3) <> '000') ");
            SQL.AppendLine(" AND ACCOUNT_CODE <> '4206'");
            // HIDE marks soft-deleted rows. They are loaded only while chkShowDeleted is checked,
            // and are then drawn in pink and red.
            SQL.AppendLine(" AND (HIDE IS NULL OR HIDE = 0 " + (chkShowDeleted.Checked ? "OR HIDE = 1" : "") + ") ");
            SQL.AppendLine(" ORDER BY ACCOUNT_CODE ");

            clsDBProcess.DBSelect(SQL.ToString(), dtPay, true, true);

            // All pagers start disabled after a reload. DrawHeader and BindDetails switch them
            // back on from the row counts of the page being drawn.
            btnGNext.Enabled = false;
            btnGPrev.Enabled = false;
            btnDNext.Enabled = false;
            btnDPrev.Enabled = false;
        }

        private void DrawHeader()
        {
            Header head = new Header();
            int skip = (GroupPage * 9) - 9;
            // Group rows are those whose characters 3–4 are "00". The LINQ Skip/Take below then
            // cut the current page out of this ordered array.
            var dr = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) = '00'");

            if (dr.Length >= (GroupPage * 9) - 1) btnGNext.Enabled = true;
            else btnGNext.Enabled = false;
            if (GroupPage > 1) btnGPrev.Enabled = true;
            else btnGPrev.Enabled = false;

            // Page 1 always shows the fixed "70" group in slot 0 under a localized caption, so
            // database groups begin at slot 1.
            if (GroupPage == 1)
            {
                // 70 - Pay Out
                head.Code = "70";
                head.Name = clsConfig.getmsg("1641");
                rbtnGroup0.Text = head.Name;
                rbtnGroup0.Tag = head;

                // Page 1 takes rows 0–7 into slots 1–8.
                skip = (GroupPage * 8) - 8;
                dr = dr.Skip(skip).Take(8).ToArray();
            }
            else
            {
                // Later pages start after the 8 rows shown on page 1. For GroupPage 2, skip = 18 −
                // 10 = 8, so rows 8–16 fill slots 0–8; for page 3, skip = 17.
                skip = (GroupPage * 9) - 10;
                dr = dr.Skip(skip).Take(9).ToArray();
            }
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    head = new Header();
                    PBRadioButton btnheader;

                    // The slot is found by control name, so the rbtnGroupN names in the designer
                    // must stay as they are. A null lookup is skipped.
                    if (GroupPage == 1)
                        btnheader = (PBRadioButton)lpGroup.Controls["rbtnGroup" + (i + 1).ToString()];
                    else
                        btnheader = (PBRadioButton)lpGroup.Controls["rbtnGroup" + (i).ToString()];

                    if (btnheader != null)
                    {
                        head.Name = dr[i]["NAME"].ToString();
                        head.CustType = dr[i]["CUSTTYPE"].ToString();
                        head.Code = dr[i]["ACCOUNT_CODE"].ToString().Substring(0, 2);
                        head.FullCode = dr[i]["ACCOUNT_CODE"].ToString();
                        // HIDE is read as text and turned into an integer before the bool
                        // conversion. Any non-zero integer counts as hidden.
                        head.Hide = Convert.ToBoolean(clsUtil.str2int32(dr[i]["HIDE"].ToString()));
                        btnheader.Text = dr[i]["NAME"].ToString();
                        btnheader.Tag = head;
                        // Only hidden rows are recoloured here. Normal colours come from
                        // ResetHeader, which the pagers call before redrawing.
                        if (head.Hide)
                        {
                            btnheader.BaseColor = Color.LightPink;
                            btnheader.ForeColor = Color.Red;
                        }
                    }
                }
            }
            else
            {
                // With no rows for this page, every group slot is cleared, and so is the entry
                // grid through ResetHeader.
                ResetHeader();
            }
        }

        /// <summary>
        /// Clears every group slot back to its blank, unchecked look and drops its Tag. An empty
        /// Tag later means "new group" to HeaderAppend.
        /// </summary>
        private void ResetHeader()
        {
            foreach (var item in lpGroup.Controls.OfType<PBRadioButton>())
            {
                item.Checked = false;
                item.Text = string.Empty;
                item.Tag = null;
                item.BaseColor = Color.Gainsboro;
                item.ForeColor = Color.DimGray;
            }
            // The entry grid always belongs to a group, so it is cleared together with the groups.
            ResetDetails();

        }

        /// <summary>
        /// Runs when a group slot is chosen. A filled slot loads its entries from page 1 and
        /// enables the entry grid; an empty slot clears the name box and keeps the grid disabled.
        /// </summary>
        private void btnHeader_Click(object sender, EventArgs e)
        {
            ResetDetails();
            // chkEmployee stays disabled until an entry slot is chosen in btnDetails_Click, so it
            // can only be set for entries.
            chkEmployee.Enabled = false;
            chkEmployee.Checked = false;

            PBRadioButton rdo = (PBRadioButton)sender;
            if (rdo.Tag != null)
            {
                Header header = (Header)rdo.Tag;
                DetailsPage = 1;
                BindDetails(header);
                txtName.Text = header.Name;
                UpdateDeleteButton(header.Hide);
                flowLayoutPanel1.Enabled = true;

            }
            else
            {
                txtName.Text = string.Empty;
                flowLayoutPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the delete button caption from the row's hidden state, since btnDelete_Click shows
        /// a hidden row again instead of hiding it.
        /// </summary>
        private void UpdateDeleteButton(bool isHide)
        {
            btnDelete.Text = clsConfig.getmsg(isHide ? "5759" : "1160");
        }

        /// <summary>
        /// Copies the chosen entry into the edit fields: its name goes into txtName, and its
        /// CustType sets the two check buttons. EmpExpense checks both.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            chkEmployee.Checked = false;
            chkExpense.Checked = false;
            PBRadioButton rdoDetais = (PBRadioButton)sender;
            // chkExpense is never disabled in this code, while chkEmployee is enabled only here.
            chkEmployee.Enabled = true;
            if (rdoDetais.Tag != null)
            {
                Details details = (Details)rdoDetais.Tag;
                txtName.Text = details.Name;
                UpdateDeleteButton(details.Hide);
                if (details.CustType == AccountTypeEnum.EmployeePay)
                {
                    chkEmployee.Checked = true;
                }
                else if (details.CustType == AccountTypeEnum.Expense)
                {
                    chkExpense.Checked = true;
                }
                else if (details.CustType == AccountTypeEnum.EmpExpense)
                {
                    chkEmployee.Checked = true;
                    chkExpense.Checked = true;
                }
            }
            else
            {
                txtName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Unchecks both type buttons and blanks all 19 entry slots. Clearing the Tag makes a slot
        /// count as "new entry" in DetailsAppend.
        /// </summary>
        private void ResetDetails()
        {
            chkEmployee.Checked = false;
            chkExpense.Checked = false;
            foreach (var item in flowLayoutPanel1.Controls.OfType<PBRadioButton>())
            {
                item.Checked = false;
                item.Text = string.Empty;
                item.Tag = null;
                item.BaseColor = Color.FromArgb(237, 237, 237);
                item.ForeColor = Color.DimGray;
            }
        }

        /// <summary>
        /// Fills the entry grid with the current DetailsPage of the group's entries. Slots past the
        /// last row keep whatever ResetDetails left in them.
        /// </summary>
        private void BindDetails(Header header)
        {
            int skip = (DetailsPage * 19) - 19;
            // Entries are the rows whose first two characters equal header.Code and whose
            // characters 3–4 are not "00".
            var dr = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) <> '00'  AND SUBSTRING(ACCOUNT_CODE,1,2) = '" + header.Code + "'");

            if (dr.Length >= (DetailsPage * 19)) btnDNext.Enabled = true;
            else btnDNext.Enabled = false;
            if (DetailsPage > 1) btnDPrev.Enabled = true;
            else btnDPrev.Enabled = false;

            // The fixed "70" group shows only the single entry 7002 in slot 0, with save turned
            // off. Its Details has no FullCode, so btnDelete_Click shows a message instead of
            // hiding it.
            if (header.Code == "70")
            {
                Details details = new Details();
                // 7002 - Pay Out
                details.Code = "7002";
                details.Name = clsConfig.getmsg("1641");
                details.CustType = 0;
                btn0.Text = details.Name;
                btn0.Tag = details;
                btnSave.Enabled = false;
                return;
            }
            btnSave.Enabled = true;
            dr = dr.Skip(skip).Take(19).ToArray();
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    Details details = new Details();
                    // The slot is found by the name "btn" + index, so the designer names
                    // btn0–btn18 must match the 19 rows taken above.
                    PBRadioButton btndetails = (PBRadioButton)flowLayoutPanel1.Controls["btn" + (i).ToString()];
                    details.Name = dr[i]["NAME"].ToString();
                    details.Code = dr[i]["ACCOUNT_CODE"].ToString();
                    details.FullCode = dr[i]["ACCOUNT_CODE"].ToString();
                    // An empty CUSTTYPE gives 0. Otherwise its first character is cast straight to
                    // AccountTypeEnum, so the stored character is the enum value itself.
                    details.CustType = (!string.IsNullOrEmpty(dr[i]["CUSTTYPE"]?.ToString())) ? CustType(char.Parse(dr[i]["CUSTTYPE"]?.ToString())) : 0;
                    details.Hide = Convert.ToBoolean(clsUtil.str2int32(dr[i]["HIDE"].ToString()));
                    btndetails.Text = dr[i]["NAME"].ToString();
                    btndetails.Tag = details;
                    if (details.Hide)
                    {
                        btndetails.BaseColor = Color.LightPink;
                        btndetails.ForeColor = Color.Red;
                    }
                }
            }
            else
            {
                ResetDetails();
            }
        }

        /// <summary>
        /// Saving needs a checked group and a non-empty name. A checked entry as well routes to
        /// DetailsAppend, and a group alone routes to HeaderAppend.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // SingleOrDefault throws if more than one slot in a panel is checked at once.
            var headerControl = lpGroup.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
            var detailsControl = flowLayoutPanel1.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
            if (string.IsNullOrEmpty(txtName.Text)) return;

            if (headerControl != null && detailsControl == null)
            {
                HeaderAppend(headerControl);
            }
            else if (headerControl != null && detailsControl != null)
            {
                DetailsAppend(headerControl, detailsControl);
            }
        }

        /// <summary>
        /// Renames the checked group when its slot has a Tag, or inserts a new group row when the
        /// slot is empty. Either way the name must not already be used on any account.
        /// </summary>
        private void HeaderAppend(PBRadioButton btnHeader)
        {
            StringBuilder SQL = new StringBuilder();
            // Single quotes are doubled because the name is spliced into SQL string literals
            // below.
            string accountName = txtName.Text.Replace("'", "''").Trim();

            if (btnHeader.Tag != null)
            {
                Header head = (Header)btnHeader.Tag;

                bool exists = clsDBProcess
                     .DBSelect("SELECT COUNT(ACCOUNT_CODE) FROM ACCOUNT WHERE ([NAME]=N'" + accountName + "' OR NAME2='" + accountName + "') AND ACCOUNT_CODE!='" + head.Code + "'", true)
                     .ToBool();

                if (exists)
                {
                    PME_Common.ShowMessageDialog(7818);
                    return;
                }

                // The rename updates the group row only, i.e. the one with the group prefix and
                // "00" in characters 3–4. Its entries keep their names.
                SQL.AppendLine("UPDATE ACCOUNT SET NAME=N'" + accountName + "',NAME2=N'" + accountName + "' WHERE SUBSTRING(ACCOUNT_CODE,1,2)='" + head.Code + "' AND SUBSTRING(ACCOUNT_CODE,3,2) = '00'");
            }
            else
            {
                // 중복된 Pay-in Type 이름이 있는지 확인
                bool exists = clsDBProcess
                    .DBSelect("SELECT COUNT(ACCOUNT_CODE) FROM ACCOUNT WHERE ([NAME]=N'" + accountName + "' OR NAME2='" + accountName + "')", true)
                    .ToBool();

                if (exists)
                {
                    PME_Common.ShowMessageDialog(7818);
                    return;
                }

                // The new group prefix is the highest existing two-digit group prefix plus one.
                // For example, groups 31 and 32 give 33, which is stored as 3300.
                string code = clsDBProcess.DBSelect("SELECT MAX(SUBSTRING(ISNULL(ACCOUNT_CODE,'30'),1,2))+1 FROM ACCOUNT WHERE (ACCOUNT_CODE LIKE '3%' OR ACCOUNT_CODE LIKE '4%' OR ACCOUNT_CODE LIKE '7%' ) AND (RIGHT(ACCOUNT_CODE, 3) <> '000') AND SUBSTRING(ACCOUNT_CODE,3,2) = '00'", true);

                if (string.IsNullOrEmpty(code)) code = "30";
                // Prefixes above 49 are refused with message 7819, so new groups stay inside the
                // 3x–4x range.
                if (clsUtil.str2int32(code.Left(2)) > 49)
                {
                    PME_Common.ShowMessageDialog(7819);
                    return;
                }

                SQL.AppendLine("INSERT INTO ACCOUNT(ACCOUNT_CODE,NAME,NAME2, USECHK, CUSTTYPE, FIXMM)");
                SQL.AppendLine("VALUES ('" + code + "00', N'" + accountName + "',N'" + accountName + "','','','0')");
            }

            // Inserts and updates go through the "COMMON" database manager, while reads in this
            // form go through clsDBProcess.
            var dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(SQL.ToString()))
            {
                // 리스트 재 다운로드 및 버튼 다시 그림
                try
                {
                    // After a successful write, the cache and the group grid are rebuilt so the
                    // new or renamed group appears. A failure while redrawing shows message 5433
                    // instead of the success message.
                    LoadData();
                    DrawHeader();
                    flowLayoutPanel1.Enabled = true;
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f.ShowDialog();
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Updates the checked entry, or inserts a new one under the checked group when the entry
        /// slot is empty. The type comes from chkEmployee and chkExpense.
        /// </summary>
        private void DetailsAppend(PBRadioButton btnHeader, PBRadioButton btnDetails)
        {
            StringBuilder SQL = new StringBuilder();
            AccountTypeEnum custType = AccountTypeEnum.Normal; // 사원, 경비
            var header = (Header)btnHeader.Tag;
            var temp = clsUtil.str2int32(header.Code.Left(2));
            // The checks run in order and the later ones win: Employee only gives EmployeePay,
            // Expense only gives Expense, both give EmpExpense, and neither leaves Normal.
            if (chkEmployee.Checked)
            {
                custType = AccountTypeEnum.EmployeePay;
            }
            if (chkExpense.Checked)
            {
                custType = AccountTypeEnum.Expense;
            }
            if (chkEmployee.Checked && chkExpense.Checked)
            {
                custType = AccountTypeEnum.EmpExpense;
            }

            string accountName = txtName.Text.Replace("'", "''").Trim();
            if (btnHeader.Tag != null && btnDetails.Tag != null)
            {
                Details details = (Details)btnDetails.Tag;
                // Updating an existing entry rewrites its name and type by its full code. This
                // path does no duplicate-name check.
                SQL.AppendLine("UPDATE ACCOUNT SET NAME=N'" + accountName + "',NAME2=N'" + accountName + "',CUSTTYPE='" + ((char)custType).ToString() + "' WHERE ACCOUNT_CODE = '" + details.Code + "'");
            }
            else
            {
                // 중복된 Pay-in Method 이름이 있는지 확인
                bool exists = clsDBProcess
                                    .DBSelect("SELECT COUNT(ACCOUNT_CODE) FROM ACCOUNT WHERE [NAME]=N'" + accountName + "' OR NAME2='" + accountName + "'", true)
                                    .ToBool();

                if (exists)
                {
                    PME_Common.ShowMessageDialog(7820);
                    return;
                }

                // The new entry code is the highest code in the group plus one. For example, 3105
                // becomes 3106.
                string code = clsDBProcess.DBSelect("SELECT MAX(ISNULL(ACCOUNT_CODE,'3100'))+1 FROM ACCOUNT WHERE (ACCOUNT_CODE LIKE '3%' OR ACCOUNT_CODE LIKE '4%' OR ACCOUNT_CODE LIKE '7%' ) AND (RIGHT(ACCOUNT_CODE, 3) <> '000') AND SUBSTRING(ACCOUNT_CODE,1,2)='" + header.Code + "'", true);
                // If adding one carries into the next group's prefix (e.g. 3199 + 1 = 3200, and 32
                // > 31), the insert is refused with message 7821.
                if (clsUtil.str2int32(code.Left(2)) > temp)
                {
                    PME_Common.ShowMessageDialog(7821);
                    return;
                }

                SQL.AppendLine("INSERT INTO ACCOUNT(ACCOUNT_CODE,NAME,NAME2, USECHK, CUSTTYPE, FIXMM)");
                // The enum value is written as a single character, which is the same form
                // BindDetails parses back through CustType.
                SQL.AppendLine("VALUES ('" + code + "', N'" + accountName + "',N'" + accountName + "','A','" + ((char)custType).ToString() + "','0')");
            }

            var dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(SQL.ToString()))
            {
                // 리스트 재 다운로드 및 버튼 다시 그림
                try
                {
                    LoadData();
                    // Only the entry grid of the same group is redrawn; the group grid and its
                    // selection are left as they are.
                    BindDetails(header);
                    chkEmployee.Checked = false;
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        f.ShowDialog();
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                    {
                        f.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Moves the group grid forward one page using the same row-count test that DrawHeader uses
        /// to enable this button.
        /// </summary>
        private void btnGNext_Click(object sender, EventArgs e)
        {
            var dr = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) = '00'");
            if (dr.Length >= (GroupPage * 9) - 1)
            {
                GroupPage++;
                ResetHeader();
                DrawHeader();
            }
        }

        private void btnGPrev_MouseClick(object sender, MouseEventArgs e)
        {
            if (GroupPage == 1) return;
            int skip = GroupPage - 2 * 9;
            var row = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) = '00'").Skip(skip).Take(9).ToArray();
            if (row.Length != 0)
            {
                GroupPage--;
                ResetHeader();
                DrawHeader();
            }
        }

        private void btnDPrev_MouseClick(object sender, MouseEventArgs e)
        {
            if (DetailsPage == 1) return;
            var headerControl = lpGroup.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
            if (headerControl == null) return;
            Header header = (Header)headerControl.Tag;
            int skip = DetailsPage - 2 * 19;
            var row = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) <> '00' AND SUBSTRING(ACCOUNT_CODE,1,2) = '" + header.Code + "'").Skip(skip).Take(19).ToArray();
            if (row.Length != 0)
            {
                DetailsPage--;
                ResetDetails();
                BindDetails(header);
            }
        }

        /// <summary>
        /// Moves the entry grid forward a page for the checked group. It returns early when no
        /// group is checked.
        /// </summary>
        private void btnDNext_MouseClick(object sender, MouseEventArgs e)
        {
            var headerControl = lpGroup.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
            if (headerControl == null) return;
            Header header = (Header)headerControl.Tag;
            var row = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) <> '00' AND SUBSTRING(ACCOUNT_CODE,1,2) = '" + header.Code + "'");
            // Allows paging while rows exist beyond the current page. With 40 entries and
            // DetailsPage 2, 40 > 37, so page 3 shows entries 38 and 39.
            if (row.Length > (DetailsPage * 19) - 1)
            {
                DetailsPage++;
                ResetDetails();
                BindDetails(header);
            }
        }
        /// <summary>
        /// Converts the single CUSTTYPE character to AccountTypeEnum by a direct cast, with no
        /// check that the value is defined.
        /// </summary>
        private AccountTypeEnum CustType(char CustType)
        {
            var type = (AccountTypeEnum)CustType;
            return type;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.onscreenKey);
        }

        /// <summary>
        /// After confirmation, toggles the hidden flag of the checked entry, or of the checked
        /// group when no entry is checked. A row that is already hidden becomes visible again.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var headerControl = lpGroup.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
            var detailControl = flowLayoutPanel1.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();

            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("7635"), MsgBtn.OK_Cancel))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (headerControl != null && detailControl == null)
                    {
                        // Delete Header
                        var header = headerControl.Tag as Header;
                        if (header?.FullCode != null)
                        {
                            // Only the group row itself is flagged; its entries keep their own
                            // HIDE values.
                            HideAccount(header.FullCode, !header.Hide);
                        }
                        else
                        {
                            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("7633")))
                            {
                                msg.ShowDialog();
                            }
                        }
                        return;
                    }
                    else if (headerControl != null && detailControl != null)
                    {
                        // Delete Detail
                        var details = detailControl.Tag as Details;
                        if (details?.FullCode != null)
                        {
                            HideAccount(details.FullCode, !details.Hide);
                            // HideAccount has already redrawn and cleared the grids, so the group
                            // is checked again and its entries rebound to keep the user in the
                            // same group.
                            headerControl.Checked = true;
                            BindDetails((Header)headerControl.Tag);
                        }
                        else
                        {
                            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("7633")))
                            {
                                msg.ShowDialog();
                            }
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads everything so hidden rows are included or excluded according to the new check
        /// state. Paging counters are not reset.
        /// </summary>
        private void chkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            ResetHeader();
            ResetDetails();
            InitializeData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Local method

        /// <summary>
        /// Writes the HIDE flag of one account and, when DBExec returns 0, clears and reloads the
        /// whole screen before showing a message that depends on the direction of the change. Any
        /// other return shows message 5638.
        /// </summary>
        private void HideAccount(string accountCode, bool isHide = true)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine($"UPDATE ACCOUNT SET HIDE = {(isHide ? 1 : 0)}");
            SQL.AppendLine("WHERE ACCOUNT_CODE = '" + accountCode + "'");

            if (clsDBProcess.DBExec(SQL.ToString(), true, false) == 0)
            {
                ResetHeader();
                ResetDetails();
                InitializeData();
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg(isHide ? "5174" : "1000")))
                {
                    f.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    f.ShowDialog();
                }
            }
        }
        #endregion

        /// <summary>
        /// Tag payload of a group slot. Code is the two-digit group prefix used to filter entries,
        /// and FullCode is the four-digit row code used for hiding; the fixed "70" group has no
        /// FullCode.
        /// </summary>
        public class Header
        {
            public string Name { get; set; }
            public string CustType { get; set; }
            public string Code { get; set; }
            public string FullCode { get; set; }
            public bool Hide { get; set; }
        }

        /// <summary>
        /// Tag payload of an entry slot. Code and FullCode both hold the four-digit code, except
        /// for the fixed 7002 entry, which has Code only. CustType holds the parsed enum.
        /// </summary>
        public class Details
        {
            public string Code { get; set; }
            public AccountTypeEnum CustType { get; set; }
            public string Name { get; set; }
            public string FullCode { get; set; }
            public bool Hide { get; set; }
        }
    }
}
