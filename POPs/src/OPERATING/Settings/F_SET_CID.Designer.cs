using POPs.OPERATING.Settings;

using System;
namespace POPs.OPERATING.Settings
{
    using System.Windows.Forms;
    using ZENMETOR.Util;
    partial class F_SET_CID
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_CID));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.grdLines = new ZENMETOR.Util.POSGrid();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.cboLines = new ZENMETOR.Util.POSComboBox();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.cboCIDPort = new ZENMETOR.Util.POSComboBox();
            this.cboCIDModel = new ZENMETOR.Util.POSComboBox();
            this.btnMSR_SetPort = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            this.pbPanel.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.grdLines);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cboLines);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 475);
            this.pnlCenter.TabIndex = 366;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(60, 207);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 404;
            // 
            // grdLines
            // 
            this.grdLines.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdLines.AllowEditing = false;
            this.grdLines.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdLines.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdLines.BackColor = System.Drawing.Color.White;
            this.grdLines.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdLines.BRightSearch = false;
            this.grdLines.ColumnInfo = resources.GetString("grdLines.ColumnInfo");
            this.grdLines.ExtendLastCol = true;
            this.grdLines.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdLines.Font = new System.Drawing.Font("Arial", 9F);
            this.grdLines.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdLines.Location = new System.Drawing.Point(470, 192);
            this.grdLines.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdLines.Name = "grdLines";
            this.grdLines.Rows.Count = 1;
            this.grdLines.Rows.DefaultSize = 18;
            this.grdLines.Rows.MinSize = 30;
            this.grdLines.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdLines.Size = new System.Drawing.Size(164, 272);
            this.grdLines.StyleInfo = resources.GetString("grdLines.StyleInfo");
            this.grdLines.TabIndex = 413;
            this.grdLines.TabStop = false;
            this.grdLines.Tag = "1217|5945";
            this.grdLines.TagEx = null;
            this.grdLines.UseAutoSizeCol = false;
            this.grdLines.UserData2 = null;
            this.grdLines.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdLines_MouseClick);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(67, 199);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 21);
            this.label3.TabIndex = 403;
            this.label3.Tag = "6516";
            this.label3.Text = "Phone Lines";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLines
            // 
            this.cboLines.BackColor = System.Drawing.Color.White;
            this.cboLines.CODE = "";
            this.cboLines.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLines.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboLines.FormatString = "D";
            this.cboLines.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboLines.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8"});
            this.cboLines.Location = new System.Drawing.Point(229, 192);
            this.cboLines.Name = "cboLines";
            this.cboLines.Size = new System.Drawing.Size(214, 31);
            this.cboLines.SQL = "";
            this.cboLines.TabIndex = 412;
            this.cboLines.SelectedIndexChanged += new System.EventHandler(this.cboLines_SelectedIndexChanged);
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
            this.btnSave.Location = new System.Drawing.Point(640, 406);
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
            this.pbPanel.Controls.Add(this.cboCIDPort);
            this.pbPanel.Controls.Add(this.cboCIDModel);
            this.pbPanel.Controls.Add(this.btnMSR_SetPort);
            this.pbPanel.Controls.Add(this.label10);
            this.pbPanel.Controls.Add(this.label11);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(19, 30);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(737, 138);
            this.pbPanel.TabIndex = 387;
            // 
            // cboCIDPort
            // 
            this.cboCIDPort.BackColor = System.Drawing.Color.White;
            this.cboCIDPort.CODE = "";
            this.cboCIDPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCIDPort.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboCIDPort.FormatString = "D";
            this.cboCIDPort.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboCIDPort.Location = new System.Drawing.Point(210, 77);
            this.cboCIDPort.Name = "cboCIDPort";
            this.cboCIDPort.Size = new System.Drawing.Size(214, 31);
            this.cboCIDPort.SQL = "";
            this.cboCIDPort.TabIndex = 1;
            this.cboCIDPort.SelectedIndexChanged += new System.EventHandler(this.cboCIDPort_SelectedIndexChanged);
            // 
            // cboCIDModel
            // 
            this.cboCIDModel.BackColor = System.Drawing.Color.White;
            this.cboCIDModel.CODE = "";
            this.cboCIDModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCIDModel.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboCIDModel.FormatString = "D";
            this.cboCIDModel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboCIDModel.Location = new System.Drawing.Point(210, 22);
            this.cboCIDModel.Name = "cboCIDModel";
            this.cboCIDModel.Size = new System.Drawing.Size(214, 31);
            this.cboCIDModel.SQL = "";
            this.cboCIDModel.TabIndex = 0;
            this.cboCIDModel.SelectedIndexChanged += new System.EventHandler(this.cboCIDModel_SelectedIndexChanged);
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
            this.btnMSR_SetPort.Location = new System.Drawing.Point(451, 77);
            this.btnMSR_SetPort.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMSR_SetPort.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMSR_SetPort.Name = "btnMSR_SetPort";
            this.btnMSR_SetPort.Size = new System.Drawing.Size(111, 31);
            this.btnMSR_SetPort.TabIndex = 3;
            this.btnMSR_SetPort.Tag = "";
            this.btnMSR_SetPort.Text = "Port Setting";
            this.btnMSR_SetPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMSR_SetPort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMSR_SetPort_MouseClick);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(41, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 402;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(48, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(156, 21);
            this.label11.TabIndex = 401;
            this.label11.Tag = "1495";
            this.label11.Text = "Caller ID Port";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(41, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 387;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(48, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(156, 21);
            this.label9.TabIndex = 386;
            this.label9.Tag = "2090";
            this.label9.Text = "Caller ID Model";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(10, 535);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 367;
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
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "";
            this.lblMessage.Text = "You may edit a configuration for Call ID.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 32);
            this.label1.TabIndex = 365;
            this.label1.Tag = "1494";
            this.label1.Text = "Caller ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(738, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 363;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_CID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_CID";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_CID_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            this.pbPanel.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private POSComboBox cboCIDPort;
        private POSComboBox cboCIDModel;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMSR_SetPort;
        private POSLabel label10;
        private POSLabel label11;
        private POSLabel label8;
        private POSLabel label9;
        private POSPanel posPanel11;
        private PictureBox lbl_memoicon;
        private POSLabel lblMessage;
        private POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private POSComboBox cboLines;
        private POSLabel label2;
        private POSGrid grdLines;
        private POSLabel label3;
    }
}
