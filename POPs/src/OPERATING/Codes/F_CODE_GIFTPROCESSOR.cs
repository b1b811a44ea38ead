/*
 * A borderless dialog that shows the in-house gift card provider's settings from the database.
 * When the form loads, it removes the second tab and then calls the tab-change handler directly.
 * That handler reads the stored active-processor value and the selected tab's provider rows. It
 * clears the tab's fields, copies the rows into them, and checks the processor option only when a
 * row's key matches the stored value. The close button closes the form, and the keyboard button
 * opens an on-screen keyboard.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;


using RENRAVEL.CustomControl;using ZENMETOR.Util;
namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Borderless dialog for choosing and checking the gift card provider.
    /// </summary>
    public class F_CODE_GIFTPROCESSOR : ZENMETOR.Util.POSForm
    {
        private System.ComponentModel.IContainer components = null;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel9;
        private System.Windows.Forms.TabControl tabControl1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton buttonClose;
        private System.Windows.Forms.TabPage tabPagePB;
        private System.Windows.Forms.TabPage tabPageMW;
        private ucMerchantWarehouse_Gift ucMW_Gift;
        private ucRenraVel_Gift ucPB_Gift;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

        /// <summary>
        /// The title is set after InitializeComponent, so it replaces whatever the designer
        /// assigned to lbTitle.
        /// </summary>
        public F_CODE_GIFTPROCESSOR()
        {
            InitializeComponent();

            lbTitle.Text = "Gift Card Company";
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose with a non-null
        /// container, before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Inside pnlCenter (940x595), four 17-pixel panels dock to the edges. The tab control is
        /// added first, which places it last in docking order, so it fills what remains: 940−34 by
        /// 595−34 gives 906x561, its designer size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_GIFTPROCESSOR));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePB = new System.Windows.Forms.TabPage();
            this.ucPB_Gift = new ucRenraVel_Gift();
            this.tabPageMW = new System.Windows.Forms.TabPage();
            this.ucMW_Gift = new ucMerchantWarehouse_Gift();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.buttonClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tabControl1.SuspendLayout();
            this.tabPagePB.SuspendLayout();
            this.tabPageMW.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = null;
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(0, 0);
            this.btnClose.TabIndex = 421;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(314, 32);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "5785";
            this.lbTitle.Text = "Gift Card Company";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(940, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 578);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(940, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePB);
            this.tabControl1.Controls.Add(this.tabPageMW);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tabControl1.Location = new System.Drawing.Point(17, 17);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(906, 561);
            this.tabControl1.TabIndex = 353;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPagePB
            // 
            this.tabPagePB.BackColor = System.Drawing.Color.Transparent;
            this.tabPagePB.Controls.Add(this.ucPB_Gift);
            this.tabPagePB.Location = new System.Drawing.Point(4, 28);
            this.tabPagePB.Name = "tabPagePB";
            this.tabPagePB.Size = new System.Drawing.Size(898, 529);
            this.tabPagePB.TabIndex = 3;
            this.tabPagePB.Text = "In-house";
            // 
            // ucPB_Gift
            // 
            this.ucPB_Gift.BackColor = System.Drawing.Color.White;
            this.ucPB_Gift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPB_Gift.Location = new System.Drawing.Point(0, 0);
            this.ucPB_Gift.Name = "ucPB_Gift";
            this.ucPB_Gift.Size = new System.Drawing.Size(898, 529);
            this.ucPB_Gift.TabIndex = 0;
            this.ucPB_Gift.Load += new System.EventHandler(this.ucPB_Gift_Load);
            // 
            // tabPageMW
            // 
            this.tabPageMW.Controls.Add(this.ucMW_Gift);
            this.tabPageMW.Location = new System.Drawing.Point(4, 28);
            this.tabPageMW.Name = "tabPageMW";
            this.tabPageMW.Size = new System.Drawing.Size(898, 529);
            this.tabPageMW.TabIndex = 4;
            this.tabPageMW.Text = "Merchant Ware.";
            this.tabPageMW.UseVisualStyleBackColor = true;
            // 
            // ucMW_Gift
            // 
            this.ucMW_Gift.BackColor = System.Drawing.Color.White;
            this.ucMW_Gift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMW_Gift.Location = new System.Drawing.Point(0, 0);
            this.ucMW_Gift.Name = "ucMW_Gift";
            this.ucMW_Gift.Size = new System.Drawing.Size(898, 529);
            this.ucMW_Gift.TabIndex = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.tabControl1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(940, 595);
            this.pnlCenter.TabIndex = 331;
            // 
            // posPanel9
            // 
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(923, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 561);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 561);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(10, 655);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(940, 55);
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
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(866, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "";
            this.lblMessage.Text = "Please set up the gift card company.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.Icon = ((System.Drawing.Image)(resources.GetObject("buttonClose.Icon")));
            this.buttonClose.LanguageID = "";
            this.buttonClose.Location = new System.Drawing.Point(899, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(60, 42);
            this.buttonClose.TabIndex = 422;
            this.buttonClose.Text = "pbIconButton1";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(893, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 428;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(839, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 427;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_CODE_GIFTPROCESSOR
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(960, 720);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_GIFTPROCESSOR";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CODE_GIFTPROCESSOR_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPagePB.ResumeLayout(false);
            this.tabPageMW.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void F_CODE_GIFTPROCESSOR_Load(object sender, System.EventArgs e)
        {
            // The second tab is dropped before the first fill, leaving only the in-house provider
            // reachable and the switch's second case unused while it stays removed.
            tabControl1.TabPages.Remove(tabControl1.TabPages["tabPageMW"]);

            // Calling the handler directly fills the remaining tab, since removing a page need not
            // raise SelectedIndexChanged; it ignores its arguments, so nulls are fine.
            tabControl1_SelectedIndexChanged(null, null);
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            // Close also handles the form's disposal when it was shown modelessly; a modal caller
            // gets a Cancel result.
            Close();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read once per refresh and compared case-insensitively with column 0 of each provider
            // row, so changing the active processor elsewhere shows here on the next tab change.
            string GasProc = clsDBProcess.DBSelect(@"select FILED1 " + Environment.NewLine +
                                                    "from bas_d " + Environment.NewLine +
                                                    "where bash_code = 'CF' and basd_code = '144'", true);

            // Dispatch is on the designer Name, so renaming a tab page stops it from being filled.
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabPagePB":
                    // Fields are cleared first so a tab with no matching rows shows blanks instead
                    // of values left from an earlier pass.
                    ucPB_Gift.rdoProcessor.Checked = false;
                    ucPB_Gift.textBoxMerchantName.Text = "";
                    ucPB_Gift.textBoxMerchantID.Text = "";

                    // DBSelect fills the list with one string[] per row, read by position: 0 is
                    // the provider key, 1 the merchant name, 2 the merchant ID.
                    ArrayList AL = new ArrayList();
                    clsDBProcess.DBSelect("select filed1, filed2, filed3 from bas_d where bash_code = 'VN' and basd_code = '200'", AL, true, false);
                    if (AL.Count > 0)
                        foreach (string[] result in AL)
                        {
                            // Only a row whose first column equals the stored processor value sets
                            // the radio; it is unchecked beforehand, so with no match or no rows
                            // it stays off.
                            if (result[0].ToString().ToUpper() == GasProc.ToUpper())
                                ucPB_Gift.rdoProcessor.Checked = true;

                            // Each row overwrites the fields, so if several rows come back the
                            // last one's name and ID are what stay on screen.
                            ucPB_Gift.textBoxMerchantName.Text = result[1].ToString();
                            ucPB_Gift.textBoxMerchantID.Text = result[2].ToString();
                        }
                    break;
                case "tabPageMW":
                    // Focus is requested before the fields are reset, so the card number box is
                    // active once the tab is filled.
                    ucMW_Gift.textBoxCardNo.Focus();

                    ucMW_Gift.checkBoxProcessor.Checked = false;
                    ucMW_Gift.textBoxMerchantName.Text = "";
                    ucMW_Gift.textBoxMerchantID.Text = "";
                    ucMW_Gift.textBoxMerchantKey.Text = "";

                    // Same pattern as the in-house tab, with a fourth column for the merchant key;
                    // the checkbox plays the role of the radio.
                    ArrayList MW = new ArrayList();
                    clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4 from bas_d where bash_code = 'VN' and basd_code = '201'", MW, true, false);
                    if (MW.Count > 0)
                        foreach (string[] result in MW)
                        {
                            // The case-insensitive match works the same way as the in-house case,
                            // so only a matching key row checks the box.
                            if (result[0].ToString().ToUpper() == GasProc.ToUpper())
                                ucMW_Gift.checkBoxProcessor.Checked = true;

                            ucMW_Gift.textBoxMerchantName.Text = result[1].ToString();
                            ucMW_Gift.textBoxMerchantID.Text = result[2].ToString();
                            ucMW_Gift.textBoxMerchantKey.Text = result[3].ToString();
                        }
                    break;
            }
        }

        #region Keyboard
        //OSK
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Wired to MouseClick rather than Click, so it fires only for mouse or touch presses
            // and not for keyboard activation of the button.
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }
        #endregion

        /// <summary>
        /// The user control's own Initialize runs when it loads, before the form's Load handler
        /// fills its fields.
        /// </summary>
        private void ucPB_Gift_Load(object sender, EventArgs e)
        {
            this.ucPB_Gift.Initialize();
        }
    }
}
