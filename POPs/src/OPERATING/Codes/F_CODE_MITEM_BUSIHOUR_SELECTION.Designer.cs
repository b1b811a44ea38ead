namespace POPs.OPERATING.Codes
{
    partial class F_CODE_MITEM_BUSIHOUR_SELECTION
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_MITEM_BUSIHOUR_SELECTION));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkDefault = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkDinner = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.chkLunch = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.chkBreakFast = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label34 = new ZENMETOR.Util.POSLabel();
            this.label35 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(421, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(372, 36);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "7115";
            this.lbTitle.Text = "Show in Period";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.chkDefault);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.chkDinner);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.chkLunch);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.chkBreakFast);
            this.pnlCenter.Controls.Add(this.label34);
            this.pnlCenter.Controls.Add(this.label35);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(462, 340);
            this.pnlCenter.TabIndex = 331;
            // 
            // chkDefault
            // 
            this.chkDefault.BackColor = System.Drawing.Color.Transparent;
            this.chkDefault.Checked = false;
            this.chkDefault.CheckedBackgroundImage = null;
            this.chkDefault.CheckedIcon = RENRAVEL.CustomControl.NResource.ChkBtn_on;
            this.chkDefault.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDefault.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefault.ForeColor = System.Drawing.Color.Navy;
            this.chkDefault.Icon = RENRAVEL.CustomControl.NResource.ChkBtn_off;
            this.chkDefault.LanguageID = "7097";
            this.chkDefault.Location = new System.Drawing.Point(19, 44);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(118, 28);
            this.chkDefault.TabIndex = 20083;
            this.chkDefault.TagEx = null;
            this.chkDefault.Text = "Show";
            this.chkDefault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.chkDefault_CheckedChanged);
            // 
            // posLabel5
            // 
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel5.Location = new System.Drawing.Point(25, 20);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(221, 21);
            this.posLabel5.TabIndex = 20081;
            this.posLabel5.Tag = "2047";
            this.posLabel5.Text = "Default";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel6.Location = new System.Drawing.Point(16, 29);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20082;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = RENRAVEL.CustomControl.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = RENRAVEL.CustomControl.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "5110";
            this.btnSave.Location = new System.Drawing.Point(330, 278);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = RENRAVEL.CustomControl.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 47);
            this.btnSave.TabIndex = 20080;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "OK";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkDinner
            // 
            this.chkDinner.BackColor = System.Drawing.Color.Transparent;
            this.chkDinner.Checked = false;
            this.chkDinner.CheckedBackgroundImage = null;
            this.chkDinner.CheckedIcon = RENRAVEL.CustomControl.NResource.ChkBtn_on;
            this.chkDinner.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDinner.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDinner.ForeColor = System.Drawing.Color.Navy;
            this.chkDinner.Icon = RENRAVEL.CustomControl.NResource.ChkBtn_off;
            this.chkDinner.LanguageID = "7097";
            this.chkDinner.Location = new System.Drawing.Point(19, 267);
            this.chkDinner.Name = "chkDinner";
            this.chkDinner.Size = new System.Drawing.Size(118, 28);
            this.chkDinner.TabIndex = 20079;
            this.chkDinner.TagEx = null;
            this.chkDinner.Text = "Show";
            this.chkDinner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.Location = new System.Drawing.Point(25, 243);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(221, 21);
            this.posLabel3.TabIndex = 20077;
            this.posLabel3.Tag = "6756";
            this.posLabel3.Text = "Dinner";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel4.Location = new System.Drawing.Point(16, 252);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20078;
            // 
            // chkLunch
            // 
            this.chkLunch.BackColor = System.Drawing.Color.Transparent;
            this.chkLunch.Checked = false;
            this.chkLunch.CheckedBackgroundImage = null;
            this.chkLunch.CheckedIcon = RENRAVEL.CustomControl.NResource.ChkBtn_on;
            this.chkLunch.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkLunch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLunch.ForeColor = System.Drawing.Color.Navy;
            this.chkLunch.Icon = RENRAVEL.CustomControl.NResource.ChkBtn_off;
            this.chkLunch.LanguageID = "7097";
            this.chkLunch.Location = new System.Drawing.Point(19, 193);
            this.chkLunch.Name = "chkLunch";
            this.chkLunch.Size = new System.Drawing.Size(118, 28);
            this.chkLunch.TabIndex = 20076;
            this.chkLunch.TagEx = null;
            this.chkLunch.Text = "Show";
            this.chkLunch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel1
            // 
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel1.Location = new System.Drawing.Point(25, 169);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(221, 21);
            this.posLabel1.TabIndex = 20074;
            this.posLabel1.Tag = "6755";
            this.posLabel1.Text = "Lunch";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.Location = new System.Drawing.Point(16, 178);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20075;
            // 
            // chkBreakFast
            // 
            this.chkBreakFast.BackColor = System.Drawing.Color.Transparent;
            this.chkBreakFast.Checked = false;
            this.chkBreakFast.CheckedBackgroundImage = null;
            this.chkBreakFast.CheckedIcon = RENRAVEL.CustomControl.NResource.ChkBtn_on;
            this.chkBreakFast.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBreakFast.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBreakFast.ForeColor = System.Drawing.Color.Navy;
            this.chkBreakFast.Icon = RENRAVEL.CustomControl.NResource.ChkBtn_off;
            this.chkBreakFast.LanguageID = "7097";
            this.chkBreakFast.Location = new System.Drawing.Point(19, 113);
            this.chkBreakFast.Name = "chkBreakFast";
            this.chkBreakFast.Size = new System.Drawing.Size(118, 28);
            this.chkBreakFast.TabIndex = 20073;
            this.chkBreakFast.TagEx = null;
            this.chkBreakFast.Text = "Show";
            this.chkBreakFast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.OrangeRed;
            this.label34.Location = new System.Drawing.Point(25, 89);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(221, 21);
            this.label34.TabIndex = 20071;
            this.label34.Tag = "6754";
            this.label34.Text = "BreakFast";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.OrangeRed;
            this.label35.Location = new System.Drawing.Point(16, 98);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(4, 4);
            this.label35.TabIndex = 20072;
            // 
            // F_CODE_MITEM_BUSIHOUR_SELECTION
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(482, 402);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_MITEM_BUSIHOUR_SELECTION";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CODE_MITEM_BUSIHOUR_SELECTION_Load);
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label34;
        private ZENMETOR.Util.POSLabel label35;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDinner;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkLunch;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBreakFast;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDefault;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
    }
}
