namespace POPs.OPERATING.Operations
{
    partial class F_OPER_EMPHOLIDAY_N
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_EMPHOLIDAY_N));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.cboHolidayPayType = new System.Windows.Forms.ComboBox();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDateTime = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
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
            this.btnClose.TabIndex = 420;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboHolidayPayType
            // 
            this.cboHolidayPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHolidayPayType.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHolidayPayType.FormattingEnabled = true;
            this.cboHolidayPayType.Location = new System.Drawing.Point(422, 368);
            this.cboHolidayPayType.Name = "cboHolidayPayType";
            this.cboHolidayPayType.Size = new System.Drawing.Size(172, 31);
            this.cboHolidayPayType.TabIndex = 416;
            this.cboHolidayPayType.Visible = false;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(733, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 423;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(430, 344);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(112, 21);
            this.label28.TabIndex = 414;
            this.label28.Tag = "5156";
            this.label28.Text = "Holiday Pay";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Visible = false;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(421, 353);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 415;
            this.label29.Visible = false;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.OrangeRed;
            this.label20.Location = new System.Drawing.Point(32, 344);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(345, 21);
            this.label20.TabIndex = 411;
            this.label20.Tag = "1919";
            this.label20.Text = "Date";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.OrangeRed;
            this.label21.Location = new System.Drawing.Point(23, 353);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 412;
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdList.AllowEditing = false;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.AutoResize = false;
            this.grdList.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.busepos = true;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Automatic;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(17, 17);
            this.grdList.Name = "grdList";
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 23;
            this.grdList.Rows.MinSize = 40;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.ShowSort = false;
            this.grdList.Size = new System.Drawing.Size(746, 322);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 407;
            this.grdList.TabStop = false;
            this.grdList.Tag = "1229|1140|5156|1456";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.Click += new System.EventHandler(this.grdList_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(396, 32);
            this.label1.TabIndex = 419;
            this.label1.Tag = "2007";
            this.label1.Text = "Holiday";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbbImgButton3);
            this.pnlCenter.Controls.Add(this.btnDateTime);
            this.pnlCenter.Controls.Add(this.txtDate);
            this.pnlCenter.Controls.Add(this.txtNote);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cboHolidayPayType);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.label20);
            this.pnlCenter.Controls.Add(this.label21);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(780, 540);
            this.pnlCenter.TabIndex = 421;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "2049";
            this.btnDelete.Location = new System.Drawing.Point(647, 471);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20039;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Remove Holiday";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "2048";
            this.btnSave.Location = new System.Drawing.Point(647, 410);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20038;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Add Holiday";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // pbbImgButton3
            // 
            this.pbbImgButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbbImgButton3.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton3.BackgroundImage = NResource._1btnON_116x58;
            this.pbbImgButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbbImgButton3.DisableForeColor = System.Drawing.Color.White;
            this.pbbImgButton3.DisableImage = NResource._1btnOFF_116x58;
            this.pbbImgButton3.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.pbbImgButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbbImgButton3.LanguageID = "1660";
            this.pbbImgButton3.Location = new System.Drawing.Point(647, 349);
            this.pbbImgButton3.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton3.MouseDownImage = NResource._1btnCLICK_116x58;
            this.pbbImgButton3.Name = "pbbImgButton3";
            this.pbbImgButton3.Size = new System.Drawing.Size(116, 58);
            this.pbbImgButton3.TabIndex = 20037;
            this.pbbImgButton3.TabStop = false;
            this.pbbImgButton3.Text = "New";
            this.pbbImgButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // btnDateTime
            // 
            this.btnDateTime.BackColor = System.Drawing.Color.Transparent;
            this.btnDateTime.BackgroundImage = NResource.btnCal_on;
            this.btnDateTime.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDateTime.DisableImage = NResource.btnCal_off;
            this.btnDateTime.LanguageID = "";
            this.btnDateTime.Location = new System.Drawing.Point(341, 363);
            this.btnDateTime.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDateTime.MouseDownImage = NResource.btnCal_click;
            this.btnDateTime.Name = "btnDateTime";
            this.btnDateTime.Size = new System.Drawing.Size(42, 40);
            this.btnDateTime.TabIndex = 430;
            this.btnDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDateTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDateTime_MouseClick);
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtDate.Enabled = false;
            this.txtDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.Location = new System.Drawing.Point(35, 368);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(300, 30);
            this.txtDate.TabIndex = 428;
            // 
            // txtNote
            // 
            this.txtNote.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNote.Location = new System.Drawing.Point(35, 442);
            this.txtNote.MaxLength = 128;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(348, 87);
            this.txtNote.TabIndex = 427;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.OrangeRed;
            this.label2.Location = new System.Drawing.Point(32, 418);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(351, 21);
            this.label2.TabIndex = 425;
            this.label2.Tag = "1456";
            this.label2.Text = "Note";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.OrangeRed;
            this.label3.Location = new System.Drawing.Point(23, 427);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 426;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(682, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 422;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // F_OPER_EMPHOLIDAY_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnKeyboard);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_EMPHOLIDAY_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_EMPHOLIDAY_N_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);

        }

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.ComboBox cboHolidayPayType;
        protected ZENMETOR.Util.POSLabel lblLine;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label21;
        private ZENMETOR.Util.POSGrid grdList;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private System.Windows.Forms.TextBox txtNote;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private System.Windows.Forms.TextBox txtDate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDateTime;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton3;
    }
}
