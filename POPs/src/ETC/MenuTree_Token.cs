/*
 * Shows a borderless dialog that collects one line of text and a choice between two connection
 * generations. Each constructor first builds the controls through the parameterless one. It then
 * replaces label Tags or texts, presets the input, and can attach a validator and a per-keystroke
 * callback. Enter validates the text, copies it into Result and closes with OK; the close button
 * clears Result and closes with Cancel. Callers read Result and GetSelectedConnectionGeneration
 * after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace POPs.ETC
{
    public class MenuTree_Token : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// SetConnectionGeneration and GetSelectedConnectionGeneration map these values to rdoV1
        /// and rdoV2. The numbers themselves are never read in this class.
        /// </summary>
        public enum ConnectionGeneration
        {
            V1 = 0,
            V2 = 1
        }

        /// <summary>
        /// Stays null until Enter passes validation. It holds the text box contents as they were at
        /// that moment.
        /// </summary>
        public string Result { get; set; }
        /// <summary>
        /// A public setter, so callers can add a validator after any constructor, not only the one
        /// that takes validateFunc.
        /// </summary>
        public Func<string, bool> ValidateFunc { get; set; }

        /// <summary>
        /// Readonly, so only a constructor can assign it. It is invoked from txtInput_TextChanged.
        /// </summary>
        private readonly Action<string> onWriting;

        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lblTitle;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEnter;
        private System.Windows.Forms.TextBox txtInput;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ZENMETOR.Util.POSPanel posPanel13;
        private ZENMETOR.Util.POSPanel posPanel12;
        private ZENMETOR.Util.POSLabel lblMessage;
        private System.Windows.Forms.Panel pnlSecurity;
        private System.Windows.Forms.Label lblNotSupported;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label5;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoV2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoV1;

        public MenuTree_Token()
        {
            // Every other constructor chains here. InitializeComponent must run before they touch
            // lblTitle, lblMessage or txtInput, which are null until then.
            InitializeComponent();
        }
        
        /// <summary>
        /// Tags hold language codes; a null argument keeps the designer's Tag.
        /// </summary>
        public MenuTree_Token(int? lblTitleLanguageCode = null, int? lblMessageLanguageCode = null)
            : this()
        {
            if (lblTitleLanguageCode.HasValue)
            {
                lblTitle.Tag = lblTitleLanguageCode;
            }
            
            if (lblMessageLanguageCode.HasValue)
            {
                lblMessage.Tag = lblMessageLanguageCode;
            }
        }
        
         public MenuTree_Token(int? lblTitleLanguageCode = null, int? lblMessageLanguageCode = null, string input = null)
            : this()
        {
            if (lblTitleLanguageCode.HasValue)
            {
                lblTitle.Tag = lblTitleLanguageCode;
            }
            
            if (lblMessageLanguageCode.HasValue)
            {
                lblMessage.Tag = lblMessageLanguageCode;
            }
            
            // Only null skips this; an empty string still sets the text.
            if (input != null)
            {
                // Setting Text raises TextChanged, but onWriting is null in this constructor, so
                // no callback runs.
                txtInput.Text = input;
            }
        }
        
        public MenuTree_Token(string lblTitleText = null, string lblMessageText = null, string input = null)
            : this()
        {
            // Null, empty or whitespace-only text keeps the designer label. Otherwise Tag is
            // cleared so the label holds no language code next to the given text.
            if (!string.IsNullOrWhiteSpace(lblTitleText))
            {
                lblTitle.Tag = null;
                lblTitle.Text = lblTitleText;
            }
            
            if (!string.IsNullOrWhiteSpace(lblMessageText))
            {
                lblMessage.Tag = null;
                lblMessage.Text = lblMessageText;
            }
            
            if (input != null)
            {
                // Raises TextChanged as well. No callback is attached yet, so nothing but the text
                // changes.
                txtInput.Text = input;
            }
        }
        
        public MenuTree_Token(int? lblTitleLanguageCode = null, int? lblMessageLanguageCode = null, Func<string, bool> validateFunc = null, Action<string> onWriting = null)
            : this()
        {
            if (lblTitleLanguageCode.HasValue)
            {
                lblTitle.Tag = lblTitleLanguageCode;
            }
            
            if (lblMessageLanguageCode.HasValue)
            {
                lblMessage.Tag = lblMessageLanguageCode;
            }

            // A null validator leaves ValidateFunc null, so any text, including empty, is
            // accepted.
            if (validateFunc != null)
            {
                // When skipped, ValidateFunc is still null, because nothing sets it before this
                // point.
                ValidateFunc = validateFunc;
            }

            // Only this constructor sets the callback; the others leave it null.
            this.onWriting = onWriting;
        }

        public void SetAsPassword()
        {
            // Masking changes only the display; Result still returns the plain text.
            txtInput.PasswordChar = '*';
        }

        /// <summary>
        /// Can be called before or after showing the dialog. GetSelectedConnectionGeneration reads
        /// only rdoV2.Checked.
        /// </summary>
        public void SetConnectionGeneration(ConnectionGeneration generation)
        {
            // Any value other than V1 selects V2, including an undefined enum value.
            if (generation == ConnectionGeneration.V1)
            {
                rdoV1.Checked = true;
            }
            else
            {
                rdoV2.Checked = true;
            }
        }

        private void F_INPUT_TEXT_Load(object sender, EventArgs e)
        {

        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Opens the on-screen keyboard in its Default mode. This handler reads no text.
            ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.Default);
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // A failed check returns early, so the dialog stays open and Result keeps its earlier
            // value. No message is shown here, so the validator must tell the user why.
            if (ValidateFunc != null && !ValidateFunc(txtInput.Text))
            {
                return;
            }

            // Result is set before DialogResult and Close, so it is ready when ShowDialog returns
            // OK.
            Result = txtInput.Text;
            // On a modal dialog, setting DialogResult is enough to end ShowDialog. Close also ends
            // a dialog opened with Show.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel sets Result to null, so callers can tell it apart from a confirmed empty
            // string.
            Result = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A preset input from a constructor never reaches the callback, because onWriting is null
        /// whenever input is passed.
        /// </summary>
        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            // This runs on every text change. A null callback is skipped, which is the case for
            // every constructor except the last.
            onWriting?.Invoke(txtInput.Text);
        }

        /// <summary>
        /// Anything not V2 reads as V1. rdoV1 starts checked, so with no call to
        /// SetConnectionGeneration the answer is V1.
        /// </summary>
        public ConnectionGeneration GetSelectedConnectionGeneration => rdoV2.Checked ? ConnectionGeneration.V2 : ConnectionGeneration.V1;

        protected override void Dispose(bool disposing)
        {
            // The null check matters here because components is never created. base.Dispose then
            // disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 550x340 form. The Tags set on lblTitle and lblMessage are the
        /// defaults that the language-code constructors may replace. rdoV1.Checked = true makes V1
        /// the starting choice. The SuspendLayout and ResumeLayout pairs hold off layout until all
        /// controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuTree_Token));
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlSecurity = new System.Windows.Forms.Panel();
            this.lblNotSupported = new System.Windows.Forms.Label();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.rdoV2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoV1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.btnEnter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.posPanel13 = new ZENMETOR.Util.POSPanel();
            this.posPanel12 = new ZENMETOR.Util.POSPanel();
            this.pnlCenter.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(12, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(395, 32);
            this.lblTitle.TabIndex = 347;
            this.lblTitle.Tag = "6044";
            this.lblTitle.Text = "Input";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(488, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 41);
            this.btnClose.TabIndex = 348;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(486, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 457;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(432, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 456;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlSecurity);
            this.pnlCenter.Controls.Add(this.txtInput);
            this.pnlCenter.Controls.Add(this.btnEnter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(530, 220);
            this.pnlCenter.TabIndex = 349;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.Controls.Add(this.lblNotSupported);
            this.pnlSecurity.Controls.Add(this.label6);
            this.pnlSecurity.Controls.Add(this.label5);
            this.pnlSecurity.Controls.Add(this.rdoV2);
            this.pnlSecurity.Controls.Add(this.rdoV1);
            this.pnlSecurity.Location = new System.Drawing.Point(7, 99);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(283, 118);
            this.pnlSecurity.TabIndex = 20068;
            // 
            // lblNotSupported
            // 
            this.lblNotSupported.AutoSize = true;
            this.lblNotSupported.ForeColor = System.Drawing.Color.Red;
            this.lblNotSupported.Location = new System.Drawing.Point(47, 93);
            this.lblNotSupported.Name = "lblNotSupported";
            this.lblNotSupported.Size = new System.Drawing.Size(163, 13);
            this.lblNotSupported.TabIndex = 20065;
            this.lblNotSupported.Text = "- Not recomanded for Windows 7";
            this.lblNotSupported.Visible = false;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(14, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(223, 24);
            this.label6.TabIndex = 20063;
            this.label6.Tag = "";
            this.label6.Text = "Connection Generation";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(7, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 20064;
            // 
            // rdoV2
            // 
            this.rdoV2.BackColor = System.Drawing.Color.Transparent;
            this.rdoV2.CheckedBackgroundImage = null;
            this.rdoV2.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoV2.CheckedIcon = NResource.Radio_on;
            this.rdoV2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoV2.ForeColor = System.Drawing.Color.Navy;
            this.rdoV2.Icon = NResource.Radio_off;
            this.rdoV2.LanguageID = "";
            this.rdoV2.Location = new System.Drawing.Point(17, 61);
            this.rdoV2.Name = "rdoV2";
            this.rdoV2.Size = new System.Drawing.Size(220, 28);
            this.rdoV2.TabIndex = 20062;
            this.rdoV2.Tag = "";
            this.rdoV2.Text = "V2";
            this.rdoV2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoV2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoV2.UseVisualStyleBackColor = true;
            // 
            // rdoV1
            // 
            this.rdoV1.BackColor = System.Drawing.Color.Transparent;
            this.rdoV1.Checked = true;
            this.rdoV1.CheckedBackgroundImage = null;
            this.rdoV1.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoV1.CheckedIcon = NResource.Radio_on;
            this.rdoV1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoV1.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoV1.Icon = NResource.Radio_off;
            this.rdoV1.LanguageID = "";
            this.rdoV1.Location = new System.Drawing.Point(17, 27);
            this.rdoV1.Name = "rdoV1";
            this.rdoV1.Size = new System.Drawing.Size(220, 28);
            this.rdoV1.TabIndex = 20061;
            this.rdoV1.TabStop = true;
            this.rdoV1.Tag = "";
            this.rdoV1.Text = "V1  (Recomanded)";
            this.rdoV1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoV1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoV1.UseVisualStyleBackColor = true;
            // 
            // txtInput
            // 
            this.txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInput.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInput.Location = new System.Drawing.Point(7, 50);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(511, 30);
            this.txtInput.TabIndex = 415;
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // btnEnter
            // 
            this.btnEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnter.BackColor = System.Drawing.Color.Transparent;
            this.btnEnter.BackgroundImage = NResource._1btnON_116x58;
            this.btnEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnter.DisableForeColor = System.Drawing.Color.White;
            this.btnEnter.DisableImage = null;
            this.btnEnter.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEnter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEnter.LanguageID = "1349";
            this.btnEnter.Location = new System.Drawing.Point(402, 166);
            this.btnEnter.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEnter.MouseDownImage = NResource._1btnON_116x58;
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(116, 43);
            this.btnEnter.TabIndex = 411;
            this.btnEnter.TabStop = false;
            this.btnEnter.Text = "Enter";
            this.btnEnter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel11.BackgroundImage")));
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Controls.Add(this.pictureBox2);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 276);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(530, 55);
            this.posPanel11.TabIndex = 458;
            this.posPanel11.WidthPercent = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(51, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(460, 46);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "7158";
            this.lblMessage.Text = "Text input description";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(16, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // posPanel13
            // 
            this.posPanel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel13.BackgroundImage")));
            this.posPanel13.ColumnsPerRow = 0;
            this.posPanel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel13.Export = false;
            this.posPanel13.Location = new System.Drawing.Point(512, 0);
            this.posPanel13.Name = "posPanel13";
            this.posPanel13.Row = 0;
            this.posPanel13.Size = new System.Drawing.Size(18, 55);
            this.posPanel13.TabIndex = 1;
            this.posPanel13.WidthPercent = 0;
            // 
            // posPanel12
            // 
            this.posPanel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel12.BackgroundImage")));
            this.posPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel12.ColumnsPerRow = 0;
            this.posPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel12.Export = false;
            this.posPanel12.Location = new System.Drawing.Point(0, 0);
            this.posPanel12.Name = "posPanel12";
            this.posPanel12.Row = 0;
            this.posPanel12.Size = new System.Drawing.Size(18, 55);
            this.posPanel12.TabIndex = 0;
            this.posPanel12.WidthPercent = 0;
            // 
            // MenuTree_Token
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(550, 340);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MenuTree_Token";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_INPUT_TEXT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlSecurity.ResumeLayout(false);
            this.pnlSecurity.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
