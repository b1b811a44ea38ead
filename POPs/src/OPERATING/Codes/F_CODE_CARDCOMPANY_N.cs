/*
 * Maintains card company entries, stored as BAS_D rows under the header code held in m_bashcode,
 * through a grid of fifteen radio slots. setRaidoButton fills the slots from the database.
 * Checking a slot runs btnCP_CheckedChanged, which loads that row into the text boxes and sets
 * m_basdcode. An empty m_basdcode makes Save insert a new row, and a filled one makes it update
 * that row. Delete and Undelete only flip the HIDE column. NewProcess clears the editor, rebuilds
 * the grid and retakes the m_currentlist snapshot that btnClose_Click compares against to detect
 * unsaved edits.
 */
using ZENMETOR.Util;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_CARDCOMPANY_N : POSForm, IWizardForm
    {
        /// <summary>
        /// Number of slots in the grid, matching btnCP1 to btnCP15. It is also the most entries
        /// that are not hidden that CheckCompanyCount allows before refusing an insert.
        /// </summary>
        private const int m_ctlmaxidx = 15;

        /// <summary>
        /// Snapshot of control values from OperationsUtil.GetControl. It is retaken after every
        /// load or reset, so closing only prompts when something changed since then.
        /// </summary>
        private List<string> m_currentlist;
        private DataTable m_dataTable = new DataTable();
        /// <summary>
        /// Header code that every query and command here filters on. The two-character split in
        /// btnCP_CheckedChanged relies on its length.
        /// </summary>
        private string m_bashcode = "CP";
        /// <summary>
        /// Detail code of the entry being edited. Empty means a new entry, so Save inserts and
        /// Delete or Undelete do nothing.
        /// </summary>
        private string m_basdcode = string.Empty;
        private bool m_success;
        private ArrayList m_al = new ArrayList();
        /// <summary>
        /// Full path picked in the file dialog. It is copied into txtLogoPath only when
        /// ShowOpenFileDialog succeeds.
        /// </summary>
        private string logofilePath = string.Empty;
        /// <summary>
        /// Message id set by ShowOpenFileDialog. It stays 0 when the user cancels, so no error is
        /// shown in that case.
        /// </summary>
        private int errorLanguageID;


        public F_CODE_CARDCOMPANY_N()
        {
            InitializeComponent();
            try
            {
                // The grid is filled here, before Load, so the snapshot taken in the Load handler
                // already includes the slot captions.
                this.setRaidoButton();
            }
            catch
            {
                throw new Exception("");
            }
        }

        private void F_CODE_CARDCOMPANY_N_Load(object sender, EventArgs e)
        {
            // Baseline for the unsaved-change check in btnClose_Click.
            this.m_currentlist = OperationsUtil.GetControl(this);
        }

        private void setRaidoButton()
        {
            // All slots are blanked and disabled first, so slots past the returned rows never keep
            // old captions.
            this.initCtrl();
            string strQuery = string.Format("SELECT * FROM BAS_D WHERE BASH_CODE = '{0}' ", m_bashcode);
            // When the checkbox is unchecked, hidden entries are left out of the grid.
            if (!chkShowAllList.Checked)
                strQuery += " AND HIDE = '0' ";
            
            if (cGlobal.GetDBManager("COMMON").SelectQuery(strQuery, m_dataTable))
            {
                // Rows fill slots in query order, and one enabled "Empty" slot follows the last
                // row. For example, 3 rows fill slots 1 to 3, slot 4 becomes "Empty" and enabled,
                // and slots 5 to 15 stay disabled. With 15 or more rows there is no free slot, and
                // rows past the fifteenth are not shown.
                for (int i = 0; i < m_ctlmaxidx; ++i)
                {
                    // Slots are found by control name inside TPCPS, so renaming a designer button
                    // breaks this lookup.
                    PBRadioButton btn = (PBRadioButton)this.TPCPS.Controls["btnCP" + (i + 1).ToString()];
                    if (i < m_dataTable.Rows.Count)
                    {
                        btn.Text = m_dataTable.Rows[i]["NAME"].ToString();
                        // The tag joins header and detail codes, e.g. "CP" + "101" gives "CP101".
                        // btnCP_CheckedChanged splits it back apart.
                        btn.Tag = m_dataTable.Rows[i]["BASH_CODE"].ToString() + m_dataTable.Rows[i]["BASD_CODE"].ToString();
                        btn.Enabled = true;
                        if (m_dataTable.Rows[i]["HIDE"].ToString() == "0")
                        {
                            btn.BaseColor = Color.FromArgb(188, 204, 252);
                            btn.ForeColor = Color.Black;
                        }
                        else
                        {
                            // Hidden rows get a transparent base color. btnCP_CheckedChanged tests
                            // for that color to decide whether to show the Undelete button.
                            btn.ForeColor = Color.Gray;
                            btn.BaseColor = Color.Transparent;
                        }
                    }
                    else if (i == m_dataTable.Rows.Count)
                    {
                        // Free slot for adding a new entry. Its empty tag sends the checked
                        // handler into its new-entry branch.
                        btn.Text = "Empty";
                        btn.Tag = string.Empty;
                        btn.Enabled = true;
                        btn.BaseColor = Color.Transparent;
                        btn.ForeColor = Color.Gray;
                        btn.CheckedForeColor = Color.Black;
                    }
                    else
                    {
                        btn.Text = "Epmty";
                        btn.Tag = string.Empty;
                        btn.ForeColor = Color.Gray;
                        btn.BaseColor = Color.Transparent;
                        btn.Enabled = false;
                    }
                }
            }
        }

        private void initCtrl()
        {
            for (int i = 0; i < m_ctlmaxidx; ++i)
            {
                PBRadioButton btn = (PBRadioButton)this.TPCPS.Controls["btnCP" + (i + 1).ToString()];
                btn.Text = string.Empty;
                btn.Tag = string.Empty;
                btn.Enabled = false;
            }
        }

        /// <summary>
        /// One handler serves New, Save, Delete and Undelete, and branches on the button's designer
        /// name.
        /// </summary>
        private void btnCtrl_Click(object sender, EventArgs e)
        {
            PBBImgButton btnCtrl = (PBBImgButton)sender;
            switch (btnCtrl.Name)
            {
                case "btnNew":
                    this.NewProcess();
                    break;
                case "btnSave":
                    // Validation runs before saving. A successful save shows a confirmation, then
                    // resets the form and reloads the grid.
                    if (this.fn_checkValid())
                        if (this.SaveProcess())
                        {
                            using (F_BAS_MESSAGE frmM = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                                frmM.ShowDialog();
                            this.NewProcess();
                        }
                    break;
                case "btnDelete":
                    this.DeleteProcess();
                    break;
                case "btnUndelete":
                    this.UndeleteProcess();
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // A false result means some control value differs from the last snapshot.
            bool blCompare = OperationsUtil.GetCompareResult(this.m_currentlist, this);
            if (!blCompare)
            {
                using (F_BAS_MESSAGE frmM = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (frmM.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // If validation or saving fails, the form stays open with the user's
                        // edits. Only a successful save closes it with OK.
                        if (this.fn_checkValid())
                        {
                            if (this.SaveProcess())
                            {
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            else
                                return;
                        }
                    }
                    else
                    {
                        // Declining the prompt discards the edits and closes with Cancel.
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

        private void DeleteProcess()
        {
            // Nothing happens unless an existing entry is selected.
            if (string.IsNullOrEmpty(m_basdcode.Trim()))
                return;
            using (F_BAS_MESSAGE frmM = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1865"), MsgBtn.YesNo))
            {
                if (frmM.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The delete is soft: the row stays in BAS_D with HIDE set to 1, so Undelete
                    // can restore it.
                    m_success = this.LocalDeleteProcess();
                    if (m_success)
                    {
                        using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5174")))
                            f.ShowDialog();

                        // Reloading removes the hidden entry from the grid unless "Show All List"
                        // is checked.
                        this.NewProcess();
                    }
                    else
                    {
                        using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("DELETE", clsConfig.getmsg("5175")))
                            f.ShowDialog();
                    }
                }
            }
        }

        private bool LocalDeleteProcess()
        {
            SqlCommand cmd = new SqlCommand("UPDATE BAS_D SET HIDE = 1 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code");
            cmd.Parameters.AddWithValue("@bash_code", m_bashcode);
            cmd.Parameters.AddWithValue("@basd_code", m_basdcode);
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);
        }

        private void UndeleteProcess()
        {
            // Undelete is only offered for hidden entries, which are only listed while "Show All
            // List" is checked. It needs a selected code like Delete does.
            if (string.IsNullOrEmpty(m_basdcode.Trim()))
                return;
            m_success = this.LocalUndeleteProcess();
            if (m_success)
                this.NewProcess();
        }

        private bool LocalUndeleteProcess()
        {
            SqlCommand cmd = new SqlCommand("UPDATE BAS_D SET HIDE = 0 WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code");
            cmd.Parameters.AddWithValue("@bash_code", m_bashcode);
            cmd.Parameters.AddWithValue("@basd_code", m_basdcode);
            return cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd);
        }

        private bool SaveProcess()
        {
            this.m_success = this.LocalSaveProcess();
            return this.m_success;
        }

        /// <summary>
        /// m_basdcode picks the path: update when an entry is selected, insert when the slot count
        /// allows it, otherwise an error message and false. NAME and NAME2 both get the issuing
        /// company name, FILED1 the credit card company, FILED2 the second name, FILED9 the
        /// commission rate as text and FILED14 the logo path. FILED3 to FILED8 are written as empty
        /// strings.
        /// </summary>
        private bool LocalSaveProcess()
        {
            StringBuilder sb;
            SqlCommand cmd = new SqlCommand();

            if (!string.IsNullOrEmpty(m_basdcode))
            {
                sb = new StringBuilder();
                sb.AppendLine("UPDATE BAS_D ");
                sb.AppendLine("SET NAME = @name, FILED1= @filed1 ");
                sb.AppendLine("	, FILED2 = @secondname, FILED3=N'', FILED4=N'', FILED5=N'' ");
                sb.AppendLine("	, FILED6=N'', FILED7=N'', FILED8=N'', FILED9=@commissionRate, NAME2 = @name , FILED14 = @logopath ");
                sb.AppendLine("WHERE BASH_CODE = @bash_code AND BASD_CODE = @basd_code ");
                cmd.Parameters.AddWithValue("@basd_code", System.Data.SqlDbType.Char).Value = m_basdcode;
            }
            else if (this.CheckCompanyCount())
            {
                // New detail codes continue from the highest existing code under this header,
                // hidden rows included. With no rows the first code is 100. If the current maximum
                // is 105, the next is 106.
                string strCode = (clsDBProcess.DBSelect(string.Format("SELECT ISNULL(MAX(BASD_CODE),99)+1 FROM BAS_D WHERE BASH_CODE ='{0}'", m_bashcode), true));
                sb = new StringBuilder();
                sb.AppendLine("INSERT INTO BAS_D (BASH_CODE ,BASD_CODE ,NAME ,HIDE ,FILED1 ,FILED2 ,FILED3 ,FILED4 ");
                sb.AppendLine("					,FILED5 ,FILED6 ,FILED7 ,FILED8, FILED9, NAME2, FILED14) ");
                sb.AppendLine("VALUES (@bash_code, @basd_code, @name, 0, @filed1, @secondname, N'', N'', N'', N'', N'', N'', @commissionRate, @name, @logopath) ");
                cmd.Parameters.AddWithValue("@basd_code", System.Data.SqlDbType.Char).Value = strCode;
            }
            else
            {
                using (F_BAS_MESSAGE frmM = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1771")))
                    frmM.ShowDialog();
                return false;
            }
            // The command text is set only after the branch, because each branch builds a
            // different statement into sb.
            cmd.CommandText = sb.ToString();

            cmd.Parameters.AddWithValue("@name", System.Data.SqlDbType.NVarChar).Value = this.txtCardIssuingCom.Text.Trim();
            cmd.Parameters.AddWithValue("@filed1", System.Data.SqlDbType.NVarChar).Value = this.txtCreditCardCom.Text.Trim();
            // The decimal from the spinner is stored as text in FILED9. btnCP_CheckedChanged
            // converts it back with clsUtil.str2decimal.
            cmd.Parameters.AddWithValue("@commissionRate", System.Data.SqlDbType.NVarChar).Value = this.upDwnCommisionRate.Value.ToString();

            cmd.Parameters.AddWithValue("@secondname", System.Data.SqlDbType.NVarChar).Value = this.txtSecondName.Text;
            cmd.Parameters.AddWithValue("@logopath", System.Data.SqlDbType.NVarChar).Value = this.txtLogoPath.Text;
            cmd.Parameters.AddWithValue("@bash_code", System.Data.SqlDbType.Char).Value = m_bashcode;
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
                return true;
            else
            {
                using (F_BAS_MESSAGE frmM = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    frmM.ShowDialog();
                return false;
            }
        }

        private bool CheckCompanyCount()
        {
            DataTable dt = new DataTable();
            // If this query fails, the insert is allowed rather than blocked.
            if (cGlobal.GetDBManager("COMMON").SelectQuery("SELECT * FROM BAS_D WHERE BASH_CODE = 'CP' AND HIDE <> 1", dt))
            {
                // An insert is allowed while fewer than fifteen entries are not hidden. Hidden
                // entries do not count toward the limit.
                if (dt.Rows.Count < m_ctlmaxidx)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Counts visible entries with the same trimmed name but a different detail code, so an
        /// entry never conflicts with itself on update. For a new entry the empty code excludes
        /// nothing.
        /// </summary>
        private bool ExistsName()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT COUNT(NAME) FROM BAS_D WHERE BASH_CODE = 'CP' AND HIDE = '0' ");
            sb.AppendLine(" AND NAME = @name AND BASD_CODE <> @basd_code");
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@name", System.Data.SqlDbType.NVarChar).Value = txtCardIssuingCom.Text.Trim();
            cmd.Parameters.AddWithValue("@basd_code", System.Data.SqlDbType.Char).Value = m_basdcode;
            cmd.CommandText = sb.ToString();
            int count = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(cmd));
            if (count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, each showing its own message: the
        /// logo path, if given, must exist; both company names must be non-blank; the name must not
        /// duplicate another visible entry.
        /// </summary>
        private bool fn_checkValid()
        {
            if (!string.IsNullOrEmpty(txtLogoPath.Text) && !System.IO.File.Exists(txtLogoPath.Text))
            {
                PME_Common.ShowMessageDialog(8907);
                return false;
            }

            if (string.IsNullOrEmpty(this.txtCardIssuingCom.Text.Trim())
                || string.IsNullOrEmpty(this.txtCreditCardCom.Text.Trim()))
            {
                using (F_BAS_MESSAGE frmM = new F_BAS_MESSAGE("Error", clsConfig.getmsg("1301")))
                    frmM.ShowDialog();
                return false;
            }
            if (this.ExistsName())
            {
                using (F_BAS_MESSAGE frmM = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5047")))
                    frmM.ShowDialog();
                return false;
            }
            return true;
        }

        private void NewProcess()
        {
            // The loop runs over TPCPS.Controls.Count, which is fifteen in the designer layout,
            // the same as the slot count.
            for (int i = 1; i <= this.TPCPS.Controls.Count; ++i)
            {
                PBRadioButton radio = (PBRadioButton)this.TPCPS.Controls["btnCP" + i.ToString()];
                radio.Checked = false;
            }
            this.txtSecondName.Text = string.Empty;
            logofilePath = string.Empty;
            picCardLogo.Image = null;
            this.txtLogoPath.Text = string.Empty;
            this.txtCardIssuingCom.Text = string.Empty;
            this.txtCreditCardCom.Text = string.Empty;
            // Passing an empty string unlocks the text boxes. btnAddCardLogo is then hidden again
            // below, so Browse only appears once a slot is picked.
            this.ShowandHideLogoTools(string.Empty);
            this.txtCardIssuingCom.Focus();
            m_basdcode = string.Empty;
            this.btnUndelete.Visible = false;
            this.lblLogoPath.Visible = true;
            this.txtLogoPath.Visible = true;
            this.btnAddCardLogo.Visible = false;
            this.upDwnCommisionRate.Value = 0;
            // Rebuilding the grid also refreshes slot colors after a save, delete or undelete.
            this.setRaidoButton();
            // The snapshot is retaken last, so the reset itself does not count as an unsaved
            // change.
            this.m_currentlist = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// A FILED15 value of "1" locks the entry: the logo controls are hidden and the name boxes
        /// become read-only. Any other value, including empty, shows and unlocks them.
        /// </summary>
        private void ShowandHideLogoTools(string FILED15)
        {
            if (FILED15 == "1")
            {
                posLabel5.Visible = false;
                lblLogoPath.Visible = false;
                txtLogoPath.Visible = false;
                btnAddCardLogo.Visible = false;
                txtCreditCardCom.ReadOnly = txtSecondName.ReadOnly = txtCardIssuingCom.ReadOnly = true;
            }
            else
            {
                posLabel5.Visible = true;
                lblLogoPath.Visible = true;
                txtLogoPath.Visible = true;
                btnAddCardLogo.Visible = true;
                txtCreditCardCom.ReadOnly = txtSecondName.ReadOnly = txtCardIssuingCom.ReadOnly = false;
            }
        }

        private void btnCP_CheckedChanged(object sender, EventArgs e)
        {
            PBRadioButton btnCP = (PBRadioButton)sender;
            // CheckedChanged fires for both the newly checked and the previously checked slot.
            // Only the checked one loads data.
            if (btnCP.Checked)
            {
                if (btnCP.Tag != null && btnCP.Tag.ToString() != string.Empty)
                {
                    // The tag is split after its first two characters, the header code. For
                    // example, "CP101" gives {"CP", "101"}.
                    string[] strCode = { btnCP.Tag.ToString().Substring(0, 2), btnCP.Tag.ToString().Substring(2) };
                    try
                    {
                        // Returns FILED1, FILED2, FILED9, FILED14 and FILED15 in that order, and
                        // the indexes below follow it.
                        string[] strInfo = clsDBProcess.DBSelectOneRow(string.Format("SELECT FILED1, FILED2, FILED9, FILED14,FILED15 FROM BAS_D WHERE BASH_CODE = '{0}' AND BASD_CODE = '{1}'", m_bashcode, strCode[1].ToString()), true);
                        string filed1 = strInfo[0];
                        string filed2 = strInfo[1];
                        string filed9 = strInfo[2];
                        string filed14 = strInfo[3];
                        string filed15 = strInfo[4];

                        if (strInfo.Length != 0)
                        {
                            if (btnCP.Checked)
                            {
                                this.txtCardIssuingCom.Text = btnCP.Text;
                                this.txtCreditCardCom.Text = filed1;
                                this.txtSecondName.Text = filed2;
                                this.upDwnCommisionRate.Value = clsUtil.str2decimal(filed9);
                                txtLogoPath.Text = filed14;
                                // Setting the code here makes a later Save update this row instead
                                // of inserting.
                                m_basdcode = strCode[1].ToString();

                                ShowandHideLogoTools(filed15);

                                // Only hidden rows are drawn with a transparent base in
                                // setRaidoButton, so this shows Undelete exactly for hidden
                                // entries.
                                if (btnCP.BaseColor == Color.Transparent)
                                    this.btnUndelete.Visible = true;
                                else
                                    this.btnUndelete.Visible = false;
                            }
                            else
                            {
                                this.txtCardIssuingCom.Text = string.Empty;
                                this.txtCreditCardCom.Text = string.Empty;
                                this.txtSecondName.Text = string.Empty;
                                this.txtLogoPath.Text = string.Empty;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        using (F_BAS_MESSAGE frmM = new F_BAS_MESSAGE("Error", ex.Message))
                            frmM.ShowDialog();
                    }
                }
                else
                {
                    // Free slot chosen: its caption changes so the unchecked branch can restore
                    // "Empty" when another slot is picked.
                    btnCP.Text = "Selected";
                    this.txtCardIssuingCom.Text = string.Empty;
                    this.txtCreditCardCom.Text = string.Empty;
                    this.txtCardIssuingCom.Focus();
                    m_basdcode = string.Empty;
                    this.txtSecondName.Text = string.Empty;
                    this.txtLogoPath.Text = string.Empty;
                }
                // The snapshot is retaken after loading, so just selecting a slot does not count
                // as an edit.
                this.m_currentlist = OperationsUtil.GetControl(this);
            }
            else
            {
                if (btnCP.Text.Trim() == "Selected")
                {
                    btnCP.Text = "Empty";
                }
            }
        }
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            // NewProcess already reloads the grid with the new filter. The extra call reloads it
            // again.
            this.NewProcess();
            this.setRaidoButton();
        }

        #region IWizardForm Members

        /// <summary>
        /// Used when the form is hosted as a wizard step. The close button and message bar are
        /// hidden, and the bar's height plus 6 pixels is moved into the center panel. With the
        /// designer height of 55, the panel grows by 61 and the form shrinks by 61.
        /// </summary>
        public void ChangeWzForm()
        {
            this.btnClose.Visible = false;
            this.tbName2.Visible = false;
            this.pnlCenter.Height += this.tbName2.Height + 6;
            this.Height -= (this.tbName2.Height + 6);
            this.lblLine.Visible = false;
            this.btnKeyboard.Location = new Point(351, 7);
        }

        public System.Windows.Forms.Form GetFormInstance()
        {
            return this;
        }

        public bool ProcessWizzard()
        {
            // There is no step-specific work here, so the wizard may always proceed.
            return true;
        }
        #endregion

        /// <summary>
        /// Returns true only when the user picks an existing file of at most 1 MB, and stores its
        /// path in logofilePath. On a rejected file it sets errorLanguageID. On cancel it returns
        /// false with the id left at 0.
        /// </summary>
        private bool ShowOpenFileDialog()
        {
            errorLanguageID = 0;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.FileName = "";
            openFileDialog1.AddExtension = true;
            openFileDialog1.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.png, *.gif, *.bmp) | *.jpg; *.jpeg; *.jpe; *.png; *.gif; *.bmp";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(openFileDialog1.FileName) && !System.IO.File.Exists(openFileDialog1.FileName))
                {
                    errorLanguageID = 8907;
                    return false;
                }

                long fileSize = new FileInfo(openFileDialog1.FileName).Length;
                // Bytes are converted to megabytes. 1,572,864 bytes is 1.5 and is rejected, while
                // exactly 1,048,576 bytes is 1.0 and is accepted.
                double fileSizeInMB = fileSize / 1024.0 / 1024.0;

                if (fileSizeInMB > 1)
                {
                    errorLanguageID = 8908;
                    return false;
                }
                logofilePath = openFileDialog1.FileName;
                return true;
            }
            return false;
        }
        private void btnAddCardLogo_Click(object sender, EventArgs e)
        {
            if (ShowOpenFileDialog())
            {
                // Assigning the text also raises txtLogoPath_TextChanged, which loads the preview
                // from the same path.
                txtLogoPath.Text = logofilePath;
                if (!string.IsNullOrEmpty(txtLogoPath.Text))
                {
                    picCardLogo.Image = System.Drawing.Image.FromFile(txtLogoPath.Text);
                }
            }
            else
            {
                // Both cancel and rejection clear the stored path and the preview. The message is
                // only shown when ShowOpenFileDialog set an id.
                logofilePath = txtLogoPath.Text = string.Empty;
                picCardLogo.Image = null;
                if (errorLanguageID != 0)
                    POPs.UTIL.PME_Common.ShowMessageDialog(errorLanguageID);
            }

        }

        private void txtLogoPath_TextChanged(object sender, EventArgs e)
        {
            // The preview is cleared first, so a path that is empty or names a missing file leaves
            // no image. This covers paths loaded from the database in btnCP_CheckedChanged.
            picCardLogo.Image = null;
            if (!string.IsNullOrEmpty(txtLogoPath.Text) && System.IO.File.Exists(txtLogoPath.Text))
            {
                picCardLogo.Image = System.Drawing.Image.FromFile(txtLogoPath.Text);
            }
        }

    }
}
