namespace POPs.ORDER
{
    using ZENMETOR.Util;
    using RENRAVEL.CustomControl.Buttons;

    partial class F_HOLDLIST_N
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer tmr_Refresh;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel lbl_FTitle;
        private PBBImgButton btngrdDown;
        private PBBImgButton btngrdUp;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private PBBImgButton btnTimeChange;
        private PBBImgButton btnRefresh;
        private PBBImgButton btnPrintRightNow;
        private POSLabel label2;
        private POSLabel label12;
        private System.Windows.Forms.FlowLayoutPanel flpTime;
        private PBButton btnAMPM;
        private PBIconButton btnClose;
        private POSTextBox txtHour;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel posLabel1;
        private POSLabel posLabel7;
        private POSLabel lblPRTTIME;
        private POSLabel lbMenulName;
        private POSTextBox txtMinute;
        private POSClock posClock1;
        private POSGrid grdList;
        private POSLabel label17;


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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_HOLDLIST_N));
            this.tmr_Refresh = new System.Windows.Forms.Timer(this.components);
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.flpTime = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAMPM = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.txtHour = new ZENMETOR.Util.POSTextBox();
            this.txtMinute = new ZENMETOR.Util.POSTextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.btnRefresh = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrintRightNow = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnTimeChange = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btngrdDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btngrdUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.lblPRTTIME = new ZENMETOR.Util.POSLabel();
            this.lbMenulName = new ZENMETOR.Util.POSLabel();
            this.posClock1 = new ZENMETOR.Util.POSClock();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.lbl_FTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.flpTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmr_Refresh
            // 
            this.tmr_Refresh.Tick += new System.EventHandler(this.tmr_Refresh_Tick);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.flpTime);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.btnRefresh);
            this.pnlCenter.Controls.Add(this.btnPrintRightNow);
            this.pnlCenter.Controls.Add(this.btnTimeChange);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btngrdDown);
            this.pnlCenter.Controls.Add(this.btngrdUp);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.lblPRTTIME);
            this.pnlCenter.Controls.Add(this.lbMenulName);
            this.pnlCenter.Controls.Add(this.posClock1);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 233;
            // 
            // flpTime
            // 
            this.flpTime.Controls.Add(this.btnAMPM);
            this.flpTime.Controls.Add(this.txtHour);
            this.flpTime.Controls.Add(this.txtMinute);
            this.flpTime.Location = new System.Drawing.Point(755, 339);
            this.flpTime.Name = "flpTime";
            this.flpTime.Size = new System.Drawing.Size(253, 55);
            this.flpTime.TabIndex = 412;
            // 
            // btnAMPM
            // 
            this.btnAMPM.BackColor = System.Drawing.Color.Transparent;
            this.btnAMPM.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnAMPM.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAMPM.ForeColor = System.Drawing.Color.Navy;
            this.btnAMPM.LanguageID = "";
            this.btnAMPM.Location = new System.Drawing.Point(3, 3);
            this.btnAMPM.Name = "btnAMPM";
            this.btnAMPM.Radius = 2;
            this.btnAMPM.Size = new System.Drawing.Size(58, 48);
            this.btnAMPM.TabIndex = 259;
            this.btnAMPM.Text = "AM";
            this.btnAMPM.Click += new System.EventHandler(this.btnAMPM_Click);
            // 
            // txtHour
            // 
            this.txtHour.BackColor = System.Drawing.Color.White;
            this.txtHour.BASDCODE = "";
            this.txtHour.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.txtHour.ForeColor = System.Drawing.Color.Navy;
            this.txtHour.Location = new System.Drawing.Point(67, 3);
            this.txtHour.Name = "txtHour";
            this.txtHour.NoEnter = false;
            this.txtHour.Size = new System.Drawing.Size(84, 48);
            this.txtHour.TabIndex = 236;
            this.txtHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHour.Enter += new System.EventHandler(this.txtHour_Enter);
            // 
            // txtMinute
            // 
            this.txtMinute.BackColor = System.Drawing.Color.White;
            this.txtMinute.BASDCODE = "";
            this.txtMinute.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.txtMinute.ForeColor = System.Drawing.Color.Navy;
            this.txtMinute.Location = new System.Drawing.Point(157, 3);
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.NoEnter = false;
            this.txtMinute.Size = new System.Drawing.Size(87, 48);
            this.txtMinute.TabIndex = 241;
            this.txtMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinute.Enter += new System.EventHandler(this.txtMinute_Enter_1);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(759, 241);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 411;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(759, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 410;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = global::POPs.NResource.btnRefresh_on;
            this.btnRefresh.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRefresh.DisableImage = global::POPs.NResource.btnRefresh_off;
            this.btnRefresh.LanguageID = "";
            this.btnRefresh.Location = new System.Drawing.Point(876, 12);
            this.btnRefresh.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRefresh.MouseDownImage = global::POPs.NResource.btnRefresh_click;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(58, 58);
            this.btnRefresh.TabIndex = 409;
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPrintRightNow
            // 
            this.btnPrintRightNow.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintRightNow.BackgroundImage = global::POPs.NResource.btnPrint_on;
            this.btnPrintRightNow.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrintRightNow.DisableImage = global::POPs.NResource.btnPrint_off;
            this.btnPrintRightNow.LanguageID = "";
            this.btnPrintRightNow.Location = new System.Drawing.Point(940, 12);
            this.btnPrintRightNow.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrintRightNow.MouseDownImage = global::POPs.NResource.btnPrint_click;
            this.btnPrintRightNow.Name = "btnPrintRightNow";
            this.btnPrintRightNow.Size = new System.Drawing.Size(58, 58);
            this.btnPrintRightNow.TabIndex = 408;
            this.btnPrintRightNow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintRightNow.Click += new System.EventHandler(this.btnPrintRightNow_Click);
            // 
            // btnTimeChange
            // 
            this.btnTimeChange.BackColor = System.Drawing.Color.Transparent;
            this.btnTimeChange.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnTimeChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTimeChange.DisableForeColor = System.Drawing.Color.White;
            this.btnTimeChange.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnTimeChange.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTimeChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTimeChange.LanguageID = "5264";
            this.btnTimeChange.Location = new System.Drawing.Point(883, 400);
            this.btnTimeChange.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTimeChange.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnTimeChange.Name = "btnTimeChange";
            this.btnTimeChange.Size = new System.Drawing.Size(116, 58);
            this.btnTimeChange.TabIndex = 407;
            this.btnTimeChange.Text = "Change time";
            this.btnTimeChange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTimeChange.Click += new System.EventHandler(this.btnTimeChange_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(821, 400);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 359;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(758, 400);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 358;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
            // 
            // btngrdDown
            // 
            this.btngrdDown.BackColor = System.Drawing.Color.Transparent;
            this.btngrdDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btngrdDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btngrdDown.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btngrdDown.LanguageID = "";
            this.btngrdDown.Location = new System.Drawing.Point(758, 633);
            this.btngrdDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btngrdDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btngrdDown.Name = "btngrdDown";
            this.btngrdDown.Size = new System.Drawing.Size(116, 58);
            this.btngrdDown.TabIndex = 357;
            this.btngrdDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btngrdDown.Click += new System.EventHandler(this.btngrdDown_Click);
            // 
            // btngrdUp
            // 
            this.btngrdUp.BackColor = System.Drawing.Color.Transparent;
            this.btngrdUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btngrdUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btngrdUp.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btngrdUp.LanguageID = "";
            this.btngrdUp.Location = new System.Drawing.Point(758, 569);
            this.btngrdUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btngrdUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btngrdUp.Name = "btngrdUp";
            this.btngrdUp.Size = new System.Drawing.Size(116, 58);
            this.btngrdUp.TabIndex = 356;
            this.btngrdUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btngrdUp.Click += new System.EventHandler(this.btngrdUp_Click);
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Gainsboro;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(768, 76);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(230, 28);
            this.posLabel1.TabIndex = 247;
            this.posLabel1.Tag = "1103";
            this.posLabel1.Text = "Menu Name";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.Gainsboro;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ForeColor = System.Drawing.Color.Navy;
            this.posLabel7.Location = new System.Drawing.Point(769, 228);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(230, 28);
            this.posLabel7.TabIndex = 246;
            this.posLabel7.Tag = "5281";
            this.posLabel7.Text = "Estimated Print tmie";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPRTTIME
            // 
            this.lblPRTTIME.BackColor = System.Drawing.Color.White;
            this.lblPRTTIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPRTTIME.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblPRTTIME.ForeColor = System.Drawing.Color.Navy;
            this.lblPRTTIME.Location = new System.Drawing.Point(758, 256);
            this.lblPRTTIME.Name = "lblPRTTIME";
            this.lblPRTTIME.Size = new System.Drawing.Size(241, 80);
            this.lblPRTTIME.TabIndex = 243;
            this.lblPRTTIME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMenulName
            // 
            this.lbMenulName.BackColor = System.Drawing.Color.White;
            this.lbMenulName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbMenulName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lbMenulName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(9)))));
            this.lbMenulName.Location = new System.Drawing.Point(758, 104);
            this.lbMenulName.Name = "lbMenulName";
            this.lbMenulName.Size = new System.Drawing.Size(241, 104);
            this.lbMenulName.TabIndex = 242;
            this.lbMenulName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posClock1
            // 
            this.posClock1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posClock1.Location = new System.Drawing.Point(17, 19);
            this.posClock1.Name = "posClock1";
            this.posClock1.Size = new System.Drawing.Size(394, 49);
            this.posClock1.TabIndex = 231;
            this.posClock1.Text = "5/23/2014     2:48 PM";
            this.posClock1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.posClock1.UseCompatibleTextRendering = true;
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(13, 76);
            this.grdList.Name = "grdList";
            this.grdList.Rows.Count = 20;
            this.grdList.Rows.DefaultSize = 18;
            this.grdList.Rows.MinSize = 61;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.Size = new System.Drawing.Size(735, 615);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 232;
            this.grdList.Tag = "5105|1103|1276|5281";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grdList_AfterRowColChange);
            // 
            // lbl_FTitle
            // 
            this.lbl_FTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_FTitle.Location = new System.Drawing.Point(11, 5);
            this.lbl_FTitle.Name = "lbl_FTitle";
            this.lbl_FTitle.Size = new System.Drawing.Size(275, 32);
            this.lbl_FTitle.TabIndex = 235;
            this.lbl_FTitle.Tag = "5678";
            this.lbl_FTitle.Text = "Hold Time List";
            this.lbl_FTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnClose.TabIndex = 236;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.lbl_FTitle);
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
            // F_HOLDLIST_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_HOLDLIST_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_HOLDLIST_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.flpTime.ResumeLayout(false);
            this.flpTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
