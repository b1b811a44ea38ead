using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.Panels;
using ZENMETOR.Util;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    partial class F_SET_PAGER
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_PAGER));
            this.btnMSR_SetPort = new PBBImgButton();
            this.label1 = new POSLabel();
            this.label10 = new POSLabel();
            this.label11 = new POSLabel();
            this.label8 = new POSLabel();
            this.label9 = new POSLabel();
            this.pbPanel = new PBLineTextPanel();
            this.cmbPagerPort = new POSComboBox();
            this.cmbPagerModel = new POSComboBox();
            this.pnlCenter = new POSPanel();
            this.btnSave = new PBBImgButton();
            this.posPanel11 = new POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new POSLabel();
            this.btnClose = new PBIconButton();
            this.pbPanel.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMSR_SetPort
            // 
            this.btnMSR_SetPort.BackColor = System.Drawing.Color.Transparent;
            this.btnMSR_SetPort.BackgroundImage = NResource._1btnON_116x58;
            this.btnMSR_SetPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMSR_SetPort.DisableForeColor = System.Drawing.Color.White;
            this.btnMSR_SetPort.DisableImage = NResource._1btnOFF_116x58;
            this.btnMSR_SetPort.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnMSR_SetPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnMSR_SetPort.LanguageID = "1468";
            this.btnMSR_SetPort.Location = new System.Drawing.Point(467, 73);
            this.btnMSR_SetPort.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMSR_SetPort.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMSR_SetPort.Name = "btnMSR_SetPort";
            this.btnMSR_SetPort.Size = new System.Drawing.Size(116, 32);
            this.btnMSR_SetPort.TabIndex = 2;
            this.btnMSR_SetPort.TabStop = false;
            this.btnMSR_SetPort.Tag = "";
            this.btnMSR_SetPort.Text = "Port Setting";
            this.btnMSR_SetPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMSR_SetPort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMSR_SetPort_MouseClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 32);
            this.label1.TabIndex = 360;
            this.label1.Tag = "5388";
            this.label1.Text = "Pager";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(12, 88);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 402;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(19, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(185, 21);
            this.label11.TabIndex = 401;
            this.label11.Tag = "1987";
            this.label11.Text = "Pager Port";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(12, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 387;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(19, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(185, 21);
            this.label9.TabIndex = 386;
            this.label9.Tag = "1615";
            this.label9.Text = "Model Selection";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.cmbPagerPort);
            this.pbPanel.Controls.Add(this.cmbPagerModel);
            this.pbPanel.Controls.Add(this.btnMSR_SetPort);
            this.pbPanel.Controls.Add(this.label10);
            this.pbPanel.Controls.Add(this.label11);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(13, 33);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(595, 135);
            this.pbPanel.TabIndex = 387;
            // 
            // cmbPagerPort
            // 
            this.cmbPagerPort.BackColor = System.Drawing.Color.White;
            this.cmbPagerPort.CODE = "";
            this.cmbPagerPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPagerPort.Font = new Font("Tahoma", 14.25F);
            this.cmbPagerPort.FormatString = "D";
            this.cmbPagerPort.ImeMode = ImeMode.Off;
            this.cmbPagerPort.Location = new Point(210, 73);
            this.cmbPagerPort.Name = "cmbPagerPort";
            this.cmbPagerPort.Size = new System.Drawing.Size(251, 31);
            this.cmbPagerPort.SQL = "";
            this.cmbPagerPort.TabIndex = 1;
            this.cmbPagerPort.SelectedIndexChanged += new System.EventHandler(this.cmbPagerPort_SelectedIndexChanged);
            // 
            // cmbPagerModel
            // 
            this.cmbPagerModel.BackColor = System.Drawing.Color.White;
            this.cmbPagerModel.CODE = "";
            this.cmbPagerModel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPagerModel.Font = new Font("Tahoma", 14.25F);
            this.cmbPagerModel.FormatString = "D";
            this.cmbPagerModel.ImeMode = ImeMode.Off;
            this.cmbPagerModel.Location = new Point(210, 18);
            this.cmbPagerModel.Name = "cmbPagerModel";
            this.cmbPagerModel.Size = new System.Drawing.Size(251, 31);
            this.cmbPagerModel.SQL = "";
            this.cmbPagerModel.TabIndex = 0;
            this.cmbPagerModel.SelectedIndexChanged += new System.EventHandler(this.cmbPagerModel_SelectedIndexChanged);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(620, 355);
            this.pnlCenter.TabIndex = 361;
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
            this.btnSave.Location = new System.Drawing.Point(492, 282);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 411;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.posPanel11.BackColor = Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new Point(10, 415);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(620, 55);
            this.posPanel11.TabIndex = 362;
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
            this.lblMessage.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("Tahoma", 9.75F, 
            FontStyle.Bold, 
            GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = Color.FromArgb(83, 
            83, 83);
            this.lblMessage.Location = new Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(546, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5680";
            this.lblMessage.Text = "You may edit a configuration for Pager.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(578, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 358;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_PAGER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_PAGER";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_PAGER_Load);
            this.pbPanel.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private POSComboBox cmbPagerPort;
        private POSComboBox cmbPagerModel;
        private PBIconButton btnClose;
        private POSLabel label8;
        private POSLabel label9;
        private PBLineTextPanel pbPanel;
        private POSLabel label10;
        private POSLabel label11;
        private PBBImgButton btnMSR_SetPort;
        private POSLabel label1;
        private POSPanel posPanel11;
        private POSLabel lblMessage;
        private POSPanel pnlCenter;
        private PictureBox lbl_memoicon;
        private PBBImgButton btnSave;
    }
}
