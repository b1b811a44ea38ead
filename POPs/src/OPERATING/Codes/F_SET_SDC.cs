/*
 * Edits two on/off settings kept in a single BAS_D row. When the form loads, it reads FILED4 and
 * FILED5 into the two checked buttons; clicking the close button writes them back with an UPDATE
 * and then closes the form. The CheckedChanged handler on the use box keeps the startup box
 * disabled and unchecked whenever use is off. A separate button launches the SDC tool.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Text;
using System.Windows.Forms;
using ZENMETOR;
using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Settings dialog for the sales data controller; the two checkboxes map to FILED4 and FILED5
    /// of the BAS_D row with BASH_CODE 'SD' and BASD_CODE 100.
    /// </summary>
    public class F_SET_SDC : POSForm
    {
        private IContainer components = (IContainer)null;
        private POSLabel lblMessage;
        private POSLabel lbTitle;
        protected POSLabel lblLine;
        private POSPanel posPanel11;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private PictureBox lbl_memoicon;
        private Button btnRunSDCTool;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkRunSDCStartup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkUseSDC;

        public F_SET_SDC()
        {
            this.InitializeComponent();
        }

        private void F_CODE_QR_Load(object sender, EventArgs e)
        {
            LoadContols();
        }

        private void LoadContols() {
            // The array follows the SELECT column order, so index 0 is FILED4 (use) and index 1 is
            // FILED5 (startup).
            string[] settings = clsDBProcess.DBSelectOneRow("SELECT FILED4, FILED5 FROM BAS_D WHERE BASH_CODE = 'SD' AND BASD_CODE = 100", true);
            
            // Only the exact string "1" counts as on; any other value leaves the box unchecked.
            if (settings[0] == "1")
                this.chkUseSDC.Checked = true;

            // Checking chkUseSDC above must come first: it fires CheckedChanged, which enables
            // this box, so startup can only be shown checked when use is on.
            if (settings[1] == "1")
                this.chkRunSDCStartup.Checked = true;
        }

        /// <summary>
        /// Builds one UPDATE on the same keys the load reads and writes both columns from the
        /// current checkbox state, for example use on and startup off gives '1' and '0'.
        /// </summary>
        private void SaveControls()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("UPDATE BAS_D");
            // Convert.ToInt16 turns each bool into 0 or 1, matching the "1" test on load.
            stringBuilder.AppendLine(string.Format("     SET FILED4 = '{0}', FILED5 = '{1}'", Convert.ToInt16(this.chkUseSDC.Checked), Convert.ToInt16(this.chkRunSDCStartup.Checked)));
            stringBuilder.AppendLine("WHERE BASH_CODE = 'SD' AND BASD_CODE = '100'");
            clsDBProcess.DBExec(stringBuilder.ToString(), true, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Settings are written only through this button, so closing the form any other way
            // keeps the stored values.
            SaveControls();
            this.Close();
        }

        private void btnRunSDCTool_Click(object sender, EventArgs e)
        {
            DorteRel.Helper.Util.RunSDCTool();
        }

        /// <summary>
        /// Wired in InitializeComponent, so it also runs when LoadContols sets chkUseSDC during
        /// Load.
        /// </summary>
        private void chkUseSDC_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chkUseSDC.Checked)
            {
                // Turning use off also clears and locks the startup choice, so startup is never
                // saved as 1 while use is 0.
                this.chkRunSDCStartup.Checked = this.chkRunSDCStartup.Enabled = false;
                return;
            }
            this.chkRunSDCStartup.Enabled = true;
        }

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog with chkRunSDCStartup disabled from the start, so it can only be
        /// used once chkUseSDC is checked, and attaches the Load, Click and CheckedChanged
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_SET_SDC));
            this.lblMessage = new POSLabel();
            this.lbTitle = new POSLabel();
            this.lblLine = new POSLabel();
            this.posPanel11 = new POSPanel();
            this.lbl_memoicon = new PictureBox();
            this.pnlCenter = new POSPanel();
            this.btnRunSDCTool = new Button();
            this.chkRunSDCStartup = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkUseSDC = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11.SuspendLayout();
            ((ISupportInitialize)this.lbl_memoicon).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblMessage.ForeColor = Color.FromArgb(83, 83, 83);
            this.lblMessage.Location = new Point(51, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(440, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "7729";
            this.lblMessage.Text = "You may use the SDC to verify the invoices using government server";
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            this.lbTitle.BackColor = Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.Location = new Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(314, 32);
            this.lbTitle.TabIndex = 423;
            this.lbTitle.Tag = "";
            this.lbTitle.Text = "POPs Sales Controller";
            this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new Point(470, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 427;
            this.posPanel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.posPanel11.BackColor = Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new Point(10, 277);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new Size(514, 55);
            this.posPanel11.TabIndex = 425;
            this.posPanel11.WidthPercent = 0;
            this.lbl_memoicon.BackgroundImageLayout = ImageLayout.None;
            this.lbl_memoicon.Image = (Image)IconResource.BL112_small_off;
            this.lbl_memoicon.Location = new Point(7, 6);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new Size(37, 40);
            this.lbl_memoicon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnRunSDCTool);
            this.pnlCenter.Controls.Add(this.chkRunSDCStartup);
            this.pnlCenter.Controls.Add(this.chkUseSDC);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(514, 217);
            this.pnlCenter.TabIndex = 424;
            this.pnlCenter.WidthPercent = 0;
            this.btnRunSDCTool.BackColor = Color.LightGray;
            this.btnRunSDCTool.FlatStyle = FlatStyle.Flat;
            this.btnRunSDCTool.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnRunSDCTool.Location = new Point(24, 117);
            this.btnRunSDCTool.Name = "btnRunSDCTool";
            this.btnRunSDCTool.Size = new Size(467, 75);
            this.btnRunSDCTool.TabIndex = 20042;
            this.btnRunSDCTool.Text = "Open SDC Tool";
            this.btnRunSDCTool.UseVisualStyleBackColor = false;
            this.btnRunSDCTool.Click += new EventHandler(this.btnRunSDCTool_Click);
            this.chkRunSDCStartup.BackColor = Color.Transparent;
            this.chkRunSDCStartup.Checked = false;
            this.chkRunSDCStartup.CheckedBackgroundImage = (Image)null;
            this.chkRunSDCStartup.CheckedIcon = (Image)NResource.ChkBtn_on;
            this.chkRunSDCStartup.CheckState = CheckState.Unchecked;
            this.chkRunSDCStartup.DisableImage = (Image)null;
            this.chkRunSDCStartup.Enabled = false;
            this.chkRunSDCStartup.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.chkRunSDCStartup.ForeColor = Color.Navy;
            this.chkRunSDCStartup.Icon = (Image)NResource.ChkBtn_off;
            this.chkRunSDCStartup.LanguageID = "";
            this.chkRunSDCStartup.Location = new Point(14, 46);
            this.chkRunSDCStartup.Name = "chkRunSDCStartup";
            this.chkRunSDCStartup.Size = new Size(322, 32);
            this.chkRunSDCStartup.TabIndex = 20041;
            this.chkRunSDCStartup.Tag = "100";
            this.chkRunSDCStartup.TagEx = null;
            this.chkRunSDCStartup.Text = "Run SDC when windows startup";
            this.chkRunSDCStartup.TextAlign = ContentAlignment.MiddleLeft;
            this.chkUseSDC.BackColor = Color.Transparent;
            this.chkUseSDC.Checked = false;
            this.chkUseSDC.CheckedBackgroundImage = (Image)null;
            this.chkUseSDC.CheckedIcon = (Image)NResource.ChkBtn_on;
            this.chkUseSDC.CheckState = CheckState.Unchecked;
            this.chkUseSDC.DisableImage = (Image)null;
            this.chkUseSDC.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.chkUseSDC.ForeColor = Color.Navy;
            this.chkUseSDC.Icon = (Image)NResource.ChkBtn_off;
            this.chkUseSDC.LanguageID = "";
            this.chkUseSDC.Location = new Point(14, 13);
            this.chkUseSDC.Name = "chkUseSDC";
            this.chkUseSDC.Size = new Size(322, 31);
            this.chkUseSDC.TabIndex = 20040;
            this.chkUseSDC.Tag = "100";
            this.chkUseSDC.TagEx = null;
            this.chkUseSDC.Text = "Use SDC";
            this.chkUseSDC.TextAlign = ContentAlignment.MiddleLeft;
            this.chkUseSDC.CheckedChanged += new EventHandler(this.chkUseSDC_CheckedChanged);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)componentResourceManager.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(473, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 428;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(534, 342);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_SDC";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "F_CODE_TARE";
            this.Load += new EventHandler(this.F_CODE_QR_Load);
            this.posPanel11.ResumeLayout(false);
            ((ISupportInitialize)this.lbl_memoicon).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
