/*
 * Lets a user view, rename, add, hide and restore pay-in accounts in the ACCOUNT table through two
 * grids of buttons. LoadData caches the rows in dtPay. DrawHeader and BindDetails page through
 * that cache and store a Header or Details object in each button's Tag. The click, save and delete
 * handlers read those tags back to decide which SQL to run. Every successful write reloads dtPay
 * and redraws, so the buttons follow the table. GroupPage and DetailsPage are shared by the
 * drawing and paging methods, and a redraw must follow a reset, because the draw methods only
 * overwrite the slots they fill.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Settings screen for pay-in accounts. Account codes are four characters: the first two name
    /// the group, and a group row itself has "00" in characters 3–4. Group buttons sit in lpGroup
    /// and entry buttons in flowLayoutPanel1. Each button carries a Header or Details object in its
    /// Tag, and a null Tag marks an empty slot.
    /// </summary>
    public class F_SET_PAYIN : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Designer container. Dispose releases it when the form is disposed.
        /// </summary>
        private IContainer components;

        private POSPanel pnlCenter;

        private POSPanel posPanel9;

        private POSPanel posPanel8;

        private POSPanel posPanel4;

        private POSPanel posPanel5;

        private POSPanel posPanel6;

        private POSPanel posPanel7;

        private POSPanel pnlCenterTop;

        private POSPanel posPanel3;

        private POSPanel posPanel2;

        private POSPanel posPanel1;

        private POSLabel label36;

        private POSLabel label10;

        /// <summary>
        /// Shows the name of the last clicked group or entry. Its trimmed text is what HeaderAppend
        /// and DetailsAppend write as both NAME and NAME2.
        /// </summary>
        private TextBox txtName;

        private PBBImgButton btnSave;

        private Panel panel1;

        private PBBImgButton btnKeyboard;

        private POSLabel label1;

        private PBIconButton btnClose;

        private PBSLinePanel pbsLinePanel1;

        private FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// btn0 through btn18 are the 19 entry slots. BindDetails finds them by the name "btn" plus
        /// an index, so each control's Name must stay in that pattern.
        /// </summary>
        private PBRadioButton btn0;

        private PBRadioButton btn1;

        private PBRadioButton btn2;

        private PBRadioButton btn3;

        private PBRadioButton btn4;

        private PBRadioButton btn5;

        private PBRadioButton btn6;

        private PBRadioButton btn7;

        private PBRadioButton btn8;

        private PBRadioButton btn9;

        private PBRadioButton btn10;

        private PBRadioButton btn11;

        private PBRadioButton btn12;

        private PBRadioButton btn13;

        private PBRadioButton btn14;

        private PBRadioButton btn15;

        private PBRadioButton btn16;

        private PBRadioButton btn17;

        private PBRadioButton btn18;

        /// <summary>
        /// Entry paging arrows. LoadData disables them, and BindDetails enables them again.
        /// </summary>
        private PBImgButton btnDPrev;

        private PBImgButton btnDNext;

        private FlowLayoutPanel lpGroup;

        /// <summary>
        /// rbtnGroup0 through rbtnGroup8 are the nine group slots. DrawHeader finds them through
        /// lpGroup.Controls by the name "rbtnGroup" plus an index, so their Name values must keep
        /// that pattern.
        /// </summary>
        private PBRadioButton rbtnGroup0;

        private PBRadioButton rbtnGroup1;

        private PBRadioButton rbtnGroup2;

        private PBRadioButton rbtnGroup3;

        private PBRadioButton rbtnGroup4;

        private PBRadioButton rbtnGroup5;

        private PBRadioButton rbtnGroup6;

        private PBRadioButton rbtnGroup7;

        private PBRadioButton rbtnGroup8;

        private PBImgButton btnGPrev;

        private PBImgButton btnGNext;

        private POSLabel lbTitle;

        /// <summary>
        /// Its caption is switched between two messages by UpdateDeleteButton, because the same
        /// click either hides or restores an account.
        /// </summary>
        private PBBImgButton btnDelete;

        /// <summary>
        /// Its state is read by LoadData to widen the HIDE filter, and its CheckedChanged handler
        /// reloads everything.
        /// </summary>
        private PBIconCheckedButton chkShowDeleted;

        /// <summary>
        /// Tag payload for a group button. Code holds only the two-character group prefix, while
        /// FullCode holds the whole account code that is written when the group is hidden or
        /// restored.
        /// </summary>
        public class Header
        {
            /// <summary>
            /// Display name, copied from the NAME column, or from a config message for the fixed
            /// "70" group.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Copied from the CUSTTYPE column of the group row.
            /// </summary>
            public string CustType { get; set; }

            public string Code { get; set; }

            public string FullCode { get; set; }

            /// <summary>
            /// True when the row's HIDE column converts to a nonzero number. It drives the pink
            /// colouring and the direction of the delete toggle.
            /// </summary>
            public bool Hide { get; set; }
        }

        /// <summary>
        /// Tag payload for an entry button. Code and FullCode both hold the full four-character
        /// account code.
        /// </summary>
        public class Details
        {
            /// <summary>
            /// For the fixed entry 7001, only Code and Name are set and FullCode stays null, so
            /// btnDelete_Click refuses to hide it.
            /// </summary>
            public string Code { get; set; }

            public string Name { get; set; }

            /// <summary>
            /// Null for the fixed 7001 entry. btnDelete_Click uses that null to refuse the toggle.
            /// </summary>
            public string FullCode { get; set; }

            /// <summary>
            /// Read from HIDE as in Header. btnDetails_Click passes it to UpdateDeleteButton.
            /// </summary>
            public bool Hide { get; set; }
        }

        /// <summary>
        /// Cache of every listed account row. LoadData refills it, and DrawHeader and BindDetails
        /// filter it in memory instead of querying again.
        /// </summary>
        private DataTable dtPay = new DataTable();


        /// <summary>
        /// One-based page numbers for the group row and the entry grid.
        /// </summary>
        private int GroupPage = 1;

        /// <summary>
        /// Reset to 1 whenever a group is clicked. It is changed only by the entry paging handlers.
        /// Neither page counter is reset by InitializeData, so a reload redraws the current group
        /// page.
        /// </summary>
        private int DetailsPage = 1;

        /// <summary>
        /// Only builds the controls. The data is loaded later, in the Load handler.
        /// </summary>
        public F_SET_PAYIN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// clsConfig.init is called before anything is drawn, because DrawHeader and the button
        /// captions read messages through clsConfig.getmsg.
        /// </summary>
        private void F_SET_PAYIN_Load(object sender, EventArgs e)
        {
            clsConfig.init();
            InitializeData();
        }

        /// <summary>
        /// LoadData must run before DrawHeader. DrawHeader reads dtPay, and LoadData disables the
        /// arrows that DrawHeader may enable again.
        /// </summary>
        private void InitializeData()
        {
            LoadData();
            DrawHeader();
        }

        /// <summary>
        /// Reloads dtPay. Codes ending in "000" and the two codes 1234 and 1235 are never listed.
        /// Hidden rows are included only while chkShowDeleted is checked.
        /// </summary>
        private void LoadData()
        {
            // Only codes starting with 1 or 7 are listed. The RIGHT(…,3) test drops codes such as
            // 1000 or 7000 while it keeps group rows such as 1200.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("SELECT ACCOUNT_CODE, NAME, USECHK, CUSTTYPE, FIXMM, REMA, REMB, REMC, REMD, REME, HIDE ");
            stringBuilder.AppendLine(" FROM         ACCOUNT ");
            stringBuilder.AppendLine(" WHERE     (ACCOUNT_CODE LIKE '1%' OR ACCOUNT_CODE LIKE '7%' ) ");
            stringBuilder.AppendLine(" AND (RIGHT(ACCOUNT_CODE, 3) <> '000') AND ACCOUNT_CODE!= '1234' AND ACCOUNT_CODE!= '1235'");
            // When unchecked, the clause is (HIDE IS NULL OR HIDE = 0). When checked, it adds OR
            // HIDE = 1, so hidden rows come back pink.
            stringBuilder.AppendLine(" AND (HIDE IS NULL OR HIDE = 0 " + ((chkShowDeleted.Checked) ? "OR HIDE = 1" : "") + ") ");
            stringBuilder.AppendLine(" ORDER BY ACCOUNT_CODE ");
            clsDBProcess.DBSelect(stringBuilder.ToString(), dtPay, true, true);

            // All paging arrows start disabled here. DrawHeader and BindDetails enable them again
            // when more rows exist, so those must run after this method.
            btnGNext.Enabled = false;
            btnGPrev.Enabled = false;

            btnDNext.Enabled = false;
            btnDPrev.Enabled = false;
        }

        /// <summary>
        /// Fills the group buttons from dtPay. It sets text, tag and the hidden colours only on the
        /// slots it fills and never clears the rest, so callers run ResetHeader first when the page
        /// changes.
        /// </summary>
        private void DrawHeader()
        {
            // rbtnGroup0 always holds a fixed group with code "70" that has no row of its own in
            // the table. On page 1 the real groups therefore start at slot 1.
            Header header = new Header();
            // FullCode is left null here. btnDelete_Click relies on that to refuse hiding this
            // fixed group.
            header.Code = "70";
            header.Name = clsConfig.getmsg("1640");
            rbtnGroup0.Text = header.Name;
            rbtnGroup0.Tag = header;

            int offset = (GroupPage - 1) * 9;
            // DataTable filter SUBSTRING is one-based, so this tests characters 3–4. For example,
            // 1200 matches and 1201 does not.
            DataRow[] rate = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) = '00'");
            // Next is enabled when the group count reaches 9 per page minus one. For example, 8
            // groups on page 1 gives 8 >= 9*1-1, so the arrow is enabled.
            if (rate.Length >= (GroupPage * 9) - 1)
            {
                btnGNext.Enabled = true;
            }
            else
            {
                btnGNext.Enabled = false;
            }

            // Prev is enabled on every page above 1, whatever the row count.
            if (GroupPage > 1)
            {
                btnGPrev.Enabled = true;
            }
            else
            {
                btnGPrev.Enabled = false;
            }

            // On page 1 only 8 groups fit after the fixed slot, so page 2 skips those 8 and then
            // takes up to 9.
            if (GroupPage == 1)
            {
                offset = (GroupPage - 1) * 8;
                rate = rate.Skip(offset).Take(8).ToArray();
            }
            else if (GroupPage == 2)
            {
                offset = (GroupPage - 1) * 8;
                rate = rate.Skip(offset).Take(9).ToArray();
            }

            if (rate.Length == 0)
            {
                ResetHeader();
                return;
            }

            // The header object is reused as the loop variable, but each row gets a fresh
            // instance, so no tag shares state with another.
            for (int i = 0; i < rate.Length; i++)
            {
                header = new Header();
                PBRadioButton btnHeader;
                // Page 1 shifts the slot index by one to leave rbtnGroup0 for the fixed group.
                if (GroupPage == 1)
                {
                    // On page 1, row 0 goes to rbtnGroup1 and row 7 goes to rbtnGroup8.
                    btnHeader = (PBRadioButton)lpGroup.Controls["rbtnGroup" + (i + 1).ToString()];
                }
                else
                {
                    // On page 2, row 0 lands on rbtnGroup0 and replaces the fixed "70" header set
                    // at the top of this method.
                    btnHeader = (PBRadioButton)lpGroup.Controls["rbtnGroup" + (i).ToString()];
                }

                // There are only nine group slots, so any row beyond the last slot is skipped.
                if (btnHeader == null)
                {
                    continue;
                }
                // Appending "" turns a DBNull NAME into an empty string instead of throwing.
                header.Name = rate[i]["NAME"] + "";
                header.CustType = rate[i]["CUSTTYPE"] + "";
                // Keeps only the two-character group prefix. For example, 1300 gives "13", which
                // BindDetails and the save code match entries against.
                header.Code = rate[i]["ACCOUNT_CODE"].ToString().Substring(0, 2);
                header.FullCode = rate[i]["ACCOUNT_CODE"].ToString();
                // A HIDE value that is NULL or empty converts to 0, which reads as not hidden.
                header.Hide = Convert.ToBoolean(clsUtil.str2int32(rate[i]["HIDE"].ToString()));

                btnHeader.Text = rate[i]["NAME"] + "";
                btnHeader.Tag = header;

                // Hidden groups are shown in pink and red. ResetHeader is what turns them back to
                // grey.
                if (header.Hide)
                {
                    btnHeader.BaseColor = System.Drawing.Color.LightPink;
                    btnHeader.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Clears every group button and then the entries, so that no stale tag or hidden colour
        /// carries over to a redraw.
        /// </summary>
        private void ResetHeader()
        {
            // Gainsboro and DimGray are the designer's starting colours for group buttons, so a
            // reset slot looks like a fresh one.
            foreach (var item in lpGroup.Controls.OfType<PBRadioButton>())
            {
                item.Checked = false;
                item.Text = string.Empty;
                item.Tag = null;
                item.BaseColor = System.Drawing.Color.Gainsboro;
                item.ForeColor = System.Drawing.Color.DimGray;
            }

            // Entries belong to the selected group, so they are cleared together with the groups.
            ResetDetails();
        }

        /// <summary>
        /// Clears the entry grid before binding, because BindDetails leaves unfilled slots
        /// untouched. Selecting an empty group slot disables the entry grid, so entries can only be
        /// added under an existing group.
        /// </summary>
        private void btnHeader_Click(object sender, EventArgs e)
        {
            ResetDetails();

            var btn = (PBRadioButton)sender;
            if (btn.Tag != null)
            {
                Header header = (Header)btn.Tag;
                // A newly clicked group always opens on its first entry page, whatever page the
                // previous group was on.
                DetailsPage = 1;
                BindDetails(header);
                txtName.Text = header.Name;
                // The caption follows the group just clicked, until an entry click changes it.
                UpdateDeleteButton(header.Hide);

                // The entry grid stays disabled until a real group is picked. The designer starts
                // it disabled.
                flowLayoutPanel1.Enabled = true;
            }
            else
            {
                txtName.Text = string.Empty;
                // The name box is cleared, so typing and Save on this empty slot creates a new
                // group in HeaderAppend.
                flowLayoutPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// The delete button doubles as a restore button. Its caption follows the Hide flag of
        /// whatever is selected, because the delete action toggles that flag.
        /// </summary>
        private void UpdateDeleteButton(bool isHide)
        {
            btnDelete.Text = clsConfig.getmsg(isHide ? "5759" : "1160");
        }

        /// <summary>
        /// Only updates the name box and delete caption. It never redraws or changes pages.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            var btn = (PBRadioButton)sender;
            if (btn.Tag != null)
            {
                Details details = (Details)btn.Tag;
                txtName.Text = details.Name;
                UpdateDeleteButton(details.Hide);
            }
            else
            {
                // An empty entry slot clears the name box. A new name typed here is inserted as a
                // new entry by DetailsAppend when Save is pressed.
                txtName.Text = string.Empty;
            }
        }

        private void ResetDetails()
        {
            // The (237,237,237) base colour matches the designer's starting colour for entry
            // slots, which also undoes the pink used for hidden rows.
            foreach (var item in flowLayoutPanel1.Controls.OfType<PBRadioButton>())
            {
                item.Checked = false;
                item.Text = string.Empty;
                item.Tag = null;
                item.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
                item.ForeColor = System.Drawing.Color.DimGray;
            }
        }

        /// <summary>
        /// Fills the entry grid for one group, 19 entries per page. Entries are matched by the
        /// first two characters of the code, and group rows with "00" are excluded.
        /// </summary>
        private void BindDetails(Header header)
        {
            // For example, page 2 skips the first 19 matching entries.
            var offset = (DetailsPage - 1) * 19;
            // For example, header.Code "12" selects 1201 to 1299 and leaves out the group row
            // 1200.
            var rate = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) <> '00'  AND SUBSTRING(ACCOUNT_CODE,1,2) = '" + header.Code + "'");
            // Next is enabled once the entries reach a full page. For example, 19 entries on page
            // 1 gives 19 >= 19, so the arrow is enabled.
            if (rate.Length >= DetailsPage * 19)
            {
                btnDNext.Enabled = true;
            }
            else
            {
                btnDNext.Enabled = false;
            }

            // Prev is enabled on any entry page past the first.
            if (DetailsPage > 1)
            {
                btnDPrev.Enabled = true;
            }
            else
            {
                btnDPrev.Enabled = false;
            }

            // Group "70" is shown with a single fixed entry, 7001, and Save is disabled while it
            // is selected, so neither that group nor its entry can be renamed or extended here.
            if (header.Code == "70")
            {
                Details det = new Details();
                det.Code = "7001";
                det.Name = clsConfig.getmsg("1640");
                btn0.Text = det.Name;
                btn0.Tag = det;
                // Save is re-enabled below for every other group, so leaving "70" restores it.
                btnSave.Enabled = false;
                return;
            }
            else
            {
                btnSave.Enabled = true;
            }

            // The slice is taken after the arrows are set, so the arrow checks count all entries
            // of the group, not just this page.
            rate = rate.Skip(offset).Take(19).ToArray();

            // An empty page clears the grid, so no leftover names from a previous group remain.
            if (rate.Length == 0)
            {
                ResetDetails();
                return;
            }

            for (int i = 0; i < rate.Length; i++)
            {
                Details det = new Details();
                // The index goes from 0 to 18 at most, because the slice holds no more than 19
                // rows.
                PBRadioButton btnDetails = (PBRadioButton)this.flowLayoutPanel1.Controls["btn" + i.ToString()];
                det.Name = rate[i]["NAME"] + "";
                // Code and FullCode both hold the full code here. DetailsAppend renames by Code,
                // and btnDelete_Click hides by FullCode.
                det.Code = rate[i]["ACCOUNT_CODE"] + "";
                det.FullCode = rate[i]["ACCOUNT_CODE"] + "";
                det.Hide = Convert.ToBoolean(clsUtil.str2int32(rate[i]["HIDE"].ToString()));

                btnDetails.Text = rate[i]["NAME"] + "";
                btnDetails.Tag = det;

                if (det.Hide)
                {
                    btnDetails.BaseColor = System.Drawing.Color.LightPink;
                    btnDetails.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// What is saved depends on the selection. A checked group with no checked entry saves the
        /// group, and a checked group plus a checked entry saves the entry. An empty name does
        /// nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // SingleOrDefault gives null when no button in the panel is checked, and throws if
            // more than one is.
            var h = lpGroup.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
            var d = flowLayoutPanel1.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();

            // The selection is read first, but an empty name box ends the save before any database
            // work.
            if (string.IsNullOrEmpty(txtName.Text))
            {
                return;
            }

            // With no group checked, neither branch runs and nothing is saved.
            if (h != null && d == null)
            {
                HeaderAppend(h);
            }
            else if (h != null && d != null)
            {
                DetailsAppend(h, d);
            }
        }

        /// <summary>
        /// Renames the selected group, or creates a new group when an empty group slot is selected.
        /// </summary>
        private void HeaderAppend(PBRadioButton btnHeader)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Single quotes are doubled so that the name stays inside the SQL string literal it is
            // concatenated into.
            string txtHeader = txtName.Text.Replace("'", "''").Trim();

            if (btnHeader.Tag != null)
            {
                // The rename duplicate check compares NAME with the N prefix but NAME2 without it.
                Header header = (Header)btnHeader.Tag;
                // A rename is refused when another account already has this name in NAME or NAME2.
                var duplicated = clsDBProcess.DBSelect(
                    $"SELECT COUNT(ACCOUNT_CODE) FROM ACCOUNT " +
                    $"WHERE ([NAME]=N'{txtHeader}' OR NAME2='{txtHeader}') AND ACCOUNT_CODE!='{header.Code}'", true)
                    .ToBool();
                if (duplicated)
                {
                    PME_Common.ShowMessageDialog(7818);
                    return;
                }
                // The rename targets the group row only, that is, the prefix plus "00", and leaves
                // its entries unchanged.
                stringBuilder.AppendLine("UPDATE ACCOUNT SET NAME=N'" + txtHeader + "',NAME2=N'" + txtHeader + "' WHERE SUBSTRING(ACCOUNT_CODE,1,2)='" + header.Code + "' AND SUBSTRING(ACCOUNT_CODE,3,2) = '00'");
            }
            else
            {
                // A new group must not match any existing account name.
                var duplicated = clsDBProcess.DBSelect("SELECT COUNT(ACCOUNT_CODE) FROM ACCOUNT WHERE ([NAME]=N'" + txtHeader + "' OR NAME2='" + txtHeader + "')", true).ToBool();
                if (duplicated)
                {
                    PME_Common.ShowMessageDialog(7818);
                    return;
                }
                // The new group prefix is the highest existing group prefix plus one. For example,
                // if 15 is the highest, the new row is "1600". When no group exists, "11" is used.
                var code = clsDBProcess.DBSelect("SELECT MAX(SUBSTRING(ISNULL(ACCOUNT_CODE,'10'),1,2))+1 FROM ACCOUNT WHERE (ACCOUNT_CODE LIKE '1%' OR ACCOUNT_CODE LIKE '7%' )  AND (RIGHT(ACCOUNT_CODE, 3) <> '000')  AND SUBSTRING(ACCOUNT_CODE,3,2) = '00'", true);
                // An empty result, as the comment above notes, means there are no group rows yet.
                if (string.IsNullOrEmpty(code))
                {
                    code = "11";
                }

                // Group prefixes stop at 19. Anything higher is refused with a message, and
                // nothing is inserted.
                if (clsUtil.str2int32(code.Left(2)) > 19)
                {
                    PME_Common.ShowMessageDialog(7819);
                    return;
                }

                // A new group row gets empty USECHK and CUSTTYPE and FIXMM '0'. Entries inserted
                // in DetailsAppend get USECHK 'A' instead.
                stringBuilder.AppendLine("INSERT INTO ACCOUNT(ACCOUNT_CODE,NAME,NAME2, USECHK, CUSTTYPE, FIXMM)");
                stringBuilder.AppendLine("VALUES ('" + code + "00', N'" + txtHeader + "',N'" + txtHeader + "','','','0')");
            }

            // Writes go through the "COMMON" database manager, while the reads and the duplicate
            // checks go through clsDBProcess.
            var DBManager = cGlobal.GetDBManager("COMMON");
            if (DBManager.ExecuteQuery(stringBuilder.ToString()))
            {
                // The grid and message refresh run only after a successful write. An exception
                // during the refresh shows a separate message, and the write is not undone.
                try
                {
                    LoadData();
                    DrawHeader();

                    // Re-enables the entry grid after the redraw, so entries can be added once a
                    // group is picked.
                    flowLayoutPanel1.Enabled = true;

                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                    {
                        message.ShowDialog();
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5433")))
                    {
                        message.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638")))
                {
                    message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Renames the selected entry, or inserts a new entry under the selected group when an
        /// empty entry slot is checked.
        /// </summary>
        private void DetailsAppend(PBRadioButton btnHeader, PBRadioButton btnDetails)
        {
            StringBuilder stringBuilder = new StringBuilder();
            Header header = (Header)btnHeader.Tag;
            // hc is the numeric group prefix, for example 12 for "12". It is compared with the
            // prefix of the next code to detect a full group.
            var hc = clsUtil.str2int32(header.Code.Left(2));
            string txtDetails = txtName.Text.Replace("'", "''").Trim();

            // header.Tag was already cast above, so the choice between renaming and inserting
            // really turns on whether the checked entry slot holds a Details tag.
            if (btnHeader.Tag != null && btnDetails.Tag != null)
            {
                Details daetails = (Details)btnDetails.Tag;
                var duplicated = clsDBProcess.DBSelect(
                    $"SELECT COUNT(ACCOUNT_CODE) FROM ACCOUNT WHERE ([NAME]=N'{txtDetails}' OR NAME2='{txtDetails}') AND ACCOUNT_CODE!='{daetails.Code}'", true)
                    .ToBool();
                if (duplicated)
                {
                    PME_Common.ShowMessageDialog(7820);
                    return;
                }
                // A rename changes NAME and NAME2 of exactly one account code.
                stringBuilder.AppendLine("UPDATE ACCOUNT SET NAME=N'" + txtDetails + "',NAME2=N'" + txtDetails + "' WHERE ACCOUNT_CODE = '" + daetails.Code + "'");
            }
            else
            {
                var duplicated = clsDBProcess.DBSelect("SELECT COUNT(ACCOUNT_CODE) FROM ACCOUNT WHERE [NAME]=N'" + txtDetails + "' OR NAME2='" + txtDetails + "'", true).ToBool();
                if (duplicated)
                {
                    PME_Common.ShowMessageDialog(7820);
                    return;
                }
                // The new entry code is the highest code in the group plus one. For example, 1203
                // becomes 1204.
                var accoutcode = clsDBProcess.DBSelect("SELECT MAX(ISNULL(ACCOUNT_CODE,'1100'))+1 FROM ACCOUNT WHERE (ACCOUNT_CODE LIKE '1%' OR ACCOUNT_CODE LIKE '7%' )  AND (RIGHT(ACCOUNT_CODE, 3) <> '000')  AND SUBSTRING(ACCOUNT_CODE,1,2)='" + header.Code + "'", true);
                // When the next code spills into the following group, for example 1299+1 = 1300
                // under group 12, the group is full and the insert is refused.
                if (clsUtil.str2int32(accoutcode.Left(2)) > hc)
                {
                    PME_Common.ShowMessageDialog(7821);
                    return;
                }

                // Codes 1234 and 1235 are left out of LoadData's list, so the next code after them
                // is used instead.
                if (accoutcode == "1234" || accoutcode == "1235")
                {
                    accoutcode = "1236";
                }

                // The new code is written exactly as the MAX query returned it, or as 1236 after
                // the skip above.
                stringBuilder.AppendLine("INSERT INTO ACCOUNT(ACCOUNT_CODE,NAME,NAME2, USECHK, CUSTTYPE, FIXMM)");
                stringBuilder.AppendLine("VALUES ('" + accoutcode + "', N'" + txtDetails + "',N'" + txtDetails + "','A','','0')");
            }

            var DBManager = cGlobal.GetDBManager("COMMON");
            if (DBManager.ExecuteQuery(stringBuilder.ToString()))
            {
                try
                {
                    // dtPay is reloaded before rebinding, so the new or renamed entry appears on
                    // the page.
                    LoadData();
                    // After the write, the same group's entries are rebound from the refreshed
                    // table on the current entry page.
                    BindDetails((Header)btnHeader.Tag);
                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                    {
                        message.ShowDialog();
                    }
                }
                catch
                {
                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5433")))
                    {
                        message.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638")))
                {
                    message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Advances one group page under the same threshold that DrawHeader uses to enable the Next
        /// arrow.
        /// </summary>
        private void btnGNext_Click(object sender, EventArgs e)
        {
            var offset = GroupPage * 9;
            DataRow[] rate = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) = '00'");

            // The same test as DrawHeader's arrow. For example, 8 groups on page 1 meets 9*1-1 =
            // 8, so the page becomes 2.
            if (rate.Length >= (GroupPage * 9) - 1)
            {
                GroupPage += 1;
                // The slots must be reset before DrawHeader, because it only writes the slots it
                // fills.
                ResetHeader();
                DrawHeader();
            }

        }

        /// <summary>
        /// Steps back one group page, but only when the computed slice still contains rows.
        /// </summary>
        private void btnGPrev_MouseClick(object sender, MouseEventArgs e)
        {
            // Page 1 has nothing before it.
            if (GroupPage == 1)
            {
                return;
            }

            // GroupPage - 18 is negative for any page below 19. Skip treats a negative count as
            // zero, so the test below checks whether any group rows exist at all.
            var offset = GroupPage - 18;
            DataRow[] rate = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) = '00'");
            rate = rate.Skip(offset).Take(9).ToArray();
            if (rate.Length != 0)
            {
                GroupPage -= 1;
                ResetHeader();
                DrawHeader();
            }
        }

        /// <summary>
        /// Steps back one entry page for the checked group. It depends on a group button being
        /// checked.
        /// </summary>
        private void btnDPrev_MouseClick(object sender, MouseEventArgs e)
        {
            if (DetailsPage == 1)
            {
                return;
            }

            var h = lpGroup.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
            Header header = (Header)h.Tag;

            // DetailsPage - 38 is negative for pages below 39. Skip then starts at the first row,
            // so the test below checks whether the group has any entries.
            var offset = DetailsPage - 38;
            var rate = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) <> '00' AND SUBSTRING(ACCOUNT_CODE,1,2) = '" + header.Code + "'");
            rate = rate.Skip(offset).Take(19).ToArray();

            if (rate.Length != 0)
            {
                DetailsPage -= 1;
                ResetDetails();
                BindDetails(header);
            }
        }

        /// <summary>
        /// Advances one entry page when more than a full page of entries exists for the checked
        /// group.
        /// </summary>
        private void btnDNext_MouseClick(object sender, MouseEventArgs e)
        {
            var h = lpGroup.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
            Header header = (Header)h.Tag;

            var offset = DetailsPage * 19;
            var rate = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) <> '00' AND SUBSTRING(ACCOUNT_CODE,1,2) = '" + header.Code + "'");

            // The same threshold as BindDetails' Next arrow. For example, exactly 19 entries on
            // page 1 moves to page 2, which BindDetails then finds empty and clears.
            if (rate.Length > (DetailsPage * 19) - 1)
            {
                DetailsPage += 1;
                ResetDetails();
                BindDetails(header);
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        /// <summary>
        /// After a Yes confirmation, the checked group or entry has its Hide flag flipped. A group
        /// with no FullCode is the fixed "70" slot or an empty slot, and it gets a message instead.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var btnHeader = lpGroup.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();
            var btnDetails = flowLayoutPanel1.Controls.OfType<PBRadioButton>().Where(m => m.Checked).SingleOrDefault();

            // The confirmation is asked before the selection is checked, so an empty selection
            // still shows the dialog.
            using (var msg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("7635"), MsgBtn.YesNo))
            {
                // Only a DialogResult of OK continues. Any other result leaves the account
                // unchanged.
                if (msg.ShowDialog() == DialogResult.OK)
                {
                    if (btnHeader != null && btnDetails == null)
                    {
                        var header = btnHeader.Tag as Header;
                        if (header?.FullCode != null)
                        {
                            // !header.Hide makes the same button hide a visible group or restore a
                            // hidden one.
                            HideAccount(header.FullCode, !header.Hide);
                            // Hiding or restoring a group disables the entry grid until a group is
                            // selected again.
                            flowLayoutPanel1.Enabled = false;
                        }
                        else
                        {
                            using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("7633")))
                            {
                                message.ShowDialog();
                            }
                        }
                    }
                    else if (btnHeader != null && btnDetails != null)
                    {
                        var details = btnDetails.Tag as Details;
                        if (details?.FullCode != null)
                        {
                            // Flips only the entry's own HIDE flag. Its group row and sibling
                            // entries are untouched.
                            HideAccount(details.FullCode, !details.Hide);
                            // Re-checks the group and rebinds its entries, so the flipped entry
                            // shows its new colour.
                            btnHeader.Checked = true;
                            // HideAccount has already reset and reloaded both grids, so this
                            // re-checks the group and rebinds its entries on the current entry
                            // page.
                            BindDetails((Header)btnHeader.Tag);
                        }
                        else
                        {
                            using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("7633")))
                            {
                                message.ShowDialog();
                            }
                        }
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A change to the show-hidden filter reloads all rows, because LoadData decides which rows
        /// exist.
        /// </summary>
        private void chkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // Both grids are cleared first. DrawHeader leaves unfilled slots alone, so rows
            // dropped by the new filter would otherwise stay on screen.
            ResetHeader();
            ResetDetails();
            InitializeData();
        }

        /// <summary>
        /// Sets HIDE to 1 or 0 for one account code. Here a DBExec result of 0 is treated as
        /// success and triggers a full reload. Any other result shows the failure message.
        /// </summary>
        private void HideAccount(string accountCode, bool isHide = true)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Writes 1 when hiding and 0 when restoring. LoadData treats NULL and 0 alike as
            // visible.
            stringBuilder.AppendLine("UPDATE ACCOUNT SET HIDE = " + (isHide ? 1 : 0));
            stringBuilder.AppendLine("WHERE ACCOUNT_CODE = '" + accountCode + "'");
            if (clsDBProcess.DBExec(stringBuilder.ToString(), true, false) == 0)
            {
                ResetHeader();
                ResetDetails();
                // The reset unchecks every button, so after a toggle no group or entry is selected
                // until the user clicks again.
                InitializeData();

                // On success, the message differs for hiding and restoring.
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg(isHide ? "5174" : "1000")))
                {
                    message.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5638")))
                {
                    message.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Standard designer disposal. The components container is released before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires every group slot to btnHeader_Click and every entry slot to
        /// btnDetails_Click. btnGNext listens to Click, while the other three arrows listen to
        /// MouseClick.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SET_PAYIN));
            pnlCenter = new POSPanel();
            chkShowDeleted = new PBIconCheckedButton();
            btnDelete = new PBBImgButton();
            pbsLinePanel1 = new PBSLinePanel();
            lbTitle = new POSLabel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btn0 = new PBRadioButton();
            btn1 = new PBRadioButton();
            btn2 = new PBRadioButton();
            btn3 = new PBRadioButton();
            btn4 = new PBRadioButton();
            btn5 = new PBRadioButton();
            btn6 = new PBRadioButton();
            btn7 = new PBRadioButton();
            btn8 = new PBRadioButton();
            btn9 = new PBRadioButton();
            btn10 = new PBRadioButton();
            btn11 = new PBRadioButton();
            btn12 = new PBRadioButton();
            btn13 = new PBRadioButton();
            btn14 = new PBRadioButton();
            btn15 = new PBRadioButton();
            btn16 = new PBRadioButton();
            btn17 = new PBRadioButton();
            btn18 = new PBRadioButton();
            btnDPrev = new PBImgButton();
            btnDNext = new PBImgButton();
            lpGroup = new FlowLayoutPanel();
            rbtnGroup0 = new PBRadioButton();
            rbtnGroup1 = new PBRadioButton();
            rbtnGroup2 = new PBRadioButton();
            rbtnGroup3 = new PBRadioButton();
            rbtnGroup4 = new PBRadioButton();
            rbtnGroup5 = new PBRadioButton();
            rbtnGroup6 = new PBRadioButton();
            rbtnGroup7 = new PBRadioButton();
            rbtnGroup8 = new PBRadioButton();
            btnGPrev = new PBImgButton();
            btnGNext = new PBImgButton();
            btnSave = new PBBImgButton();
            label36 = new POSLabel();
            label10 = new POSLabel();
            txtName = new TextBox();
            posPanel9 = new POSPanel();
            posPanel8 = new POSPanel();
            posPanel4 = new POSPanel();
            posPanel5 = new POSPanel();
            posPanel6 = new POSPanel();
            posPanel7 = new POSPanel();
            pnlCenterTop = new POSPanel();
            posPanel3 = new POSPanel();
            posPanel2 = new POSPanel();
            posPanel1 = new POSPanel();
            panel1 = new Panel();
            btnKeyboard = new PBBImgButton();
            label1 = new POSLabel();
            btnClose = new PBIconButton();
            pnlCenter.SuspendLayout();
            pbsLinePanel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            lpGroup.SuspendLayout();
            posPanel4.SuspendLayout();
            pnlCenterTop.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlCenter.BackColor = Color.WhiteSmoke;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(chkShowDeleted);
            pnlCenter.Controls.Add(btnDelete);
            pnlCenter.Controls.Add(pbsLinePanel1);
            pnlCenter.Controls.Add(flowLayoutPanel1);
            pnlCenter.Controls.Add(lpGroup);
            pnlCenter.Controls.Add(btnSave);
            pnlCenter.Controls.Add(label36);
            pnlCenter.Controls.Add(label10);
            pnlCenter.Controls.Add(txtName);
            pnlCenter.Controls.Add(posPanel9);
            pnlCenter.Controls.Add(posPanel8);
            pnlCenter.Controls.Add(posPanel4);
            pnlCenter.Controls.Add(pnlCenterTop);
            pnlCenter.Export = false;
            pnlCenter.Location = new Point(2, 55);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new Size(1020, 708);
            pnlCenter.TabIndex = 205;
            pnlCenter.WidthPercent = 0;
            // 
            // chkShowDeleted
            // 
            chkShowDeleted.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkShowDeleted.BackColor = Color.Transparent;
            chkShowDeleted.Checked = false;
            chkShowDeleted.CheckedBackgroundImage = null;
            chkShowDeleted.CheckedIcon = NResource.ChkBtn_on;
            chkShowDeleted.CheckState = CheckState.Unchecked;
            chkShowDeleted.DisableImage = null;
            chkShowDeleted.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            chkShowDeleted.ForeColor = Color.Navy;
            chkShowDeleted.Icon = NResource.ChkBtn_off;
            chkShowDeleted.LanguageID = "7188";
            chkShowDeleted.Location = new Point(814, 26);
            chkShowDeleted.Name = "chkShowDeleted";
            chkShowDeleted.Size = new Size(183, 26);
            chkShowDeleted.TabIndex = 20062;
            chkShowDeleted.TabStop = false;
            chkShowDeleted.TagEx = null;
            chkShowDeleted.Text = "Show Deleted";
            chkShowDeleted.TextAlign = ContentAlignment.MiddleLeft;
            chkShowDeleted.CheckedChanged += new EventHandler(chkShowDeleted_CheckedChanged);
            // 
            // btnDelete
            // 
            btnDelete.BackColor = Color.Transparent;
            btnDelete.BackgroundImage = OrderResource.graybuttonimage;
            btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
            btnDelete.DisableForeColor = Color.White;
            btnDelete.DisableImage = OrderResource.graybuttonimage;
            btnDelete.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDelete.ForeColor = Color.FromArgb(83, 83, 83);
            btnDelete.LanguageID = "1160";
            btnDelete.Location = new Point(819, 434);
            btnDelete.MouseDownForeColor = Color.White;
            btnDelete.MouseDownImage = OrderResource.graybuttonimage;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(140, 71);
            btnDelete.TabIndex = 20061;
            btnDelete.Text = "Delete";
            btnDelete.TextAlign = ContentAlignment.MiddleCenter;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // pbsLinePanel1
            // 
            pbsLinePanel1.BackColor = Color.Transparent;
            pbsLinePanel1.BaseColor = Color.FromArgb(237, 237, 237);
            pbsLinePanel1.Controls.Add(lbTitle);
            pbsLinePanel1.Location = new Point(23, 23);
            pbsLinePanel1.Name = "pbsLinePanel1";
            pbsLinePanel1.ShadowColor = Color.Transparent;
            pbsLinePanel1.Size = new Size(736, 51);
            pbsLinePanel1.StrokeColor = Color.FromArgb(53, 53, 53);
            pbsLinePanel1.StrokeSize = 1F;
            pbsLinePanel1.TabIndex = 20058;
            // 
            // lbTitle
            // 
            lbTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbTitle.Export = false;
            lbTitle.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbTitle.ForeColor = Color.MidnightBlue;
            lbTitle.Location = new Point(9, 3);
            lbTitle.Name = "lbTitle";
            lbTitle.Size = new Size(717, 42);
            lbTitle.TabIndex = 0;
            lbTitle.Tag = "1510";
            lbTitle.Text = "posLabel1";
            lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            flowLayoutPanel1.Controls.Add(btn0);
            flowLayoutPanel1.Controls.Add(btn1);
            flowLayoutPanel1.Controls.Add(btn2);
            flowLayoutPanel1.Controls.Add(btn3);
            flowLayoutPanel1.Controls.Add(btn4);
            flowLayoutPanel1.Controls.Add(btn5);
            flowLayoutPanel1.Controls.Add(btn6);
            flowLayoutPanel1.Controls.Add(btn7);
            flowLayoutPanel1.Controls.Add(btn8);
            flowLayoutPanel1.Controls.Add(btn9);
            flowLayoutPanel1.Controls.Add(btn10);
            flowLayoutPanel1.Controls.Add(btn11);
            flowLayoutPanel1.Controls.Add(btn12);
            flowLayoutPanel1.Controls.Add(btn13);
            flowLayoutPanel1.Controls.Add(btn14);
            flowLayoutPanel1.Controls.Add(btn15);
            flowLayoutPanel1.Controls.Add(btn16);
            flowLayoutPanel1.Controls.Add(btn17);
            flowLayoutPanel1.Controls.Add(btn18);
            flowLayoutPanel1.Controls.Add(btnDPrev);
            flowLayoutPanel1.Controls.Add(btnDNext);
            flowLayoutPanel1.Enabled = false;
            flowLayoutPanel1.Location = new Point(23, 233);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(738, 293);
            flowLayoutPanel1.TabIndex = 20060;
            // 
            // btn0
            // 
            btn0.BackColor = Color.Transparent;
            btn0.BaseColor = Color.FromArgb(237, 237, 237);
            btn0.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn0.CheckedForeColor = Color.White;
            btn0.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn0.ForeColor = Color.DimGray;
            btn0.GradientValue = 10;
            btn0.LanguageID = "";
            btn0.Location = new Point(1, 1);
            btn0.Margin = new Padding(1);
            btn0.Name = "btn0";
            btn0.PressedSumColor = 20;
            btn0.Radius = 7;
            btn0.Size = new Size(145, 71);
            btn0.TabIndex = 0;
            btn0.TextAlignment = ContentAlignment.MiddleCenter;
            btn0.UseVisualStyleBackColor = true;
            btn0.Click += new EventHandler(btnDetails_Click);
            // 
            // btn1
            // 
            btn1.BackColor = Color.Transparent;
            btn1.BaseColor = Color.FromArgb(237, 237, 237);
            btn1.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn1.CheckedForeColor = Color.White;
            btn1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn1.ForeColor = Color.DimGray;
            btn1.GradientValue = 10;
            btn1.LanguageID = "";
            btn1.Location = new Point(148, 1);
            btn1.Margin = new Padding(1);
            btn1.Name = "btn1";
            btn1.PressedSumColor = 20;
            btn1.Radius = 7;
            btn1.Size = new Size(145, 71);
            btn1.TabIndex = 1;
            btn1.TextAlignment = ContentAlignment.MiddleCenter;
            btn1.UseVisualStyleBackColor = true;
            btn1.Click += new EventHandler(btnDetails_Click);
            // 
            // btn2
            // 
            btn2.BackColor = Color.Transparent;
            btn2.BaseColor = Color.FromArgb(237, 237, 237);
            btn2.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn2.CheckedForeColor = Color.White;
            btn2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn2.ForeColor = Color.DimGray;
            btn2.GradientValue = 10;
            btn2.LanguageID = "";
            btn2.Location = new Point(295, 1);
            btn2.Margin = new Padding(1);
            btn2.Name = "btn2";
            btn2.PressedSumColor = 20;
            btn2.Radius = 7;
            btn2.Size = new Size(145, 71);
            btn2.TabIndex = 2;
            btn2.TextAlignment = ContentAlignment.MiddleCenter;
            btn2.UseVisualStyleBackColor = true;
            btn2.Click += new EventHandler(btnDetails_Click);
            // 
            // btn3
            // 
            btn3.BackColor = Color.Transparent;
            btn3.BaseColor = Color.FromArgb(237, 237, 237);
            btn3.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn3.CheckedForeColor = Color.White;
            btn3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn3.ForeColor = Color.DimGray;
            btn3.GradientValue = 10;
            btn3.LanguageID = "";
            btn3.Location = new Point(442, 1);
            btn3.Margin = new Padding(1);
            btn3.Name = "btn3";
            btn3.PressedSumColor = 20;
            btn3.Radius = 7;
            btn3.Size = new Size(145, 71);
            btn3.TabIndex = 3;
            btn3.TextAlignment = ContentAlignment.MiddleCenter;
            btn3.UseVisualStyleBackColor = true;
            btn3.Click += new EventHandler(btnDetails_Click);
            // 
            // btn4
            // 
            btn4.BackColor = Color.Transparent;
            btn4.BaseColor = Color.FromArgb(237, 237, 237);
            btn4.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn4.CheckedForeColor = Color.White;
            btn4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn4.ForeColor = Color.DimGray;
            btn4.GradientValue = 10;
            btn4.LanguageID = "";
            btn4.Location = new Point(589, 1);
            btn4.Margin = new Padding(1);
            btn4.Name = "btn4";
            btn4.PressedSumColor = 20;
            btn4.Radius = 7;
            btn4.Size = new Size(145, 71);
            btn4.TabIndex = 4;
            btn4.TextAlignment = ContentAlignment.MiddleCenter;
            btn4.UseVisualStyleBackColor = true;
            btn4.Click += new EventHandler(btnDetails_Click);
            // 
            // btn5
            // 
            btn5.BackColor = Color.Transparent;
            btn5.BaseColor = Color.FromArgb(237, 237, 237);
            btn5.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn5.CheckedForeColor = Color.White;
            btn5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn5.ForeColor = Color.DimGray;
            btn5.GradientValue = 10;
            btn5.LanguageID = "";
            btn5.Location = new Point(1, 74);
            btn5.Margin = new Padding(1);
            btn5.Name = "btn5";
            btn5.PressedSumColor = 20;
            btn5.Radius = 7;
            btn5.Size = new Size(145, 71);
            btn5.TabIndex = 5;
            btn5.TextAlignment = ContentAlignment.MiddleCenter;
            btn5.UseVisualStyleBackColor = true;
            btn5.Click += new EventHandler(btnDetails_Click);
            // 
            // btn6
            // 
            btn6.BackColor = Color.Transparent;
            btn6.BaseColor = Color.FromArgb(237, 237, 237);
            btn6.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn6.CheckedForeColor = Color.White;
            btn6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn6.ForeColor = Color.DimGray;
            btn6.GradientValue = 10;
            btn6.LanguageID = "";
            btn6.Location = new Point(148, 74);
            btn6.Margin = new Padding(1);
            btn6.Name = "btn6";
            btn6.PressedSumColor = 20;
            btn6.Radius = 7;
            btn6.Size = new Size(145, 71);
            btn6.TabIndex = 6;
            btn6.TextAlignment = ContentAlignment.MiddleCenter;
            btn6.UseVisualStyleBackColor = true;
            btn6.Click += new EventHandler(btnDetails_Click);
            // 
            // btn7
            // 
            btn7.BackColor = Color.Transparent;
            btn7.BaseColor = Color.FromArgb(237, 237, 237);
            btn7.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn7.CheckedForeColor = Color.White;
            btn7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn7.ForeColor = Color.DimGray;
            btn7.GradientValue = 10;
            btn7.LanguageID = "";
            btn7.Location = new Point(295, 74);
            btn7.Margin = new Padding(1);
            btn7.Name = "btn7";
            btn7.PressedSumColor = 20;
            btn7.Radius = 7;
            btn7.Size = new Size(145, 71);
            btn7.TabIndex = 7;
            btn7.TextAlignment = ContentAlignment.MiddleCenter;
            btn7.UseVisualStyleBackColor = true;
            btn7.Click += new EventHandler(btnDetails_Click);
            // 
            // btn8
            // 
            btn8.BackColor = Color.Transparent;
            btn8.BaseColor = Color.FromArgb(237, 237, 237);
            btn8.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn8.CheckedForeColor = Color.White;
            btn8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn8.ForeColor = Color.DimGray;
            btn8.GradientValue = 10;
            btn8.LanguageID = "";
            btn8.Location = new Point(442, 74);
            btn8.Margin = new Padding(1);
            btn8.Name = "btn8";
            btn8.PressedSumColor = 20;
            btn8.Radius = 7;
            btn8.Size = new Size(145, 71);
            btn8.TabIndex = 8;
            btn8.TextAlignment = ContentAlignment.MiddleCenter;
            btn8.UseVisualStyleBackColor = true;
            btn8.Click += new EventHandler(btnDetails_Click);
            // 
            // btn9
            // 
            btn9.BackColor = Color.Transparent;
            btn9.BaseColor = Color.FromArgb(237, 237, 237);
            btn9.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn9.CheckedForeColor = Color.White;
            btn9.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn9.ForeColor = Color.DimGray;
            btn9.GradientValue = 10;
            btn9.LanguageID = "";
            btn9.Location = new Point(589, 74);
            btn9.Margin = new Padding(1);
            btn9.Name = "btn9";
            btn9.PressedSumColor = 20;
            btn9.Radius = 7;
            btn9.Size = new Size(145, 71);
            btn9.TabIndex = 9;
            btn9.TextAlignment = ContentAlignment.MiddleCenter;
            btn9.UseVisualStyleBackColor = true;
            btn9.Click += new EventHandler(btnDetails_Click);
            // 
            // btn10
            // 
            btn10.BackColor = Color.Transparent;
            btn10.BaseColor = Color.FromArgb(237, 237, 237);
            btn10.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn10.CheckedForeColor = Color.White;
            btn10.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn10.ForeColor = Color.DimGray;
            btn10.GradientValue = 10;
            btn10.LanguageID = "";
            btn10.Location = new Point(1, 147);
            btn10.Margin = new Padding(1);
            btn10.Name = "btn10";
            btn10.PressedSumColor = 20;
            btn10.Radius = 7;
            btn10.Size = new Size(145, 71);
            btn10.TabIndex = 10;
            btn10.TextAlignment = ContentAlignment.MiddleCenter;
            btn10.UseVisualStyleBackColor = true;
            btn10.Click += new EventHandler(btnDetails_Click);
            // 
            // btn11
            // 
            btn11.BackColor = Color.Transparent;
            btn11.BaseColor = Color.FromArgb(237, 237, 237);
            btn11.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn11.CheckedForeColor = Color.White;
            btn11.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn11.ForeColor = Color.DimGray;
            btn11.GradientValue = 10;
            btn11.LanguageID = "";
            btn11.Location = new Point(148, 147);
            btn11.Margin = new Padding(1);
            btn11.Name = "btn11";
            btn11.PressedSumColor = 20;
            btn11.Radius = 7;
            btn11.Size = new Size(145, 71);
            btn11.TabIndex = 11;
            btn11.TextAlignment = ContentAlignment.MiddleCenter;
            btn11.UseVisualStyleBackColor = true;
            btn11.Click += new EventHandler(btnDetails_Click);
            // 
            // btn12
            // 
            btn12.BackColor = Color.Transparent;
            btn12.BaseColor = Color.FromArgb(237, 237, 237);
            btn12.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn12.CheckedForeColor = Color.White;
            btn12.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn12.ForeColor = Color.DimGray;
            btn12.GradientValue = 10;
            btn12.LanguageID = "";
            btn12.Location = new Point(295, 147);
            btn12.Margin = new Padding(1);
            btn12.Name = "btn12";
            btn12.PressedSumColor = 20;
            btn12.Radius = 7;
            btn12.Size = new Size(145, 71);
            btn12.TabIndex = 12;
            btn12.TextAlignment = ContentAlignment.MiddleCenter;
            btn12.UseVisualStyleBackColor = true;
            btn12.Click += new EventHandler(btnDetails_Click);
            // 
            // btn13
            // 
            btn13.BackColor = Color.Transparent;
            btn13.BaseColor = Color.FromArgb(237, 237, 237);
            btn13.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn13.CheckedForeColor = Color.White;
            btn13.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn13.ForeColor = Color.DimGray;
            btn13.GradientValue = 10;
            btn13.LanguageID = "";
            btn13.Location = new Point(442, 147);
            btn13.Margin = new Padding(1);
            btn13.Name = "btn13";
            btn13.PressedSumColor = 20;
            btn13.Radius = 7;
            btn13.Size = new Size(145, 71);
            btn13.TabIndex = 13;
            btn13.TextAlignment = ContentAlignment.MiddleCenter;
            btn13.UseVisualStyleBackColor = true;
            btn13.Click += new EventHandler(btnDetails_Click);
            // 
            // btn14
            // 
            btn14.BackColor = Color.Transparent;
            btn14.BaseColor = Color.FromArgb(237, 237, 237);
            btn14.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn14.CheckedForeColor = Color.White;
            btn14.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn14.ForeColor = Color.DimGray;
            btn14.GradientValue = 10;
            btn14.LanguageID = "";
            btn14.Location = new Point(589, 147);
            btn14.Margin = new Padding(1);
            btn14.Name = "btn14";
            btn14.PressedSumColor = 20;
            btn14.Radius = 7;
            btn14.Size = new Size(145, 71);
            btn14.TabIndex = 14;
            btn14.TextAlignment = ContentAlignment.MiddleCenter;
            btn14.UseVisualStyleBackColor = true;
            btn14.Click += new EventHandler(btnDetails_Click);
            // 
            // btn15
            // 
            btn15.BackColor = Color.Transparent;
            btn15.BaseColor = Color.FromArgb(237, 237, 237);
            btn15.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn15.CheckedForeColor = Color.White;
            btn15.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn15.ForeColor = Color.DimGray;
            btn15.GradientValue = 10;
            btn15.LanguageID = "";
            btn15.Location = new Point(1, 220);
            btn15.Margin = new Padding(1);
            btn15.Name = "btn15";
            btn15.PressedSumColor = 20;
            btn15.Radius = 7;
            btn15.Size = new Size(145, 71);
            btn15.TabIndex = 15;
            btn15.TextAlignment = ContentAlignment.MiddleCenter;
            btn15.UseVisualStyleBackColor = true;
            btn15.Click += new EventHandler(btnDetails_Click);
            // 
            // btn16
            // 
            btn16.BackColor = Color.Transparent;
            btn16.BaseColor = Color.FromArgb(237, 237, 237);
            btn16.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn16.CheckedForeColor = Color.White;
            btn16.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn16.ForeColor = Color.DimGray;
            btn16.GradientValue = 10;
            btn16.LanguageID = "";
            btn16.Location = new Point(148, 220);
            btn16.Margin = new Padding(1);
            btn16.Name = "btn16";
            btn16.PressedSumColor = 20;
            btn16.Radius = 7;
            btn16.Size = new Size(145, 71);
            btn16.TabIndex = 16;
            btn16.TextAlignment = ContentAlignment.MiddleCenter;
            btn16.UseVisualStyleBackColor = true;
            btn16.Click += new EventHandler(btnDetails_Click);
            // 
            // btn17
            // 
            btn17.BackColor = Color.Transparent;
            btn17.BaseColor = Color.FromArgb(237, 237, 237);
            btn17.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn17.CheckedForeColor = Color.White;
            btn17.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn17.ForeColor = Color.DimGray;
            btn17.GradientValue = 10;
            btn17.LanguageID = "";
            btn17.Location = new Point(295, 220);
            btn17.Margin = new Padding(1);
            btn17.Name = "btn17";
            btn17.PressedSumColor = 20;
            btn17.Radius = 7;
            btn17.Size = new Size(145, 71);
            btn17.TabIndex = 17;
            btn17.TextAlignment = ContentAlignment.MiddleCenter;
            btn17.UseVisualStyleBackColor = true;
            btn17.Click += new EventHandler(btnDetails_Click);
            // 
            // btn18
            // 
            btn18.BackColor = Color.Transparent;
            btn18.BaseColor = Color.FromArgb(237, 237, 237);
            btn18.CheckedBaseColor = Color.FromArgb(6, 41, 162);
            btn18.CheckedForeColor = Color.White;
            btn18.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn18.ForeColor = Color.DimGray;
            btn18.GradientValue = 10;
            btn18.LanguageID = "";
            btn18.Location = new Point(442, 220);
            btn18.Margin = new Padding(1);
            btn18.Name = "btn18";
            btn18.PressedSumColor = 20;
            btn18.Radius = 7;
            btn18.Size = new Size(145, 71);
            btn18.TabIndex = 18;
            btn18.TextAlignment = ContentAlignment.MiddleCenter;
            btn18.UseVisualStyleBackColor = true;
            btn18.Click += new EventHandler(btnDetails_Click);
            // 
            // btnDPrev
            // 
            btnDPrev.BackColor = Color.Transparent;
            btnDPrev.BaseColor = Color.FromArgb(237, 237, 237);
            btnDPrev.ForeColor = Color.DimGray;
            btnDPrev.Image = (Image)resources.GetObject("btnDPrev.Image");
            btnDPrev.ImageAlign = ContentAlignment.MiddleCenter;
            btnDPrev.LanguageID = "";
            btnDPrev.Location = new Point(589, 220);
            btnDPrev.Margin = new Padding(1);
            btnDPrev.Name = "btnDPrev";
            btnDPrev.PressedSumColor = 20;
            btnDPrev.Size = new Size(72, 71);
            btnDPrev.TabIndex = 206;
            btnDPrev.TextImageRelation = TextImageRelation.Overlay;
            btnDPrev.MouseClick += new MouseEventHandler(btnDPrev_MouseClick);
            // 
            // btnDNext
            // 
            btnDNext.BackColor = Color.Transparent;
            btnDNext.BaseColor = Color.FromArgb(237, 237, 237);
            btnDNext.ForeColor = Color.DimGray;
            btnDNext.Image = (Image)resources.GetObject("btnDNext.Image");
            btnDNext.ImageAlign = ContentAlignment.MiddleCenter;
            btnDNext.LanguageID = "";
            btnDNext.Location = new Point(663, 220);
            btnDNext.Margin = new Padding(1);
            btnDNext.Name = "btnDNext";
            btnDNext.PressedSumColor = 20;
            btnDNext.Size = new Size(72, 71);
            btnDNext.TabIndex = 207;
            btnDNext.TextImageRelation = TextImageRelation.Overlay;
            btnDNext.MouseClick += new MouseEventHandler(btnDNext_MouseClick);
            // 
            // lpGroup
            // 
            lpGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lpGroup.Controls.Add(rbtnGroup0);
            lpGroup.Controls.Add(rbtnGroup1);
            lpGroup.Controls.Add(rbtnGroup2);
            lpGroup.Controls.Add(rbtnGroup3);
            lpGroup.Controls.Add(rbtnGroup4);
            lpGroup.Controls.Add(rbtnGroup5);
            lpGroup.Controls.Add(rbtnGroup6);
            lpGroup.Controls.Add(rbtnGroup7);
            lpGroup.Controls.Add(rbtnGroup8);
            lpGroup.Controls.Add(btnGPrev);
            lpGroup.Controls.Add(btnGNext);
            lpGroup.Location = new Point(23, 80);
            lpGroup.Name = "lpGroup";
            lpGroup.Size = new Size(738, 147);
            lpGroup.TabIndex = 20059;
            // 
            // rbtnGroup0
            // 
            rbtnGroup0.BackColor = Color.Transparent;
            rbtnGroup0.BaseColor = Color.Gainsboro;
            rbtnGroup0.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            rbtnGroup0.CheckedForeColor = Color.Navy;
            rbtnGroup0.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rbtnGroup0.ForeColor = Color.DimGray;
            rbtnGroup0.GradientValue = 10;
            rbtnGroup0.LanguageID = "";
            rbtnGroup0.Location = new Point(1, 1);
            rbtnGroup0.Margin = new Padding(1);
            rbtnGroup0.Name = "rbtnGroup0";
            rbtnGroup0.PressedSumColor = 20;
            rbtnGroup0.Radius = 7;
            rbtnGroup0.Size = new Size(145, 71);
            rbtnGroup0.TabIndex = 0;
            rbtnGroup0.TextAlignment = ContentAlignment.MiddleCenter;
            rbtnGroup0.UseVisualStyleBackColor = false;
            rbtnGroup0.Click += new EventHandler(btnHeader_Click);
            // 
            // rbtnGroup1
            // 
            rbtnGroup1.BackColor = Color.Transparent;
            rbtnGroup1.BaseColor = Color.Gainsboro;
            rbtnGroup1.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            rbtnGroup1.CheckedForeColor = Color.Navy;
            rbtnGroup1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rbtnGroup1.ForeColor = Color.DimGray;
            rbtnGroup1.GradientValue = 10;
            rbtnGroup1.LanguageID = "";
            rbtnGroup1.Location = new Point(148, 1);
            rbtnGroup1.Margin = new Padding(1);
            rbtnGroup1.Name = "rbtnGroup1";
            rbtnGroup1.PressedSumColor = 20;
            rbtnGroup1.Radius = 7;
            rbtnGroup1.Size = new Size(145, 71);
            rbtnGroup1.TabIndex = 1;
            rbtnGroup1.TextAlignment = ContentAlignment.MiddleCenter;
            rbtnGroup1.UseVisualStyleBackColor = true;
            rbtnGroup1.Click += new EventHandler(btnHeader_Click);
            // 
            // rbtnGroup2
            // 
            rbtnGroup2.BackColor = Color.Transparent;
            rbtnGroup2.BaseColor = Color.Gainsboro;
            rbtnGroup2.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            rbtnGroup2.CheckedForeColor = Color.Navy;
            rbtnGroup2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rbtnGroup2.ForeColor = Color.DimGray;
            rbtnGroup2.GradientValue = 10;
            rbtnGroup2.LanguageID = "";
            rbtnGroup2.Location = new Point(295, 1);
            rbtnGroup2.Margin = new Padding(1);
            rbtnGroup2.Name = "rbtnGroup2";
            rbtnGroup2.PressedSumColor = 20;
            rbtnGroup2.Radius = 7;
            rbtnGroup2.Size = new Size(145, 71);
            rbtnGroup2.TabIndex = 2;
            rbtnGroup2.TextAlignment = ContentAlignment.MiddleCenter;
            rbtnGroup2.UseVisualStyleBackColor = true;
            rbtnGroup2.Click += new EventHandler(btnHeader_Click);
            // 
            // rbtnGroup3
            // 
            rbtnGroup3.BackColor = Color.Transparent;
            rbtnGroup3.BaseColor = Color.Gainsboro;
            rbtnGroup3.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            rbtnGroup3.CheckedForeColor = Color.Navy;
            rbtnGroup3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rbtnGroup3.ForeColor = Color.DimGray;
            rbtnGroup3.GradientValue = 10;
            rbtnGroup3.LanguageID = "";
            rbtnGroup3.Location = new Point(442, 1);
            rbtnGroup3.Margin = new Padding(1);
            rbtnGroup3.Name = "rbtnGroup3";
            rbtnGroup3.PressedSumColor = 20;
            rbtnGroup3.Radius = 7;
            rbtnGroup3.Size = new Size(145, 71);
            rbtnGroup3.TabIndex = 3;
            rbtnGroup3.TextAlignment = ContentAlignment.MiddleCenter;
            rbtnGroup3.UseVisualStyleBackColor = true;
            rbtnGroup3.Click += new EventHandler(btnHeader_Click);
            // 
            // rbtnGroup4
            // 
            rbtnGroup4.BackColor = Color.Transparent;
            rbtnGroup4.BaseColor = Color.Gainsboro;
            rbtnGroup4.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            rbtnGroup4.CheckedForeColor = Color.Navy;
            rbtnGroup4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rbtnGroup4.ForeColor = Color.DimGray;
            rbtnGroup4.GradientValue = 10;
            rbtnGroup4.LanguageID = "";
            rbtnGroup4.Location = new Point(589, 1);
            rbtnGroup4.Margin = new Padding(1);
            rbtnGroup4.Name = "rbtnGroup4";
            rbtnGroup4.PressedSumColor = 20;
            rbtnGroup4.Radius = 7;
            rbtnGroup4.Size = new Size(145, 71);
            rbtnGroup4.TabIndex = 4;
            rbtnGroup4.TextAlignment = ContentAlignment.MiddleCenter;
            rbtnGroup4.UseVisualStyleBackColor = true;
            rbtnGroup4.Click += new EventHandler(btnHeader_Click);
            // 
            // rbtnGroup5
            // 
            rbtnGroup5.BackColor = Color.Transparent;
            rbtnGroup5.BaseColor = Color.Gainsboro;
            rbtnGroup5.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            rbtnGroup5.CheckedForeColor = Color.Navy;
            rbtnGroup5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rbtnGroup5.ForeColor = Color.DimGray;
            rbtnGroup5.GradientValue = 10;
            rbtnGroup5.LanguageID = "";
            rbtnGroup5.Location = new Point(1, 74);
            rbtnGroup5.Margin = new Padding(1);
            rbtnGroup5.Name = "rbtnGroup5";
            rbtnGroup5.PressedSumColor = 20;
            rbtnGroup5.Radius = 7;
            rbtnGroup5.Size = new Size(145, 71);
            rbtnGroup5.TabIndex = 5;
            rbtnGroup5.TextAlignment = ContentAlignment.MiddleCenter;
            rbtnGroup5.UseVisualStyleBackColor = true;
            rbtnGroup5.Click += new EventHandler(btnHeader_Click);
            // 
            // rbtnGroup6
            // 
            rbtnGroup6.BackColor = Color.Transparent;
            rbtnGroup6.BaseColor = Color.Gainsboro;
            rbtnGroup6.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            rbtnGroup6.CheckedForeColor = Color.Navy;
            rbtnGroup6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rbtnGroup6.ForeColor = Color.DimGray;
            rbtnGroup6.GradientValue = 10;
            rbtnGroup6.LanguageID = "";
            rbtnGroup6.Location = new Point(148, 74);
            rbtnGroup6.Margin = new Padding(1);
            rbtnGroup6.Name = "rbtnGroup6";
            rbtnGroup6.PressedSumColor = 20;
            rbtnGroup6.Radius = 7;
            rbtnGroup6.Size = new Size(145, 71);
            rbtnGroup6.TabIndex = 6;
            rbtnGroup6.TextAlignment = ContentAlignment.MiddleCenter;
            rbtnGroup6.UseVisualStyleBackColor = true;
            rbtnGroup6.Click += new EventHandler(btnHeader_Click);
            // 
            // rbtnGroup7
            // 
            rbtnGroup7.BackColor = Color.Transparent;
            rbtnGroup7.BaseColor = Color.Gainsboro;
            rbtnGroup7.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            rbtnGroup7.CheckedForeColor = Color.Navy;
            rbtnGroup7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rbtnGroup7.ForeColor = Color.DimGray;
            rbtnGroup7.GradientValue = 10;
            rbtnGroup7.LanguageID = "";
            rbtnGroup7.Location = new Point(295, 74);
            rbtnGroup7.Margin = new Padding(1);
            rbtnGroup7.Name = "rbtnGroup7";
            rbtnGroup7.PressedSumColor = 20;
            rbtnGroup7.Radius = 7;
            rbtnGroup7.Size = new Size(145, 71);
            rbtnGroup7.TabIndex = 7;
            rbtnGroup7.TextAlignment = ContentAlignment.MiddleCenter;
            rbtnGroup7.UseVisualStyleBackColor = true;
            rbtnGroup7.Click += new EventHandler(btnHeader_Click);
            // 
            // rbtnGroup8
            // 
            rbtnGroup8.BackColor = Color.Transparent;
            rbtnGroup8.BaseColor = Color.Gainsboro;
            rbtnGroup8.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            rbtnGroup8.CheckedForeColor = Color.Navy;
            rbtnGroup8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rbtnGroup8.ForeColor = Color.DimGray;
            rbtnGroup8.GradientValue = 10;
            rbtnGroup8.LanguageID = "";
            rbtnGroup8.Location = new Point(442, 74);
            rbtnGroup8.Margin = new Padding(1);
            rbtnGroup8.Name = "rbtnGroup8";
            rbtnGroup8.PressedSumColor = 20;
            rbtnGroup8.Radius = 7;
            rbtnGroup8.Size = new Size(145, 71);
            rbtnGroup8.TabIndex = 8;
            rbtnGroup8.TextAlignment = ContentAlignment.MiddleCenter;
            rbtnGroup8.UseVisualStyleBackColor = true;
            rbtnGroup8.Click += new EventHandler(btnHeader_Click);
            // 
            // btnGPrev
            // 
            btnGPrev.BackColor = Color.Transparent;
            btnGPrev.BaseColor = Color.Gainsboro;
            btnGPrev.DisableBaseColor = Color.LightGray;
            btnGPrev.ForeColor = Color.DimGray;
            btnGPrev.Image = (Image)resources.GetObject("btnGPrev.Image");
            btnGPrev.ImageAlign = ContentAlignment.MiddleCenter;
            btnGPrev.LanguageID = "";
            btnGPrev.Location = new Point(589, 74);
            btnGPrev.Margin = new Padding(1);
            btnGPrev.Name = "btnGPrev";
            btnGPrev.PressedSumColor = 20;
            btnGPrev.Size = new Size(72, 71);
            btnGPrev.TabIndex = 204;
            btnGPrev.TextImageRelation = TextImageRelation.Overlay;
            btnGPrev.MouseClick += new MouseEventHandler(btnGPrev_MouseClick);
            // 
            // btnGNext
            // 
            btnGNext.BackColor = Color.Transparent;
            btnGNext.BaseColor = Color.Gainsboro;
            btnGNext.DisableBaseColor = Color.LightGray;
            btnGNext.ForeColor = Color.DimGray;
            btnGNext.Image = (Image)resources.GetObject("btnGNext.Image");
            btnGNext.ImageAlign = ContentAlignment.MiddleCenter;
            btnGNext.LanguageID = "";
            btnGNext.Location = new Point(663, 74);
            btnGNext.Margin = new Padding(1);
            btnGNext.Name = "btnGNext";
            btnGNext.PressedSumColor = 20;
            btnGNext.Size = new Size(72, 71);
            btnGNext.TabIndex = 205;
            btnGNext.TextImageRelation = TextImageRelation.Overlay;
            btnGNext.Click += new EventHandler(btnGNext_Click);
            // 
            // btnSave
            // 
            btnSave.BackColor = Color.Transparent;
            btnSave.BackgroundImage = OrderResource.graybuttonimage;
            btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            btnSave.DisableForeColor = Color.White;
            btnSave.DisableImage = OrderResource.graybuttonimage;
            btnSave.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            btnSave.LanguageID = "1099";
            btnSave.Location = new Point(819, 322);
            btnSave.MouseDownForeColor = Color.White;
            btnSave.MouseDownImage = OrderResource.graybuttonimage;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(140, 71);
            btnSave.TabIndex = 20057;
            btnSave.Text = "Save";
            btnSave.TextAlign = ContentAlignment.MiddleCenter;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Export = false;
            label36.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label36.ForeColor = Color.Red;
            label36.Location = new Point(790, 190);
            label36.Name = "label36";
            label36.Size = new Size(40, 14);
            label36.TabIndex = 20054;
            label36.Tag = "1512";
            label36.Text = "Name";
            // 
            // label10
            // 
            label10.BackColor = Color.Red;
            label10.Export = false;
            label10.Location = new Point(783, 196);
            label10.Name = "label10";
            label10.Size = new Size(4, 4);
            label10.TabIndex = 20055;
            // 
            // txtName
            // 
            txtName.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtName.Location = new Point(767, 212);
            txtName.Name = "txtName";
            txtName.Size = new Size(230, 30);
            txtName.TabIndex = 20056;
            // 
            // posPanel9
            // 
            posPanel9.BackgroundImage = (Image)resources.GetObject("posPanel9.BackgroundImage");
            posPanel9.ColumnsPerRow = 0;
            posPanel9.Dock = DockStyle.Right;
            posPanel9.Export = false;
            posPanel9.Location = new Point(1003, 17);
            posPanel9.Name = "posPanel9";
            posPanel9.Row = 0;
            posPanel9.Size = new Size(17, 674);
            posPanel9.TabIndex = 3;
            posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            posPanel8.BackgroundImage = (Image)resources.GetObject("posPanel8.BackgroundImage");
            posPanel8.ColumnsPerRow = 0;
            posPanel8.Dock = DockStyle.Left;
            posPanel8.Export = false;
            posPanel8.Location = new Point(0, 17);
            posPanel8.Name = "posPanel8";
            posPanel8.Row = 0;
            posPanel8.Size = new Size(17, 674);
            posPanel8.TabIndex = 2;
            posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            posPanel4.ColumnsPerRow = 0;
            posPanel4.Controls.Add(posPanel5);
            posPanel4.Controls.Add(posPanel6);
            posPanel4.Controls.Add(posPanel7);
            posPanel4.Dock = DockStyle.Bottom;
            posPanel4.Export = false;
            posPanel4.Location = new Point(0, 691);
            posPanel4.Name = "posPanel4";
            posPanel4.Row = 0;
            posPanel4.Size = new Size(1020, 17);
            posPanel4.TabIndex = 1;
            posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            posPanel5.BackgroundImage = (Image)resources.GetObject("posPanel5.BackgroundImage");
            posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel5.ColumnsPerRow = 0;
            posPanel5.Dock = DockStyle.Top;
            posPanel5.Export = false;
            posPanel5.Location = new Point(17, 0);
            posPanel5.Name = "posPanel5";
            posPanel5.Row = 0;
            posPanel5.Size = new Size(986, 17);
            posPanel5.TabIndex = 3;
            posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            posPanel6.BackgroundImage = (Image)resources.GetObject("posPanel6.BackgroundImage");
            posPanel6.ColumnsPerRow = 0;
            posPanel6.Dock = DockStyle.Right;
            posPanel6.Export = false;
            posPanel6.Location = new Point(1003, 0);
            posPanel6.Name = "posPanel6";
            posPanel6.Row = 0;
            posPanel6.Size = new Size(17, 17);
            posPanel6.TabIndex = 1;
            posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            posPanel7.BackgroundImage = (Image)resources.GetObject("posPanel7.BackgroundImage");
            posPanel7.ColumnsPerRow = 0;
            posPanel7.Dock = DockStyle.Left;
            posPanel7.Export = false;
            posPanel7.Location = new Point(0, 0);
            posPanel7.Name = "posPanel7";
            posPanel7.Row = 0;
            posPanel7.Size = new Size(17, 17);
            posPanel7.TabIndex = 0;
            posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            pnlCenterTop.ColumnsPerRow = 0;
            pnlCenterTop.Controls.Add(posPanel3);
            pnlCenterTop.Controls.Add(posPanel2);
            pnlCenterTop.Controls.Add(posPanel1);
            pnlCenterTop.Dock = DockStyle.Top;
            pnlCenterTop.Export = false;
            pnlCenterTop.Location = new Point(0, 0);
            pnlCenterTop.Name = "pnlCenterTop";
            pnlCenterTop.Row = 0;
            pnlCenterTop.Size = new Size(1020, 17);
            pnlCenterTop.TabIndex = 0;
            pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            posPanel3.BackgroundImage = (Image)resources.GetObject("posPanel3.BackgroundImage");
            posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel3.ColumnsPerRow = 0;
            posPanel3.Dock = DockStyle.Top;
            posPanel3.Export = false;
            posPanel3.Location = new Point(17, 0);
            posPanel3.Name = "posPanel3";
            posPanel3.Row = 0;
            posPanel3.Size = new Size(986, 17);
            posPanel3.TabIndex = 3;
            posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            posPanel2.BackgroundImage = (Image)resources.GetObject("posPanel2.BackgroundImage");
            posPanel2.ColumnsPerRow = 0;
            posPanel2.Dock = DockStyle.Right;
            posPanel2.Export = false;
            posPanel2.Location = new Point(1003, 0);
            posPanel2.Name = "posPanel2";
            posPanel2.Row = 0;
            posPanel2.Size = new Size(17, 17);
            posPanel2.TabIndex = 1;
            posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            posPanel1.BackgroundImage = (Image)resources.GetObject("posPanel1.BackgroundImage");
            posPanel1.ColumnsPerRow = 0;
            posPanel1.Dock = DockStyle.Left;
            posPanel1.Export = false;
            posPanel1.Location = new Point(0, 0);
            posPanel1.Name = "posPanel1";
            posPanel1.Row = 0;
            posPanel1.Size = new Size(17, 17);
            posPanel1.TabIndex = 0;
            posPanel1.WidthPercent = 0;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackgroundImage = O_Resource._17_operation_box_02_btn_bg;
            panel1.Controls.Add(btnKeyboard);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(btnClose);
            panel1.Location = new Point(1, 7);
            panel1.Name = "panel1";
            panel1.Size = new Size(1021, 48);
            panel1.TabIndex = 424;
            // 
            // btnKeyboard
            // 
            btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnKeyboard.BackColor = Color.Transparent;
            btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            btnKeyboard.DisableForeColor = Color.DimGray;
            btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            btnKeyboard.LanguageID = "";
            btnKeyboard.Location = new Point(913, 5);
            btnKeyboard.MouseDownForeColor = Color.White;
            btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            btnKeyboard.Name = "btnKeyboard";
            btnKeyboard.Size = new Size(35, 35);
            btnKeyboard.TabIndex = 422;
            btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            btnKeyboard.Click += new EventHandler(btnKeyboard_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Export = false;
            label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.Location = new Point(14, 5);
            label1.Name = "label1";
            label1.Size = new Size(182, 29);
            label1.TabIndex = 126;
            label1.Tag = "6196";
            label1.Text = "Pay-In Design";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = Color.Transparent;
            btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new Point(956, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(62, 42);
            btnClose.TabIndex = 124;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // F_SET_PAYIN
            // 
            BackColor = Color.FromArgb(83, 83, 83);
            ClientSize = new Size(1024, 768);
            Controls.Add(panel1);
            Controls.Add(pnlCenter);
            Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "F_SET_PAYIN";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(F_SET_PAYIN_Load);
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            pbsLinePanel1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            lpGroup.ResumeLayout(false);
            posPanel4.ResumeLayout(false);
            pnlCenterTop.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
