namespace POPs.DINE.Filter
{
    partial class F_CODE_FILTER_RESERVATIONS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_RESERVATIONS));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboEmployee = new ZENMETOR.Util.POSComboBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.chkRejected = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPending = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.txtPhoneNumber = new ZENMETOR.Util.POSTextBox();
            this.chkCancelled = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkConfirmed = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkCheckedIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(652, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new System.Drawing.Point(12, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(577, 47);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "8323";
            this.lbTitle.Text = "Filter Reservations/Waiting List";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseDown);
            this.lbTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseMove);
            this.lbTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseUp);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(649, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 419;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(595, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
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
            this.pnlCenter.Controls.Add(this.cboEmployee);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.chkRejected);
            this.pnlCenter.Controls.Add(this.chkPending);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.txtPhoneNumber);
            this.pnlCenter.Controls.Add(this.chkCancelled);
            this.pnlCenter.Controls.Add(this.chkConfirmed);
            this.pnlCenter.Controls.Add(this.chkCheckedIn);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(693, 333);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboEmployee
            // 
            this.cboEmployee.BackColor = System.Drawing.Color.White;
            this.cboEmployee.CODE = "";
            this.cboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployee.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboEmployee.FormatString = "D";
            this.cboEmployee.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboEmployee.Location = new System.Drawing.Point(392, 51);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Size = new System.Drawing.Size(285, 31);
            this.cboEmployee.SQL = "";
            this.cboEmployee.TabIndex = 20118;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(12, 69);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20117;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(27, 60);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(52, 16);
            this.posLabel3.TabIndex = 20116;
            this.posLabel3.Tag = "6011";
            this.posLabel3.Text = "Server";
            // 
            // chkRejected
            // 
            this.chkRejected.BackColor = System.Drawing.Color.Transparent;
            this.chkRejected.Checked = false;
            this.chkRejected.CheckedBackgroundImage = null;
            this.chkRejected.CheckedIcon = NResource.ChkBtn_on;
            this.chkRejected.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRejected.DisableImage = null;
            this.chkRejected.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRejected.ForeColor = System.Drawing.Color.Navy;
            this.chkRejected.Icon = NResource.ChkBtn_off;
            this.chkRejected.LanguageID = "6387";
            this.chkRejected.Location = new System.Drawing.Point(15, 231);
            this.chkRejected.Name = "chkRejected";
            this.chkRejected.Size = new System.Drawing.Size(285, 28);
            this.chkRejected.TabIndex = 20114;
            this.chkRejected.TagEx = null;
            this.chkRejected.Text = "Rejected";
            this.chkRejected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPending
            // 
            this.chkPending.BackColor = System.Drawing.Color.Transparent;
            this.chkPending.Checked = false;
            this.chkPending.CheckedBackgroundImage = null;
            this.chkPending.CheckedIcon = NResource.ChkBtn_on;
            this.chkPending.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPending.DisableImage = null;
            this.chkPending.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPending.ForeColor = System.Drawing.Color.Navy;
            this.chkPending.Icon = NResource.ChkBtn_off;
            this.chkPending.LanguageID = "6001";
            this.chkPending.Location = new System.Drawing.Point(15, 95);
            this.chkPending.Name = "chkPending";
            this.chkPending.Size = new System.Drawing.Size(285, 28);
            this.chkPending.TabIndex = 20113;
            this.chkPending.TagEx = null;
            this.chkPending.Text = "Pending";
            this.chkPending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(12, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20112;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(27, 22);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(101, 16);
            this.posLabel2.TabIndex = 20111;
            this.posLabel2.Tag = "1267";
            this.posLabel2.Text = "Phone Number";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.BASDCODE = "";
            this.txtPhoneNumber.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneNumber.ForeColor = System.Drawing.Color.Navy;
            this.txtPhoneNumber.Location = new System.Drawing.Point(392, 15);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.NoEnter = false;
            this.txtPhoneNumber.Size = new System.Drawing.Size(285, 28);
            this.txtPhoneNumber.TabIndex = 20110;
            // 
            // chkCancelled
            // 
            this.chkCancelled.BackColor = System.Drawing.Color.Transparent;
            this.chkCancelled.Checked = false;
            this.chkCancelled.CheckedBackgroundImage = null;
            this.chkCancelled.CheckedIcon = NResource.ChkBtn_on;
            this.chkCancelled.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCancelled.DisableImage = null;
            this.chkCancelled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCancelled.ForeColor = System.Drawing.Color.Navy;
            this.chkCancelled.Icon = NResource.ChkBtn_off;
            this.chkCancelled.LanguageID = "1736";
            this.chkCancelled.Location = new System.Drawing.Point(15, 197);
            this.chkCancelled.Name = "chkCancelled";
            this.chkCancelled.Size = new System.Drawing.Size(285, 28);
            this.chkCancelled.TabIndex = 20077;
            this.chkCancelled.TagEx = null;
            this.chkCancelled.Text = "Cancelled";
            this.chkCancelled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkConfirmed
            // 
            this.chkConfirmed.BackColor = System.Drawing.Color.Transparent;
            this.chkConfirmed.Checked = false;
            this.chkConfirmed.CheckedBackgroundImage = null;
            this.chkConfirmed.CheckedIcon = NResource.ChkBtn_on;
            this.chkConfirmed.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkConfirmed.DisableImage = null;
            this.chkConfirmed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConfirmed.ForeColor = System.Drawing.Color.Navy;
            this.chkConfirmed.Icon = NResource.ChkBtn_off;
            this.chkConfirmed.LanguageID = "8324";
            this.chkConfirmed.Location = new System.Drawing.Point(15, 129);
            this.chkConfirmed.Name = "chkConfirmed";
            this.chkConfirmed.Size = new System.Drawing.Size(285, 28);
            this.chkConfirmed.TabIndex = 20076;
            this.chkConfirmed.TagEx = null;
            this.chkConfirmed.Text = "Confirmed";
            this.chkConfirmed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCheckedIn
            // 
            this.chkCheckedIn.BackColor = System.Drawing.Color.Transparent;
            this.chkCheckedIn.Checked = false;
            this.chkCheckedIn.CheckedBackgroundImage = null;
            this.chkCheckedIn.CheckedIcon = NResource.ChkBtn_on;
            this.chkCheckedIn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCheckedIn.DisableImage = null;
            this.chkCheckedIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheckedIn.ForeColor = System.Drawing.Color.Navy;
            this.chkCheckedIn.Icon = NResource.ChkBtn_off;
            this.chkCheckedIn.LanguageID = "8325";
            this.chkCheckedIn.Location = new System.Drawing.Point(15, 163);
            this.chkCheckedIn.Name = "chkCheckedIn";
            this.chkCheckedIn.Size = new System.Drawing.Size(285, 28);
            this.chkCheckedIn.TabIndex = 20075;
            this.chkCheckedIn.TagEx = null;
            this.chkCheckedIn.Text = "Checked In";
            this.chkCheckedIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BackgroundImage = NResource._1btnON_116x58;
            this.btnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFilter.DisableForeColor = System.Drawing.Color.White;
            this.btnFilter.DisableImage = NResource._1btnOFF_116x58;
            this.btnFilter.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFilter.LanguageID = "6819";
            this.btnFilter.Location = new System.Drawing.Point(561, 268);
            this.btnFilter.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFilter.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(116, 58);
            this.btnFilter.TabIndex = 20072;
            this.btnFilter.TabStop = false;
            this.btnFilter.Text = "Filter";
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // F_CODE_FILTER_RESERVATIONS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(713, 395);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_RESERVATIONS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CODE_FILTER_DETAIL_SALES_RPT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCancelled;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkConfirmed;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCheckedIn;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSTextBox txtPhoneNumber;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPending;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkRejected;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel3;
        public ZENMETOR.Util.POSComboBox cboEmployee;
    }
}
