#pragma warning disable 1591

namespace POPs.OPERATING.Operations {
    partial class F_OPER_EMPSCHEDULE {
        /// <summary>
        ///  필수 지정기자입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리 되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_EMPSCHEDULE));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdSchedule = new ZENMETOR.Util.POSGrid();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkPay = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.picBreakEnd = new ZENMETOR.Util.POSDTPicker();
            this.picBreakStart = new ZENMETOR.Util.POSDTPicker();
            this.picSchEnd = new ZENMETOR.Util.POSDTPicker();
            this.picSchStart = new ZENMETOR.Util.POSDTPicker();
            this.cboWeek = new ZENMETOR.Util.POSComboBox();
            this.lbBreak = new ZENMETOR.Util.POSLabel();
            this.lbBPoint = new ZENMETOR.Util.POSLabel();
            this.lbSchedule = new ZENMETOR.Util.POSLabel();
            this.lbSPoint = new ZENMETOR.Util.POSLabel();
            this.grdBreak = new ZENMETOR.Util.POSGrid();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.lbEmployee = new ZENMETOR.Util.POSLabel();
            this.lbEPoint = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBreak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.grdSchedule);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.chkPay);
            this.pnlCenter.Controls.Add(this.picBreakEnd);
            this.pnlCenter.Controls.Add(this.picBreakStart);
            this.pnlCenter.Controls.Add(this.picSchEnd);
            this.pnlCenter.Controls.Add(this.picSchStart);
            this.pnlCenter.Controls.Add(this.cboWeek);
            this.pnlCenter.Controls.Add(this.lbBreak);
            this.pnlCenter.Controls.Add(this.lbBPoint);
            this.pnlCenter.Controls.Add(this.lbSchedule);
            this.pnlCenter.Controls.Add(this.lbSPoint);
            this.pnlCenter.Controls.Add(this.grdBreak);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Controls.Add(this.lbEmployee);
            this.pnlCenter.Controls.Add(this.lbEPoint);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 345;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(881, 639);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20042;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(759, 639);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20041;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(637, 639);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20040;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // grdSchedule
            // 
            this.grdSchedule.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdSchedule.AllowEditing = false;
            this.grdSchedule.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdSchedule.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdSchedule.AutoResize = false;
            this.grdSchedule.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdSchedule.BackColor = System.Drawing.Color.White;
            this.grdSchedule.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdSchedule.BRightSearch = false;
            this.grdSchedule.busepos = true;
            this.grdSchedule.ColumnInfo = resources.GetString("grdSchedule.ColumnInfo");
            this.grdSchedule.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdSchedule.ExtendLastCol = true;
            this.grdSchedule.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdSchedule.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grdSchedule.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdSchedule.Location = new System.Drawing.Point(24, 369);
            this.grdSchedule.Name = "grdSchedule";
            this.grdSchedule.Rows.Count = 1;
            this.grdSchedule.Rows.DefaultSize = 22;
            this.grdSchedule.Rows.MinSize = 40;
            this.grdSchedule.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdSchedule.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdSchedule.ShowSort = false;
            this.grdSchedule.Size = new System.Drawing.Size(494, 254);
            this.grdSchedule.StyleInfo = resources.GetString("grdSchedule.StyleInfo");
            this.grdSchedule.TabIndex = 459;
            this.grdSchedule.TabStop = false;
            this.grdSchedule.Tag = "1140|5080|5081|5154 ";
            this.grdSchedule.TagEx = null;
            this.grdSchedule.UseAutoSizeCol = false;
            this.grdSchedule.UserData2 = null;
            this.grdSchedule.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdSchedule.Click += new System.EventHandler(this.grdSchedule_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(148, 639);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 458;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(24, 639);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 457;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
            // 
            // chkPay
            // 
            this.chkPay.BackColor = System.Drawing.Color.Transparent;
            this.chkPay.Checked = false;
            this.chkPay.CheckedBackgroundImage = null;
            this.chkPay.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkPay.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPay.ForeColor = System.Drawing.Color.Navy;
            this.chkPay.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkPay.LanguageID = "5150";
            this.chkPay.Location = new System.Drawing.Point(823, 332);
            this.chkPay.Name = "chkPay";
            this.chkPay.Size = new System.Drawing.Size(144, 31);
            this.chkPay.TabIndex = 456;
            this.chkPay.TagEx = null;
            this.chkPay.Text = "Pay";
            this.chkPay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkPay_MouseUp);
            // 
            // picBreakEnd
            // 
            this.picBreakEnd.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBreakEnd.CustomFormat = "hh:mm tt";
            this.picBreakEnd.Font = new System.Drawing.Font("Tahoma", 14.7F, System.Drawing.FontStyle.Bold);
            this.picBreakEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picBreakEnd.Location = new System.Drawing.Point(677, 332);
            this.picBreakEnd.Name = "picBreakEnd";
            this.picBreakEnd.ShowUpDown = true;
            this.picBreakEnd.Size = new System.Drawing.Size(140, 31);
            this.picBreakEnd.TabIndex = 452;
            this.picBreakEnd.Value = new System.DateTime(2008, 12, 8, 10, 33, 7, 834);
            this.picBreakEnd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBreakEnd_MouseUp);
            // 
            // picBreakStart
            // 
            this.picBreakStart.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picBreakStart.CustomFormat = "hh:mm tt";
            this.picBreakStart.Font = new System.Drawing.Font("Tahoma", 14.7F, System.Drawing.FontStyle.Bold);
            this.picBreakStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picBreakStart.Location = new System.Drawing.Point(531, 332);
            this.picBreakStart.Name = "picBreakStart";
            this.picBreakStart.ShowUpDown = true;
            this.picBreakStart.Size = new System.Drawing.Size(140, 31);
            this.picBreakStart.TabIndex = 451;
            this.picBreakStart.Value = new System.DateTime(2008, 12, 8, 10, 33, 7, 834);
            this.picBreakStart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBreakStart_MouseUp);
            // 
            // picSchEnd
            // 
            this.picSchEnd.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picSchEnd.CustomFormat = "hh:mm tt";
            this.picSchEnd.Font = new System.Drawing.Font("Tahoma", 14.7F, System.Drawing.FontStyle.Bold);
            this.picSchEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picSchEnd.Location = new System.Drawing.Point(296, 332);
            this.picSchEnd.Name = "picSchEnd";
            this.picSchEnd.ShowUpDown = true;
            this.picSchEnd.Size = new System.Drawing.Size(140, 31);
            this.picSchEnd.TabIndex = 447;
            this.picSchEnd.Value = new System.DateTime(2008, 12, 8, 10, 33, 7, 834);
            this.picSchEnd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSchEnd_MouseUp);
            // 
            // picSchStart
            // 
            this.picSchStart.CalendarFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.picSchStart.CustomFormat = "hh:mm tt";
            this.picSchStart.Font = new System.Drawing.Font("Tahoma", 14.7F, System.Drawing.FontStyle.Bold);
            this.picSchStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picSchStart.Location = new System.Drawing.Point(150, 332);
            this.picSchStart.Name = "picSchStart";
            this.picSchStart.ShowUpDown = true;
            this.picSchStart.Size = new System.Drawing.Size(140, 31);
            this.picSchStart.TabIndex = 446;
            this.picSchStart.Value = new System.DateTime(2008, 12, 8, 10, 33, 7, 834);
            this.picSchStart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSchStart_MouseUp);
            // 
            // cboWeek
            // 
            this.cboWeek.BackColor = System.Drawing.Color.White;
            this.cboWeek.CODE = "";
            this.cboWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWeek.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.cboWeek.FormatString = "D";
            this.cboWeek.FormattingEnabled = true;
            this.cboWeek.Location = new System.Drawing.Point(24, 332);
            this.cboWeek.Name = "cboWeek";
            this.cboWeek.Size = new System.Drawing.Size(120, 31);
            this.cboWeek.SQL = "";
            this.cboWeek.TabIndex = 445;
            this.cboWeek.Tag = "1213 | 1207 | 1208 | 1209 |1210|1211|1212";
            this.cboWeek.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cboWeek_MouseUp);
            // 
            // lbBreak
            // 
            this.lbBreak.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBreak.ForeColor = System.Drawing.Color.Navy;
            this.lbBreak.Location = new System.Drawing.Point(528, 308);
            this.lbBreak.Name = "lbBreak";
            this.lbBreak.Size = new System.Drawing.Size(328, 21);
            this.lbBreak.TabIndex = 443;
            this.lbBreak.Tag = "";
            this.lbBreak.Text = "Break Time";
            this.lbBreak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBPoint
            // 
            this.lbBPoint.BackColor = System.Drawing.Color.Navy;
            this.lbBPoint.Location = new System.Drawing.Point(519, 317);
            this.lbBPoint.Name = "lbBPoint";
            this.lbBPoint.Size = new System.Drawing.Size(4, 4);
            this.lbBPoint.TabIndex = 444;
            // 
            // lbSchedule
            // 
            this.lbSchedule.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSchedule.ForeColor = System.Drawing.Color.Navy;
            this.lbSchedule.Location = new System.Drawing.Point(21, 308);
            this.lbSchedule.Name = "lbSchedule";
            this.lbSchedule.Size = new System.Drawing.Size(161, 21);
            this.lbSchedule.TabIndex = 441;
            this.lbSchedule.Tag = "";
            this.lbSchedule.Text = "Employee Schedule";
            this.lbSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSPoint
            // 
            this.lbSPoint.BackColor = System.Drawing.Color.Navy;
            this.lbSPoint.Location = new System.Drawing.Point(12, 317);
            this.lbSPoint.Name = "lbSPoint";
            this.lbSPoint.Size = new System.Drawing.Size(4, 4);
            this.lbSPoint.TabIndex = 442;
            // 
            // grdBreak
            // 
            this.grdBreak.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdBreak.AllowEditing = false;
            this.grdBreak.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdBreak.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdBreak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdBreak.AutoResize = false;
            this.grdBreak.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdBreak.BackColor = System.Drawing.Color.White;
            this.grdBreak.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdBreak.BRightSearch = false;
            this.grdBreak.busepos = true;
            this.grdBreak.ColumnInfo = resources.GetString("grdBreak.ColumnInfo");
            this.grdBreak.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdBreak.ExtendLastCol = true;
            this.grdBreak.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdBreak.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grdBreak.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdBreak.Location = new System.Drawing.Point(531, 369);
            this.grdBreak.Name = "grdBreak";
            this.grdBreak.Rows.Count = 1;
            this.grdBreak.Rows.DefaultSize = 22;
            this.grdBreak.Rows.MinSize = 40;
            this.grdBreak.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdBreak.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdBreak.ShowSort = false;
            this.grdBreak.Size = new System.Drawing.Size(466, 254);
            this.grdBreak.StyleInfo = resources.GetString("grdBreak.StyleInfo");
            this.grdBreak.TabIndex = 440;
            this.grdBreak.TabStop = false;
            this.grdBreak.Tag = "1200|1201|5150";
            this.grdBreak.TagEx = null;
            this.grdBreak.UseAutoSizeCol = false;
            this.grdBreak.UserData2 = null;
            this.grdBreak.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdBreak.Click += new System.EventHandler(this.grdBreak_Click);
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdList.AllowEditing = false;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdList.AutoResize = false;
            this.grdList.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.busepos = true;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(24, 39);
            this.grdList.Name = "grdList";
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 22;
            this.grdList.Rows.MinSize = 40;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.ShowSort = false;
            this.grdList.Size = new System.Drawing.Size(973, 252);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 412;
            this.grdList.TabStop = false;
            this.grdList.Tag = "1313|1315|1267|5147|5148|2015|1231|1232";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.RowColChange += new System.EventHandler(this.grdList_RowColChange);
            // 
            // lbEmployee
            // 
            this.lbEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEmployee.ForeColor = System.Drawing.Color.Navy;
            this.lbEmployee.Location = new System.Drawing.Point(21, 15);
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Size = new System.Drawing.Size(328, 21);
            this.lbEmployee.TabIndex = 410;
            this.lbEmployee.Tag = "5161";
            this.lbEmployee.Text = "Employee";
            this.lbEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEPoint
            // 
            this.lbEPoint.BackColor = System.Drawing.Color.Navy;
            this.lbEPoint.Location = new System.Drawing.Point(12, 24);
            this.lbEPoint.Name = "lbEPoint";
            this.lbEPoint.Size = new System.Drawing.Size(4, 4);
            this.lbEPoint.TabIndex = 411;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(558, 32);
            this.label1.TabIndex = 343;
            this.label1.Tag = "2005";
            this.label1.Text = "Employee Schedule";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 344;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(905, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 424;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_OPER_EMPSCHEDULE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_EMPSCHEDULE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_EMPSCHEDULE_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBreak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdList;
        private ZENMETOR.Util.POSLabel lbEmployee;
        private ZENMETOR.Util.POSLabel lbEPoint;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSGrid grdBreak;
        private ZENMETOR.Util.POSLabel lbBreak;
        private ZENMETOR.Util.POSLabel lbBPoint;
        private ZENMETOR.Util.POSLabel lbSchedule;
        private ZENMETOR.Util.POSLabel lbSPoint;
        private ZENMETOR.Util.POSDTPicker picSchEnd;
        private ZENMETOR.Util.POSDTPicker picSchStart;
        private ZENMETOR.Util.POSComboBox cboWeek;
        private ZENMETOR.Util.POSDTPicker picBreakEnd;
        private ZENMETOR.Util.POSDTPicker picBreakStart;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPay;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private ZENMETOR.Util.POSGrid grdSchedule;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
    }
}

#pragma warning restore 1591
