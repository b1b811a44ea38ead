using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Settings
{
  partial class F_SET_SECURITY
  {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_SECURITY));
            this.pnlCenter = new POSPanel();
            this.txtSecurityLevel = new System.Windows.Forms.TextBox();
            this.posLabel1 = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.txtSecurityRole = new System.Windows.Forms.TextBox();
            this.posLabel7 = new POSLabel();
            this.posLabel8 = new POSLabel();
            this.btnSecurityDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSecurityUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdGRADE = new POSGrid();
            this.grdSecurity = new POSGrid();
            this.btnGradeDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnGradeUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblTitle = new POSLabel();
            this.posPanel11 = new POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGRADE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecurity)).BeginInit();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.txtSecurityLevel);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.txtSecurityRole);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.btnSecurityDown);
            this.pnlCenter.Controls.Add(this.btnSecurityUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.grdGRADE);
            this.pnlCenter.Controls.Add(this.grdSecurity);
            this.pnlCenter.Controls.Add(this.btnGradeDown);
            this.pnlCenter.Controls.Add(this.btnGradeUp);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 537);
            this.pnlCenter.TabIndex = 371;
            // 
            // txtSecurityLevel
            // 
            this.txtSecurityLevel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSecurityLevel.Location = new System.Drawing.Point(14, 34);
            this.txtSecurityLevel.Name = "txtSecurityLevel";
            this.txtSecurityLevel.Size = new System.Drawing.Size(272, 30);
            this.txtSecurityLevel.TabIndex = 20051;
            this.txtSecurityLevel.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(13, 10);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(186, 21);
            this.posLabel1.TabIndex = 20049;
            this.posLabel1.Tag = "1230";
            this.posLabel1.Text = "Security Level";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(4, 19);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20050;
            // 
            // txtSecurityRole
            // 
            this.txtSecurityRole.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSecurityRole.Location = new System.Drawing.Point(301, 34);
            this.txtSecurityRole.Name = "txtSecurityRole";
            this.txtSecurityRole.Size = new System.Drawing.Size(463, 30);
            this.txtSecurityRole.TabIndex = 20048;
            this.txtSecurityRole.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // posLabel7
            // 
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.Location = new System.Drawing.Point(300, 10);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(287, 21);
            this.posLabel7.TabIndex = 20046;
            this.posLabel7.Tag = "7374";
            this.posLabel7.Text = "Security Role";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Location = new System.Drawing.Point(291, 19);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20047;
            // 
            // btnSecurityDown
            // 
            this.btnSecurityDown.BackColor = System.Drawing.Color.Transparent;
            this.btnSecurityDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnSecurityDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSecurityDown.DisableImage = NResource.btnDown_off_png;
            this.btnSecurityDown.LanguageID = "";
            this.btnSecurityDown.Location = new System.Drawing.Point(365, 471);
            this.btnSecurityDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSecurityDown.MouseDownImage = NResource.btnDown_click;
            this.btnSecurityDown.Name = "btnSecurityDown";
            this.btnSecurityDown.Size = new System.Drawing.Size(58, 58);
            this.btnSecurityDown.TabIndex = 411;
            this.btnSecurityDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSecurityDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSecurityDown_MouseClick);
            // 
            // btnSecurityUp
            // 
            this.btnSecurityUp.BackColor = System.Drawing.Color.Transparent;
            this.btnSecurityUp.BackgroundImage = NResource.btnUp_on;
            this.btnSecurityUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSecurityUp.DisableImage = NResource.btnUp_off;
            this.btnSecurityUp.LanguageID = "";
            this.btnSecurityUp.Location = new System.Drawing.Point(301, 471);
            this.btnSecurityUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSecurityUp.MouseDownImage = NResource.btnUp_click;
            this.btnSecurityUp.Name = "btnSecurityUp";
            this.btnSecurityUp.Size = new System.Drawing.Size(58, 58);
            this.btnSecurityUp.TabIndex = 410;
            this.btnSecurityUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSecurityUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSecurityUp_MouseClick);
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
            this.btnSave.Location = new System.Drawing.Point(648, 471);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 409;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // grdGRADE
            // 
            this.grdGRADE.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdGRADE.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdGRADE.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdGRADE.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdGRADE.BackColor = System.Drawing.Color.White;
            this.grdGRADE.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdGRADE.BRightSearch = false;
            this.grdGRADE.ColumnInfo = resources.GetString("grdGRADE.ColumnInfo");
            this.grdGRADE.ExtendLastCol = true;
            this.grdGRADE.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdGRADE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdGRADE.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdGRADE.Location = new System.Drawing.Point(14, 70);
            this.grdGRADE.Margin = new System.Windows.Forms.Padding(0);
            this.grdGRADE.Name = "grdGRADE";
            this.grdGRADE.Rows.Count = 13;
            this.grdGRADE.Rows.DefaultSize = 18;
            this.grdGRADE.Rows.MinSize = 37;
            this.grdGRADE.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdGRADE.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdGRADE.Size = new System.Drawing.Size(272, 397);
            this.grdGRADE.StyleInfo = resources.GetString("grdGRADE.StyleInfo");
            this.grdGRADE.TabIndex = 408;
            this.grdGRADE.TabStop = false;
            this.grdGRADE.Tag = "";
            this.grdGRADE.TagEx = null;
            this.grdGRADE.UseAutoSizeCol = false;
            this.grdGRADE.UserData2 = null;
            this.grdGRADE.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdGRADE.RowColChange += new System.EventHandler(this.grdGRADE_RowColChange);
            // 
            // grdSecurity
            // 
            this.grdSecurity.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdSecurity.AllowEditing = false;
            this.grdSecurity.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdSecurity.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdSecurity.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdSecurity.BackColor = System.Drawing.Color.White;
            this.grdSecurity.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdSecurity.BRightSearch = false;
            this.grdSecurity.ColumnInfo = resources.GetString("grdSecurity.ColumnInfo");
            this.grdSecurity.ExtendLastCol = true;
            this.grdSecurity.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdSecurity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSecurity.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdSecurity.Location = new System.Drawing.Point(301, 70);
            this.grdSecurity.Name = "grdSecurity";
            this.grdSecurity.Rows.Count = 13;
            this.grdSecurity.Rows.DefaultSize = 18;
            this.grdSecurity.Rows.MinSize = 37;
            this.grdSecurity.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdSecurity.Size = new System.Drawing.Size(463, 397);
            this.grdSecurity.StyleInfo = resources.GetString("grdSecurity.StyleInfo");
            this.grdSecurity.TabIndex = 407;
            this.grdSecurity.TabStop = false;
            this.grdSecurity.Tag = "|1125|2249|1846";
            this.grdSecurity.TagEx = null;
            this.grdSecurity.UseAutoSizeCol = false;
            this.grdSecurity.UserData2 = null;
            this.grdSecurity.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdSecurity.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grdSecurity_BeforeSort);
            this.grdSecurity.Click += new System.EventHandler(this.grdSecurity_Click);
            // 
            // btnGradeDown
            // 
            this.btnGradeDown.BackColor = System.Drawing.Color.Transparent;
            this.btnGradeDown.BackgroundImage = NResource.btnDown_on_png;
            this.btnGradeDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGradeDown.DisableImage = NResource.btnDown_off_png;
            this.btnGradeDown.LanguageID = "";
            this.btnGradeDown.Location = new System.Drawing.Point(228, 471);
            this.btnGradeDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGradeDown.MouseDownImage = NResource.btnDown_click;
            this.btnGradeDown.Name = "btnGradeDown";
            this.btnGradeDown.Size = new System.Drawing.Size(58, 58);
            this.btnGradeDown.TabIndex = 365;
            this.btnGradeDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGradeDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGradeDown_MouseClick);
            // 
            // btnGradeUp
            // 
            this.btnGradeUp.BackColor = System.Drawing.Color.Transparent;
            this.btnGradeUp.BackgroundImage = NResource.btnUp_on;
            this.btnGradeUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGradeUp.DisableImage = NResource.btnUp_off;
            this.btnGradeUp.LanguageID = "";
            this.btnGradeUp.Location = new System.Drawing.Point(13, 471);
            this.btnGradeUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGradeUp.MouseDownImage = NResource.btnUp_click;
            this.btnGradeUp.Name = "btnGradeUp";
            this.btnGradeUp.Size = new System.Drawing.Size(58, 58);
            this.btnGradeUp.TabIndex = 364;
            this.btnGradeUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGradeUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGradeUp_MouseClick);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(631, 32);
            this.lblTitle.TabIndex = 370;
            this.lblTitle.Tag = "5755";
            this.lblTitle.Text = "Assigning Roles To ";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Location = new System.Drawing.Point(10, 593);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 372;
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
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "";
            this.lblMessage.Text = " - Description -";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 368;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_SECURITY
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 658);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_SECURITY";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_SECURITY_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGRADE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecurity)).EndInit();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.ResumeLayout(false);

      }
      #endregion

        private POSPanel pnlCenter;
        private PictureBox lbl_memoicon;
        private POSPanel posPanel11;
        private POSLabel lblMessage;
        private POSLabel lblTitle;
        private PBIconButton btnClose; 
        private PBBImgButton btnGradeDown;
        private PBBImgButton btnGradeUp;
        private POSGrid grdGRADE;
        private POSGrid grdSecurity;
        private PBBImgButton btnSave;
        private PBBImgButton btnSecurityDown;
        private PBBImgButton btnSecurityUp;
        private TextBox txtSecurityLevel;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        private TextBox txtSecurityRole;
        private POSLabel posLabel7;
        private POSLabel posLabel8;
  }
}
