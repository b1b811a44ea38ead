/*
 * A settings dialog that reads five values stored under config code CF180 into three text boxes, a
 * time picker and a check button when it is built, and writes them back to the BAS_D row with
 * BASH_CODE 'CF' and BASD_CODE '180' when Save is clicked. The text values, the four-digit time
 * and the 1/0 flag map to FILED1 through FILED5 in that order, and the load and save paths rely on
 * the same order.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public class F_SET_EMAAR_API_SETTINGS : ZENMETOR.Util.POSForm
    {
        #region Vairables
        private System.ComponentModel.IContainer components;
        List<string> m_currentList;
        private bool m_success;
        private HttpWebRequest webRequest;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSLabel label12;
        private POSLabel lblUnitNo;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private TextBox txtUnitNo;
        private TextBox txtLeaseCode;
        private POSLabel lblLeaseCode;
        private POSLabel posLabel2;
        private TextBox txtAPICode;
        private POSLabel lblAPICode;
        private POSLabel posLabel3;
        private POSLabel lblSendingTime;
        private POSLabel posLabel4;
        private POSDTPicker mskSendingTime;
        private Panel panel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkStagingEnvironment;
        #endregion

        #region Constructor
        public F_SET_EMAAR_API_SETTINGS()
        {
            InitializeComponent();
            try
            {
                txtUnitNo.Text = clsConfig.codevals("CF180", 1);
                txtLeaseCode.Text = clsConfig.codevals("CF180", 2);
                txtAPICode.Text = clsConfig.codevals("CF180", 3);
                string sendingTime = clsConfig.codevals("CF180", 4);
                if (!String.IsNullOrEmpty(sendingTime))
                {
                    // The stored time is four digits without a colon. For example, "0930" parses
                    // to 930, and the "00:00" custom format fills digits from the right to give
                    // "09:30". A non-numeric value makes double.Parse throw, and the catch
                    // rethrows it, so the form is never built.
                    mskSendingTime.Text = String.Format("{0:00:00}", double.Parse(sendingTime));
                }

                // The saved flag is "1" or "0", which str2Bool turns back into the check state.
                chkStagingEnvironment.Checked = clsUtil.str2Bool(clsConfig.codevals("CF180", 5));
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Events
        #region Form Events
        private void F_SET_EMAAR_API_SETTINGS_Load(object sender, EventArgs e)
        {
            // Keeps the list returned by OperationsUtil.GetControl for this form.
            this.m_currentList = OperationsUtil.GetControl(this);
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Each single quote is doubled so the value stays one SQL string literal in the
            // concatenated UPDATE. For example, O'Neil becomes O''Neil.
            string unitNo = txtUnitNo.Text.ToString().Trim().Replace("'", "''");
            string leaseCode = txtLeaseCode.Text.ToString().Trim().Replace("'", "''");
            string apiCode = txtAPICode.Text.ToString().Trim().Replace("'", "''");
            // "HHmm" writes the picker's time in the colon-free form that the constructor reads
            // back. For example, 13:33 is stored as "1333".
            string sendingTime = mskSendingTime.Value.ToString("HHmm");

            StringBuilder stbQuery = new StringBuilder();
            stbQuery.AppendLine("UPDATE BAS_D SET FILED1 = '" + unitNo + "', FILED2 = '" + leaseCode + "'");
            stbQuery.AppendLine(", FILED3 = '" + apiCode + "', FILED4 = '" + sendingTime + "', FILED5 = '" + (chkStagingEnvironment.Checked ? "1" : "0") + "' WHERE BASH_CODE = 'CF' AND BASD_CODE = '180'");
            int result = clsDBProcess.DBExec(stbQuery.ToString(), true, false);

            // A zero result from DBExec shows message 8225, and any other value shows message
            // 1001.
            if (result == 0)
            {
                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("8225")))
                {
                    frmMsg.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    frmMsg.ShowDialog();
                }
            }
        }
        #endregion

        #region Public Methods
        public void ChangeWzForm()
        {
            btnClose.Visible = false;
            btnSave.Visible = false;
            // With the designer's 58-pixel Save button, the form loses 66 pixels of height. This
            // removes the strip the hidden buttons used.
            this.Height -= btnSave.Height + 8;
        }

        /// <summary>
        /// Returns this form so callers can handle it as a plain Form.
        /// </summary>
        public Form GetFormInstance()
        {
            return this;
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_EMAAR_API_SETTINGS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkStagingEnvironment = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblSendingTime = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.mskSendingTime = new ZENMETOR.Util.POSDTPicker();
            this.txtAPICode = new System.Windows.Forms.TextBox();
            this.lblAPICode = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.txtLeaseCode = new System.Windows.Forms.TextBox();
            this.lblLeaseCode = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.txtUnitNo = new System.Windows.Forms.TextBox();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblUnitNo = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.chkStagingEnvironment);
            this.pnlCenter.Controls.Add(this.lblSendingTime);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.mskSendingTime);
            this.pnlCenter.Controls.Add(this.txtAPICode);
            this.pnlCenter.Controls.Add(this.lblAPICode);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.txtLeaseCode);
            this.pnlCenter.Controls.Add(this.lblLeaseCode);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.txtUnitNo);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.lblUnitNo);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(620, 420);
            this.pnlCenter.TabIndex = 337;
            this.pnlCenter.WidthPercent = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Location = new System.Drawing.Point(46, 320);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 1);
            this.panel1.TabIndex = 20104;
            // 
            // chkStagingEnvironment
            // 
            this.chkStagingEnvironment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkStagingEnvironment.BackColor = System.Drawing.Color.Transparent;
            this.chkStagingEnvironment.Checked = false;
            this.chkStagingEnvironment.CheckedBackgroundImage = null;
            this.chkStagingEnvironment.CheckedIcon = NResource.ChkBtn_on;
            this.chkStagingEnvironment.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkStagingEnvironment.DisableImage = null;
            this.chkStagingEnvironment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStagingEnvironment.ForeColor = System.Drawing.Color.Navy;
            this.chkStagingEnvironment.Icon = NResource.ChkBtn_off;
            this.chkStagingEnvironment.LanguageID = "9178";
            this.chkStagingEnvironment.Location = new System.Drawing.Point(60, 337);
            this.chkStagingEnvironment.Name = "chkStagingEnvironment";
            this.chkStagingEnvironment.Size = new System.Drawing.Size(262, 24);
            this.chkStagingEnvironment.TabIndex = 20103;
            this.chkStagingEnvironment.Tag = "";
            this.chkStagingEnvironment.TagEx = null;
            this.chkStagingEnvironment.Text = "Use staging environment";
            this.chkStagingEnvironment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSendingTime
            // 
            this.lblSendingTime.Export = false;
            this.lblSendingTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSendingTime.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblSendingTime.IsFlexible = false;
            this.lblSendingTime.Location = new System.Drawing.Point(31, 219);
            this.lblSendingTime.Name = "lblSendingTime";
            this.lblSendingTime.Size = new System.Drawing.Size(267, 21);
            this.lblSendingTime.TabIndex = 419;
            this.lblSendingTime.Tag = "8223";
            this.lblSendingTime.Text = "Sending Time";
            this.lblSendingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSendingTime.Visible = false;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel4.Export = false;
            this.posLabel4.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(24, 228);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 420;
            this.posLabel4.Visible = false;
            // 
            // mskSendingTime
            // 
            this.mskSendingTime.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.mskSendingTime.CustomFormat = "HH:mm";
            this.mskSendingTime.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.mskSendingTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mskSendingTime.Location = new System.Drawing.Point(34, 243);
            this.mskSendingTime.Name = "mskSendingTime";
            this.mskSendingTime.ShowUpDown = true;
            this.mskSendingTime.Size = new System.Drawing.Size(105, 40);
            this.mskSendingTime.TabIndex = 418;
            this.mskSendingTime.Value = new System.DateTime(2009, 2, 19, 13, 33, 22, 128);
            this.mskSendingTime.Visible = false;
            // 
            // txtAPICode
            // 
            this.txtAPICode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPICode.Location = new System.Drawing.Point(34, 176);
            this.txtAPICode.MaxLength = 64;
            this.txtAPICode.Name = "txtAPICode";
            this.txtAPICode.Size = new System.Drawing.Size(393, 30);
            this.txtAPICode.TabIndex = 417;
            // 
            // lblAPICode
            // 
            this.lblAPICode.Export = false;
            this.lblAPICode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPICode.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblAPICode.IsFlexible = false;
            this.lblAPICode.Location = new System.Drawing.Point(31, 152);
            this.lblAPICode.Name = "lblAPICode";
            this.lblAPICode.Size = new System.Drawing.Size(267, 21);
            this.lblAPICode.TabIndex = 415;
            this.lblAPICode.Tag = "8222";
            this.lblAPICode.Text = "API Code";
            this.lblAPICode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.Export = false;
            this.posLabel3.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(24, 161);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 416;
            // 
            // txtLeaseCode
            // 
            this.txtLeaseCode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLeaseCode.Location = new System.Drawing.Point(34, 110);
            this.txtLeaseCode.MaxLength = 64;
            this.txtLeaseCode.Name = "txtLeaseCode";
            this.txtLeaseCode.Size = new System.Drawing.Size(393, 30);
            this.txtLeaseCode.TabIndex = 414;
            // 
            // lblLeaseCode
            // 
            this.lblLeaseCode.Export = false;
            this.lblLeaseCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeaseCode.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblLeaseCode.IsFlexible = false;
            this.lblLeaseCode.Location = new System.Drawing.Point(31, 86);
            this.lblLeaseCode.Name = "lblLeaseCode";
            this.lblLeaseCode.Size = new System.Drawing.Size(267, 21);
            this.lblLeaseCode.TabIndex = 412;
            this.lblLeaseCode.Tag = "8221";
            this.lblLeaseCode.Text = "Lease Code";
            this.lblLeaseCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.Export = false;
            this.posLabel2.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(24, 95);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 413;
            // 
            // txtUnitNo
            // 
            this.txtUnitNo.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnitNo.Location = new System.Drawing.Point(34, 45);
            this.txtUnitNo.MaxLength = 64;
            this.txtUnitNo.Name = "txtUnitNo";
            this.txtUnitNo.Size = new System.Drawing.Size(393, 30);
            this.txtUnitNo.TabIndex = 411;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(477, 337);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 410;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // lblUnitNo
            // 
            this.lblUnitNo.Export = false;
            this.lblUnitNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitNo.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblUnitNo.IsFlexible = false;
            this.lblUnitNo.Location = new System.Drawing.Point(31, 21);
            this.lblUnitNo.Name = "lblUnitNo";
            this.lblUnitNo.Size = new System.Drawing.Size(267, 21);
            this.lblUnitNo.TabIndex = 391;
            this.lblUnitNo.Tag = "8219";
            this.lblUnitNo.Text = "Unit No.";
            this.lblUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.OrangeRed;
            this.label12.Export = false;
            this.label12.ForeColor = System.Drawing.Color.OrangeRed;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(24, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 392;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(577, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 336;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(278, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "8217";
            this.label1.Text = "Emaar API Settings";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SET_EMAAR_API_SETTINGS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_EMAAR_API_SETTINGS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_EMAAR_API_SETTINGS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
