using System;

namespace POPs.OPERATING.Codes
{
    partial class F_CODE_FILTER_USER_DEFINED_RPT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_USER_DEFINED_RPT));
            lblLine = new ZENMETOR.Util.POSLabel();
            btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            lbTitle = new ZENMETOR.Util.POSLabel();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            pnlCenter = new ZENMETOR.Util.POSPanel();
            posLabel14 = new ZENMETOR.Util.POSLabel();
            posLabel15 = new ZENMETOR.Util.POSLabel();
            txtPos = new System.Windows.Forms.ComboBox();
            btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            pnlCenter.SuspendLayout();
            SuspendLayout();
            // 
            // lblLine
            // 
            lblLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblLine.BackColor = System.Drawing.Color.Gray;
            lblLine.Export = false;
            lblLine.IsFlexible = false;
            lblLine.Location = new System.Drawing.Point(649, 10);
            lblLine.Name = "lblLine";
            lblLine.Size = new System.Drawing.Size(1, 27);
            lblLine.TabIndex = 423;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            btnKeyboard.Location = new System.Drawing.Point(595, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 422;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnKeyboard.Click += new System.EventHandler(btnKeyboard_Click);
            // 
            // lbTitle
            // 
            lbTitle.BackColor = System.Drawing.Color.Transparent;
            lbTitle.Export = false;
            lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            lbTitle.ForeColor = System.Drawing.Color.White;
            lbTitle.IsFlexible = false;
            lbTitle.Location = new System.Drawing.Point(12, 0);
            lbTitle.Name = "lbTitle";
            lbTitle.Size = new System.Drawing.Size(577, 47);
            lbTitle.TabIndex = 421;
            lbTitle.Tag = "7741";
            lbTitle.Text = "Filter Detail Sales";
            lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbTitle.MouseDown += lbTitle_MouseDown;
            lbTitle.MouseMove += lbTitle_MouseMove;
            lbTitle.MouseUp += lbTitle_MouseUp;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new System.Drawing.Point(652, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(60, 42);
            btnClose.TabIndex = 420;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += btnClose_Click;
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(posLabel14);
            pnlCenter.Controls.Add(posLabel15);
            pnlCenter.Controls.Add(txtPos);
            pnlCenter.Controls.Add(btnFilter);
            pnlCenter.Export = false;
            pnlCenter.Location = new System.Drawing.Point(10, 50);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new System.Drawing.Size(693, 131);
            pnlCenter.TabIndex = 424;
            pnlCenter.WidthPercent = 0;
            // 
            // posLabel14
            // 
            posLabel14.BackColor = System.Drawing.Color.Navy;
            posLabel14.Export = false;
            posLabel14.IsFlexible = false;
            posLabel14.Location = new System.Drawing.Point(16, 38);
            posLabel14.Name = "posLabel14";
            posLabel14.Size = new System.Drawing.Size(4, 4);
            posLabel14.TabIndex = 20112;
            // 
            // posLabel15
            // 
            posLabel15.AutoSize = true;
            posLabel15.Export = false;
            posLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            posLabel15.ForeColor = System.Drawing.Color.Navy;
            posLabel15.IsFlexible = false;
            posLabel15.Location = new System.Drawing.Point(31, 29);
            posLabel15.Name = "posLabel15";
            posLabel15.Size = new System.Drawing.Size(50, 16);
            posLabel15.TabIndex = 20111;
            posLabel15.Tag = "6256";
            posLabel15.Text = "POS ID";
            // 
            // txtPos
            // 
            txtPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            txtPos.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtPos.ForeColor = System.Drawing.Color.Navy;
            txtPos.FormattingEnabled = true;
            txtPos.IntegralHeight = false;
            txtPos.ItemHeight = 21;
            txtPos.Location = new System.Drawing.Point(392, 22);
            txtPos.Name = "txtPos";
            txtPos.Size = new System.Drawing.Size(285, 29);
            txtPos.TabIndex = 20110;
            txtPos.SelectedIndexChanged += txtPos_SelectedIndexChanged;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFilter.DisableForeColor = System.Drawing.Color.White;
            this.btnFilter.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnFilter.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnFilter.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnFilter.LanguageID = "6819";
            this.btnFilter.Location = new System.Drawing.Point(561, 66);
            this.btnFilter.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFilter.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(116, 58);
            this.btnFilter.TabIndex = 20072;
            this.btnFilter.TabStop = false;
            this.btnFilter.Text = "Filter";
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // F_CODE_FILTER_USER_DEFINED_RPT
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            ClientSize = new System.Drawing.Size(713, 193);
            Controls.Add(pnlCenter);
            Controls.Add(lblLine);
            Controls.Add(btnKeyboard);
            Controls.Add(lbTitle);
            Controls.Add(btnClose);
            Font = new System.Drawing.Font("Tahoma", 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "F_CODE_FILTER_USER_DEFINED_RPT";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel lbTitle;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel posLabel15;
        private System.Windows.Forms.ComboBox txtPos;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;
    }
}
