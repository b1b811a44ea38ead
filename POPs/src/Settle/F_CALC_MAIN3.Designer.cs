using System.ComponentModel;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.GroupBoxs;
using POPs.CustomCtrl;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN3 : POSForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(F_CALC_MAIN3));
            this.lblmempoint = new POSLabel();
            this.lbl_memname = new POSLabel();
            this.lbllastvisitday = new POSLabel();
            this.lblstcutime = new POSLabel();
            this.btnClose = new PBBImgButton();
            this.btnEvenAmtSplit = new PBBImgButton();
            this.lbltdiff = new POSLabel();
            this.btnGratuity = new PBBImgButton();
            this.lblvisitednum = new POSLabel();
            this.rdoViewOrderSum = new PBImgRadioButton();
            this.posPanel3 = new POSPanel();
            this.btnMem = new PBBImgButton();
            this.posPanel5 = new POSPanel();
            this.posLabel7 = new POSLabel();
            this.posLabel4 = new POSLabel();
            this.posLabel3 = new POSLabel();
            this.btnPrint = new PBBImgButton();
            this.tlpSettleButton = new TableLayoutPanel();
            this.posPanel4 = new POSPanel();
            this.tlpPagging = new TableLayoutPanel();
            this.tlpSattleNext = new PBIconButton();
            this.tlpSattlePrev = new PBIconButton();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.btnComplete = new MainSideButton();
            this.mainSideButton6 = new MainSideButton();
            this.mainSideButton8 = new MainSideButton();
            this.mainSideButton7 = new MainSideButton();
            this.mainSideButton5 = new MainSideButton();
            this.mainSideButton4 = new MainSideButton();
            this.mainSideButton3 = new MainSideButton();
            this.mainSideButton1 = new MainSideButton();
            this.mainSideButton2 = new MainSideButton();
            this.posPanel2 = new POSPanel();
            this.pnlStat = new PBTitleGroupBox();
            this.posLabel2 = new POSLabel();
            this.txtTableCharge = new POSMaskEdit();
            this.posLabel1 = new POSLabel();
            this.txtBAL1 = new POSMaskEdit();
            this.txtTOTALRECV1 = new POSMaskEdit();
            this.txtTOTALDUE1 = new POSMaskEdit();
            this.lblEMPNAME = new POSLabel();
            this.txtGRAT1 = new POSMaskEdit();
            this.txtDeliveryCharge = new POSMaskEdit();
            this.label25 = new POSLabel();
            this.label24 = new POSLabel();
            this.txtAMTDUE1 = new POSMaskEdit();
            this.label23 = new POSLabel();
            this.label22 = new POSLabel();
            this.label21 = new POSLabel();
            this.txtTAXALL1 = new POSMaskEdit();
            this.txtTotalAmt1 = new POSMaskEdit();
            this.txtTAMT1 = new POSMaskEdit();
            this.txtSurcharge = new POSMaskEdit();
            this.label19 = new POSLabel();
            this.txtDC_ALL1 = new POSMaskEdit();
            this.label18 = new POSLabel();
            this.label17 = new POSLabel();
            this.label16 = new POSLabel();
            this.label15 = new POSLabel();
            this.label14 = new POSLabel();
            this.label13 = new POSLabel();
            this.label12 = new POSLabel();
            this.label11 = new POSLabel();
            this.label7 = new POSLabel();
            this.label5 = new POSLabel();
            this.label3 = new POSLabel();
            this.label2 = new POSLabel();
            this.rdoViewTotal = new PBImgRadioButton();
            this.pnlDetail = new POSPanel();
            this.lblBalnace = new POSLabel();
            this.label20 = new POSLabel();
            this.lblTotalRecv = new POSLabel();
            this.label26 = new POSLabel();
            this.lblTotalDue = new POSLabel();
            this.label27 = new POSLabel();
            this.lblGrautity = new POSLabel();
            this.label28 = new POSLabel();
            this.lblAMTValue = new POSLabel();
            this.label29 = new POSLabel();
            this.grdOrd = new POSGrid();
            this.posPanel1 = new POSPanel();
            this.posTableLayoutPanel1 = new POSTableLayoutPanel();
            this.posPanel6 = new POSPanel();
            this.btnRight = new PBImgButton();
            this.btnLeft = new PBImgButton();
            this.btnPrepayed8 = new SettlePrepayButton();
            this.btnPrepayed7 = new SettlePrepayButton();
            this.btnPrepayed6 = new SettlePrepayButton();
            this.btnPrepayed5 = new SettlePrepayButton();
            this.btnPrepayed4 = new SettlePrepayButton();
            this.btnPrepayed3 = new SettlePrepayButton();
            this.btnPrepayed2 = new SettlePrepayButton();
            this.btnPrepayed1 = new SettlePrepayButton();
            this.label10 = new POSLabel();
            this.btnCancel = new PBIconButton();
            this.label9 = new POSLabel();
            this.label8 = new POSLabel();
            this.posClock1 = new POSClock();
            this.lblState = new POSLabel();
            this.pnTop = new Panel();
            this.label1 = new POSLabel();
            this.txtRoundOff = new POSMaskEdit();
            this.posPanel3.SuspendLayout();
            this.posPanel5.SuspendLayout();
            this.tlpSettleButton.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.tlpPagging.SuspendLayout();
            this.panel1.SuspendLayout();
            this.posPanel2.SuspendLayout();
            this.pnlStat.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdOrd).BeginInit();
            this.posPanel1.SuspendLayout();
            this.posTableLayoutPanel1.SuspendLayout();
            this.posPanel6.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblmempoint
            // 
            this.lblmempoint.BackColor = System.Drawing.Color.White;
            this.lblmempoint.Export = false;
            this.lblmempoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblmempoint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblmempoint.ForeColor = System.Drawing.Color.Black;
            this.lblmempoint.IsFlexible = false;
            this.lblmempoint.Location = new System.Drawing.Point(167, 55);
            this.lblmempoint.Name = "lblmempoint";
            this.lblmempoint.Size = new System.Drawing.Size(79, 20);
            this.lblmempoint.TabIndex = 179;
            this.lblmempoint.Text = "100";
            this.lblmempoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_memname
            // 
            this.lbl_memname.BackColor = System.Drawing.Color.FromArgb(116, 116, 116);
            this.lbl_memname.Export = false;
            this.lbl_memname.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_memname.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_memname.ForeColor = System.Drawing.Color.White;
            this.lbl_memname.IsFlexible = false;
            this.lbl_memname.Location = new System.Drawing.Point(4, 3);
            this.lbl_memname.Name = "lbl_memname";
            this.lbl_memname.Size = new System.Drawing.Size(242, 17);
            this.lbl_memname.TabIndex = 176;
            this.lbl_memname.Text = "Jane Doe";
            this.lbl_memname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbllastvisitday
            // 
            this.lbllastvisitday.BackColor = System.Drawing.Color.White;
            this.lbllastvisitday.Export = false;
            this.lbllastvisitday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbllastvisitday.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbllastvisitday.ForeColor = System.Drawing.Color.Black;
            this.lbllastvisitday.IsFlexible = false;
            this.lbllastvisitday.Location = new System.Drawing.Point(3, 55);
            this.lbllastvisitday.Name = "lbllastvisitday";
            this.lbllastvisitday.Size = new System.Drawing.Size(79, 20);
            this.lbllastvisitday.TabIndex = 177;
            this.lbllastvisitday.Text = "2008.12.25";
            this.lbllastvisitday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblstcutime
            // 
            this.lblstcutime.BackColor = System.Drawing.Color.Transparent;
            this.lblstcutime.Export = false;
            this.lblstcutime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblstcutime.IsFlexible = false;
            this.lblstcutime.Location = new System.Drawing.Point(4, 11);
            this.lblstcutime.Name = "lblstcutime";
            this.lblstcutime.Size = new System.Drawing.Size(312, 15);
            this.lblstcutime.TabIndex = 107;
            this.lblstcutime.Tag = "";
            this.lblstcutime.Text = "STARTTIME - CUTIME";
            this.lblstcutime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnClose.BackgroundImage")));
            this.btnClose.DisableForeColor = System.Drawing.Color.Gainsboro;
            this.btnClose.DisableImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnClose.DisableImage")));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.LanguageID = "1154";
            this.btnClose.Location = new System.Drawing.Point(173, 637);
            this.btnClose.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClose.MouseDownImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnClose.MouseDownImage")));
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(165, 69);
            this.btnClose.TabIndex = 229;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEvenAmtSplit
            // 
            this.btnEvenAmtSplit.BackColor = System.Drawing.Color.Transparent;
            this.btnEvenAmtSplit.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnEvenAmtSplit.BackgroundImage")));
            this.btnEvenAmtSplit.DisableForeColor = System.Drawing.Color.Gainsboro;
            this.btnEvenAmtSplit.DisableImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnEvenAmtSplit.DisableImage")));
            this.btnEvenAmtSplit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEvenAmtSplit.ForeColor = System.Drawing.Color.White;
            this.btnEvenAmtSplit.LanguageID = "2334";
            this.btnEvenAmtSplit.Location = new System.Drawing.Point(10, 568);
            this.btnEvenAmtSplit.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEvenAmtSplit.MouseDownImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnEvenAmtSplit.MouseDownImage")));
            this.btnEvenAmtSplit.Name = "btnEvenAmtSplit";
            this.btnEvenAmtSplit.Size = new System.Drawing.Size(165, 69);
            this.btnEvenAmtSplit.TabIndex = 228;
            this.btnEvenAmtSplit.Text = "Even Amount Split";
            this.btnEvenAmtSplit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbltdiff
            // 
            this.lbltdiff.BackColor = System.Drawing.Color.Transparent;
            this.lbltdiff.Export = false;
            this.lbltdiff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbltdiff.IsFlexible = false;
            this.lbltdiff.Location = new System.Drawing.Point(4, 36);
            this.lbltdiff.Name = "lbltdiff";
            this.lbltdiff.Size = new System.Drawing.Size(313, 15);
            this.lbltdiff.TabIndex = 108;
            this.lbltdiff.Tag = "";
            this.lbltdiff.Text = "()";
            this.lbltdiff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGratuity
            // 
            this.btnGratuity.BackColor = System.Drawing.Color.Transparent;
            this.btnGratuity.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnGratuity.BackgroundImage")));
            this.btnGratuity.DisableForeColor = System.Drawing.Color.Gainsboro;
            this.btnGratuity.DisableImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnGratuity.DisableImage")));
            this.btnGratuity.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGratuity.ForeColor = System.Drawing.Color.White;
            this.btnGratuity.LanguageID = "5257";
            this.btnGratuity.Location = new System.Drawing.Point(10, 637);
            this.btnGratuity.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGratuity.MouseDownImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnGratuity.MouseDownImage")));
            this.btnGratuity.Name = "btnGratuity";
            this.btnGratuity.Size = new System.Drawing.Size(165, 69);
            this.btnGratuity.TabIndex = 227;
            this.btnGratuity.Text = "Gratuity";
            this.btnGratuity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblvisitednum
            // 
            this.lblvisitednum.BackColor = System.Drawing.Color.White;
            this.lblvisitednum.Export = false;
            this.lblvisitednum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblvisitednum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblvisitednum.ForeColor = System.Drawing.Color.Black;
            this.lblvisitednum.IsFlexible = false;
            this.lblvisitednum.Location = new System.Drawing.Point(85, 55);
            this.lblvisitednum.Name = "lblvisitednum";
            this.lblvisitednum.Size = new System.Drawing.Size(79, 20);
            this.lblvisitednum.TabIndex = 178;
            this.lblvisitednum.Text = "10";
            this.lblvisitednum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoViewOrderSum
            // 
            this.rdoViewOrderSum.BackColor = System.Drawing.Color.Transparent;
            this.rdoViewOrderSum.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("rdoViewOrderSum.BackgroundImage")));
            this.rdoViewOrderSum.CheckedForeColor = System.Drawing.Color.White;
            this.rdoViewOrderSum.CheckedImage = ((System.Drawing.Image)(componentResourceManager.GetObject("rdoViewOrderSum.CheckedImage")));
            this.rdoViewOrderSum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdoViewOrderSum.ForeColor = System.Drawing.Color.White;
            this.rdoViewOrderSum.LanguageID = "";
            this.rdoViewOrderSum.Location = new System.Drawing.Point(173, 7);
            this.rdoViewOrderSum.Name = "rdoViewOrderSum";
            this.rdoViewOrderSum.Size = new System.Drawing.Size(159, 40);
            this.rdoViewOrderSum.TabIndex = 221;
            this.rdoViewOrderSum.Tag = "1646";
            this.rdoViewOrderSum.Text = "Order Sum";
            this.rdoViewOrderSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoViewOrderSum.UseVisualStyleBackColor = true;
            this.rdoViewOrderSum.CheckedChanged += new System.EventHandler(this.rdoViewTotal_CheckedChanged);
            // 
            // posPanel3
            // 
            this.posPanel3.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Controls.Add(this.lblstcutime);
            this.posPanel3.Controls.Add(this.lbltdiff);
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(12, 47);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(321, 64);
            this.posPanel3.TabIndex = 222;
            this.posPanel3.WidthPercent = 0;
            // 
            // btnMem
            // 
            this.btnMem.BackColor = System.Drawing.Color.Transparent;
            this.btnMem.BackgroundImage = OrderResource._05_order_btn_03_off;
            this.btnMem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMem.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMem.DisableImage = OrderResource._05_order_btn_03_die;
            this.btnMem.LanguageID = "";
            this.btnMem.Location = new System.Drawing.Point(12, 484);
            this.btnMem.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMem.MouseDownImage = OrderResource._05_order_btn_03_on;
            this.btnMem.Name = "btnMem";
            this.btnMem.Size = new System.Drawing.Size(68, 82);
            this.btnMem.TabIndex = 226;
            this.btnMem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Controls.Add(this.posLabel7);
            this.posPanel5.Controls.Add(this.posLabel4);
            this.posPanel5.Controls.Add(this.posLabel3);
            this.posPanel5.Controls.Add(this.lblmempoint);
            this.posPanel5.Controls.Add(this.lbl_memname);
            this.posPanel5.Controls.Add(this.lblvisitednum);
            this.posPanel5.Controls.Add(this.lbllastvisitday);
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(81, 483);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(251, 82);
            this.posPanel5.TabIndex = 225;
            this.posPanel5.WidthPercent = 0;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.posLabel7.Export = false;
            this.posLabel7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posLabel7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(167, 25);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(79, 23);
            this.posLabel7.TabIndex = 182;
            this.posLabel7.Tag = "5308";
            this.posLabel7.Text = "Point";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.posLabel4.Export = false;
            this.posLabel4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posLabel4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(85, 24);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(79, 25);
            this.posLabel4.TabIndex = 181;
            this.posLabel4.Tag = "1783";
            this.posLabel4.Text = "Visit";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.posLabel3.Export = false;
            this.posLabel3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posLabel3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(2, 25);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(80, 24);
            this.posLabel3.TabIndex = 180;
            this.posLabel3.Tag = "1781";
            this.posLabel3.Text = "Last Date";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.DisableForeColor = System.Drawing.Color.Gainsboro;
            this.btnPrint.DisableImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrint.DisableImage")));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.LanguageID = "1780";
            this.btnPrint.Location = new System.Drawing.Point(173, 568);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrint.MouseDownImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(165, 69);
            this.btnPrint.TabIndex = 230;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpSettleButton
            // 
            this.tlpSettleButton.ColumnCount = 3;
            this.tlpSettleButton.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 222F));
            this.tlpSettleButton.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 221F));
            this.tlpSettleButton.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.tlpSettleButton.Controls.Add(this.posPanel4, 2, 2);
            this.tlpSettleButton.Controls.Add(this.mainSideButton6, 2, 1);
            this.tlpSettleButton.Controls.Add(this.mainSideButton8, 1, 2);
            this.tlpSettleButton.Controls.Add(this.mainSideButton7, 0, 2);
            this.tlpSettleButton.Controls.Add(this.mainSideButton5, 1, 1);
            this.tlpSettleButton.Controls.Add(this.mainSideButton4, 0, 1);
            this.tlpSettleButton.Controls.Add(this.mainSideButton3, 2, 0);
            this.tlpSettleButton.Controls.Add(this.mainSideButton1, 0, 0);
            this.tlpSettleButton.Controls.Add(this.mainSideButton2, 1, 0);
            this.tlpSettleButton.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tlpSettleButton.Location = new System.Drawing.Point(6, 48);
            this.tlpSettleButton.Name = "tlpSettleButton";
            this.tlpSettleButton.RowCount = 3;
            this.tlpSettleButton.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tlpSettleButton.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpSettleButton.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpSettleButton.Size = new System.Drawing.Size(667, 362);
            this.tlpSettleButton.TabIndex = 226;
            // 
            // posPanel4
            // 
            this.posPanel4.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("posPanel4.BackgroundImage")));
            this.posPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.tlpPagging);
            this.posPanel4.Controls.Add(this.btnComplete);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(443, 242);
            this.posPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(224, 120);
            this.posPanel4.TabIndex = 18;
            this.posPanel4.WidthPercent = 0;
            // 
            // tlpPagging
            // 
            this.tlpPagging.BackColor = System.Drawing.Color.Transparent;
            this.tlpPagging.ColumnCount = 1;
            this.tlpPagging.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPagging.Controls.Add(this.tlpSattleNext, 0, 2);
            this.tlpPagging.Controls.Add(this.tlpSattlePrev, 0, 0);
            this.tlpPagging.Controls.Add(this.panel1, 0, 1);
            this.tlpPagging.Dock = System.Windows.Forms.DockStyle.Right;
            this.tlpPagging.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tlpPagging.Location = new System.Drawing.Point(162, 0);
            this.tlpPagging.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPagging.Name = "tlpPagging";
            this.tlpPagging.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.tlpPagging.RowCount = 3;
            this.tlpPagging.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPagging.RowStyles.Add(new RowStyle());
            this.tlpPagging.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPagging.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPagging.Size = new System.Drawing.Size(62, 120);
            this.tlpPagging.TabIndex = 0;
            this.tlpPagging.Visible = false;
            // 
            // tlpSattleNext
            // 
            this.tlpSattleNext.BackColor = System.Drawing.Color.Transparent;
            this.tlpSattleNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpSattleNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSattleNext.ForeColor = System.Drawing.Color.White;
            this.tlpSattleNext.Icon = NResource.down_arrow;
            this.tlpSattleNext.LanguageID = "";
            this.tlpSattleNext.Location = new System.Drawing.Point(1, 62);
            this.tlpSattleNext.Margin = new System.Windows.Forms.Padding(1);
            this.tlpSattleNext.Name = "tlpSattleNext";
            this.tlpSattleNext.Size = new System.Drawing.Size(53, 57);
            this.tlpSattleNext.TabIndex = 37;
            this.tlpSattleNext.Text = "pbLineRadioButton155";
            this.tlpSattleNext.Click += new System.EventHandler(this.tlpSattleNext_Click);
            // 
            // tlpSattlePrev
            // 
            this.tlpSattlePrev.BackColor = System.Drawing.Color.Transparent;
            this.tlpSattlePrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpSattlePrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSattlePrev.Enabled = false;
            this.tlpSattlePrev.ForeColor = System.Drawing.Color.White;
            this.tlpSattlePrev.Icon = NResource.up_arrow__disable;
            this.tlpSattlePrev.LanguageID = "";
            this.tlpSattlePrev.Location = new System.Drawing.Point(1, 1);
            this.tlpSattlePrev.Margin = new System.Windows.Forms.Padding(1);
            this.tlpSattlePrev.Name = "tlpSattlePrev";
            this.tlpSattlePrev.Size = new System.Drawing.Size(53, 57);
            this.tlpSattlePrev.TabIndex = 36;
            this.tlpSattlePrev.Text = "pbLineRadioButton155";
            this.tlpSattlePrev.Click += new System.EventHandler(this.tlpSattlePrev_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 59);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(55, 2);
            this.panel1.TabIndex = 38;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(55, 1);
            this.panel2.TabIndex = 0;
            // 
            // btnComplete
            // 
            this.btnComplete.BackColor = System.Drawing.Color.Transparent;
            this.btnComplete.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnComplete.BackgroundImage")));
            this.btnComplete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnComplete.CenterIconX = 20;
            this.btnComplete.CenterIconY = 32;
            this.btnComplete.DisableBackgroundImage = null;
            this.btnComplete.DisableForeColor = System.Drawing.Color.Red;
            this.btnComplete.DisableIconImage = null;
            this.btnComplete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnComplete.DownBackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnComplete.DownBackgroundImage")));
            this.btnComplete.DownForeColor = System.Drawing.Color.White;
            this.btnComplete.DownIconImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnComplete.DownIconImage")));
            this.btnComplete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnComplete.ForeColor = System.Drawing.Color.Black;
            this.btnComplete.IconImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnComplete.IconImage")));
            this.btnComplete.LanguageID = "";
            this.btnComplete.Location = new System.Drawing.Point(0, 0);
            this.btnComplete.Margin = new System.Windows.Forms.Padding(0);
            this.btnComplete.Margin_IconText = 10;
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(224, 120);
            this.btnComplete.TabIndex = 16;
            this.btnComplete.Text = "Complete";
            this.btnComplete.TextBackColor = System.Drawing.Color.Transparent;
            this.btnComplete.TextHeight = 100;
            this.btnComplete.TextY = 14;
            this.btnComplete.Visible = false;
            // 
            // mainSideButton6
            // 
            this.mainSideButton6.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton6.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton6.BackgroundImage")));
            this.mainSideButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainSideButton6.CenterIconX = 20;
            this.mainSideButton6.CenterIconY = 32;
            this.mainSideButton6.DisableBackgroundImage = null;
            this.mainSideButton6.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton6.DisableIconImage = null;
            this.mainSideButton6.DownBackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton6.DownBackgroundImage")));
            this.mainSideButton6.DownForeColor = System.Drawing.Color.White;
            this.mainSideButton6.DownIconImage = null;
            this.mainSideButton6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainSideButton6.ForeColor = System.Drawing.Color.Black;
            this.mainSideButton6.IconImage = null;
            this.mainSideButton6.LanguageID = "";
            this.mainSideButton6.Location = new System.Drawing.Point(443, 122);
            this.mainSideButton6.Margin = new System.Windows.Forms.Padding(0);
            this.mainSideButton6.Margin_IconText = 10;
            this.mainSideButton6.Name = "mainSideButton6";
            this.mainSideButton6.Size = new System.Drawing.Size(224, 120);
            this.mainSideButton6.TabIndex = 12;
            this.mainSideButton6.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton6.TextHeight = 100;
            this.mainSideButton6.TextY = 14;
            this.mainSideButton6.Click += new System.EventHandler(this.settleButton_Click);
            // 
            // mainSideButton8
            // 
            this.mainSideButton8.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton8.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton8.BackgroundImage")));
            this.mainSideButton8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainSideButton8.CenterIconX = 20;
            this.mainSideButton8.CenterIconY = 32;
            this.mainSideButton8.DisableBackgroundImage = null;
            this.mainSideButton8.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton8.DisableIconImage = null;
            this.mainSideButton8.DownBackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton8.DownBackgroundImage")));
            this.mainSideButton8.DownForeColor = System.Drawing.Color.White;
            this.mainSideButton8.DownIconImage = null;
            this.mainSideButton8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainSideButton8.IconImage = null;
            this.mainSideButton8.LanguageID = "";
            this.mainSideButton8.Location = new System.Drawing.Point(222, 242);
            this.mainSideButton8.Margin = new System.Windows.Forms.Padding(0);
            this.mainSideButton8.Margin_IconText = 10;
            this.mainSideButton8.Name = "mainSideButton8";
            this.mainSideButton8.Size = new System.Drawing.Size(221, 120);
            this.mainSideButton8.TabIndex = 14;
            this.mainSideButton8.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton8.TextHeight = 100;
            this.mainSideButton8.TextY = 14;
            this.mainSideButton8.Click += new System.EventHandler(this.settleButton_Click);
            // 
            // mainSideButton7
            // 
            this.mainSideButton7.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton7.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton7.BackgroundImage")));
            this.mainSideButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainSideButton7.CenterIconX = 20;
            this.mainSideButton7.CenterIconY = 32;
            this.mainSideButton7.DisableBackgroundImage = null;
            this.mainSideButton7.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton7.DisableIconImage = null;
            this.mainSideButton7.DownBackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton7.DownBackgroundImage")));
            this.mainSideButton7.DownForeColor = System.Drawing.Color.White;
            this.mainSideButton7.DownIconImage = null;
            this.mainSideButton7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainSideButton7.ForeColor = System.Drawing.Color.Black;
            this.mainSideButton7.IconImage = null;
            this.mainSideButton7.LanguageID = "";
            this.mainSideButton7.Location = new System.Drawing.Point(0, 242);
            this.mainSideButton7.Margin = new System.Windows.Forms.Padding(0);
            this.mainSideButton7.Margin_IconText = 10;
            this.mainSideButton7.Name = "mainSideButton7";
            this.mainSideButton7.Size = new System.Drawing.Size(222, 120);
            this.mainSideButton7.TabIndex = 13;
            this.mainSideButton7.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton7.TextHeight = 100;
            this.mainSideButton7.TextY = 14;
            this.mainSideButton7.Click += new System.EventHandler(this.settleButton_Click);
            // 
            // mainSideButton5
            // 
            this.mainSideButton5.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton5.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton5.BackgroundImage")));
            this.mainSideButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainSideButton5.CenterIconX = 20;
            this.mainSideButton5.CenterIconY = 32;
            this.mainSideButton5.DisableBackgroundImage = null;
            this.mainSideButton5.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton5.DisableIconImage = null;
            this.mainSideButton5.DownBackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton5.DownBackgroundImage")));
            this.mainSideButton5.DownForeColor = System.Drawing.Color.White;
            this.mainSideButton5.DownIconImage = null;
            this.mainSideButton5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainSideButton5.ForeColor = System.Drawing.Color.Black;
            this.mainSideButton5.IconImage = null;
            this.mainSideButton5.LanguageID = "";
            this.mainSideButton5.Location = new System.Drawing.Point(222, 122);
            this.mainSideButton5.Margin = new System.Windows.Forms.Padding(0);
            this.mainSideButton5.Margin_IconText = 10;
            this.mainSideButton5.Name = "mainSideButton5";
            this.mainSideButton5.Size = new System.Drawing.Size(221, 120);
            this.mainSideButton5.TabIndex = 11;
            this.mainSideButton5.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton5.TextHeight = 100;
            this.mainSideButton5.TextY = 14;
            this.mainSideButton5.Click += new System.EventHandler(this.settleButton_Click);
            // 
            // mainSideButton4
            // 
            this.mainSideButton4.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton4.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton4.BackgroundImage")));
            this.mainSideButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainSideButton4.CenterIconX = 20;
            this.mainSideButton4.CenterIconY = 32;
            this.mainSideButton4.DisableBackgroundImage = null;
            this.mainSideButton4.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton4.DisableIconImage = null;
            this.mainSideButton4.DownBackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton4.DownBackgroundImage")));
            this.mainSideButton4.DownForeColor = System.Drawing.Color.White;
            this.mainSideButton4.DownIconImage = null;
            this.mainSideButton4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainSideButton4.ForeColor = System.Drawing.Color.Black;
            this.mainSideButton4.IconImage = null;
            this.mainSideButton4.LanguageID = "";
            this.mainSideButton4.Location = new System.Drawing.Point(0, 122);
            this.mainSideButton4.Margin = new System.Windows.Forms.Padding(0);
            this.mainSideButton4.Margin_IconText = 10;
            this.mainSideButton4.Name = "mainSideButton4";
            this.mainSideButton4.Size = new System.Drawing.Size(222, 120);
            this.mainSideButton4.TabIndex = 10;
            this.mainSideButton4.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton4.TextHeight = 100;
            this.mainSideButton4.TextY = 14;
            this.mainSideButton4.Click += new System.EventHandler(this.settleButton_Click);
            // 
            // mainSideButton3
            // 
            this.mainSideButton3.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton3.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton3.BackgroundImage")));
            this.mainSideButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainSideButton3.CenterIconX = 20;
            this.mainSideButton3.CenterIconY = 32;
            this.mainSideButton3.DisableBackgroundImage = null;
            this.mainSideButton3.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton3.DisableIconImage = null;
            this.mainSideButton3.DownBackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton3.DownBackgroundImage")));
            this.mainSideButton3.DownForeColor = System.Drawing.Color.White;
            this.mainSideButton3.DownIconImage = null;
            this.mainSideButton3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainSideButton3.ForeColor = System.Drawing.Color.Black;
            this.mainSideButton3.IconImage = null;
            this.mainSideButton3.LanguageID = "";
            this.mainSideButton3.Location = new System.Drawing.Point(443, 0);
            this.mainSideButton3.Margin = new System.Windows.Forms.Padding(0);
            this.mainSideButton3.Margin_IconText = 10;
            this.mainSideButton3.Name = "mainSideButton3";
            this.mainSideButton3.Size = new System.Drawing.Size(224, 122);
            this.mainSideButton3.TabIndex = 7;
            this.mainSideButton3.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton3.TextHeight = 100;
            this.mainSideButton3.TextY = 14;
            this.mainSideButton3.Click += new System.EventHandler(this.settleButton_Click);
            // 
            // mainSideButton1
            // 
            this.mainSideButton1.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton1.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton1.BackgroundImage")));
            this.mainSideButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainSideButton1.CenterIconX = 20;
            this.mainSideButton1.CenterIconY = 32;
            this.mainSideButton1.DisableBackgroundImage = null;
            this.mainSideButton1.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton1.DisableIconImage = null;
            this.mainSideButton1.DownBackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton1.DownBackgroundImage")));
            this.mainSideButton1.DownForeColor = System.Drawing.Color.White;
            this.mainSideButton1.DownIconImage = null;
            this.mainSideButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainSideButton1.ForeColor = System.Drawing.Color.Black;
            this.mainSideButton1.IconImage = null;
            this.mainSideButton1.LanguageID = "";
            this.mainSideButton1.Location = new System.Drawing.Point(0, 0);
            this.mainSideButton1.Margin = new System.Windows.Forms.Padding(0);
            this.mainSideButton1.Margin_IconText = 10;
            this.mainSideButton1.Name = "mainSideButton1";
            this.mainSideButton1.Size = new System.Drawing.Size(222, 122);
            this.mainSideButton1.TabIndex = 5;
            this.mainSideButton1.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton1.TextHeight = 100;
            this.mainSideButton1.TextY = 14;
            this.mainSideButton1.Click += new System.EventHandler(this.settleButton_Click);
            // 
            // mainSideButton2
            // 
            this.mainSideButton2.BackColor = System.Drawing.Color.Transparent;
            this.mainSideButton2.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton2.BackgroundImage")));
            this.mainSideButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainSideButton2.CenterIconX = 20;
            this.mainSideButton2.CenterIconY = 32;
            this.mainSideButton2.DisableBackgroundImage = null;
            this.mainSideButton2.DisableForeColor = System.Drawing.Color.Red;
            this.mainSideButton2.DisableIconImage = null;
            this.mainSideButton2.DownBackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mainSideButton2.DownBackgroundImage")));
            this.mainSideButton2.DownForeColor = System.Drawing.Color.White;
            this.mainSideButton2.DownIconImage = null;
            this.mainSideButton2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mainSideButton2.ForeColor = System.Drawing.Color.Black;
            this.mainSideButton2.IconImage = null;
            this.mainSideButton2.LanguageID = "";
            this.mainSideButton2.Location = new System.Drawing.Point(222, 0);
            this.mainSideButton2.Margin = new System.Windows.Forms.Padding(0);
            this.mainSideButton2.Margin_IconText = 10;
            this.mainSideButton2.Name = "mainSideButton2";
            this.mainSideButton2.Size = new System.Drawing.Size(221, 122);
            this.mainSideButton2.TabIndex = 6;
            this.mainSideButton2.TextBackColor = System.Drawing.Color.Transparent;
            this.mainSideButton2.TextHeight = 100;
            this.mainSideButton2.TextY = 14;
            this.mainSideButton2.Click += new System.EventHandler(this.settleButton_Click);
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Controls.Add(this.pnlStat);
            this.posPanel2.Controls.Add(this.btnPrint);
            this.posPanel2.Controls.Add(this.btnClose);
            this.posPanel2.Controls.Add(this.btnEvenAmtSplit);
            this.posPanel2.Controls.Add(this.btnGratuity);
            this.posPanel2.Controls.Add(this.btnMem);
            this.posPanel2.Controls.Add(this.posPanel5);
            this.posPanel2.Controls.Add(this.rdoViewOrderSum);
            this.posPanel2.Controls.Add(this.rdoViewTotal);
            this.posPanel2.Controls.Add(this.posPanel3);
            this.posPanel2.Controls.Add(this.pnlDetail);
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(675, 49);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(346, 716);
            this.posPanel2.TabIndex = 233;
            this.posPanel2.WidthPercent = 0;
            // 
            // pnlStat
            // 
            this.pnlStat.BackColor = System.Drawing.Color.White;
            this.pnlStat.Controls.Add(this.txtRoundOff);
            this.pnlStat.Controls.Add(this.posLabel2);
            this.pnlStat.Controls.Add(this.txtTableCharge);
            this.pnlStat.Controls.Add(this.posLabel1);
            this.pnlStat.Controls.Add(this.txtBAL1);
            this.pnlStat.Controls.Add(this.txtTOTALRECV1);
            this.pnlStat.Controls.Add(this.txtTOTALDUE1);
            this.pnlStat.Controls.Add(this.lblEMPNAME);
            this.pnlStat.Controls.Add(this.txtGRAT1);
            this.pnlStat.Controls.Add(this.txtDeliveryCharge);
            this.pnlStat.Controls.Add(this.label25);
            this.pnlStat.Controls.Add(this.label24);
            this.pnlStat.Controls.Add(this.txtAMTDUE1);
            this.pnlStat.Controls.Add(this.label23);
            this.pnlStat.Controls.Add(this.label22);
            this.pnlStat.Controls.Add(this.label21);
            this.pnlStat.Controls.Add(this.txtTAXALL1);
            this.pnlStat.Controls.Add(this.txtTotalAmt1);
            this.pnlStat.Controls.Add(this.txtTAMT1);
            this.pnlStat.Controls.Add(this.txtSurcharge);
            this.pnlStat.Controls.Add(this.label19);
            this.pnlStat.Controls.Add(this.txtDC_ALL1);
            this.pnlStat.Controls.Add(this.label18);
            this.pnlStat.Controls.Add(this.label17);
            this.pnlStat.Controls.Add(this.label16);
            this.pnlStat.Controls.Add(this.label15);
            this.pnlStat.Controls.Add(this.label14);
            this.pnlStat.Controls.Add(this.label13);
            this.pnlStat.Controls.Add(this.label12);
            this.pnlStat.Controls.Add(this.label11);
            this.pnlStat.Controls.Add(this.label7);
            this.pnlStat.Controls.Add(this.label5);
            this.pnlStat.Controls.Add(this.label3);
            this.pnlStat.Controls.Add(this.label2);
            this.pnlStat.DrawText = false;
            this.pnlStat.IsPixel = false;
            this.pnlStat.Location = new System.Drawing.Point(12, 113);
            this.pnlStat.Name = "pnlStat";
            this.pnlStat.Radius = 0;
            this.pnlStat.Size = new System.Drawing.Size(321, 364);
            this.pnlStat.StrokeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pnlStat.StrokeSize = 0F;
            this.pnlStat.TabIndex = 231;
            this.pnlStat.TabStop = false;
            this.pnlStat.TitleAlignmnet = PBTitleGroupBox.TitleAlignment.Right;
            this.pnlStat.TitleColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.pnlStat.TitlePercent = 0.25F;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.BackColor = System.Drawing.Color.Transparent;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(12, 261);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(83, 18);
            this.posLabel2.TabIndex = 168;
            this.posLabel2.Tag = "8151";
            this.posLabel2.Text = "Round Off";
            // 
            // txtTableCharge
            // 
            this.txtTableCharge.BackColor = System.Drawing.Color.White;
            this.txtTableCharge.BASDCODE = "";
            this.txtTableCharge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTableCharge.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtTableCharge.ForeColor = System.Drawing.Color.Black;
            this.txtTableCharge.FORMATSTRING = null;
            this.txtTableCharge.Location = new System.Drawing.Point(145, 237);
            this.txtTableCharge.Masked = POSMaskEdit.PMask.Currency;
            this.txtTableCharge.Name = "txtTableCharge";
            this.txtTableCharge.NoEnter = false;
            this.txtTableCharge.ReadOnly = true;
            this.txtTableCharge.Size = new System.Drawing.Size(169, 23);
            this.txtTableCharge.TabIndex = 164;
            this.txtTableCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(10, 237);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(106, 18);
            this.posLabel1.TabIndex = 165;
            this.posLabel1.Tag = "6631";
            this.posLabel1.Text = "Table Charge";
            // 
            // txtBAL1
            // 
            this.txtBAL1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.txtBAL1.BASDCODE = "";
            this.txtBAL1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBAL1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.txtBAL1.ForeColor = System.Drawing.Color.OrangeRed;
            this.txtBAL1.FORMATSTRING = null;
            this.txtBAL1.Location = new System.Drawing.Point(118, 332);
            this.txtBAL1.Masked = POSMaskEdit.PMask.Currency;
            this.txtBAL1.Name = "txtBAL1";
            this.txtBAL1.NoEnter = false;
            this.txtBAL1.ReadOnly = true;
            this.txtBAL1.Size = new System.Drawing.Size(198, 31);
            this.txtBAL1.TabIndex = 139;
            this.txtBAL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTOTALRECV1
            // 
            this.txtTOTALRECV1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.txtTOTALRECV1.BASDCODE = "";
            this.txtTOTALRECV1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTOTALRECV1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtTOTALRECV1.FORMATSTRING = null;
            this.txtTOTALRECV1.Location = new System.Drawing.Point(145, 310);
            this.txtTOTALRECV1.Masked = POSMaskEdit.PMask.Currency;
            this.txtTOTALRECV1.Name = "txtTOTALRECV1";
            this.txtTOTALRECV1.NoEnter = false;
            this.txtTOTALRECV1.ReadOnly = true;
            this.txtTOTALRECV1.Size = new System.Drawing.Size(169, 23);
            this.txtTOTALRECV1.TabIndex = 141;
            this.txtTOTALRECV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTOTALDUE1
            // 
            this.txtTOTALDUE1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.txtTOTALDUE1.BASDCODE = "";
            this.txtTOTALDUE1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTOTALDUE1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtTOTALDUE1.FORMATSTRING = null;
            this.txtTOTALDUE1.Location = new System.Drawing.Point(116, 283);
            this.txtTOTALDUE1.Masked = POSMaskEdit.PMask.Currency;
            this.txtTOTALDUE1.Name = "txtTOTALDUE1";
            this.txtTOTALDUE1.NoEnter = false;
            this.txtTOTALDUE1.ReadOnly = true;
            this.txtTOTALDUE1.Size = new System.Drawing.Size(198, 23);
            this.txtTOTALDUE1.TabIndex = 140;
            this.txtTOTALDUE1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblEMPNAME
            // 
            this.lblEMPNAME.BackColor = System.Drawing.Color.White;
            this.lblEMPNAME.Export = false;
            this.lblEMPNAME.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblEMPNAME.IsFlexible = false;
            this.lblEMPNAME.Location = new System.Drawing.Point(120, 3);
            this.lblEMPNAME.Name = "lblEMPNAME";
            this.lblEMPNAME.Size = new System.Drawing.Size(194, 22);
            this.lblEMPNAME.TabIndex = 134;
            this.lblEMPNAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGRAT1
            // 
            this.txtGRAT1.BackColor = System.Drawing.Color.White;
            this.txtGRAT1.BASDCODE = "";
            this.txtGRAT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGRAT1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtGRAT1.ForeColor = System.Drawing.Color.FromArgb(85, 112, 255);
            this.txtGRAT1.FORMATSTRING = null;
            this.txtGRAT1.Location = new System.Drawing.Point(120, 185);
            this.txtGRAT1.Masked = POSMaskEdit.PMask.Currency;
            this.txtGRAT1.Name = "txtGRAT1";
            this.txtGRAT1.NoEnter = false;
            this.txtGRAT1.ReadOnly = true;
            this.txtGRAT1.Size = new System.Drawing.Size(194, 23);
            this.txtGRAT1.TabIndex = 137;
            this.txtGRAT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDeliveryCharge
            // 
            this.txtDeliveryCharge.BackColor = System.Drawing.Color.White;
            this.txtDeliveryCharge.BASDCODE = "";
            this.txtDeliveryCharge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeliveryCharge.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtDeliveryCharge.ForeColor = System.Drawing.Color.Black;
            this.txtDeliveryCharge.FORMATSTRING = null;
            this.txtDeliveryCharge.Location = new System.Drawing.Point(145, 212);
            this.txtDeliveryCharge.Masked = POSMaskEdit.PMask.Currency;
            this.txtDeliveryCharge.Name = "txtDeliveryCharge";
            this.txtDeliveryCharge.NoEnter = false;
            this.txtDeliveryCharge.ReadOnly = true;
            this.txtDeliveryCharge.Size = new System.Drawing.Size(169, 23);
            this.txtDeliveryCharge.TabIndex = 145;
            this.txtDeliveryCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.label25.Export = false;
            this.label25.IsFlexible = false;
            this.label25.Location = new System.Drawing.Point(3, 213);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(315, 1);
            this.label25.TabIndex = 163;
            this.label25.Text = "label25";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.label24.Export = false;
            this.label24.IsFlexible = false;
            this.label24.Location = new System.Drawing.Point(3, 185);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(315, 1);
            this.label24.TabIndex = 162;
            this.label24.Text = "label24";
            // 
            // txtAMTDUE1
            // 
            this.txtAMTDUE1.BackColor = System.Drawing.Color.White;
            this.txtAMTDUE1.BASDCODE = "";
            this.txtAMTDUE1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAMTDUE1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtAMTDUE1.FORMATSTRING = null;
            this.txtAMTDUE1.Location = new System.Drawing.Point(120, 160);
            this.txtAMTDUE1.Masked = POSMaskEdit.PMask.Currency;
            this.txtAMTDUE1.Name = "txtAMTDUE1";
            this.txtAMTDUE1.NoEnter = false;
            this.txtAMTDUE1.ReadOnly = true;
            this.txtAMTDUE1.Size = new System.Drawing.Size(194, 23);
            this.txtAMTDUE1.TabIndex = 138;
            this.txtAMTDUE1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.label23.Export = false;
            this.label23.IsFlexible = false;
            this.label23.Location = new System.Drawing.Point(3, 159);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(315, 1);
            this.label23.TabIndex = 161;
            this.label23.Text = "label23";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.label22.Export = false;
            this.label22.IsFlexible = false;
            this.label22.Location = new System.Drawing.Point(3, 109);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(315, 1);
            this.label22.TabIndex = 160;
            this.label22.Text = "label22";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.label21.Export = false;
            this.label21.IsFlexible = false;
            this.label21.Location = new System.Drawing.Point(3, 82);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(315, 1);
            this.label21.TabIndex = 159;
            this.label21.Text = "label21";
            // 
            // txtTAXALL1
            // 
            this.txtTAXALL1.BackColor = System.Drawing.Color.White;
            this.txtTAXALL1.BASDCODE = "";
            this.txtTAXALL1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTAXALL1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtTAXALL1.FORMATSTRING = null;
            this.txtTAXALL1.Location = new System.Drawing.Point(120, 134);
            this.txtTAXALL1.Masked = POSMaskEdit.PMask.Currency;
            this.txtTAXALL1.Name = "txtTAXALL1";
            this.txtTAXALL1.NoEnter = false;
            this.txtTAXALL1.ReadOnly = true;
            this.txtTAXALL1.Size = new System.Drawing.Size(194, 23);
            this.txtTAXALL1.TabIndex = 136;
            this.txtTAXALL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalAmt1
            // 
            this.txtTotalAmt1.BackColor = System.Drawing.Color.White;
            this.txtTotalAmt1.BASDCODE = "";
            this.txtTotalAmt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAmt1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtTotalAmt1.FORMATSTRING = null;
            this.txtTotalAmt1.Location = new System.Drawing.Point(120, 31);
            this.txtTotalAmt1.Masked = POSMaskEdit.PMask.Currency;
            this.txtTotalAmt1.Name = "txtTotalAmt1";
            this.txtTotalAmt1.NoEnter = false;
            this.txtTotalAmt1.ReadOnly = true;
            this.txtTotalAmt1.Size = new System.Drawing.Size(194, 23);
            this.txtTotalAmt1.TabIndex = 143;
            this.txtTotalAmt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTAMT1
            // 
            this.txtTAMT1.BackColor = System.Drawing.Color.White;
            this.txtTAMT1.BASDCODE = "";
            this.txtTAMT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTAMT1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtTAMT1.FORMATSTRING = null;
            this.txtTAMT1.Location = new System.Drawing.Point(120, 109);
            this.txtTAMT1.Masked = POSMaskEdit.PMask.Currency;
            this.txtTAMT1.Name = "txtTAMT1";
            this.txtTAMT1.NoEnter = false;
            this.txtTAMT1.ReadOnly = true;
            this.txtTAMT1.Size = new System.Drawing.Size(194, 23);
            this.txtTAMT1.TabIndex = 135;
            this.txtTAMT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSurcharge
            // 
            this.txtSurcharge.BackColor = System.Drawing.Color.White;
            this.txtSurcharge.BASDCODE = "";
            this.txtSurcharge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSurcharge.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtSurcharge.FORMATSTRING = null;
            this.txtSurcharge.Location = new System.Drawing.Point(120, 84);
            this.txtSurcharge.Masked = POSMaskEdit.PMask.Currency;
            this.txtSurcharge.Name = "txtSurcharge";
            this.txtSurcharge.NoEnter = false;
            this.txtSurcharge.ReadOnly = true;
            this.txtSurcharge.Size = new System.Drawing.Size(194, 23);
            this.txtSurcharge.TabIndex = 144;
            this.txtSurcharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.label19.Export = false;
            this.label19.IsFlexible = false;
            this.label19.Location = new System.Drawing.Point(3, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(315, 1);
            this.label19.TabIndex = 158;
            this.label19.Text = "label19";
            // 
            // txtDC_ALL1
            // 
            this.txtDC_ALL1.BackColor = System.Drawing.Color.White;
            this.txtDC_ALL1.BASDCODE = "";
            this.txtDC_ALL1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDC_ALL1.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtDC_ALL1.FORMATSTRING = null;
            this.txtDC_ALL1.Location = new System.Drawing.Point(120, 57);
            this.txtDC_ALL1.Masked = POSMaskEdit.PMask.Currency;
            this.txtDC_ALL1.Name = "txtDC_ALL1";
            this.txtDC_ALL1.NoEnter = false;
            this.txtDC_ALL1.ReadOnly = true;
            this.txtDC_ALL1.Size = new System.Drawing.Size(194, 23);
            this.txtDC_ALL1.TabIndex = 142;
            this.txtDC_ALL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Export = false;
            this.label18.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.OrangeRed;
            this.label18.IsFlexible = false;
            this.label18.Location = new System.Drawing.Point(10, 336);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 23);
            this.label18.TabIndex = 157;
            this.label18.Tag = "5275";
            this.label18.Text = "Balance";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Export = false;
            this.label17.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(10, 313);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(131, 19);
            this.label17.TabIndex = 156;
            this.label17.Tag = "5252";
            this.label17.Text = "Total Received";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Export = false;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label16.IsFlexible = false;
            this.label16.Location = new System.Drawing.Point(10, 285);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 19);
            this.label16.TabIndex = 155;
            this.label16.Tag = "5251";
            this.label16.Text = "Total Due";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Export = false;
            this.label15.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label15.IsFlexible = false;
            this.label15.Location = new System.Drawing.Point(10, 213);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(129, 18);
            this.label15.TabIndex = 154;
            this.label15.Tag = "1517";
            this.label15.Text = "Delivery Charge";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Export = false;
            this.label14.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(10, 189);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 18);
            this.label14.TabIndex = 153;
            this.label14.Tag = "5257";
            this.label14.Text = "Gratuity";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Export = false;
            this.label13.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(10, 164);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 18);
            this.label13.TabIndex = 152;
            this.label13.Tag = "1594";
            this.label13.Text = "Amount Due";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(10, 138);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 18);
            this.label12.TabIndex = 151;
            this.label12.Tag = "1360";
            this.label12.Text = "Tax";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(10, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 18);
            this.label11.TabIndex = 150;
            this.label11.Tag = "1595";
            this.label11.Text = "Sub Total";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(10, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 18);
            this.label7.TabIndex = 149;
            this.label7.Tag = "1376";
            this.label7.Text = "Surcharge";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(10, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 18);
            this.label5.TabIndex = 148;
            this.label5.Tag = "1612";
            this.label5.Text = "Discount";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(10, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 18);
            this.label3.TabIndex = 147;
            this.label3.Tag = "1867";
            this.label3.Text = "Order Amount";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(9, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 18);
            this.label2.TabIndex = 146;
            this.label2.Tag = "5255";
            this.label2.Text = "Server";
            // 
            // rdoViewTotal
            // 
            this.rdoViewTotal.BackColor = System.Drawing.Color.Transparent;
            this.rdoViewTotal.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("rdoViewTotal.BackgroundImage")));
            this.rdoViewTotal.Checked = true;
            this.rdoViewTotal.CheckedForeColor = System.Drawing.Color.White;
            this.rdoViewTotal.CheckedImage = ((System.Drawing.Image)(componentResourceManager.GetObject("rdoViewTotal.CheckedImage")));
            this.rdoViewTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdoViewTotal.ForeColor = System.Drawing.Color.White;
            this.rdoViewTotal.LanguageID = "1868";
            this.rdoViewTotal.Location = new System.Drawing.Point(12, 7);
            this.rdoViewTotal.Name = "rdoViewTotal";
            this.rdoViewTotal.Size = new System.Drawing.Size(160, 40);
            this.rdoViewTotal.TabIndex = 220;
            this.rdoViewTotal.TabStop = true;
            this.rdoViewTotal.Text = "Total Amount";
            this.rdoViewTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoViewTotal.UseVisualStyleBackColor = true;
            this.rdoViewTotal.CheckedChanged += new System.EventHandler(this.rdoViewTotal_CheckedChanged);
            // 
            // pnlDetail
            // 
            this.pnlDetail.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.pnlDetail.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pnlDetail.BackgroundImage")));
            this.pnlDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlDetail.ColumnsPerRow = 0;
            this.pnlDetail.Controls.Add(this.lblBalnace);
            this.pnlDetail.Controls.Add(this.label20);
            this.pnlDetail.Controls.Add(this.lblTotalRecv);
            this.pnlDetail.Controls.Add(this.label26);
            this.pnlDetail.Controls.Add(this.lblTotalDue);
            this.pnlDetail.Controls.Add(this.label27);
            this.pnlDetail.Controls.Add(this.lblGrautity);
            this.pnlDetail.Controls.Add(this.label28);
            this.pnlDetail.Controls.Add(this.lblAMTValue);
            this.pnlDetail.Controls.Add(this.label29);
            this.pnlDetail.Controls.Add(this.grdOrd);
            this.pnlDetail.Export = false;
            this.pnlDetail.Location = new System.Drawing.Point(12, 113);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Row = 0;
            this.pnlDetail.Size = new System.Drawing.Size(321, 364);
            this.pnlDetail.TabIndex = 223;
            this.pnlDetail.WidthPercent = 0;
            // 
            // lblBalnace
            // 
            this.lblBalnace.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lblBalnace.Export = false;
            this.lblBalnace.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.lblBalnace.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblBalnace.IsFlexible = false;
            this.lblBalnace.Location = new System.Drawing.Point(118, 321);
            this.lblBalnace.Name = "lblBalnace";
            this.lblBalnace.Size = new System.Drawing.Size(198, 31);
            this.lblBalnace.TabIndex = 24;
            this.lblBalnace.Text = "132.25";
            this.lblBalnace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Export = false;
            this.label20.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label20.IsFlexible = false;
            this.label20.Location = new System.Drawing.Point(13, 219);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 18);
            this.label20.TabIndex = 145;
            this.label20.Tag = "5257";
            this.label20.Text = "Gratuity";
            // 
            // lblTotalRecv
            // 
            this.lblTotalRecv.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lblTotalRecv.Export = false;
            this.lblTotalRecv.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lblTotalRecv.IsFlexible = false;
            this.lblTotalRecv.Location = new System.Drawing.Point(147, 291);
            this.lblTotalRecv.Name = "lblTotalRecv";
            this.lblTotalRecv.Size = new System.Drawing.Size(171, 22);
            this.lblTotalRecv.TabIndex = 23;
            this.lblTotalRecv.Text = "0";
            this.lblTotalRecv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Export = false;
            this.label26.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.label26.IsFlexible = false;
            this.label26.Location = new System.Drawing.Point(13, 193);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(97, 18);
            this.label26.TabIndex = 144;
            this.label26.Tag = "1594";
            this.label26.Text = "Amount Due";
            // 
            // lblTotalDue
            // 
            this.lblTotalDue.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.lblTotalDue.Export = false;
            this.lblTotalDue.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lblTotalDue.IsFlexible = false;
            this.lblTotalDue.Location = new System.Drawing.Point(145, 258);
            this.lblTotalDue.Name = "lblTotalDue";
            this.lblTotalDue.Size = new System.Drawing.Size(171, 23);
            this.lblTotalDue.TabIndex = 22;
            this.lblTotalDue.Text = "135.25";
            this.lblTotalDue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Export = false;
            this.label27.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.OrangeRed;
            this.label27.IsFlexible = false;
            this.label27.Location = new System.Drawing.Point(10, 325);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 23);
            this.label27.TabIndex = 143;
            this.label27.Tag = "5275";
            this.label27.Text = "Balance";
            // 
            // lblGrautity
            // 
            this.lblGrautity.BackColor = System.Drawing.Color.White;
            this.lblGrautity.Export = false;
            this.lblGrautity.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lblGrautity.ForeColor = System.Drawing.Color.FromArgb(85, 112, 255);
            this.lblGrautity.IsFlexible = false;
            this.lblGrautity.Location = new System.Drawing.Point(116, 214);
            this.lblGrautity.Name = "lblGrautity";
            this.lblGrautity.Size = new System.Drawing.Size(198, 28);
            this.lblGrautity.TabIndex = 21;
            this.lblGrautity.Text = "12.00";
            this.lblGrautity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(10, 294);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(131, 19);
            this.label28.TabIndex = 142;
            this.label28.Tag = "5252";
            this.label28.Text = "Total Received";
            // 
            // lblAMTValue
            // 
            this.lblAMTValue.BackColor = System.Drawing.Color.White;
            this.lblAMTValue.Export = false;
            this.lblAMTValue.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lblAMTValue.IsFlexible = false;
            this.lblAMTValue.Location = new System.Drawing.Point(116, 190);
            this.lblAMTValue.Name = "lblAMTValue";
            this.lblAMTValue.Size = new System.Drawing.Size(198, 22);
            this.lblAMTValue.TabIndex = 17;
            this.lblAMTValue.Text = "123.25";
            this.lblAMTValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Export = false;
            this.label29.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(10, 261);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(89, 19);
            this.label29.TabIndex = 141;
            this.label29.Tag = "5251";
            this.label29.Text = "Total Due";
            // 
            // grdOrd
            // 
            this.grdOrd.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdOrd.AllowEditing = false;
            this.grdOrd.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdOrd.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdOrd.BackColor = System.Drawing.Color.White;
            this.grdOrd.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdOrd.BRightSearch = true;
            this.grdOrd.busepos = true;
            this.grdOrd.CausesValidation = false;
            this.grdOrd.ColumnInfo = componentResourceManager.GetString("grdOrd.ColumnInfo");
            this.grdOrd.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdOrd.Export = false;
            this.grdOrd.ExtendLastCol = true;
            this.grdOrd.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdOrd.Font = new System.Drawing.Font("Arial", 9F);
            this.grdOrd.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grdOrd.IncludeFilter = false;
            this.grdOrd.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdOrd.Location = new System.Drawing.Point(0, 0);
            this.grdOrd.Name = "grdOrd";
            this.grdOrd.RowNumber = 0;
            this.grdOrd.Rows.Count = 20;
            this.grdOrd.Rows.DefaultSize = 18;
            this.grdOrd.Rows.MinSize = 30;
            this.grdOrd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdOrd.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grdOrd.SheetName = null;
            this.grdOrd.ShowSort = false;
            this.grdOrd.Size = new System.Drawing.Size(321, 183);
            this.grdOrd.StyleInfo = componentResourceManager.GetString("grdOrd.StyleInfo");
            this.grdOrd.TabIndex = 95;
            this.grdOrd.Tag = "1344|1103|1104|1218";
            this.grdOrd.TagEx = null;
            this.grdOrd.Tree.Column = 0;
            this.grdOrd.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
            this.grdOrd.UseAutoSizeCol = false;
            this.grdOrd.UserData2 = null;
            this.grdOrd.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            this.grdOrd.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.posTableLayoutPanel1);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(6, 410);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(668, 354);
            this.posPanel1.TabIndex = 232;
            this.posPanel1.WidthPercent = 0;
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.posTableLayoutPanel1.ColumnCount = 3;
            this.posTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.posTableLayoutPanel1.Controls.Add(this.posPanel6, 2, 2);
            this.posTableLayoutPanel1.Controls.Add(this.btnPrepayed8, 1, 2);
            this.posTableLayoutPanel1.Controls.Add(this.btnPrepayed7, 0, 2);
            this.posTableLayoutPanel1.Controls.Add(this.btnPrepayed6, 2, 1);
            this.posTableLayoutPanel1.Controls.Add(this.btnPrepayed5, 1, 1);
            this.posTableLayoutPanel1.Controls.Add(this.btnPrepayed4, 0, 1);
            this.posTableLayoutPanel1.Controls.Add(this.btnPrepayed3, 2, 0);
            this.posTableLayoutPanel1.Controls.Add(this.btnPrepayed2, 1, 0);
            this.posTableLayoutPanel1.Controls.Add(this.btnPrepayed1, 0, 0);
            this.posTableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(13, 7);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 3;
            this.posTableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.posTableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.posTableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(643, 337);
            this.posTableLayoutPanel1.TabIndex = 1;
            // 
            // posPanel6
            // 
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Controls.Add(this.btnRight);
            this.posPanel6.Controls.Add(this.btnLeft);
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(431, 227);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(209, 107);
            this.posPanel6.TabIndex = 231;
            this.posPanel6.WidthPercent = 0;
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.White;
            this.btnRight.BaseColor = System.Drawing.Color.FromArgb(181, 199, 251);
            this.btnRight.Enabled = false;
            this.btnRight.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnRight.Image")));
            this.btnRight.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(106, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Radius = 2;
            this.btnRight.Size = new System.Drawing.Size(100, 100);
            this.btnRight.TabIndex = 232;
            this.btnRight.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnRight.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseClick);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.White;
            this.btnLeft.BaseColor = System.Drawing.Color.FromArgb(181, 199, 251);
            this.btnLeft.Enabled = false;
            this.btnLeft.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnLeft.Image")));
            this.btnLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(3, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Radius = 2;
            this.btnLeft.Size = new System.Drawing.Size(100, 100);
            this.btnLeft.TabIndex = 231;
            this.btnLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnLeft.TextPosition = new System.Drawing.Point(8, 8);
            this.btnLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseClick);
            // 
            // btnPrepayed8
            // 
            this.btnPrepayed8.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed8.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrepayed8.BackgroundImage")));
            this.btnPrepayed8.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed8.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed8.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed8.BottomText = "";
            this.btnPrepayed8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed8.HorizontalY = 68;
            this.btnPrepayed8.IconImage = null;
            this.btnPrepayed8.LanguageID = "";
            this.btnPrepayed8.Location = new System.Drawing.Point(217, 227);
            this.btnPrepayed8.Name = "btnPrepayed8";
            this.btnPrepayed8.ShowRectangle = false;
            this.btnPrepayed8.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed8.TabIndex = 7;
            this.btnPrepayed8.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed8.Visible = false;
            // 
            // btnPrepayed7
            // 
            this.btnPrepayed7.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed7.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrepayed7.BackgroundImage")));
            this.btnPrepayed7.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed7.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed7.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed7.BottomText = "";
            this.btnPrepayed7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed7.HorizontalY = 68;
            this.btnPrepayed7.IconImage = null;
            this.btnPrepayed7.LanguageID = "";
            this.btnPrepayed7.Location = new System.Drawing.Point(3, 227);
            this.btnPrepayed7.Name = "btnPrepayed7";
            this.btnPrepayed7.ShowRectangle = false;
            this.btnPrepayed7.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed7.TabIndex = 6;
            this.btnPrepayed7.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed7.Visible = false;
            // 
            // btnPrepayed6
            // 
            this.btnPrepayed6.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed6.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrepayed6.BackgroundImage")));
            this.btnPrepayed6.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed6.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed6.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed6.BottomText = "";
            this.btnPrepayed6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed6.HorizontalY = 68;
            this.btnPrepayed6.IconImage = null;
            this.btnPrepayed6.LanguageID = "";
            this.btnPrepayed6.Location = new System.Drawing.Point(431, 115);
            this.btnPrepayed6.Name = "btnPrepayed6";
            this.btnPrepayed6.ShowRectangle = false;
            this.btnPrepayed6.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed6.TabIndex = 5;
            this.btnPrepayed6.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed6.Visible = false;
            // 
            // btnPrepayed5
            // 
            this.btnPrepayed5.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed5.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrepayed5.BackgroundImage")));
            this.btnPrepayed5.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed5.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed5.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed5.BottomText = "";
            this.btnPrepayed5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed5.HorizontalY = 68;
            this.btnPrepayed5.IconImage = null;
            this.btnPrepayed5.LanguageID = "";
            this.btnPrepayed5.Location = new System.Drawing.Point(217, 115);
            this.btnPrepayed5.Name = "btnPrepayed5";
            this.btnPrepayed5.ShowRectangle = false;
            this.btnPrepayed5.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed5.TabIndex = 4;
            this.btnPrepayed5.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed5.Visible = false;
            // 
            // btnPrepayed4
            // 
            this.btnPrepayed4.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed4.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrepayed4.BackgroundImage")));
            this.btnPrepayed4.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed4.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed4.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed4.BottomText = "";
            this.btnPrepayed4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed4.HorizontalY = 68;
            this.btnPrepayed4.IconImage = null;
            this.btnPrepayed4.LanguageID = "";
            this.btnPrepayed4.Location = new System.Drawing.Point(3, 115);
            this.btnPrepayed4.Name = "btnPrepayed4";
            this.btnPrepayed4.ShowRectangle = false;
            this.btnPrepayed4.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed4.TabIndex = 3;
            this.btnPrepayed4.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed4.Visible = false;
            // 
            // btnPrepayed3
            // 
            this.btnPrepayed3.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed3.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrepayed3.BackgroundImage")));
            this.btnPrepayed3.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed3.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed3.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed3.BottomText = "";
            this.btnPrepayed3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed3.HorizontalY = 68;
            this.btnPrepayed3.IconImage = null;
            this.btnPrepayed3.LanguageID = "";
            this.btnPrepayed3.Location = new System.Drawing.Point(431, 3);
            this.btnPrepayed3.Name = "btnPrepayed3";
            this.btnPrepayed3.ShowRectangle = false;
            this.btnPrepayed3.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed3.TabIndex = 2;
            this.btnPrepayed3.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed3.Visible = false;
            // 
            // btnPrepayed2
            // 
            this.btnPrepayed2.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed2.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrepayed2.BackgroundImage")));
            this.btnPrepayed2.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed2.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed2.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed2.BottomText = "";
            this.btnPrepayed2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed2.HorizontalY = 68;
            this.btnPrepayed2.IconImage = null;
            this.btnPrepayed2.LanguageID = "";
            this.btnPrepayed2.Location = new System.Drawing.Point(217, 3);
            this.btnPrepayed2.Name = "btnPrepayed2";
            this.btnPrepayed2.ShowRectangle = false;
            this.btnPrepayed2.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed2.TabIndex = 1;
            this.btnPrepayed2.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed2.Visible = false;
            // 
            // btnPrepayed1
            // 
            this.btnPrepayed1.BackColor = System.Drawing.Color.Transparent;
            this.btnPrepayed1.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrepayed1.BackgroundImage")));
            this.btnPrepayed1.BottomFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed1.BottomForeColor = System.Drawing.Color.Red;
            this.btnPrepayed1.BottomPadding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.btnPrepayed1.BottomText = "";
            this.btnPrepayed1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrepayed1.HorizontalY = 68;
            this.btnPrepayed1.IconImage = null;
            this.btnPrepayed1.LanguageID = "";
            this.btnPrepayed1.Location = new System.Drawing.Point(3, 3);
            this.btnPrepayed1.Name = "btnPrepayed1";
            this.btnPrepayed1.ShowRectangle = false;
            this.btnPrepayed1.Size = new System.Drawing.Size(208, 106);
            this.btnPrepayed1.TabIndex = 0;
            this.btnPrepayed1.TopPadding = new System.Windows.Forms.Padding(2, 0, 2, 4);
            this.btnPrepayed1.Visible = false;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label10.Image")));
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(963, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 43);
            this.label10.TabIndex = 205;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Icon = ((System.Drawing.Image)(componentResourceManager.GetObject("btnCancel.Icon")));
            this.btnCancel.LanguageID = "";
            this.btnCancel.Location = new System.Drawing.Point(964, -1);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 43);
            this.btnCancel.TabIndex = 204;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label9
            // 
            this.label9.Export = false;
            this.label9.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label9.Image")));
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(504, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 43);
            this.label9.TabIndex = 202;
            // 
            // label8
            // 
            this.label8.Export = false;
            this.label8.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label8.Image")));
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(343, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 43);
            this.label8.TabIndex = 201;
            // 
            // posClock1
            // 
            this.posClock1.AutoSize = true;
            this.posClock1.BackColor = System.Drawing.Color.Transparent;
            this.posClock1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posClock1.ForeColor = System.Drawing.Color.White;
            this.posClock1.Location = new System.Drawing.Point(348, 13);
            this.posClock1.Name = "posClock1";
            this.posClock1.Size = new System.Drawing.Size(143, 19);
            this.posClock1.TabIndex = 196;
            this.posClock1.Text = "3/16/2022     3:10 PM";
            this.posClock1.UseCompatibleTextRendering = true;
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Export = false;
            this.lblState.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblState.ForeColor = System.Drawing.Color.White;
            this.lblState.IsFlexible = false;
            this.lblState.Location = new System.Drawing.Point(12, 8);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(144, 27);
            this.lblState.TabIndex = 69;
            this.lblState.Tag = "1766";
            this.lblState.Text = "Tender";
            // 
            // pnTop
            // 
            this.pnTop.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("pnTop.BackgroundImage")));
            this.pnTop.Controls.Add(this.label10);
            this.pnTop.Controls.Add(this.btnCancel);
            this.pnTop.Controls.Add(this.label9);
            this.pnTop.Controls.Add(this.label8);
            this.pnTop.Controls.Add(this.posClock1);
            this.pnTop.Controls.Add(this.lblState);
            this.pnTop.Controls.Add(this.label1);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1024, 43);
            this.pnTop.TabIndex = 231;
            // 
            // label1
            // 
            this.label1.Export = false;
            this.label1.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("label1.Image")));
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(159, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 43);
            this.label1.TabIndex = 68;
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.BackColor = System.Drawing.Color.White;
            this.txtRoundOff.BASDCODE = "";
            this.txtRoundOff.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRoundOff.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.txtRoundOff.ForeColor = System.Drawing.Color.Black;
            this.txtRoundOff.FORMATSTRING = null;
            this.txtRoundOff.Location = new System.Drawing.Point(145, 261);
            this.txtRoundOff.Masked = POSMaskEdit.PMask.Currency;
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.NoEnter = false;
            this.txtRoundOff.ReadOnly = true;
            this.txtRoundOff.Size = new System.Drawing.Size(169, 23);
            this.txtRoundOff.TabIndex = 169;
            this.txtRoundOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // F_CALC_MAIN3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.tlpSettleButton);
            this.Controls.Add(this.posPanel2);
            this.Controls.Add(this.posPanel1);
            this.Controls.Add(this.pnTop);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_CALC_MAIN3";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_CALC_MAIN3_Load);
            this.Shown += new System.EventHandler(this.F_CALC_MAIN3_Shown);
            this.posPanel3.ResumeLayout(false);
            this.posPanel5.ResumeLayout(false);
            this.tlpSettleButton.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.tlpPagging.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.posPanel2.ResumeLayout(false);
            this.pnlStat.ResumeLayout(false);
            this.pnlStat.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrd)).EndInit();
            this.posPanel1.ResumeLayout(false);
            this.posTableLayoutPanel1.ResumeLayout(false);
            this.posPanel6.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
