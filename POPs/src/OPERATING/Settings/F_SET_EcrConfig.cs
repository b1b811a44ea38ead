/*
 * Shows a settings dialog for an EcrConfig. The fields are filled from the config on Load, and on
 * Save they are written back and DialogResult is set to OK. The constructor that takes a config
 * stores it by reference and, in NBB mode, relabels or hides controls, so the same text boxes
 * carry timeouts and a COM port. Save reads the NBB flag to decide whether to validate before
 * writing. The caller reads the public ecrConfig field after the dialog closes. EcrConfig turns
 * the eight values into a comma-separated string and back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Settings
{
    public class F_SET_EcrConfig : POSForm
    {
        /// <summary>
        /// Set only by the config constructor and read only in btnSave_Click; the relabelling in
        /// that constructor uses the parameter directly.
        /// </summary>
        private bool isNBB = false;
        /// <summary>
        /// Public so the caller can read the result after OK. It stays null after the default
        /// constructor until Save creates an instance.
        /// </summary>
        public F_SET_EcrConfig.EcrConfig ecrConfig;
        private IContainer components;
        private PBIconButton btnClose;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSLabel label12;
        private POSLabel label13;
        private POSLabel label8;
        private POSLabel label9;
        private POSLabel label10;
        private POSLabel label11;
        private TextBox txtTid;
        private POSLabel label14;
        private POSLabel label15;
        private POSLabel label16;
        private POSLabel label17;
        private POSLabel label4;
        private POSLabel label5;
        private POSLabel label2;
        private POSLabel label3;
        private ComboBox cboProtocol;
        protected POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private PBBImgButton btnSave;
        private TextBox txtEcrStationName;
        private TextBox txtEcrTillerName;
        private TextBox txtEcrTillerUser;
        private TextBox txtEcrCurrCode;
        private TextBox txtMkey;
        private TextBox txtMid;
        private POSLabel label6;
        private POSLabel label7;

        /// <summary>
        /// Controls must exist before SetProtocol fills the combo. With this constructor alone,
        /// ecrConfig stays null, so Load leaves the boxes empty and Save makes a new config.
        /// </summary>
        public F_SET_EcrConfig()
        {
            this.InitializeComponent();
            this.SetProtocol();
        }

        /// <summary>
        /// Chained to this() so the controls exist before NBB mode relabels and hides them. In NBB
        /// mode the Terminal Id, Merchant Id, Merchant Key and currency boxes are reused for the
        /// ACK, TXN and settle timeouts and the COM port.
        /// </summary>
        public F_SET_EcrConfig(F_SET_EcrConfig.EcrConfig ecrConfig, bool NBB = false)
          : this()
        {
            this.ecrConfig = ecrConfig;
            this.isNBB = NBB;
            // Outside NBB mode the designer labels and all fields stay visible.
            if (!NBB)
                return;
            this.label1.Text = "NBB Aisino A90 Conf";
            this.label13.Visible = false;
            this.cboProtocol.Visible = false;
            this.label3.Text = "ACK Time Out";
            this.label7.Text = "TXN Time Out";
            this.label5.Text = "Settle Time Out";
            this.label17.Text = "COM Port";
            this.label15.Visible = false;
            this.txtEcrTillerUser.Visible = false;
            this.label11.Visible = false;
            this.txtEcrTillerName.Visible = false;
            this.label9.Visible = false;
            this.txtEcrStationName.Visible = false;
            this.label12.Visible = false;
            this.label8.Visible = false;
            this.label10.Visible = false;
            this.label14.Visible = false;
            this.label16.Visible = false;
        }

        /// <summary>
        /// The items are boxed ints, and SelectedIndex 0 means SelectedItem is set even when no
        /// config is loaded.
        /// </summary>
        private void SetProtocol()
        {
            // Clearing first means a repeat call leaves exactly two items instead of adding
            // duplicates.
            this.cboProtocol.Items.Clear();
            this.cboProtocol.Items.Add(1);
            this.cboProtocol.Items.Add(2);
            this.cboProtocol.SelectedIndex = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Nothing is written to ecrConfig on this path, so a passed config keeps its earlier
            // values.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Alpha);
        }

        /// <summary>
        /// Writes into the caller's EcrConfig in place when one was passed; a new one is made only
        /// when none was given.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // In NBB mode these boxes hold the COM port and the three timeouts, so they are
            // checked before anything is stored.
            if (isNBB)
            {
                // Messages are collected so the user sees every failed check in one box, not one
                // at a time.
                StringBuilder sb = new StringBuilder();
                // The prefix test ignores case, so "com3" passes and is saved exactly as typed.
                if(!txtEcrCurrCode.Text.ToUpper().StartsWith("COM"))
                {
                    sb.AppendLine("Com port must start with 'COM'");
                }
                // Each timeout must be one or more digits; an empty box fails.
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtTid.Text, @"^\d+$") ||
                    !System.Text.RegularExpressions.Regex.IsMatch(txtMid.Text, @"^\d+$") ||
                    !System.Text.RegularExpressions.Regex.IsMatch(txtMkey.Text, @"^\d+$"))
                {
                    sb.AppendLine("TimeOuts must be an integer NUMBERS");
                }
                // All errors are gathered into one message, and the dialog stays open without
                // touching ecrConfig.
                if(sb.Length>0)
                {
                    MessageBox.Show(sb.ToString());
                    return;
                }
            }
            // A config passed in is changed in place. Otherwise a new one is assigned here, and
            // the caller must read it back through this field.
            if (this.ecrConfig == null)
                this.ecrConfig = new F_SET_EcrConfig.EcrConfig();
            // The protocol is stored even in NBB mode, where the combo is hidden and keeps its
            // item-0 default or the loaded value.
            this.ecrConfig.Protocol = byte.Parse(this.cboProtocol.SelectedItem.ToString());
            // All eight fields are overwritten, including those hidden in NBB mode, which keep
            // whatever Load copied in. A null field loaded into a TextBox comes back as an empty
            // string.
            this.ecrConfig.EcrCurrencyCode = this.txtEcrCurrCode.Text;
            this.ecrConfig.EcrTillerUserName = this.txtEcrTillerUser.Text;
            this.ecrConfig.EcrTillerFullName = this.txtEcrTillerName.Text;
            this.ecrConfig.EcrStationName = this.txtEcrStationName.Text;
            this.ecrConfig.MerchantSecureKey = this.txtMkey.Text;
            this.ecrConfig.Mid = this.txtMid.Text;
            this.ecrConfig.Tid = this.txtTid.Text;
            // Reached only after validation passes and every field is stored. A failed check
            // returns earlier with no DialogResult set.
            this.DialogResult = DialogResult.OK;
        }

        private void F_SET_EcrConfig_Load(object sender, EventArgs e)
        {
            // With no config, the combo stays on item 0 (protocol 1) and every box stays empty.
            if (this.ecrConfig == null)
                return;
            // Cast to int because the items are boxed ints; a boxed byte would never equal them
            // and the selection would not change.
            this.cboProtocol.SelectedItem = (int)this.ecrConfig.Protocol;
            // Each value goes into the same box btnSave_Click reads from, so saving without edits
            // writes the same strings back.
            this.txtEcrCurrCode.Text = this.ecrConfig.EcrCurrencyCode;
            this.txtEcrTillerUser.Text = this.ecrConfig.EcrTillerUserName;
            this.txtEcrTillerName.Text = this.ecrConfig.EcrTillerFullName;
            this.txtEcrStationName.Text = this.ecrConfig.EcrStationName;
            this.txtMkey.Text = this.ecrConfig.MerchantSecureKey;
            this.txtMid.Text = this.ecrConfig.Mid;
            this.txtTid.Text = this.ecrConfig.Tid;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch only runs if
            // something else sets it.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the Click, MouseClick and Load handlers. It
        /// must run before SetProtocol and the NBB relabelling, which use these controls. Each 4x4
        /// navy label is a bullet beside the caption at the same height.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SET_EcrConfig));
            this.btnClose = new PBIconButton();
            this.label1 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnSave = new PBBImgButton();
            this.cboProtocol = new ComboBox();
            this.label8 = new POSLabel();
            this.label9 = new POSLabel();
            this.txtEcrStationName = new TextBox();
            this.txtEcrTillerName = new TextBox();
            this.txtEcrTillerUser = new TextBox();
            this.txtEcrCurrCode = new TextBox();
            this.txtMkey = new TextBox();
            this.txtMid = new TextBox();
            this.label10 = new POSLabel();
            this.label11 = new POSLabel();
            this.txtTid = new TextBox();
            this.label14 = new POSLabel();
            this.label15 = new POSLabel();
            this.label16 = new POSLabel();
            this.label17 = new POSLabel();
            this.label4 = new POSLabel();
            this.label5 = new POSLabel();
            this.label6 = new POSLabel();
            this.label7 = new POSLabel();
            this.label2 = new POSLabel();
            this.label3 = new POSLabel();
            this.label12 = new POSLabel();
            this.label13 = new POSLabel();
            this.lblLine = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            //
            // btnClose
            //
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(419, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 333;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // label1
            //
            this.label1.BackColor = Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(219, 32);
            this.label1.TabIndex = 332;
            this.label1.Tag = "1468";
            this.label1.Text = "Ecr Config";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // pnlCenter
            //
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.cboProtocol);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.txtEcrStationName);
            this.pnlCenter.Controls.Add(this.txtEcrTillerName);
            this.pnlCenter.Controls.Add(this.txtEcrTillerUser);
            this.pnlCenter.Controls.Add(this.txtEcrCurrCode);
            this.pnlCenter.Controls.Add(this.txtMkey);
            this.pnlCenter.Controls.Add(this.txtMid);
            this.pnlCenter.Controls.Add(this.label10);
            this.pnlCenter.Controls.Add(this.label11);
            this.pnlCenter.Controls.Add(this.txtTid);
            this.pnlCenter.Controls.Add(this.label14);
            this.pnlCenter.Controls.Add(this.label15);
            this.pnlCenter.Controls.Add(this.label16);
            this.pnlCenter.Controls.Add(this.label17);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.label13);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(460, 415);
            this.pnlCenter.TabIndex = 334;
            this.pnlCenter.WidthPercent = 0;
            //
            // btnSave
            //
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = (Image)NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DisableForeColor = Color.White;
            this.btnSave.DisableImage = (Image)NResource._1btnOFF_116x58;
            this.btnSave.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new Point(332, 347);
            this.btnSave.MouseDownForeColor = Color.White;
            this.btnSave.MouseDownImage = (Image)NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(116, 58);
            this.btnSave.TabIndex = 438;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            //
            // cboProtocol
            //
            this.cboProtocol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboProtocol.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cboProtocol.FormattingEnabled = true;
            this.cboProtocol.Location = new Point(175, 14);
            this.cboProtocol.Name = "cboProtocol";
            this.cboProtocol.Size = new Size(273, 31);
            this.cboProtocol.TabIndex = 430;
            //
            // label8
            //
            this.label8.BackColor = Color.Navy;
            this.label8.Export = false;
            this.label8.IsFlexible = false;
            this.label8.Location = new Point(18, 316);
            this.label8.Name = "label8";
            this.label8.Size = new Size(4, 4);
            this.label8.TabIndex = 418;
            //
            // label9
            //
            this.label9.Export = false;
            this.label9.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label9.ForeColor = Color.Navy;
            this.label9.IsFlexible = false;
            this.label9.Location = new Point(25, 307);
            this.label9.Name = "label9";
            this.label9.Size = new Size(144, 21);
            this.label9.TabIndex = 417;
            this.label9.Tag = "";
            this.label9.Text = "EcrStationName";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            //
            // txtEcrStationName
            //
            this.txtEcrStationName.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEcrStationName.Location = new Point(175, 301);
            this.txtEcrStationName.Name = "txtEcrStationName";
            this.txtEcrStationName.Size = new Size(273, 30);
            this.txtEcrStationName.TabIndex = 416;
            //
            // txtEcrTillerName
            //
            this.txtEcrTillerName.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEcrTillerName.Location = new Point(175, 260);
            this.txtEcrTillerName.Name = "txtEcrTillerName";
            this.txtEcrTillerName.Size = new Size(273, 30);
            this.txtEcrTillerName.TabIndex = 416;
            //
            // txtEcrTillerUser
            //
            this.txtEcrTillerUser.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEcrTillerUser.Location = new Point(175, 214);
            this.txtEcrTillerUser.Name = "txtEcrTillerUser";
            this.txtEcrTillerUser.Size = new Size(273, 30);
            this.txtEcrTillerUser.TabIndex = 416;
            //
            // txtEcrCurrCode
            //
            this.txtEcrCurrCode.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEcrCurrCode.Location = new Point(175, 178);
            this.txtEcrCurrCode.Name = "txtEcrCurrCode";
            this.txtEcrCurrCode.Size = new Size(273, 30);
            this.txtEcrCurrCode.TabIndex = 416;
            //
            // txtMkey
            //
            this.txtMkey.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtMkey.Location = new Point(175, 142);
            this.txtMkey.Name = "txtMkey";
            this.txtMkey.Size = new Size(273, 30);
            this.txtMkey.TabIndex = 416;
            //
            // txtMid
            //
            this.txtMid.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtMid.Location = new Point(175, 101);
            this.txtMid.Name = "txtMid";
            this.txtMid.Size = new Size(273, 30);
            this.txtMid.TabIndex = 416;
            //
            // label10
            //
            this.label10.BackColor = Color.Navy;
            this.label10.Export = false;
            this.label10.IsFlexible = false;
            this.label10.Location = new Point(18, 275);
            this.label10.Name = "label10";
            this.label10.Size = new Size(4, 4);
            this.label10.TabIndex = 415;
            //
            // label11
            //
            this.label11.Export = false;
            this.label11.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label11.ForeColor = Color.Navy;
            this.label11.IsFlexible = false;
            this.label11.Location = new Point(25, 266);
            this.label11.Name = "label11";
            this.label11.Size = new Size(144, 21);
            this.label11.TabIndex = 414;
            this.label11.Tag = "";
            this.label11.Text = "EcrTillerFullName";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            //
            // txtTid
            //
            this.txtTid.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtTid.Location = new Point(175, 60);
            this.txtTid.Name = "txtTid";
            this.txtTid.Size = new Size(273, 30);
            this.txtTid.TabIndex = 413;
            //
            // label14
            //
            this.label14.BackColor = Color.Navy;
            this.label14.Export = false;
            this.label14.IsFlexible = false;
            this.label14.Location = new Point(18, 234);
            this.label14.Name = "label14";
            this.label14.Size = new Size(4, 4);
            this.label14.TabIndex = 412;
            //
            // label15
            //
            this.label15.Export = false;
            this.label15.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label15.ForeColor = Color.Navy;
            this.label15.IsFlexible = false;
            this.label15.Location = new Point(25, 225);
            this.label15.Name = "label15";
            this.label15.Size = new Size(144, 21);
            this.label15.TabIndex = 411;
            this.label15.Tag = "";
            this.label15.Text = "EcrTillerUserName";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label16
            //
            this.label16.BackColor = Color.Navy;
            this.label16.Export = false;
            this.label16.IsFlexible = false;
            this.label16.Location = new Point(18, 193);
            this.label16.Name = "label16";
            this.label16.Size = new Size(4, 4);
            this.label16.TabIndex = 409;
            //
            // label17
            //
            this.label17.Export = false;
            this.label17.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label17.ForeColor = Color.Navy;
            this.label17.IsFlexible = false;
            this.label17.Location = new Point(25, 184);
            this.label17.Name = "label17";
            this.label17.Size = new Size(144, 21);
            this.label17.TabIndex = 408;
            this.label17.Tag = "";
            this.label17.Text = "Ecr CurrencyCode";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label4
            //
            this.label4.BackColor = Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new Point(18, 152);
            this.label4.Name = "label4";
            this.label4.Size = new Size(4, 4);
            this.label4.TabIndex = 406;
            //
            // label5
            //
            this.label5.Export = false;
            this.label5.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label5.ForeColor = Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new Point(25, 143);
            this.label5.Name = "label5";
            this.label5.Size = new Size(144, 21);
            this.label5.TabIndex = 405;
            this.label5.Tag = "";
            this.label5.Text = "Merchant Key";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label6
            //
            this.label6.BackColor = Color.Navy;
            this.label6.Export = false;
            this.label6.IsFlexible = false;
            this.label6.Location = new Point(18, 111);
            this.label6.Name = "label6";
            this.label6.Size = new Size(4, 4);
            this.label6.TabIndex = 403;
            //
            // label7
            //
            this.label7.Export = false;
            this.label7.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label7.ForeColor = Color.Navy;
            this.label7.IsFlexible = false;
            this.label7.Location = new Point(25, 102);
            this.label7.Name = "label7";
            this.label7.Size = new Size(144, 21);
            this.label7.TabIndex = 402;
            this.label7.Tag = "";
            this.label7.Text = "Merchan Id";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label2
            //
            this.label2.BackColor = Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new Point(18, 70);
            this.label2.Name = "label2";
            this.label2.Size = new Size(4, 4);
            this.label2.TabIndex = 400;
            //
            // label3
            //
            this.label3.Export = false;
            this.label3.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new Point(25, 61);
            this.label3.Name = "label3";
            this.label3.Size = new Size(144, 21);
            this.label3.TabIndex = 399;
            this.label3.Tag = "";
            this.label3.Text = "Terminal Id";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label12
            //
            this.label12.BackColor = Color.Navy;
            this.label12.Export = false;
            this.label12.IsFlexible = false;
            this.label12.Location = new Point(18, 29);
            this.label12.Name = "label12";
            this.label12.Size = new Size(4, 4);
            this.label12.TabIndex = 397;
            //
            // label13
            //
            this.label13.Export = false;
            this.label13.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label13.ForeColor = Color.Navy;
            this.label13.IsFlexible = false;
            this.label13.Location = new Point(25, 20);
            this.label13.Name = "label13";
            this.label13.Size = new Size(144, 21);
            this.label13.TabIndex = 396;
            this.label13.Tag = "";
            this.label13.Text = "Protocol";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblLine
            //
            this.lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new Point(416, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 441;
            //
            // btnKeyboard
            //
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(362, 7);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 440;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
            //
            // F_SET_EcrConfig
            //
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(480, 477);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_EcrConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.F_SET_EcrConfig_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds the terminal link settings. In NBB mode Tid, Mid and MerchantSecureKey carry the
        /// timeouts and EcrCurrencyCode carries the COM port.
        /// </summary>
        public class EcrConfig
        {
            /// <summary>
            /// The form offers only 1 or 2. FromString accepts any value from 0 to 255.
            /// </summary>
            public byte Protocol;
            public string Tid;
            public string Mid;
            public string MerchantSecureKey;
            public string EcrCurrencyCode;
            public string EcrTillerUserName;
            public string EcrTillerFullName;
            public string EcrStationName;

            /// <summary>
            /// Leaves every string null. ToString writes null fields as empty text, so a blank
            /// config gives "0,,,,,,,".
            /// </summary>
            public EcrConfig()
            {
            }

            /// <summary>
            /// Takes protocol as the last argument, although ToString writes it first and
            /// FromString reads it from parts[0].
            /// </summary>
            public EcrConfig(string tid, string mid, string merchantSecureKey, string ecrCurrencyCode, string ecrTillerUserName, string ecrTillerFullName, string ecrStationName, byte protocol)
            {
                this.Protocol = protocol;
                this.Tid = tid;
                this.Mid = mid;
                this.MerchantSecureKey = merchantSecureKey;
                this.EcrCurrencyCode = ecrCurrencyCode;
                this.EcrTillerUserName = ecrTillerUserName;
                this.EcrTillerFullName = ecrTillerFullName;
                this.EcrStationName = ecrStationName;
            }

            /// <summary>
            /// Comma-joined with Protocol first, the order FromString expects, e.g.
            /// "1,123,456,key,840,u,name,st". A comma inside any field shifts every later field
            /// when it is read back.
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", (object)this.Protocol, (object)this.Tid, (object)this.Mid, (object)this.MerchantSecureKey, (object)this.EcrCurrencyCode, (object)this.EcrTillerUserName, (object)this.EcrTillerFullName, (object)this.EcrStationName);
            }

            /// <summary>
            /// Needs at least eight parts; fewer throws an index error, and a first part that is
            /// not a number from 0 to 255 makes byte.Parse throw.
            /// </summary>
            public static F_SET_EcrConfig.EcrConfig FromString(string str)
            {
                // Split has no limit, so every comma starts a new part and parts past the eighth
                // are ignored. For example, "2,a,b,c,d,e,f,g,h" gives Protocol 2, Tid "a" and
                // EcrStationName "g".
                string[] parts = str.Split(',');
                // Empty parts become empty strings, not null, so a round trip of a blank config
                // turns null fields into "".
                return new F_SET_EcrConfig.EcrConfig(parts[1], parts[2], parts[3], parts[4], parts[5], parts[6], parts[7], byte.Parse(parts[0]));
            }
        }
    }
}
