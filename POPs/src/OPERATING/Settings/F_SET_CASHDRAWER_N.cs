/*
 * Edits one cash drawer record: a numeric password of up to 4 characters and two auto-open flags
 * for card and check payments, kept in FILED10, FILED12 and FILED13 of a BAS_D row. The
 * constructor copies the stored row into the controls. Load then records the control state, and
 * Close compares against that record to decide whether to prompt for a save. A save runs a
 * parameterized UPDATE through the COMMON database manager and records the state again on success.
 * As a wizard page, ChangeWzForm strips the standalone buttons and footer, and ProcessWizzard
 * saves without the success popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Cash drawer settings screen. It works alone as a dialog or as a wizard step, and reads and
    /// writes one BAS_D row keyed by m_bashcode/m_basdcode.
    /// </summary>
    public class F_SET_CASHDRAWER_N : ZENMETOR.Util.POSForm, IWizardForm
    {
        /// <summary>
        /// Filled by LoadSet. Only its first row is read, so any further rows matching the key are
        /// ignored.
        /// </summary>
        DataTable m_dataTable = new DataTable();
        string m_Posid = clsUtil.getposid().ToString();
        /// <summary>
        /// Together with m_basdcode, this is the fixed key read by both the SELECT in LoadSet and
        /// the UPDATE in LocalSaveProcess, so the row loaded is the row saved.
        /// </summary>
        string m_bashcode = "CF";
        string m_basdcode = "110";
        /// <summary>
        /// Holds the result of the latest SaveCashDrawOption call and is overwritten on each call.
        /// </summary>
        bool m_success = false;
        /// <summary>
        /// Stays null until Load runs. btnClose_Click compares the current controls against it.
        /// </summary>
        List<string> m_currentlist;

        private System.ComponentModel.IContainer components = null;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSMaskEdit mskCashBoxPassword;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCheckPayCashBox;
        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCardPayCashBox;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;

        public F_SET_CASHDRAWER_N()
        {
            // Must run before LoadSet, because LoadSet writes into the controls created here.
            InitializeComponent();
            // Values are loaded before the Load event, so the snapshot taken in Load holds the
            // stored values rather than the designer defaults.
            LoadSet();
        }

        private void F_SET_CASHDRAWER_N_Load(object sender, EventArgs e)
        {
            // Baseline for unsaved-change detection when Close is pressed.
            m_currentlist = OperationsUtil.GetControl(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When nothing changed since the last load or save, the form closes without prompting.
            if (OperationsUtil.GetCompareResult(m_currentlist, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                // The prompt offers a save. OK saves, and any other result closes without saving.
                using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (message.ShowDialog() == DialogResult.OK)
                    {
                        // If this save fails, the form stays open so the edits are not lost.
                        if (SaveCashDrawOption(true))
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        // Declining the prompt discards the edits and closes.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }
        private void LoadSet()
        {
            try
            {
                string strSql = string.Format("SELECT * FROM BAS_D WHERE BASH_CODE = '{0}' and BASD_CODE = '{1}'", m_bashcode, m_basdcode);
                // The row is read only when DBSelect returns 0. Any other return leaves the
                // controls as designed.
                if (clsDBProcess.DBSelect(strSql, m_dataTable, true, true) == 0)
                {
                    // With no matching row, the controls keep their designer defaults: empty
                    // password and both options unchecked.
                    if (m_dataTable.Rows.Count > 0)
                    {
                        mskCashBoxPassword.Text = m_dataTable.Rows[0]["FILED10"].ToString();
                        // Only the stored text "1" counts as enabled. Any other value, including
                        // DBNull, leaves the option unchecked.
                        chkCardPayCashBox.Checked = (m_dataTable.Rows[0]["FILED12"].ToString() == "1" ? true : false);
                        chkCheckPayCashBox.Checked = (m_dataTable.Rows[0]["FILED13"].ToString() == "1" ? true : false);
                    }
                }
                // Puts focus on the password box, the first field in tab order.
                this.mskCashBoxPassword.Select();
            }
            catch (Exception ex)
            {
                // A load error is shown from inside the constructor, which still completes and
                // leaves the designer defaults in place.
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ex.Message)) { msg.ShowDialog(); }
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The returned flag is not needed here, because SaveCashDrawOption already shows
                // the success or failure message.
                SaveCashDrawOption(true);
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ex.Message)) 
                { 
                    msg.ShowDialog();
                }
            }
        }

        private bool SaveCashDrawOption(bool _showResultMessage)
        {
            // The result is kept in the field as well as returned, so callers and the wizard path
            // see the same outcome.
            m_success = LocalSaveProcess();
            if (m_success)
            {
                if (_showResultMessage)
                {
                    using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        msg.ShowDialog();
                    }
                }

                // Re-snapshot after a successful save so a later Close does not ask to save again.
                m_currentlist = OperationsUtil.GetControl(this);
            }
            else
            {
                // Failure is reported only when the caller asked for messages; the wizard path
                // shows its own.
                if (_showResultMessage)
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    msg.ShowDialog();
                }
            }

            return m_success;
        }

        private bool LocalSaveProcess()
        {
            StringBuilder queryBuilder = new StringBuilder();
            // The statement only updates and never inserts, so it writes only to a row that
            // already exists under the key.
            queryBuilder.AppendLine("UPDATE BAS_D");
            queryBuilder.AppendLine("SET FILED10 = @filed10");
            queryBuilder.AppendLine("    , FILED12 = @filed12");
            queryBuilder.AppendLine("    , FILED13 = @filed13");
            queryBuilder.AppendLine("WHERE BASH_CODE = @bash_code ");
            queryBuilder.AppendLine("  AND BASD_CODE = @basd_code");

            // The command is built without a connection and handed whole to the COMMON database
            // manager below.
            var sqlCommand = new SqlCommand();
            // The mask limits input to at most 4 numeric characters, and Trim drops surrounding
            // spaces before storing.
            sqlCommand.Parameters.AddWithValue("@filed10", SqlDbType.NVarChar).Value = mskCashBoxPassword.Text.Trim();
            // Stored as 1/0, matching the "1" test in LoadSet.
            sqlCommand.Parameters.AddWithValue("@filed12", SqlDbType.NVarChar).Value = chkCardPayCashBox.Checked ? 1 : 0;
            sqlCommand.Parameters.AddWithValue("@filed13", SqlDbType.NVarChar).Value = chkCheckPayCashBox.Checked ? 1 : 0;
            sqlCommand.Parameters.AddWithValue("@bash_code", SqlDbType.NVarChar).Value = m_bashcode;
            sqlCommand.Parameters.AddWithValue("@basd_code", SqlDbType.NVarChar).Value = m_basdcode;
            sqlCommand.CommandText = queryBuilder.ToString();

            // The result is exactly what ExecuteQuery on the COMMON connection reports.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
            {
                return true;
            }

            return false;
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs on mouse click and only calls clsConfig.RunOSK with the Restaurant type. It
            // changes no settings on this form.
            clsConfig.RunOSK(clsConfig.OSKType.Restaurant);
        }

        #region IWizardForm 멤버

        /// <summary>
        /// Adapts the standalone layout for a wizard host, whose own navigation replaces the close
        /// and save buttons. The footer message panel and the divider are hidden with them.
        /// </summary>
        public void ChangeWzForm()
        {
            this.btnClose.Visible = false;
            this.btnSave.Visible = false;
            this.posPanel11.Visible = false;
            this.lblLine.Visible = false;
            // The keyboard button takes the divider's spot, because the close button beside it is
            // hidden.
            this.btnKeyboard.Location = new Point(this.lblLine.Location.X, this.lblLine.Location.Y - 2);

            // Worked numbers: posPanel11 is 55 high, so the centre panel grows by 60 and the form
            // shrinks by 55 + 5 + 58 = 118.
            this.pnlCenter.Height += this.posPanel11.Height + 5;
            // With the borderless 640x480 client size, the form goes from 480 to 362 high. Because
            // pnlCenter is anchored top and bottom, its bottom edge follows: after growing to 415
            // it ends at 297, still below pbPanel's bottom edge at 13 + 238 = 251.
            this.Height -= this.posPanel11.Height + 5 + this.btnSave.Height;
        }

        public System.Windows.Forms.Form GetFormInstance()
        {
            // Returns this form itself, so the wizard host shows and sizes the same instance whose
            // ProcessWizzard it calls.
            return this;
        }

        /// <summary>
        /// Wizard step: saves without the success popup, and returns false to keep the wizard on
        /// this page when saving fails.
        /// </summary>
        public bool ProcessWizzard()
        {
            // 저장을 체크한다. 
            if (SaveCashDrawOption(false))
            {
                return true;
            }
            else
            {
                // SaveCashDrawOption(false) suppresses its own failure popup, so this is the only
                // failure message the wizard path shows.
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    msg.ShowDialog();
                }

                return false;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tab order puts the password at 0 and the card and check options at
        /// 1 and 2, and the password box shows '*' for each character.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_CASHDRAWER_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.mskCashBoxPassword = new ZENMETOR.Util.POSMaskEdit();
            this.chkCheckPayCashBox = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.chkCardPayCashBox = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "1694";
            this.label1.Text = "Cash Drawer Information";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(620, 355);
            this.pnlCenter.TabIndex = 331;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(490, 279);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.mskCashBoxPassword);
            this.pbPanel.Controls.Add(this.chkCheckPayCashBox);
            this.pbPanel.Controls.Add(this.label5);
            this.pbPanel.Controls.Add(this.chkCardPayCashBox);
            this.pbPanel.Controls.Add(this.label4);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(12, 13);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(594, 238);
            this.pbPanel.TabIndex = 387;
            // 
            // mskCashBoxPassword
            // 
            this.mskCashBoxPassword.BASDCODE = "";
            this.mskCashBoxPassword.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mskCashBoxPassword.FORMATSTRING = null;
            this.mskCashBoxPassword.Location = new System.Drawing.Point(316, 55);
            this.mskCashBoxPassword.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.mskCashBoxPassword.MaxLength = 4;
            this.mskCashBoxPassword.Name = "mskCashBoxPassword";
            this.mskCashBoxPassword.NoEnter = false;
            this.mskCashBoxPassword.PasswordChar = '*';
            this.mskCashBoxPassword.Size = new System.Drawing.Size(95, 30);
            this.mskCashBoxPassword.TabIndex = 0;
            this.mskCashBoxPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkCheckPayCashBox
            // 
            this.chkCheckPayCashBox.BackColor = System.Drawing.Color.Transparent;
            this.chkCheckPayCashBox.Checked = false;
            this.chkCheckPayCashBox.CheckedBackgroundImage = null;
            this.chkCheckPayCashBox.CheckedIcon = NResource.ChkBtn_on;
            this.chkCheckPayCashBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCheckPayCashBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheckPayCashBox.Icon = NResource.ChkBtn_off;
            this.chkCheckPayCashBox.LanguageID = "1693";
            this.chkCheckPayCashBox.Location = new System.Drawing.Point(160, 138);
            this.chkCheckPayCashBox.Name = "chkCheckPayCashBox";
            this.chkCheckPayCashBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCheckPayCashBox.Size = new System.Drawing.Size(251, 28);
            this.chkCheckPayCashBox.TabIndex = 2;
            this.chkCheckPayCashBox.TagEx = null;
            this.chkCheckPayCashBox.Text = "Auto-open for Check Processing";
            this.chkCheckPayCashBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(145, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 394;
            // 
            // chkCardPayCashBox
            // 
            this.chkCardPayCashBox.BackColor = System.Drawing.Color.Transparent;
            this.chkCardPayCashBox.Checked = false;
            this.chkCardPayCashBox.CheckedBackgroundImage = null;
            this.chkCardPayCashBox.CheckedIcon = NResource.ChkBtn_on;
            this.chkCardPayCashBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCardPayCashBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCardPayCashBox.Icon = NResource.ChkBtn_off;
            this.chkCardPayCashBox.LanguageID = "1692";
            this.chkCardPayCashBox.Location = new System.Drawing.Point(160, 97);
            this.chkCardPayCashBox.Name = "chkCardPayCashBox";
            this.chkCardPayCashBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCardPayCashBox.Size = new System.Drawing.Size(251, 28);
            this.chkCardPayCashBox.TabIndex = 1;
            this.chkCardPayCashBox.TagEx = null;
            this.chkCardPayCashBox.Text = "Auto-open for Card Processing";
            this.chkCardPayCashBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(145, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 392;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(145, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 390;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(157, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 21);
            this.label3.TabIndex = 389;
            this.label3.Tag = "1691";
            this.label3.Text = "Password (4 digit)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(10, 415);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(620, 55);
            this.posPanel11.TabIndex = 357;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(546, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5650";
            this.lblMessage.Text = "You may set up a password for cash drawer";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(579, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(576, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 431;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(522, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 430;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_SET_CASHDRAWER_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_CASHDRAWER_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_CASHDRAWER_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
