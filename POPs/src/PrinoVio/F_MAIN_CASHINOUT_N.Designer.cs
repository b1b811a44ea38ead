namespace PrinoVio
{
    public partial class F_MAIN_CASHINOUT_N : ZENMETOR.Util.POSForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(F_MAIN_CASHINOUT_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSettleOrders = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnForeignCurrUnits = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrintSales = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pEndTerminal = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.lbTCQty = new ZENMETOR.Util.POSLabel();
            this.lbTCTotal = new ZENMETOR.Util.POSLabel();
            this.lsbTerminalCard = new System.Windows.Forms.ListBox();
            this.lbCapTerminal = new ZENMETOR.Util.POSLabel();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCardDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkEnd = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnCardUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkSettle = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBlind = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pEndCheck = new ZENMETOR.Util.POSPanel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pEndHouseAccount = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.lbHATotal = new ZENMETOR.Util.POSLabel();
            this.lsbHouseAccount = new System.Windows.Forms.ListBox();
            this.lbHAQty = new ZENMETOR.Util.POSLabel();
            this.lblCapHouseAccount = new ZENMETOR.Util.POSLabel();
            this.pbTitleGroupBox3 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.lbCQty = new ZENMETOR.Util.POSLabel();
            this.lsbCheck = new System.Windows.Forms.ListBox();
            this.lbCapCheck = new ZENMETOR.Util.POSLabel();
            this.lbCTotal = new ZENMETOR.Util.POSLabel();
            this.btnNumLock = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
            this.pEndCredit = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.lbCCQty = new ZENMETOR.Util.POSLabel();
            this.lbCCTotal = new ZENMETOR.Util.POSLabel();
            this.lsbCreditCard = new System.Windows.Forms.ListBox();
            this.lbCapCredit = new ZENMETOR.Util.POSLabel();
            this.pCash = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.lbCashTotal = new ZENMETOR.Util.POSLabel();
            this.lbTotal15 = new ZENMETOR.Util.POSLabel();
            this.meQty15 = new System.Windows.Forms.TextBox();
            this.lbMoney15 = new ZENMETOR.Util.POSLabel();
            this.lbTotal14 = new ZENMETOR.Util.POSLabel();
            this.meQty14 = new System.Windows.Forms.TextBox();
            this.lbMoney14 = new ZENMETOR.Util.POSLabel();
            this.lbTotal13 = new ZENMETOR.Util.POSLabel();
            this.meQty13 = new System.Windows.Forms.TextBox();
            this.lbMoney13 = new ZENMETOR.Util.POSLabel();
            this.lbTotal12 = new ZENMETOR.Util.POSLabel();
            this.meQty12 = new System.Windows.Forms.TextBox();
            this.lbMoney12 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.lbCapTotal = new ZENMETOR.Util.POSLabel();
            this.lbCapqty = new ZENMETOR.Util.POSLabel();
            this.lbTotal11 = new ZENMETOR.Util.POSLabel();
            this.lbTotal10 = new ZENMETOR.Util.POSLabel();
            this.lbTotal09 = new ZENMETOR.Util.POSLabel();
            this.lbTotal08 = new ZENMETOR.Util.POSLabel();
            this.lbTotal07 = new ZENMETOR.Util.POSLabel();
            this.lbTotal06 = new ZENMETOR.Util.POSLabel();
            this.lbTotal05 = new ZENMETOR.Util.POSLabel();
            this.lbTotal04 = new ZENMETOR.Util.POSLabel();
            this.lbTotal03 = new ZENMETOR.Util.POSLabel();
            this.lbTotal02 = new ZENMETOR.Util.POSLabel();
            this.lbTotal01 = new ZENMETOR.Util.POSLabel();
            this.lbTotal00 = new ZENMETOR.Util.POSLabel();
            this.meQty04 = new System.Windows.Forms.TextBox();
            this.meQty03 = new System.Windows.Forms.TextBox();
            this.meQty02 = new System.Windows.Forms.TextBox();
            this.meQty05 = new System.Windows.Forms.TextBox();
            this.meQty06 = new System.Windows.Forms.TextBox();
            this.meQty07 = new System.Windows.Forms.TextBox();
            this.meQty08 = new System.Windows.Forms.TextBox();
            this.meQty09 = new System.Windows.Forms.TextBox();
            this.meQty10 = new System.Windows.Forms.TextBox();
            this.meQty11 = new System.Windows.Forms.TextBox();
            this.meCash = new System.Windows.Forms.TextBox();
            this.meQty01 = new System.Windows.Forms.TextBox();
            this.meQty00 = new System.Windows.Forms.TextBox();
            this.lbCash = new ZENMETOR.Util.POSLabel();
            this.lbMoney11 = new ZENMETOR.Util.POSLabel();
            this.lbMoney10 = new ZENMETOR.Util.POSLabel();
            this.lbMoney09 = new ZENMETOR.Util.POSLabel();
            this.lbMoney08 = new ZENMETOR.Util.POSLabel();
            this.lbMoney07 = new ZENMETOR.Util.POSLabel();
            this.lbMoney06 = new ZENMETOR.Util.POSLabel();
            this.lbMoney05 = new ZENMETOR.Util.POSLabel();
            this.lbMoney04 = new ZENMETOR.Util.POSLabel();
            this.lbMoney03 = new ZENMETOR.Util.POSLabel();
            this.lbMoney02 = new ZENMETOR.Util.POSLabel();
            this.lbMoney01 = new ZENMETOR.Util.POSLabel();
            this.lbMoney00 = new ZENMETOR.Util.POSLabel();
            this.lbCapCash = new ZENMETOR.Util.POSLabel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.posClock1 = new ZENMETOR.Util.POSClock();
            this.posPanel15 = new ZENMETOR.Util.POSPanel();
            this.posPanel14 = new ZENMETOR.Util.POSPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_cashierinfo = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.posPanel13 = new ZENMETOR.Util.POSPanel();
            this.posPanel12 = new ZENMETOR.Util.POSPanel();
            this.pnlCenter.SuspendLayout();
            this.pEndTerminal.SuspendLayout();
            this.pEndCheck.SuspendLayout();
            this.pEndHouseAccount.SuspendLayout();
            this.pbTitleGroupBox3.SuspendLayout();
            this.pEndCredit.SuspendLayout();
            this.pCash.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnSettleOrders);
            this.pnlCenter.Controls.Add(this.btnForeignCurrUnits);
            this.pnlCenter.Controls.Add(this.btnPrintSales);
            this.pnlCenter.Controls.Add(this.pEndTerminal);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnCardDown);
            this.pnlCenter.Controls.Add(this.chkEnd);
            this.pnlCenter.Controls.Add(this.btnCardUp);
            this.pnlCenter.Controls.Add(this.chkSettle);
            this.pnlCenter.Controls.Add(this.chkBlind);
            this.pnlCenter.Controls.Add(this.pEndCheck);
            this.pnlCenter.Controls.Add(this.btnNumLock);
            this.pnlCenter.Controls.Add(this.pEndCredit);
            this.pnlCenter.Controls.Add(this.pCash);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 44);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1020, 712);
            this.pnlCenter.TabIndex = 200;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnSettleOrders
            // 
            this.btnSettleOrders.BackColor = System.Drawing.Color.Transparent;
            this.btnSettleOrders.BackgroundImage = global::POPs.NResource.save_BT;
            this.btnSettleOrders.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSettleOrders.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSettleOrders.DisableImage = null;
            this.btnSettleOrders.Enabled = false;
            this.btnSettleOrders.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
            this.btnSettleOrders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSettleOrders.LanguageID = "6808";
            this.btnSettleOrders.Location = new System.Drawing.Point(757, 554);
            this.btnSettleOrders.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSettleOrders.MouseDownImage = global::POPs.NResource.save_BT_Down;
            this.btnSettleOrders.Name = "btnSettleOrders";
            this.btnSettleOrders.Size = new System.Drawing.Size(253, 59);
            this.btnSettleOrders.TabIndex = 457;
            this.btnSettleOrders.Text = "Settle Orders";
            this.btnSettleOrders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSettleOrders.Visible = false;
            this.btnSettleOrders.Click += new System.EventHandler(this.btnSettleOrders_Click);
            // 
            // btnForeignCurrUnits
            // 
            this.btnForeignCurrUnits.BackColor = System.Drawing.Color.Transparent;
            this.btnForeignCurrUnits.BackgroundImage = global::POPs.NResource.save_BT;
            this.btnForeignCurrUnits.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnForeignCurrUnits.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnForeignCurrUnits.DisableImage = null;
            this.btnForeignCurrUnits.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
            this.btnForeignCurrUnits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnForeignCurrUnits.LanguageID = "6698";
            this.btnForeignCurrUnits.Location = new System.Drawing.Point(757, 424);
            this.btnForeignCurrUnits.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnForeignCurrUnits.MouseDownImage = global::POPs.NResource.save_BT_Down;
            this.btnForeignCurrUnits.Name = "btnForeignCurrUnits";
            this.btnForeignCurrUnits.Size = new System.Drawing.Size(253, 59);
            this.btnForeignCurrUnits.TabIndex = 456;
            this.btnForeignCurrUnits.Text = "Foreign Currencies";
            this.btnForeignCurrUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnForeignCurrUnits.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnForeignCurrUnits_MouseClick);
            // 
            // btnPrintSales
            // 
            this.btnPrintSales.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintSales.BackgroundImage = global::POPs.NResource.save_BT;
            this.btnPrintSales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrintSales.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrintSales.DisableImage = null;
            this.btnPrintSales.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
            this.btnPrintSales.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnPrintSales.LanguageID = "6645";
            this.btnPrintSales.Location = new System.Drawing.Point(757, 489);
            this.btnPrintSales.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnPrintSales.MouseDownImage = global::POPs.NResource.save_BT_Down;
            this.btnPrintSales.Name = "btnPrintSales";
            this.btnPrintSales.Size = new System.Drawing.Size(253, 59);
            this.btnPrintSales.TabIndex = 455;
            this.btnPrintSales.Text = "Print Sales";
            this.btnPrintSales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintSales.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrintSales_MouseClick);
            // 
            // pEndTerminal
            // 
            this.pEndTerminal.Controls.Add(this.label1);
            this.pEndTerminal.Controls.Add(this.label12);
            this.pEndTerminal.Controls.Add(this.lbTCQty);
            this.pEndTerminal.Controls.Add(this.lbTCTotal);
            this.pEndTerminal.Controls.Add(this.lsbTerminalCard);
            this.pEndTerminal.Controls.Add(this.lbCapTerminal);
            this.pEndTerminal.DrawText = false;
            this.pEndTerminal.IsPixel = false;
            this.pEndTerminal.Location = new System.Drawing.Point(288, 335);
            this.pEndTerminal.Name = "pEndTerminal";
            this.pEndTerminal.Size = new System.Drawing.Size(227, 305);
            this.pEndTerminal.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pEndTerminal.StrokeSize = 1F;
            this.pEndTerminal.TabIndex = 203;
            this.pEndTerminal.TabStop = false;
            this.pEndTerminal.Text = "pbTitleGroupBox2";
            this.pEndTerminal.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pEndTerminal.TitlePercent = 0.182F;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Snow;
            this.label1.Export = false;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(18, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 1);
            this.label1.TabIndex = 202;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(6, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 21);
            this.label12.TabIndex = 201;
            this.label12.Tag = "1585";
            this.label12.Text = "Total";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTCQty
            // 
            this.lbTCQty.BackColor = System.Drawing.Color.Transparent;
            this.lbTCQty.Export = false;
            this.lbTCQty.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lbTCQty.ForeColor = System.Drawing.Color.Snow;
            this.lbTCQty.IsFlexible = false;
            this.lbTCQty.Location = new System.Drawing.Point(142, 8);
            this.lbTCQty.Name = "lbTCQty";
            this.lbTCQty.Size = new System.Drawing.Size(69, 24);
            this.lbTCQty.TabIndex = 44;
            this.lbTCQty.Text = "1000";
            this.lbTCQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTCTotal
            // 
            this.lbTCTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbTCTotal.Export = false;
            this.lbTCTotal.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lbTCTotal.ForeColor = System.Drawing.Color.Snow;
            this.lbTCTotal.IsFlexible = false;
            this.lbTCTotal.Location = new System.Drawing.Point(93, 36);
            this.lbTCTotal.Name = "lbTCTotal";
            this.lbTCTotal.Size = new System.Drawing.Size(118, 18);
            this.lbTCTotal.TabIndex = 42;
            this.lbTCTotal.Text = "0";
            this.lbTCTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lsbTerminalCard
            // 
            this.lsbTerminalCard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsbTerminalCard.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lsbTerminalCard.FormattingEnabled = true;
            this.lsbTerminalCard.ItemHeight = 19;
            this.lsbTerminalCard.Location = new System.Drawing.Point(2, 72);
            this.lsbTerminalCard.Name = "lsbTerminalCard";
            this.lsbTerminalCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lsbTerminalCard.Size = new System.Drawing.Size(221, 228);
            this.lsbTerminalCard.TabIndex = 93;
            this.lsbTerminalCard.TabStop = false;
            this.lsbTerminalCard.Click += new System.EventHandler(this.lsbTerminalCard_Click);
            // 
            // lbCapTerminal
            // 
            this.lbCapTerminal.BackColor = System.Drawing.Color.Transparent;
            this.lbCapTerminal.Export = false;
            this.lbCapTerminal.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapTerminal.ForeColor = System.Drawing.Color.White;
            this.lbCapTerminal.IsFlexible = false;
            this.lbCapTerminal.Location = new System.Drawing.Point(2, 6);
            this.lbCapTerminal.Name = "lbCapTerminal";
            this.lbCapTerminal.Size = new System.Drawing.Size(153, 25);
            this.lbCapTerminal.TabIndex = 92;
            this.lbCapTerminal.Tag = "1642";
            this.lbCapTerminal.Text = "Terminal Credit Card Input";
            this.lbCapTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = global::POPs.NResource.save_BT;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNext.DisableImage = null;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
            this.btnNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNext.LanguageID = "2242";
            this.btnNext.Location = new System.Drawing.Point(757, 342);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNext.MouseDownImage = global::POPs.NResource.save_BT_Down;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(253, 76);
            this.btnNext.TabIndex = 454;
            this.btnNext.Text = "Next";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseClick);
            // 
            // btnCardDown
            // 
            this.btnCardDown.BackColor = System.Drawing.Color.Transparent;
            this.btnCardDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnCardDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnCardDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnCardDown.LanguageID = "";
            this.btnCardDown.Location = new System.Drawing.Point(451, 650);
            this.btnCardDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCardDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnCardDown.Name = "btnCardDown";
            this.btnCardDown.Size = new System.Drawing.Size(58, 58);
            this.btnCardDown.TabIndex = 453;
            this.btnCardDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCardDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // chkEnd
            // 
            this.chkEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEnd.BackColor = System.Drawing.Color.Transparent;
            this.chkEnd.Checked = false;
            this.chkEnd.CheckedBackgroundImage = null;
            this.chkEnd.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkEnd.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnd.DisableImage = null;
            this.chkEnd.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnd.ForeColor = System.Drawing.Color.Navy;
            this.chkEnd.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkEnd.LanguageID = "8365";
            this.chkEnd.Location = new System.Drawing.Point(759, 672);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Size = new System.Drawing.Size(244, 30);
            this.chkEnd.TabIndex = 405;
            this.chkEnd.TagEx = null;
            this.chkEnd.Text = "Aggregate All POS";
            this.chkEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // btnCardUp
            // 
            this.btnCardUp.BackColor = System.Drawing.Color.Transparent;
            this.btnCardUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnCardUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnCardUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnCardUp.LanguageID = "";
            this.btnCardUp.Location = new System.Drawing.Point(297, 650);
            this.btnCardUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCardUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnCardUp.Name = "btnCardUp";
            this.btnCardUp.Size = new System.Drawing.Size(58, 58);
            this.btnCardUp.TabIndex = 452;
            this.btnCardUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCardUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // chkSettle
            // 
            this.chkSettle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSettle.BackColor = System.Drawing.Color.Transparent;
            this.chkSettle.Checked = false;
            this.chkSettle.CheckedBackgroundImage = null;
            this.chkSettle.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkSettle.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSettle.DisableImage = null;
            this.chkSettle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSettle.ForeColor = System.Drawing.Color.Navy;
            this.chkSettle.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkSettle.LanguageID = "1063";
            this.chkSettle.Location = new System.Drawing.Point(759, 636);
            this.chkSettle.Name = "chkSettle";
            this.chkSettle.Size = new System.Drawing.Size(244, 30);
            this.chkSettle.TabIndex = 404;
            this.chkSettle.TagEx = null;
            this.chkSettle.Text = "Settlement";
            this.chkSettle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSettle.Visible = false;
            this.chkSettle.CheckedChanged += new System.EventHandler(this.lsbCheck_Click);
            // 
            // chkBlind
            // 
            this.chkBlind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBlind.BackColor = System.Drawing.Color.Transparent;
            this.chkBlind.Checked = false;
            this.chkBlind.CheckedBackgroundImage = null;
            this.chkBlind.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkBlind.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBlind.DisableImage = null;
            this.chkBlind.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBlind.ForeColor = System.Drawing.Color.Navy;
            this.chkBlind.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkBlind.LanguageID = "2432";
            this.chkBlind.Location = new System.Drawing.Point(759, 600);
            this.chkBlind.Name = "chkBlind";
            this.chkBlind.Size = new System.Drawing.Size(244, 30);
            this.chkBlind.TabIndex = 403;
            this.chkBlind.TagEx = null;
            this.chkBlind.Text = "Blind Close";
            this.chkBlind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBlind.Visible = false;
            // 
            // pEndCheck
            // 
            this.pEndCheck.ColumnsPerRow = 0;
            this.pEndCheck.Controls.Add(this.btnDown);
            this.pEndCheck.Controls.Add(this.btnUp);
            this.pEndCheck.Controls.Add(this.pEndHouseAccount);
            this.pEndCheck.Controls.Add(this.pbTitleGroupBox3);
            this.pEndCheck.Export = false;
            this.pEndCheck.Location = new System.Drawing.Point(518, 5);
            this.pEndCheck.Name = "pEndCheck";
            this.pEndCheck.Row = 0;
            this.pEndCheck.Size = new System.Drawing.Size(235, 711);
            this.pEndCheck.TabIndex = 96;
            this.pEndCheck.WidthPercent = 0;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_png;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(166, 645);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 58);
            this.btnDown.TabIndex = 453;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(9, 645);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 58);
            this.btnUp.TabIndex = 452;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // pEndHouseAccount
            // 
            this.pEndHouseAccount.Controls.Add(this.label11);
            this.pEndHouseAccount.Controls.Add(this.label10);
            this.pEndHouseAccount.Controls.Add(this.lbHATotal);
            this.pEndHouseAccount.Controls.Add(this.lsbHouseAccount);
            this.pEndHouseAccount.Controls.Add(this.lbHAQty);
            this.pEndHouseAccount.Controls.Add(this.lblCapHouseAccount);
            this.pEndHouseAccount.DrawText = false;
            this.pEndHouseAccount.IsPixel = false;
            this.pEndHouseAccount.Location = new System.Drawing.Point(3, 330);
            this.pEndHouseAccount.Name = "pEndHouseAccount";
            this.pEndHouseAccount.Size = new System.Drawing.Size(227, 305);
            this.pEndHouseAccount.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pEndHouseAccount.StrokeSize = 1F;
            this.pEndHouseAccount.TabIndex = 8;
            this.pEndHouseAccount.TabStop = false;
            this.pEndHouseAccount.Text = "pbTitleGroupBox4";
            this.pEndHouseAccount.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pEndHouseAccount.TitlePercent = 0.188F;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(7, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 20);
            this.label11.TabIndex = 204;
            this.label11.Tag = "1585";
            this.label11.Text = "Total";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Snow;
            this.label10.Export = false;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(18, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(192, 1);
            this.label10.TabIndex = 203;
            // 
            // lbHATotal
            // 
            this.lbHATotal.BackColor = System.Drawing.Color.Transparent;
            this.lbHATotal.Export = false;
            this.lbHATotal.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lbHATotal.ForeColor = System.Drawing.Color.Snow;
            this.lbHATotal.IsFlexible = false;
            this.lbHATotal.Location = new System.Drawing.Point(123, 33);
            this.lbHATotal.Name = "lbHATotal";
            this.lbHATotal.Size = new System.Drawing.Size(89, 24);
            this.lbHATotal.TabIndex = 48;
            this.lbHATotal.Text = "0";
            this.lbHATotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lsbHouseAccount
            // 
            this.lsbHouseAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsbHouseAccount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lsbHouseAccount.FormattingEnabled = true;
            this.lsbHouseAccount.ItemHeight = 19;
            this.lsbHouseAccount.Location = new System.Drawing.Point(4, 71);
            this.lsbHouseAccount.Name = "lsbHouseAccount";
            this.lsbHouseAccount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lsbHouseAccount.Size = new System.Drawing.Size(219, 228);
            this.lsbHouseAccount.TabIndex = 93;
            this.lsbHouseAccount.TabStop = false;
            this.lsbHouseAccount.Click += new System.EventHandler(this.lsbHouseAccount_Click);
            // 
            // lbHAQty
            // 
            this.lbHAQty.BackColor = System.Drawing.Color.Transparent;
            this.lbHAQty.Export = false;
            this.lbHAQty.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lbHAQty.ForeColor = System.Drawing.Color.Snow;
            this.lbHAQty.IsFlexible = false;
            this.lbHAQty.Location = new System.Drawing.Point(159, 6);
            this.lbHAQty.Name = "lbHAQty";
            this.lbHAQty.Size = new System.Drawing.Size(53, 24);
            this.lbHAQty.TabIndex = 47;
            this.lbHAQty.Text = "1000";
            this.lbHAQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCapHouseAccount
            // 
            this.lblCapHouseAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblCapHouseAccount.Export = false;
            this.lblCapHouseAccount.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapHouseAccount.ForeColor = System.Drawing.Color.White;
            this.lblCapHouseAccount.IsFlexible = false;
            this.lblCapHouseAccount.Location = new System.Drawing.Point(14, 4);
            this.lblCapHouseAccount.Name = "lblCapHouseAccount";
            this.lblCapHouseAccount.Size = new System.Drawing.Size(146, 25);
            this.lblCapHouseAccount.TabIndex = 92;
            this.lblCapHouseAccount.Tag = "1644";
            this.lblCapHouseAccount.Text = "House Account";
            this.lblCapHouseAccount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbTitleGroupBox3
            // 
            this.pbTitleGroupBox3.Controls.Add(this.label9);
            this.pbTitleGroupBox3.Controls.Add(this.label6);
            this.pbTitleGroupBox3.Controls.Add(this.lbCQty);
            this.pbTitleGroupBox3.Controls.Add(this.lsbCheck);
            this.pbTitleGroupBox3.Controls.Add(this.lbCapCheck);
            this.pbTitleGroupBox3.Controls.Add(this.lbCTotal);
            this.pbTitleGroupBox3.DrawText = false;
            this.pbTitleGroupBox3.IsPixel = false;
            this.pbTitleGroupBox3.Location = new System.Drawing.Point(4, 4);
            this.pbTitleGroupBox3.Name = "pbTitleGroupBox3";
            this.pbTitleGroupBox3.Size = new System.Drawing.Size(227, 316);
            this.pbTitleGroupBox3.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox3.StrokeSize = 1F;
            this.pbTitleGroupBox3.TabIndex = 7;
            this.pbTitleGroupBox3.TabStop = false;
            this.pbTitleGroupBox3.Text = "pbTitleGroupBox3";
            this.pbTitleGroupBox3.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox3.TitlePercent = 0.182F;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Snow;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(17, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(192, 1);
            this.label9.TabIndex = 203;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(6, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 20);
            this.label6.TabIndex = 202;
            this.label6.Tag = "1585";
            this.label6.Text = "Total";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCQty
            // 
            this.lbCQty.BackColor = System.Drawing.Color.Transparent;
            this.lbCQty.Export = false;
            this.lbCQty.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lbCQty.ForeColor = System.Drawing.Color.Snow;
            this.lbCQty.IsFlexible = false;
            this.lbCQty.Location = new System.Drawing.Point(154, 7);
            this.lbCQty.Name = "lbCQty";
            this.lbCQty.Size = new System.Drawing.Size(53, 24);
            this.lbCQty.TabIndex = 44;
            this.lbCQty.Text = "1000";
            this.lbCQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lsbCheck
            // 
            this.lsbCheck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsbCheck.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lsbCheck.FormattingEnabled = true;
            this.lsbCheck.ItemHeight = 19;
            this.lsbCheck.Location = new System.Drawing.Point(3, 69);
            this.lsbCheck.Name = "lsbCheck";
            this.lsbCheck.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lsbCheck.Size = new System.Drawing.Size(219, 228);
            this.lsbCheck.TabIndex = 43;
            this.lsbCheck.TabStop = false;
            this.lsbCheck.Click += new System.EventHandler(this.lsbCheck_Click);
            // 
            // lbCapCheck
            // 
            this.lbCapCheck.BackColor = System.Drawing.Color.Transparent;
            this.lbCapCheck.Export = false;
            this.lbCapCheck.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapCheck.ForeColor = System.Drawing.Color.White;
            this.lbCapCheck.IsFlexible = false;
            this.lbCapCheck.Location = new System.Drawing.Point(13, 6);
            this.lbCapCheck.Name = "lbCapCheck";
            this.lbCapCheck.Size = new System.Drawing.Size(161, 25);
            this.lbCapCheck.TabIndex = 42;
            this.lbCapCheck.Tag = "1586";
            this.lbCapCheck.Text = "Check";
            this.lbCapCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCTotal
            // 
            this.lbCTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbCTotal.Export = false;
            this.lbCTotal.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lbCTotal.ForeColor = System.Drawing.Color.Snow;
            this.lbCTotal.IsFlexible = false;
            this.lbCTotal.Location = new System.Drawing.Point(118, 36);
            this.lbCTotal.Name = "lbCTotal";
            this.lbCTotal.Size = new System.Drawing.Size(89, 20);
            this.lbCTotal.TabIndex = 42;
            this.lbCTotal.Text = "0";
            this.lbCTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnNumLock
            // 
            this.btnNumLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNumLock.BackColor = System.Drawing.Color.Transparent;
            this.btnNumLock.Location = new System.Drawing.Point(757, 9);
            this.btnNumLock.Name = "btnNumLock";
            this.btnNumLock.Size = new System.Drawing.Size(253, 327);
            this.btnNumLock.TabIndex = 91;
            this.btnNumLock.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.btnNumLock_POSKeyPadClick);
            // 
            // pEndCredit
            // 
            this.pEndCredit.Controls.Add(this.label8);
            this.pEndCredit.Controls.Add(this.label4);
            this.pEndCredit.Controls.Add(this.lbCCQty);
            this.pEndCredit.Controls.Add(this.lbCCTotal);
            this.pEndCredit.Controls.Add(this.lsbCreditCard);
            this.pEndCredit.Controls.Add(this.lbCapCredit);
            this.pEndCredit.DrawText = false;
            this.pEndCredit.IsPixel = false;
            this.pEndCredit.Location = new System.Drawing.Point(289, 9);
            this.pEndCredit.Name = "pEndCredit";
            this.pEndCredit.Size = new System.Drawing.Size(227, 319);
            this.pEndCredit.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pEndCredit.StrokeSize = 1F;
            this.pEndCredit.TabIndex = 5;
            this.pEndCredit.TabStop = false;
            this.pEndCredit.Text = "pbTitleGroupBox2";
            this.pEndCredit.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pEndCredit.TitlePercent = 0.182F;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Snow;
            this.label8.Export = false;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(18, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(192, 1);
            this.label8.TabIndex = 202;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(6, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 21);
            this.label4.TabIndex = 201;
            this.label4.Tag = "1585";
            this.label4.Text = "Total";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCCQty
            // 
            this.lbCCQty.BackColor = System.Drawing.Color.Transparent;
            this.lbCCQty.Export = false;
            this.lbCCQty.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lbCCQty.ForeColor = System.Drawing.Color.Snow;
            this.lbCCQty.IsFlexible = false;
            this.lbCCQty.Location = new System.Drawing.Point(142, 8);
            this.lbCCQty.Name = "lbCCQty";
            this.lbCCQty.Size = new System.Drawing.Size(69, 24);
            this.lbCCQty.TabIndex = 44;
            this.lbCCQty.Text = "1000";
            this.lbCCQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCCTotal
            // 
            this.lbCCTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbCCTotal.Export = false;
            this.lbCCTotal.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lbCCTotal.ForeColor = System.Drawing.Color.Snow;
            this.lbCCTotal.IsFlexible = false;
            this.lbCCTotal.Location = new System.Drawing.Point(93, 36);
            this.lbCCTotal.Name = "lbCCTotal";
            this.lbCCTotal.Size = new System.Drawing.Size(118, 18);
            this.lbCCTotal.TabIndex = 42;
            this.lbCCTotal.Text = "0";
            this.lbCCTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lsbCreditCard
            // 
            this.lsbCreditCard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsbCreditCard.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lsbCreditCard.FormattingEnabled = true;
            this.lsbCreditCard.ItemHeight = 19;
            this.lsbCreditCard.Location = new System.Drawing.Point(2, 72);
            this.lsbCreditCard.Name = "lsbCreditCard";
            this.lsbCreditCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lsbCreditCard.Size = new System.Drawing.Size(221, 228);
            this.lsbCreditCard.TabIndex = 93;
            this.lsbCreditCard.TabStop = false;
            this.lsbCreditCard.Click += new System.EventHandler(this.lsbCreditCard_Click);
            // 
            // lbCapCredit
            // 
            this.lbCapCredit.BackColor = System.Drawing.Color.Transparent;
            this.lbCapCredit.Export = false;
            this.lbCapCredit.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapCredit.ForeColor = System.Drawing.Color.White;
            this.lbCapCredit.IsFlexible = false;
            this.lbCapCredit.Location = new System.Drawing.Point(15, 6);
            this.lbCapCredit.Name = "lbCapCredit";
            this.lbCapCredit.Size = new System.Drawing.Size(131, 25);
            this.lbCapCredit.TabIndex = 92;
            this.lbCapCredit.Tag = "1460";
            this.lbCapCredit.Text = "Credit Card";
            this.lbCapCredit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pCash
            // 
            this.pCash.Controls.Add(this.label7);
            this.pCash.Controls.Add(this.label3);
            this.pCash.Controls.Add(this.lbCashTotal);
            this.pCash.Controls.Add(this.lbTotal15);
            this.pCash.Controls.Add(this.meQty15);
            this.pCash.Controls.Add(this.lbMoney15);
            this.pCash.Controls.Add(this.lbTotal14);
            this.pCash.Controls.Add(this.meQty14);
            this.pCash.Controls.Add(this.lbMoney14);
            this.pCash.Controls.Add(this.lbTotal13);
            this.pCash.Controls.Add(this.meQty13);
            this.pCash.Controls.Add(this.lbMoney13);
            this.pCash.Controls.Add(this.lbTotal12);
            this.pCash.Controls.Add(this.meQty12);
            this.pCash.Controls.Add(this.lbMoney12);
            this.pCash.Controls.Add(this.label5);
            this.pCash.Controls.Add(this.lbCapTotal);
            this.pCash.Controls.Add(this.lbCapqty);
            this.pCash.Controls.Add(this.lbTotal11);
            this.pCash.Controls.Add(this.lbTotal10);
            this.pCash.Controls.Add(this.lbTotal09);
            this.pCash.Controls.Add(this.lbTotal08);
            this.pCash.Controls.Add(this.lbTotal07);
            this.pCash.Controls.Add(this.lbTotal06);
            this.pCash.Controls.Add(this.lbTotal05);
            this.pCash.Controls.Add(this.lbTotal04);
            this.pCash.Controls.Add(this.lbTotal03);
            this.pCash.Controls.Add(this.lbTotal02);
            this.pCash.Controls.Add(this.lbTotal01);
            this.pCash.Controls.Add(this.lbTotal00);
            this.pCash.Controls.Add(this.meQty04);
            this.pCash.Controls.Add(this.meQty03);
            this.pCash.Controls.Add(this.meQty02);
            this.pCash.Controls.Add(this.meQty05);
            this.pCash.Controls.Add(this.meQty06);
            this.pCash.Controls.Add(this.meQty07);
            this.pCash.Controls.Add(this.meQty08);
            this.pCash.Controls.Add(this.meQty09);
            this.pCash.Controls.Add(this.meQty10);
            this.pCash.Controls.Add(this.meQty11);
            this.pCash.Controls.Add(this.meCash);
            this.pCash.Controls.Add(this.meQty01);
            this.pCash.Controls.Add(this.meQty00);
            this.pCash.Controls.Add(this.lbCash);
            this.pCash.Controls.Add(this.lbMoney11);
            this.pCash.Controls.Add(this.lbMoney10);
            this.pCash.Controls.Add(this.lbMoney09);
            this.pCash.Controls.Add(this.lbMoney08);
            this.pCash.Controls.Add(this.lbMoney07);
            this.pCash.Controls.Add(this.lbMoney06);
            this.pCash.Controls.Add(this.lbMoney05);
            this.pCash.Controls.Add(this.lbMoney04);
            this.pCash.Controls.Add(this.lbMoney03);
            this.pCash.Controls.Add(this.lbMoney02);
            this.pCash.Controls.Add(this.lbMoney01);
            this.pCash.Controls.Add(this.lbMoney00);
            this.pCash.Controls.Add(this.lbCapCash);
            this.pCash.DrawText = false;
            this.pCash.IsPixel = false;
            this.pCash.Location = new System.Drawing.Point(10, 9);
            this.pCash.Name = "pCash";
            this.pCash.Size = new System.Drawing.Size(273, 703);
            this.pCash.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pCash.StrokeSize = 1F;
            this.pCash.TabIndex = 4;
            this.pCash.TabStop = false;
            this.pCash.Text = "pbTitleGroupBox1";
            this.pCash.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pCash.TitlePercent = 0.08F;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Snow;
            this.label7.Export = false;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(13, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(250, 1);
            this.label7.TabIndex = 97;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(4, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 20);
            this.label3.TabIndex = 96;
            this.label3.Tag = "1585";
            this.label3.Text = "Total";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCashTotal
            // 
            this.lbCashTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbCashTotal.Export = false;
            this.lbCashTotal.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lbCashTotal.ForeColor = System.Drawing.Color.Snow;
            this.lbCashTotal.IsFlexible = false;
            this.lbCashTotal.Location = new System.Drawing.Point(137, 34);
            this.lbCashTotal.Name = "lbCashTotal";
            this.lbCashTotal.Size = new System.Drawing.Size(122, 21);
            this.lbCashTotal.TabIndex = 41;
            this.lbCashTotal.Text = "0.00";
            this.lbCashTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal15
            // 
            this.lbTotal15.Export = false;
            this.lbTotal15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal15.IsFlexible = false;
            this.lbTotal15.Location = new System.Drawing.Point(164, 586);
            this.lbTotal15.Name = "lbTotal15";
            this.lbTotal15.Size = new System.Drawing.Size(106, 16);
            this.lbTotal15.TabIndex = 95;
            this.lbTotal15.Text = "lbTotal15";
            this.lbTotal15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meQty15
            // 
            this.meQty15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty15.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty15.Location = new System.Drawing.Point(112, 581);
            this.meQty15.MaxLength = 3;
            this.meQty15.Name = "meQty15";
            this.meQty15.Size = new System.Drawing.Size(44, 26);
            this.meQty15.TabIndex = 15;
            this.meQty15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty15.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty15.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // lbMoney15
            // 
            this.lbMoney15.AutoSize = true;
            this.lbMoney15.Export = false;
            this.lbMoney15.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney15.IsFlexible = false;
            this.lbMoney15.Location = new System.Drawing.Point(4, 585);
            this.lbMoney15.Name = "lbMoney15";
            this.lbMoney15.Size = new System.Drawing.Size(91, 18);
            this.lbMoney15.TabIndex = 94;
            this.lbMoney15.Text = "lbMoney15";
            // 
            // lbTotal14
            // 
            this.lbTotal14.Export = false;
            this.lbTotal14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal14.IsFlexible = false;
            this.lbTotal14.Location = new System.Drawing.Point(164, 554);
            this.lbTotal14.Name = "lbTotal14";
            this.lbTotal14.Size = new System.Drawing.Size(106, 16);
            this.lbTotal14.TabIndex = 92;
            this.lbTotal14.Text = "lbTotal14";
            this.lbTotal14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meQty14
            // 
            this.meQty14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty14.Location = new System.Drawing.Point(112, 549);
            this.meQty14.MaxLength = 3;
            this.meQty14.Name = "meQty14";
            this.meQty14.Size = new System.Drawing.Size(44, 26);
            this.meQty14.TabIndex = 14;
            this.meQty14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty14.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty14.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // lbMoney14
            // 
            this.lbMoney14.AutoSize = true;
            this.lbMoney14.Export = false;
            this.lbMoney14.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney14.IsFlexible = false;
            this.lbMoney14.Location = new System.Drawing.Point(4, 553);
            this.lbMoney14.Name = "lbMoney14";
            this.lbMoney14.Size = new System.Drawing.Size(91, 18);
            this.lbMoney14.TabIndex = 91;
            this.lbMoney14.Text = "lbMoney14";
            // 
            // lbTotal13
            // 
            this.lbTotal13.Export = false;
            this.lbTotal13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal13.IsFlexible = false;
            this.lbTotal13.Location = new System.Drawing.Point(164, 522);
            this.lbTotal13.Name = "lbTotal13";
            this.lbTotal13.Size = new System.Drawing.Size(106, 16);
            this.lbTotal13.TabIndex = 89;
            this.lbTotal13.Text = "lbTotal13";
            this.lbTotal13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meQty13
            // 
            this.meQty13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty13.Location = new System.Drawing.Point(112, 517);
            this.meQty13.MaxLength = 3;
            this.meQty13.Name = "meQty13";
            this.meQty13.Size = new System.Drawing.Size(44, 26);
            this.meQty13.TabIndex = 13;
            this.meQty13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty13.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty13.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // lbMoney13
            // 
            this.lbMoney13.AutoSize = true;
            this.lbMoney13.Export = false;
            this.lbMoney13.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney13.IsFlexible = false;
            this.lbMoney13.Location = new System.Drawing.Point(4, 521);
            this.lbMoney13.Name = "lbMoney13";
            this.lbMoney13.Size = new System.Drawing.Size(91, 18);
            this.lbMoney13.TabIndex = 88;
            this.lbMoney13.Text = "lbMoney13";
            // 
            // lbTotal12
            // 
            this.lbTotal12.Export = false;
            this.lbTotal12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal12.IsFlexible = false;
            this.lbTotal12.Location = new System.Drawing.Point(164, 490);
            this.lbTotal12.Name = "lbTotal12";
            this.lbTotal12.Size = new System.Drawing.Size(106, 16);
            this.lbTotal12.TabIndex = 86;
            this.lbTotal12.Text = "lbTotal12";
            this.lbTotal12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meQty12
            // 
            this.meQty12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty12.Location = new System.Drawing.Point(112, 485);
            this.meQty12.MaxLength = 3;
            this.meQty12.Name = "meQty12";
            this.meQty12.Size = new System.Drawing.Size(44, 26);
            this.meQty12.TabIndex = 12;
            this.meQty12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty12.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty12.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // lbMoney12
            // 
            this.lbMoney12.AutoSize = true;
            this.lbMoney12.Export = false;
            this.lbMoney12.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney12.IsFlexible = false;
            this.lbMoney12.Location = new System.Drawing.Point(4, 489);
            this.lbMoney12.Name = "lbMoney12";
            this.lbMoney12.Size = new System.Drawing.Size(91, 18);
            this.lbMoney12.TabIndex = 85;
            this.lbMoney12.Text = "lbMoney12";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(111)))), ((int)(((byte)(243)))));
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(5, 660);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(263, 1);
            this.label5.TabIndex = 83;
            // 
            // lbCapTotal
            // 
            this.lbCapTotal.AutoSize = true;
            this.lbCapTotal.Export = false;
            this.lbCapTotal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbCapTotal.IsFlexible = false;
            this.lbCapTotal.Location = new System.Drawing.Point(199, 72);
            this.lbCapTotal.Name = "lbCapTotal";
            this.lbCapTotal.Size = new System.Drawing.Size(46, 18);
            this.lbCapTotal.TabIndex = 81;
            this.lbCapTotal.Tag = "1585";
            this.lbCapTotal.Text = "Total";
            this.lbCapTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCapqty
            // 
            this.lbCapqty.AutoSize = true;
            this.lbCapqty.Export = false;
            this.lbCapqty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbCapqty.IsFlexible = false;
            this.lbCapqty.Location = new System.Drawing.Point(119, 72);
            this.lbCapqty.Name = "lbCapqty";
            this.lbCapqty.Size = new System.Drawing.Size(35, 18);
            this.lbCapqty.TabIndex = 80;
            this.lbCapqty.Tag = "1344";
            this.lbCapqty.Text = "Qty";
            this.lbCapqty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTotal11
            // 
            this.lbTotal11.Export = false;
            this.lbTotal11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal11.IsFlexible = false;
            this.lbTotal11.Location = new System.Drawing.Point(164, 458);
            this.lbTotal11.Name = "lbTotal11";
            this.lbTotal11.Size = new System.Drawing.Size(106, 16);
            this.lbTotal11.TabIndex = 79;
            this.lbTotal11.Text = "lbTotal11";
            this.lbTotal11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal10
            // 
            this.lbTotal10.Export = false;
            this.lbTotal10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal10.IsFlexible = false;
            this.lbTotal10.Location = new System.Drawing.Point(164, 426);
            this.lbTotal10.Name = "lbTotal10";
            this.lbTotal10.Size = new System.Drawing.Size(106, 16);
            this.lbTotal10.TabIndex = 78;
            this.lbTotal10.Text = "lbTotal10";
            this.lbTotal10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal09
            // 
            this.lbTotal09.Export = false;
            this.lbTotal09.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal09.IsFlexible = false;
            this.lbTotal09.Location = new System.Drawing.Point(164, 394);
            this.lbTotal09.Name = "lbTotal09";
            this.lbTotal09.Size = new System.Drawing.Size(106, 16);
            this.lbTotal09.TabIndex = 77;
            this.lbTotal09.Text = "lbTotal09";
            this.lbTotal09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal08
            // 
            this.lbTotal08.Export = false;
            this.lbTotal08.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal08.IsFlexible = false;
            this.lbTotal08.Location = new System.Drawing.Point(164, 362);
            this.lbTotal08.Name = "lbTotal08";
            this.lbTotal08.Size = new System.Drawing.Size(106, 16);
            this.lbTotal08.TabIndex = 76;
            this.lbTotal08.Text = "lbTotal08";
            this.lbTotal08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal07
            // 
            this.lbTotal07.Export = false;
            this.lbTotal07.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal07.IsFlexible = false;
            this.lbTotal07.Location = new System.Drawing.Point(164, 330);
            this.lbTotal07.Name = "lbTotal07";
            this.lbTotal07.Size = new System.Drawing.Size(106, 16);
            this.lbTotal07.TabIndex = 75;
            this.lbTotal07.Text = "lbTotal07";
            this.lbTotal07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal06
            // 
            this.lbTotal06.Export = false;
            this.lbTotal06.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal06.IsFlexible = false;
            this.lbTotal06.Location = new System.Drawing.Point(164, 298);
            this.lbTotal06.Name = "lbTotal06";
            this.lbTotal06.Size = new System.Drawing.Size(106, 16);
            this.lbTotal06.TabIndex = 74;
            this.lbTotal06.Text = "lbTotal06";
            this.lbTotal06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal05
            // 
            this.lbTotal05.Export = false;
            this.lbTotal05.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal05.IsFlexible = false;
            this.lbTotal05.Location = new System.Drawing.Point(164, 266);
            this.lbTotal05.Name = "lbTotal05";
            this.lbTotal05.Size = new System.Drawing.Size(106, 16);
            this.lbTotal05.TabIndex = 73;
            this.lbTotal05.Text = "lbTotal05";
            this.lbTotal05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal04
            // 
            this.lbTotal04.Export = false;
            this.lbTotal04.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal04.IsFlexible = false;
            this.lbTotal04.Location = new System.Drawing.Point(164, 234);
            this.lbTotal04.Name = "lbTotal04";
            this.lbTotal04.Size = new System.Drawing.Size(106, 16);
            this.lbTotal04.TabIndex = 72;
            this.lbTotal04.Text = "lbTotal04";
            this.lbTotal04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal03
            // 
            this.lbTotal03.Export = false;
            this.lbTotal03.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal03.IsFlexible = false;
            this.lbTotal03.Location = new System.Drawing.Point(164, 202);
            this.lbTotal03.Name = "lbTotal03";
            this.lbTotal03.Size = new System.Drawing.Size(106, 16);
            this.lbTotal03.TabIndex = 71;
            this.lbTotal03.Text = "lbTotal03";
            this.lbTotal03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal02
            // 
            this.lbTotal02.Export = false;
            this.lbTotal02.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal02.IsFlexible = false;
            this.lbTotal02.Location = new System.Drawing.Point(164, 170);
            this.lbTotal02.Name = "lbTotal02";
            this.lbTotal02.Size = new System.Drawing.Size(106, 16);
            this.lbTotal02.TabIndex = 70;
            this.lbTotal02.Text = "lbTotal02";
            this.lbTotal02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal01
            // 
            this.lbTotal01.Export = false;
            this.lbTotal01.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal01.IsFlexible = false;
            this.lbTotal01.Location = new System.Drawing.Point(164, 138);
            this.lbTotal01.Name = "lbTotal01";
            this.lbTotal01.Size = new System.Drawing.Size(106, 16);
            this.lbTotal01.TabIndex = 69;
            this.lbTotal01.Text = "lbTotal01";
            this.lbTotal01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotal00
            // 
            this.lbTotal00.Export = false;
            this.lbTotal00.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal00.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotal00.IsFlexible = false;
            this.lbTotal00.Location = new System.Drawing.Point(164, 106);
            this.lbTotal00.Name = "lbTotal00";
            this.lbTotal00.Size = new System.Drawing.Size(106, 16);
            this.lbTotal00.TabIndex = 68;
            this.lbTotal00.Text = "lbTotal00";
            this.lbTotal00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meQty04
            // 
            this.meQty04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty04.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty04.Location = new System.Drawing.Point(112, 229);
            this.meQty04.MaxLength = 3;
            this.meQty04.Name = "meQty04";
            this.meQty04.Size = new System.Drawing.Size(44, 26);
            this.meQty04.TabIndex = 4;
            this.meQty04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty04.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty04.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty03
            // 
            this.meQty03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty03.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty03.Location = new System.Drawing.Point(112, 197);
            this.meQty03.MaxLength = 3;
            this.meQty03.Name = "meQty03";
            this.meQty03.Size = new System.Drawing.Size(44, 26);
            this.meQty03.TabIndex = 3;
            this.meQty03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty03.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty03.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty02
            // 
            this.meQty02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty02.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty02.Location = new System.Drawing.Point(112, 165);
            this.meQty02.MaxLength = 3;
            this.meQty02.Name = "meQty02";
            this.meQty02.Size = new System.Drawing.Size(44, 26);
            this.meQty02.TabIndex = 2;
            this.meQty02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty02.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty02.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty05
            // 
            this.meQty05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty05.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty05.Location = new System.Drawing.Point(112, 261);
            this.meQty05.MaxLength = 3;
            this.meQty05.Name = "meQty05";
            this.meQty05.Size = new System.Drawing.Size(44, 26);
            this.meQty05.TabIndex = 5;
            this.meQty05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty05.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty05.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty06
            // 
            this.meQty06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty06.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty06.Location = new System.Drawing.Point(112, 293);
            this.meQty06.MaxLength = 3;
            this.meQty06.Name = "meQty06";
            this.meQty06.Size = new System.Drawing.Size(44, 26);
            this.meQty06.TabIndex = 6;
            this.meQty06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty06.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty06.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty07
            // 
            this.meQty07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty07.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty07.Location = new System.Drawing.Point(112, 325);
            this.meQty07.MaxLength = 3;
            this.meQty07.Name = "meQty07";
            this.meQty07.Size = new System.Drawing.Size(44, 26);
            this.meQty07.TabIndex = 7;
            this.meQty07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty07.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty07.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty07.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty08
            // 
            this.meQty08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty08.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty08.Location = new System.Drawing.Point(112, 357);
            this.meQty08.MaxLength = 3;
            this.meQty08.Name = "meQty08";
            this.meQty08.Size = new System.Drawing.Size(44, 26);
            this.meQty08.TabIndex = 8;
            this.meQty08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty08.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty08.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty08.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty09
            // 
            this.meQty09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty09.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty09.Location = new System.Drawing.Point(112, 389);
            this.meQty09.MaxLength = 3;
            this.meQty09.Name = "meQty09";
            this.meQty09.Size = new System.Drawing.Size(44, 26);
            this.meQty09.TabIndex = 9;
            this.meQty09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty09.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty09.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty09.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty09.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty10
            // 
            this.meQty10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty10.Location = new System.Drawing.Point(112, 421);
            this.meQty10.MaxLength = 3;
            this.meQty10.Name = "meQty10";
            this.meQty10.Size = new System.Drawing.Size(44, 26);
            this.meQty10.TabIndex = 10;
            this.meQty10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty10.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty10.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty11
            // 
            this.meQty11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty11.Location = new System.Drawing.Point(112, 453);
            this.meQty11.MaxLength = 3;
            this.meQty11.Name = "meQty11";
            this.meQty11.Size = new System.Drawing.Size(44, 26);
            this.meQty11.TabIndex = 11;
            this.meQty11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty11.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty11.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meCash
            // 
            this.meCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meCash.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.meCash.Location = new System.Drawing.Point(81, 666);
            this.meCash.MaxLength = 15;
            this.meCash.Name = "meCash";
            this.meCash.Size = new System.Drawing.Size(157, 29);
            this.meCash.TabIndex = 16;
            this.meCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meCash.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meCash.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty01
            // 
            this.meQty01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty01.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty01.Location = new System.Drawing.Point(112, 133);
            this.meQty01.MaxLength = 3;
            this.meQty01.Name = "meQty01";
            this.meQty01.Size = new System.Drawing.Size(44, 26);
            this.meQty01.TabIndex = 1;
            this.meQty01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty01.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty01.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // meQty00
            // 
            this.meQty00.BackColor = System.Drawing.SystemColors.Window;
            this.meQty00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.meQty00.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meQty00.Location = new System.Drawing.Point(112, 101);
            this.meQty00.MaxLength = 3;
            this.meQty00.Name = "meQty00";
            this.meQty00.Size = new System.Drawing.Size(44, 26);
            this.meQty00.TabIndex = 0;
            this.meQty00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.meQty00.TextChanged += new System.EventHandler(this.meQty_TextChanged);
            this.meQty00.Enter += new System.EventHandler(this.meQty00_Enter);
            this.meQty00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.meQty_KeyPress);
            this.meQty00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meQty_MouseDown);
            // 
            // lbCash
            // 
            this.lbCash.AutoSize = true;
            this.lbCash.Export = false;
            this.lbCash.Font = new System.Drawing.Font("Tahoma", 11.5F, System.Drawing.FontStyle.Bold);
            this.lbCash.IsFlexible = false;
            this.lbCash.Location = new System.Drawing.Point(13, 671);
            this.lbCash.Name = "lbCash";
            this.lbCash.Size = new System.Drawing.Size(48, 19);
            this.lbCash.TabIndex = 67;
            this.lbCash.Tag = "1584";
            this.lbCash.Text = "Cash";
            // 
            // lbMoney11
            // 
            this.lbMoney11.AutoSize = true;
            this.lbMoney11.Export = false;
            this.lbMoney11.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney11.IsFlexible = false;
            this.lbMoney11.Location = new System.Drawing.Point(4, 457);
            this.lbMoney11.Name = "lbMoney11";
            this.lbMoney11.Size = new System.Drawing.Size(91, 18);
            this.lbMoney11.TabIndex = 65;
            this.lbMoney11.Text = "lbMoney11";
            // 
            // lbMoney10
            // 
            this.lbMoney10.AutoSize = true;
            this.lbMoney10.Export = false;
            this.lbMoney10.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney10.IsFlexible = false;
            this.lbMoney10.Location = new System.Drawing.Point(4, 425);
            this.lbMoney10.Name = "lbMoney10";
            this.lbMoney10.Size = new System.Drawing.Size(91, 18);
            this.lbMoney10.TabIndex = 63;
            this.lbMoney10.Text = "lbMoney10";
            // 
            // lbMoney09
            // 
            this.lbMoney09.AutoSize = true;
            this.lbMoney09.Export = false;
            this.lbMoney09.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney09.IsFlexible = false;
            this.lbMoney09.Location = new System.Drawing.Point(4, 393);
            this.lbMoney09.Name = "lbMoney09";
            this.lbMoney09.Size = new System.Drawing.Size(91, 18);
            this.lbMoney09.TabIndex = 61;
            this.lbMoney09.Text = "lbMoney09";
            // 
            // lbMoney08
            // 
            this.lbMoney08.AutoSize = true;
            this.lbMoney08.Export = false;
            this.lbMoney08.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney08.IsFlexible = false;
            this.lbMoney08.Location = new System.Drawing.Point(4, 361);
            this.lbMoney08.Name = "lbMoney08";
            this.lbMoney08.Size = new System.Drawing.Size(91, 18);
            this.lbMoney08.TabIndex = 58;
            this.lbMoney08.Text = "lbMoney08";
            // 
            // lbMoney07
            // 
            this.lbMoney07.AutoSize = true;
            this.lbMoney07.Export = false;
            this.lbMoney07.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney07.IsFlexible = false;
            this.lbMoney07.Location = new System.Drawing.Point(4, 329);
            this.lbMoney07.Name = "lbMoney07";
            this.lbMoney07.Size = new System.Drawing.Size(91, 18);
            this.lbMoney07.TabIndex = 56;
            this.lbMoney07.Text = "lbMoney07";
            // 
            // lbMoney06
            // 
            this.lbMoney06.AutoSize = true;
            this.lbMoney06.Export = false;
            this.lbMoney06.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney06.IsFlexible = false;
            this.lbMoney06.Location = new System.Drawing.Point(4, 297);
            this.lbMoney06.Name = "lbMoney06";
            this.lbMoney06.Size = new System.Drawing.Size(91, 18);
            this.lbMoney06.TabIndex = 54;
            this.lbMoney06.Text = "lbMoney06";
            // 
            // lbMoney05
            // 
            this.lbMoney05.AutoSize = true;
            this.lbMoney05.Export = false;
            this.lbMoney05.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney05.IsFlexible = false;
            this.lbMoney05.Location = new System.Drawing.Point(4, 265);
            this.lbMoney05.Name = "lbMoney05";
            this.lbMoney05.Size = new System.Drawing.Size(91, 18);
            this.lbMoney05.TabIndex = 53;
            this.lbMoney05.Text = "lbMoney05";
            // 
            // lbMoney04
            // 
            this.lbMoney04.AutoSize = true;
            this.lbMoney04.Export = false;
            this.lbMoney04.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney04.IsFlexible = false;
            this.lbMoney04.Location = new System.Drawing.Point(4, 233);
            this.lbMoney04.Name = "lbMoney04";
            this.lbMoney04.Size = new System.Drawing.Size(91, 18);
            this.lbMoney04.TabIndex = 50;
            this.lbMoney04.Text = "lbMoney04";
            // 
            // lbMoney03
            // 
            this.lbMoney03.AutoSize = true;
            this.lbMoney03.Export = false;
            this.lbMoney03.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney03.IsFlexible = false;
            this.lbMoney03.Location = new System.Drawing.Point(4, 201);
            this.lbMoney03.Name = "lbMoney03";
            this.lbMoney03.Size = new System.Drawing.Size(91, 18);
            this.lbMoney03.TabIndex = 49;
            this.lbMoney03.Text = "lbMoney03";
            // 
            // lbMoney02
            // 
            this.lbMoney02.AutoSize = true;
            this.lbMoney02.Export = false;
            this.lbMoney02.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney02.IsFlexible = false;
            this.lbMoney02.Location = new System.Drawing.Point(4, 169);
            this.lbMoney02.Name = "lbMoney02";
            this.lbMoney02.Size = new System.Drawing.Size(91, 18);
            this.lbMoney02.TabIndex = 46;
            this.lbMoney02.Text = "lbMoney02";
            // 
            // lbMoney01
            // 
            this.lbMoney01.AutoSize = true;
            this.lbMoney01.Export = false;
            this.lbMoney01.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney01.IsFlexible = false;
            this.lbMoney01.Location = new System.Drawing.Point(4, 137);
            this.lbMoney01.Name = "lbMoney01";
            this.lbMoney01.Size = new System.Drawing.Size(91, 18);
            this.lbMoney01.TabIndex = 45;
            this.lbMoney01.Text = "lbMoney01";
            // 
            // lbMoney00
            // 
            this.lbMoney00.AutoSize = true;
            this.lbMoney00.Export = false;
            this.lbMoney00.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbMoney00.IsFlexible = false;
            this.lbMoney00.Location = new System.Drawing.Point(4, 105);
            this.lbMoney00.Name = "lbMoney00";
            this.lbMoney00.Size = new System.Drawing.Size(91, 18);
            this.lbMoney00.TabIndex = 43;
            this.lbMoney00.Text = "lbMoney00";
            // 
            // lbCapCash
            // 
            this.lbCapCash.BackColor = System.Drawing.Color.Transparent;
            this.lbCapCash.Export = false;
            this.lbCapCash.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCapCash.ForeColor = System.Drawing.Color.White;
            this.lbCapCash.IsFlexible = false;
            this.lbCapCash.Location = new System.Drawing.Point(39, 6);
            this.lbCapCash.Name = "lbCapCash";
            this.lbCapCash.Size = new System.Drawing.Size(199, 25);
            this.lbCapCash.TabIndex = 40;
            this.lbCapCash.Tag = "1584";
            this.lbCapCash.Text = "Cash";
            this.lbCapCash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(1003, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 678);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 678);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 695);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1020, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(986, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(1003, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(986, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(1003, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(12, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(233, 32);
            this.lblTitle.TabIndex = 202;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "CASHIER IN";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Controls.Add(this.posClock1);
            this.posPanel10.Controls.Add(this.posPanel15);
            this.posPanel10.Controls.Add(this.posPanel14);
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(291, 4);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(206, 37);
            this.posPanel10.TabIndex = 205;
            this.posPanel10.WidthPercent = 0;
            // 
            // posClock1
            // 
            this.posClock1.AutoSize = true;
            this.posClock1.BackColor = System.Drawing.Color.Transparent;
            this.posClock1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posClock1.ForeColor = System.Drawing.Color.White;
            this.posClock1.Location = new System.Drawing.Point(19, 8);
            this.posClock1.Name = "posClock1";
            this.posClock1.Size = new System.Drawing.Size(163, 21);
            this.posClock1.TabIndex = 208;
            this.posClock1.Text = "6/28/2022     12:16 PM";
            this.posClock1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.posClock1.UseCompatibleTextRendering = true;
            // 
            // posPanel15
            // 
            this.posPanel15.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel15.BackgroundImage")));
            this.posPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel15.ColumnsPerRow = 0;
            this.posPanel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel15.Export = false;
            this.posPanel15.Location = new System.Drawing.Point(193, 0);
            this.posPanel15.Name = "posPanel15";
            this.posPanel15.Row = 0;
            this.posPanel15.Size = new System.Drawing.Size(13, 37);
            this.posPanel15.TabIndex = 207;
            this.posPanel15.WidthPercent = 0;
            // 
            // posPanel14
            // 
            this.posPanel14.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel14.BackgroundImage")));
            this.posPanel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel14.ColumnsPerRow = 0;
            this.posPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel14.Export = false;
            this.posPanel14.Location = new System.Drawing.Point(0, 0);
            this.posPanel14.Name = "posPanel14";
            this.posPanel14.Row = 0;
            this.posPanel14.Size = new System.Drawing.Size(13, 37);
            this.posPanel14.TabIndex = 206;
            this.posPanel14.WidthPercent = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resourceManager.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 204;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel11.BackgroundImage")));
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_cashierinfo);
            this.posPanel11.Controls.Add(this.pictureBox2);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(503, 4);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(454, 37);
            this.posPanel11.TabIndex = 203;
            this.posPanel11.WidthPercent = 0;
            // 
            // lbl_cashierinfo
            // 
            this.lbl_cashierinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_cashierinfo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cashierinfo.Export = false;
            this.lbl_cashierinfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cashierinfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lbl_cashierinfo.IsFlexible = false;
            this.lbl_cashierinfo.Location = new System.Drawing.Point(51, 3);
            this.lbl_cashierinfo.Name = "lbl_cashierinfo";
            this.lbl_cashierinfo.Size = new System.Drawing.Size(385, 31);
            this.lbl_cashierinfo.TabIndex = 10;
            this.lbl_cashierinfo.Tag = "1621";
            this.lbl_cashierinfo.Text = "Please input the amount";
            this.lbl_cashierinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(16, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // posPanel13
            // 
            this.posPanel13.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel13.BackgroundImage")));
            this.posPanel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel13.ColumnsPerRow = 0;
            this.posPanel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel13.Export = false;
            this.posPanel13.Location = new System.Drawing.Point(436, 0);
            this.posPanel13.Name = "posPanel13";
            this.posPanel13.Row = 0;
            this.posPanel13.Size = new System.Drawing.Size(18, 37);
            this.posPanel13.TabIndex = 1;
            this.posPanel13.WidthPercent = 0;
            // 
            // posPanel12
            // 
            this.posPanel12.BackgroundImage = ((System.Drawing.Image)(resourceManager.GetObject("posPanel12.BackgroundImage")));
            this.posPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel12.ColumnsPerRow = 0;
            this.posPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel12.Export = false;
            this.posPanel12.Location = new System.Drawing.Point(0, 0);
            this.posPanel12.Name = "posPanel12";
            this.posPanel12.Row = 0;
            this.posPanel12.Size = new System.Drawing.Size(18, 37);
            this.posPanel12.TabIndex = 0;
            this.posPanel12.WidthPercent = 0;
            // 
            // F_MAIN_CASHINOUT_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.posPanel10);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_MAIN_CASHINOUT_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_MAIN_CASHINOUT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pEndTerminal.ResumeLayout(false);
            this.pEndCheck.ResumeLayout(false);
            this.pEndHouseAccount.ResumeLayout(false);
            this.pbTitleGroupBox3.ResumeLayout(false);
            this.pEndCredit.ResumeLayout(false);
            this.pCash.ResumeLayout(false);
            this.pCash.PerformLayout();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.posPanel10.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
