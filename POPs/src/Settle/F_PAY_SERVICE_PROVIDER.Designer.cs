using RENRAVEL.CustomControl.CheckedButtons;
using ZENMETOR.Util;
namespace POPs.Settle
{
    using C1.Win.C1Command;
    using ZENMETOR.Util;
    using POPs.CustomCtrl;
    using POPs.UTIL;
    using RENRAVEL.CustomControl.Buttons;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class F_PAY_SERVICE_PROVIDER : POSForm
    {
        private MainSideButton btnComplete;
        protected PBBImgButton btnFrom;
        private PBIconButton btnClose;
        private PBIconCheckedButton btnCash;
        private PBIconCheckedButton btnCheck;
        private PBIconCheckedButton btnTransfer;
        private PBBImgButton btnKeyboard;
        protected PBBImgButton btnTo;

        private C1DockingTab c1DockingTab1;
        private C1DockingTabPage tabInfo;
        private C1DockingTabPage tabOrders;

        private IContainer components;

        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;

        private POSLabel lbl_FCaption;
        private POSLabel label4;
        protected POSLabel lbTo;
        protected POSLabel lbFrom;
        private POSFlowLayoutPanel pnlPayButtons;
        private POSPanel pnlBankInfo;
        private POSPanel pnlCenter;
        protected POSPanel pnTop;
        private POSPanel posPanel11;
        protected POSMaskEdit txtReceivedBy;
        private POSLabel posLabel33;
        private POSLabel posLabel35;
        protected POSMaskEdit txtPayAmt;
        private POSLabel posLabel39;
        private POSLabel posLabel40;
        private POSTextBox txtNotes;
        private POSLabel posLabel37;
        private POSLabel posLabel38;
        protected POSMaskEdit txtCheckDate;
        private POSLabel lblCheckTranDate;
        private POSLabel posLabel36;
        protected POSMaskEdit txtCheckNoAcct;
        private POSLabel lblCheckAcctNo;
        private POSLabel posLabel34;
        protected POSMaskEdit txtReciverName;
        private POSLabel posLabel45;
        private POSLabel posLabel46;
        protected POSMaskEdit txtBankAccount;
        private POSLabel posLabel31;
        private POSLabel posLabel32;
        protected POSMaskEdit txtBankName;
        private POSLabel posLabel29;
        private POSLabel posLabel30;
        private POSLabel posLabel47;
        private POSLabel posLabel48;
        protected POSMaskEdit txtDebitPercent;
        private TextBox txtServiceProvider;
        private POSLabel label29;
        private POSTextBox txtChargeCollector;
        private POSLabel label28;
        
        protected POSMaskEdit txtPercent;
        private POSLabel posLabel2;
        private POSLabel posLabel9;
        private POSLabel posLabel1;
        private POSLabel lblAmountType;
        protected POSMaskEdit txtCreditPercent;
        private POSLabel posLabel7;
        private POSLabel posLabel4;
        private POSLabel posLabel8;
        private POSLabel posLabel3;
        protected POSMaskEdit txtDelCharge;
        protected POSMaskEdit txtCashPercent;
        private POSLabel posLabel5;
        private POSLabel posLabel6;
        protected POSMaskEdit txtDebitPayCharge;
        private POSLabel posLabel43;
        private POSLabel posLabel44;
        protected POSMaskEdit txtDebitPay;
        private POSLabel posLabel41;
        private POSLabel posLabel42;
        protected POSMaskEdit txtProviderCharge;
        private POSLabel posLabel27;
        private POSLabel posLabel28;
        protected POSMaskEdit txtBalance;
        private POSLabel posLabel25;
        private POSLabel posLabel26;
        protected POSMaskEdit txtCreditPayCharge;
        private POSLabel posLabel23;
        private POSLabel posLabel24;
        protected POSMaskEdit txtLocalPayCharge;
        private POSLabel posLabel21;
        private POSLabel posLabel22;
        protected POSMaskEdit txtTotalDelCharge;
        private POSLabel posLabel19;
        private POSLabel posLabel20;
        protected POSMaskEdit txtCreditPay;
        private POSLabel posLabel17;
        private POSLabel posLabel18;
        protected POSMaskEdit txtLocalPay;
        private POSLabel posLabel15;
        private POSLabel posLabel16;
        protected POSMaskEdit txtOrdersAmt;
        private POSLabel posLabel13;
        private POSLabel posLabel14;
        protected POSMaskEdit txtOrdersCount;
        protected POSMaskEdit txtSPCashPay;
        private POSLabel posLabel49;
        private POSLabel posLabel50;

        private GroupBox groupBox2;
        protected POSMaskEdit txtSattlement;
        private POSLabel posLabel11;
        private POSLabel posLabel12;
        protected POSMaskEdit txtPaidByServiceProvider;
        private POSLabel posLabel53;
        private POSLabel posLabel54;
        protected POSMaskEdit txtTotalCharge;
        private POSLabel posLabel51;
        private POSLabel posLabel52;
        private PictureBox lbl_memoicon;
        private POSLabel lblMessage;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PAY_SERVICE_PROVIDER));
            this.pnlCenter = new POSPanel();
            this.c1DockingTab1 = new C1DockingTab();
            this.tabInfo = new C1DockingTabPage();
            this.panel3 = new Panel();
            this.posLabel47 = new POSLabel();
            this.posLabel48 = new POSLabel();
            this.txtDebitPercent = new POSMaskEdit();
            this.txtServiceProvider = new TextBox();
            this.label29 = new POSLabel();
            this.txtChargeCollector = new POSTextBox();
            this.label28 = new POSLabel();
            this.txtPercent = new POSMaskEdit();
            this.posLabel2 = new POSLabel();
            this.posLabel9 = new POSLabel();
            this.posLabel1 = new POSLabel();
            this.lblAmountType = new POSLabel();
            this.txtCreditPercent = new POSMaskEdit();
            this.posLabel7 = new POSLabel();
            this.posLabel4 = new POSLabel();
            this.posLabel8 = new POSLabel();
            this.posLabel3 = new POSLabel();
            this.txtDelCharge = new POSMaskEdit();
            this.txtCashPercent = new POSMaskEdit();
            this.posLabel5 = new POSLabel();
            this.posLabel6 = new POSLabel();
            this.tabOrders = new C1DockingTabPage();
            this.panel1 = new Panel();
            this.panel7 = new Panel();
            this.txtSattlement = new POSMaskEdit();
            this.panel6 = new Panel();
            this.posLabel11 = new POSLabel();
            this.panel5 = new Panel();
            this.posLabel12 = new POSLabel();
            this.txtPaidByServiceProvider = new POSMaskEdit();
            this.posLabel53 = new POSLabel();
            this.posLabel54 = new POSLabel();
            this.txtTotalCharge = new POSMaskEdit();
            this.posLabel51 = new POSLabel();
            this.posLabel52 = new POSLabel();
            this.panel4 = new Panel();
            this.panel2 = new Panel();
            this.txtSPCashPay = new POSMaskEdit();
            this.posLabel49 = new POSLabel();
            this.posLabel50 = new POSLabel();
            this.txtDebitPayCharge = new POSMaskEdit();
            this.posLabel43 = new POSLabel();
            this.posLabel44 = new POSLabel();
            this.txtDebitPay = new POSMaskEdit();
            this.posLabel41 = new POSLabel();
            this.posLabel42 = new POSLabel();
            this.txtProviderCharge = new POSMaskEdit();
            this.posLabel27 = new POSLabel();
            this.posLabel28 = new POSLabel();
            this.txtBalance = new POSMaskEdit();
            this.posLabel25 = new POSLabel();
            this.posLabel26 = new POSLabel();
            this.txtCreditPayCharge = new POSMaskEdit();
            this.posLabel23 = new POSLabel();
            this.posLabel24 = new POSLabel();
            this.txtLocalPayCharge = new POSMaskEdit();
            this.posLabel21 = new POSLabel();
            this.posLabel22 = new POSLabel();
            this.txtTotalDelCharge = new POSMaskEdit();
            this.posLabel19 = new POSLabel();
            this.posLabel20 = new POSLabel();
            this.txtCreditPay = new POSMaskEdit();
            this.posLabel17 = new POSLabel();
            this.posLabel18 = new POSLabel();
            this.txtLocalPay = new POSMaskEdit();
            this.posLabel15 = new POSLabel();
            this.posLabel16 = new POSLabel();
            this.txtOrdersAmt = new POSMaskEdit();
            this.posLabel13 = new POSLabel();
            this.posLabel14 = new POSLabel();
            this.txtOrdersCount = new POSMaskEdit();
            this.posPanel11 = new POSPanel();
            this.lbl_memoicon = new PictureBox();
            this.lblMessage = new POSLabel();
            this.groupBox2 = new GroupBox();
            this.txtReceivedBy = new POSMaskEdit();
            this.posLabel33 = new POSLabel();
            this.posLabel35 = new POSLabel();
            this.txtPayAmt = new POSMaskEdit();
            this.posLabel39 = new POSLabel();
            this.posLabel40 = new POSLabel();
            this.txtNotes = new POSTextBox();
            this.posLabel37 = new POSLabel();
            this.posLabel38 = new POSLabel();
            this.pnlBankInfo = new POSPanel();
            this.txtCheckDate = new POSMaskEdit();
            this.lblCheckTranDate = new POSLabel();
            this.posLabel36 = new POSLabel();
            this.txtCheckNoAcct = new POSMaskEdit();
            this.lblCheckAcctNo = new POSLabel();
            this.posLabel34 = new POSLabel();
            this.txtReciverName = new POSMaskEdit();
            this.posLabel45 = new POSLabel();
            this.posLabel46 = new POSLabel();
            this.txtBankAccount = new POSMaskEdit();
            this.posLabel31 = new POSLabel();
            this.posLabel32 = new POSLabel();
            this.txtBankName = new POSMaskEdit();
            this.posLabel29 = new POSLabel();
            this.posLabel30 = new POSLabel();
            this.pnlPayButtons = new POSFlowLayoutPanel();
            this.btnCash = new PBIconCheckedButton();
            this.btnCheck = new PBIconCheckedButton();
            this.btnTransfer = new PBIconCheckedButton();
            this.pnTop = new POSPanel();
            this.label4 = new POSLabel();
            this.btnTo = new PBBImgButton();
            this.lbTo = new POSLabel();
            this.btnFrom = new PBBImgButton();
            this.lbFrom = new POSLabel();
            this.btnClose = new PBIconButton();
            this.lbl_FCaption = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.btnComplete = new MainSideButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabOrders.SuspendLayout();
            this.panel1.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.pnlBankInfo.SuspendLayout();
            this.pnlPayButtons.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.c1DockingTab1);
            this.pnlCenter.Controls.Add(this.posPanel11);
            this.pnlCenter.Controls.Add(this.groupBox2);
            this.pnlCenter.Controls.Add( this.pnTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlCenter.Location = new System.Drawing.Point(5, 60);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1014, 696);
            this.pnlCenter.TabIndex = 125;
            this.pnlCenter.WidthPercent = 0;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.tabInfo);
            this.c1DockingTab1.Controls.Add( this.tabOrders);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(12, 81);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(447, 596);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20123;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = TabStyleEnum.ExcelTabs;
            this.c1DockingTab1.VisualStyle = VisualStyle.Office2010Blue;
            this.c1DockingTab1.VisualStyleBase = VisualStyle.Office2010Blue;
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.panel3);
            this.tabInfo.Location = new System.Drawing.Point(1, 38);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(445, 557);
            this.tabInfo.TabIndex = 0;
            this.tabInfo.Tag = "6679";
            this.tabInfo.Text = "Service Provider Information";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.posLabel47);
            this.panel3.Controls.Add(this.posLabel48);
            this.panel3.Controls.Add(this.txtDebitPercent);
            this.panel3.Controls.Add(this.txtServiceProvider);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.txtChargeCollector);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.txtPercent);
            this.panel3.Controls.Add(this.posLabel2);
            this.panel3.Controls.Add(this.posLabel9);
            this.panel3.Controls.Add(this.posLabel1);
            this.panel3.Controls.Add(this.lblAmountType);
            this.panel3.Controls.Add(this.txtCreditPercent);
            this.panel3.Controls.Add(this.posLabel7);
            this.panel3.Controls.Add(this.posLabel4);
            this.panel3.Controls.Add(this.posLabel8);
            this.panel3.Controls.Add(this.posLabel3);
            this.panel3.Controls.Add(this.txtDelCharge);
            this.panel3.Controls.Add(this.txtCashPercent);
            this.panel3.Controls.Add(this.posLabel5);
            this.panel3.Controls.Add(this.posLabel6);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(445, 557);
            this.panel3.TabIndex = 341;
            // 
            // posLabel47
            // 
            this.posLabel47.Export = false;
            this.posLabel47.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel47.ForeColor = System.Drawing.Color.Navy;
            this.posLabel47.IsFlexible = false;
            this.posLabel47.Location = new System.Drawing.Point(19, 123);
            this.posLabel47.Name = "posLabel47";
            this.posLabel47.Size = new System.Drawing.Size(187, 21);
            this.posLabel47.TabIndex = 20102;
            this.posLabel47.Tag = "6849";
            this.posLabel47.Text = "Debit Card Percentage";
            this.posLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel48
            // 
            this.posLabel48.BackColor = System.Drawing.Color.Navy;
            this.posLabel48.Export = false;
            this.posLabel48.IsFlexible = false;
            this.posLabel48.Location = new System.Drawing.Point(12, 132);
            this.posLabel48.Name = "posLabel48";
            this.posLabel48.Size = new System.Drawing.Size(4, 4);
            this.posLabel48.TabIndex = 20103;
            // 
            // txtDebitPercent
            // 
            this.txtDebitPercent.BASDCODE = "";
            this.txtDebitPercent.Enabled = false;
            this.txtDebitPercent.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDebitPercent.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtDebitPercent.FORMATSTRING = "N3";
            this.txtDebitPercent.Location = new System.Drawing.Point(212, 116);
            this.txtDebitPercent.Masked = POSMaskEdit.PMask.Numeric;
            this.txtDebitPercent.MaxLength = 11;
            this.txtDebitPercent.Name = "txtDebitPercent";
            this.txtDebitPercent.NoEnter = false;
            this.txtDebitPercent.ReadOnly = true;
            this.txtDebitPercent.Size = new System.Drawing.Size(184, 30);
            this.txtDebitPercent.TabIndex = 20104;
            this.txtDebitPercent.Text = "0.000";
            // 
            // txtServiceProvider
            // 
            this.txtServiceProvider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtServiceProvider.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServiceProvider.Location = new System.Drawing.Point(212, 8);
            this.txtServiceProvider.MaxLength = 16;
            this.txtServiceProvider.Name = "txtServiceProvider";
            this.txtServiceProvider.ReadOnly = true;
            this.txtServiceProvider.Size = new System.Drawing.Size(184, 30);
            this.txtServiceProvider.TabIndex = 20086;
            this.txtServiceProvider.MouseClick += new MouseEventHandler(this.txtServiceProvider_MouseClick);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(10, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 20085;
            this.label29.Tag = "";
            // 
            // txtChargeCollector
            // 
            this.txtChargeCollector.BASDCODE = "";
            this.txtChargeCollector.Enabled = false;
            this.txtChargeCollector.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChargeCollector.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtChargeCollector.Location = new System.Drawing.Point(212, 188);
            this.txtChargeCollector.Name = "txtChargeCollector";
            this.txtChargeCollector.NoEnter = false;
            this.txtChargeCollector.ReadOnly = true;
            this.txtChargeCollector.Size = new System.Drawing.Size(184, 30);
            this.txtChargeCollector.TabIndex = 20101;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(19, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 21);
            this.label28.TabIndex = 20084;
            this.label28.Tag = "6104";
            this.label28.Text = "Search by Provider";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPercent
            // 
            this.txtPercent.BASDCODE = "";
            this.txtPercent.Enabled = false;
            this.txtPercent.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPercent.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtPercent.FORMATSTRING = "N3";
            this.txtPercent.Location = new System.Drawing.Point(212, 44);
            this.txtPercent.Masked = POSMaskEdit.PMask.Numeric;
            this.txtPercent.MaxLength = 11;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.NoEnter = false;
            this.txtPercent.ReadOnly = true;
            this.txtPercent.Size = new System.Drawing.Size(184, 30);
            this.txtPercent.TabIndex = 20100;
            this.txtPercent.Text = "0.000";
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(19, 87);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(187, 21);
            this.posLabel2.TabIndex = 20087;
            this.posLabel2.Tag = "6663";
            this.posLabel2.Text = "Credit Card Percentage";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = System.Drawing.Color.Navy;
            this.posLabel9.Export = false;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(12, 60);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(4, 4);
            this.posLabel9.TabIndex = 20099;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(12, 96);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20088;
            // 
            // lblAmountType
            // 
            this.lblAmountType.Export = false;
            this.lblAmountType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountType.ForeColor = System.Drawing.Color.Navy;
            this.lblAmountType.IsFlexible = false;
            this.lblAmountType.Location = new System.Drawing.Point(19, 51);
            this.lblAmountType.Name = "lblAmountType";
            this.lblAmountType.Size = new System.Drawing.Size(187, 21);
            this.lblAmountType.TabIndex = 20098;
            this.lblAmountType.Tag = "6670";
            this.lblAmountType.Text = "Percentage";
            this.lblAmountType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCreditPercent
            // 
            this.txtCreditPercent.BASDCODE = "";
            this.txtCreditPercent.Enabled = false;
            this.txtCreditPercent.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCreditPercent.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCreditPercent.FORMATSTRING = "N3";
            this.txtCreditPercent.Location = new System.Drawing.Point(212, 80);
            this.txtCreditPercent.Masked = POSMaskEdit.PMask.Numeric;
            this.txtCreditPercent.MaxLength = 11;
            this.txtCreditPercent.Name = "txtCreditPercent";
            this.txtCreditPercent.NoEnter = false;
            this.txtCreditPercent.ReadOnly = true;
            this.txtCreditPercent.Size = new System.Drawing.Size(184, 30);
            this.txtCreditPercent.TabIndex = 20089;
            this.txtCreditPercent.Text = "0.000";
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.Navy;
            this.posLabel7.Export = false;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(12, 204);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(4, 4);
            this.posLabel7.TabIndex = 20097;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(19, 159);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(187, 21);
            this.posLabel4.TabIndex = 20090;
            this.posLabel4.Tag = "6664";
            this.posLabel4.Text = "Cash Payment Percentage";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel8.ForeColor = System.Drawing.Color.Navy;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(19, 195);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(187, 21);
            this.posLabel8.TabIndex = 20096;
            this.posLabel8.Tag = "6665";
            this.posLabel8.Text = "Delivery Charge Collector";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Navy;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(12, 168);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20091;
            // 
            // txtDelCharge
            // 
            this.txtDelCharge.BASDCODE = "";
            this.txtDelCharge.Enabled = false;
            this.txtDelCharge.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDelCharge.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtDelCharge.FORMATSTRING = null;
            this.txtDelCharge.Location = new System.Drawing.Point(212, 224);
            this.txtDelCharge.Masked = POSMaskEdit.PMask.Integer;
            this.txtDelCharge.MaxLength = 60;
            this.txtDelCharge.Name = "txtDelCharge";
            this.txtDelCharge.NoEnter = false;
            this.txtDelCharge.ReadOnly = true;
            this.txtDelCharge.Size = new System.Drawing.Size(184, 30);
            this.txtDelCharge.TabIndex = 20095;
            // 
            // txtCashPercent
            // 
            this.txtCashPercent.BASDCODE = "";
            this.txtCashPercent.Enabled = false;
            this.txtCashPercent.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCashPercent.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCashPercent.FORMATSTRING = "N3";
            this.txtCashPercent.Location = new System.Drawing.Point(212, 152);
            this.txtCashPercent.Masked = POSMaskEdit.PMask.Numeric;
            this.txtCashPercent.MaxLength = 11;
            this.txtCashPercent.Name = "txtCashPercent";
            this.txtCashPercent.NoEnter = false;
            this.txtCashPercent.ReadOnly = true;
            this.txtCashPercent.Size = new System.Drawing.Size(184, 30);
            this.txtCashPercent.TabIndex = 20092;
            this.txtCashPercent.Text = "0.000";
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(12, 240);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 20094;
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(19, 231);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(187, 21);
            this.posLabel6.TabIndex = 20093;
            this.posLabel6.Tag = "1517";
            this.posLabel6.Text = "Delivery Charge";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabOrders
            // 
            this.tabOrders.Controls.Add(this.panel1);
            this.tabOrders.Location = new System.Drawing.Point(1, 38);
            this.tabOrders.Name = "tabOrders";
            this.tabOrders.Size = new System.Drawing.Size(445, 557);
            this.tabOrders.TabIndex = 8;
            this.tabOrders.Tag = "1638";
            this.tabOrders.Text = "Payment Information";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.txtSattlement);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.posLabel11);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.posLabel12);
            this.panel1.Controls.Add(this.txtPaidByServiceProvider);
            this.panel1.Controls.Add(this.posLabel53);
            this.panel1.Controls.Add(this.posLabel54);
            this.panel1.Controls.Add(this.txtTotalCharge);
            this.panel1.Controls.Add(this.posLabel51);
            this.panel1.Controls.Add(this.posLabel52);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtSPCashPay);
            this.panel1.Controls.Add(this.posLabel49);
            this.panel1.Controls.Add(this.posLabel50);
            this.panel1.Controls.Add(this.txtDebitPayCharge);
            this.panel1.Controls.Add(this.posLabel43);
            this.panel1.Controls.Add(this.posLabel44);
            this.panel1.Controls.Add(this.txtDebitPay);
            this.panel1.Controls.Add(this.posLabel41);
            this.panel1.Controls.Add(this.posLabel42);
            this.panel1.Controls.Add(this.txtProviderCharge);
            this.panel1.Controls.Add(this.posLabel27);
            this.panel1.Controls.Add(this.posLabel28);
            this.panel1.Controls.Add(this.txtBalance);
            this.panel1.Controls.Add(this.posLabel25);
            this.panel1.Controls.Add(this.posLabel26);
            this.panel1.Controls.Add(this.txtCreditPayCharge);
            this.panel1.Controls.Add(this.posLabel23);
            this.panel1.Controls.Add(this.posLabel24);
            this.panel1.Controls.Add(this.txtLocalPayCharge);
            this.panel1.Controls.Add(this.posLabel21);
            this.panel1.Controls.Add(this.posLabel22);
            this.panel1.Controls.Add(this.txtTotalDelCharge);
            this.panel1.Controls.Add(this.posLabel19);
            this.panel1.Controls.Add(this.posLabel20);
            this.panel1.Controls.Add(this.txtCreditPay);
            this.panel1.Controls.Add(this.posLabel17);
            this.panel1.Controls.Add(this.posLabel18);
            this.panel1.Controls.Add(this.txtLocalPay);
            this.panel1.Controls.Add(this.posLabel15);
            this.panel1.Controls.Add(this.posLabel16);
            this.panel1.Controls.Add(this.txtOrdersAmt);
            this.panel1.Controls.Add(this.posLabel13);
            this.panel1.Controls.Add(this.posLabel14);
            this.panel1.Controls.Add(this.txtOrdersCount);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(445, 557);
            this.panel1.TabIndex = 346;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(8, 469);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(420, 1);
            this.panel7.TabIndex = 20151;
            // 
            // txtSattlement
            // 
            this.txtSattlement.BASDCODE = "";
            this.txtSattlement.Enabled = false;
            this.txtSattlement.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtSattlement.ForeColor = System.Drawing.Color.DarkRed;
            this.txtSattlement.FORMATSTRING = null;
            this.txtSattlement.Location = new System.Drawing.Point(246, 476);
            this.txtSattlement.Masked = POSMaskEdit.PMask.Integer;
            this.txtSattlement.MaxLength = 60;
            this.txtSattlement.Name = "txtSattlement";
            this.txtSattlement.NoEnter = false;
            this.txtSattlement.ReadOnly = true;
            this.txtSattlement.Size = new System.Drawing.Size(184, 30);
            this.txtSattlement.TabIndex = 20150;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.Location = new System.Drawing.Point(8, 41);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(420, 1);
            this.panel6.TabIndex = 20150;
            // 
            // posLabel11
            // 
            this.posLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.posLabel11.Export = false;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(6, 490);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(4, 4);
            this.posLabel11.TabIndex = 20149;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(8, 83);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(420, 1);
            this.panel5.TabIndex = 20149;
            // 
            // posLabel12
            // 
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(13, 481);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(227, 21);
            this.posLabel12.TabIndex = 20148;
            this.posLabel12.Tag = "7936";
            this.posLabel12.Text = "Previous Sattlements";
            this.posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPaidByServiceProvider
            // 
            this.txtPaidByServiceProvider.BASDCODE = "";
            this.txtPaidByServiceProvider.Enabled = false;
            this.txtPaidByServiceProvider.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPaidByServiceProvider.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtPaidByServiceProvider.FORMATSTRING = null;
            this.txtPaidByServiceProvider.Location = new System.Drawing.Point(246, 199);
            this.txtPaidByServiceProvider.Masked = POSMaskEdit.PMask.Integer;
            this.txtPaidByServiceProvider.MaxLength = 60;
            this.txtPaidByServiceProvider.Name = "txtPaidByServiceProvider";
            this.txtPaidByServiceProvider.NoEnter = false;
            this.txtPaidByServiceProvider.ReadOnly = true;
            this.txtPaidByServiceProvider.Size = new System.Drawing.Size(184, 30);
            this.txtPaidByServiceProvider.TabIndex = 20154;
            // 
            // posLabel53
            // 
            this.posLabel53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.posLabel53.Export = false;
            this.posLabel53.IsFlexible = false;
            this.posLabel53.Location = new System.Drawing.Point(6, 214);
            this.posLabel53.Name = "posLabel53";
            this.posLabel53.Size = new System.Drawing.Size(4, 4);
            this.posLabel53.TabIndex = 20153;
            // 
            // posLabel54
            // 
            this.posLabel54.Export = false;
            this.posLabel54.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.posLabel54.IsFlexible = false;
            this.posLabel54.Location = new System.Drawing.Point(13, 199);
            this.posLabel54.Name = "posLabel54";
            this.posLabel54.Size = new System.Drawing.Size(227, 34);
            this.posLabel54.TabIndex = 20152;
            this.posLabel54.Tag = "7935";
            this.posLabel54.Text = "Total Paid (By Service Provider)";
            this.posLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalCharge
            // 
            this.txtTotalCharge.BASDCODE = "";
            this.txtTotalCharge.Enabled = false;
            this.txtTotalCharge.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalCharge.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtTotalCharge.FORMATSTRING = null;
            this.txtTotalCharge.Location = new System.Drawing.Point(246, 433);
            this.txtTotalCharge.Masked = POSMaskEdit.PMask.Integer;
            this.txtTotalCharge.MaxLength = 60;
            this.txtTotalCharge.Name = "txtTotalCharge";
            this.txtTotalCharge.NoEnter = false;
            this.txtTotalCharge.ReadOnly = true;
            this.txtTotalCharge.Size = new System.Drawing.Size(184, 30);
            this.txtTotalCharge.TabIndex = 20151;
            // 
            // posLabel51
            // 
            this.posLabel51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.posLabel51.Export = false;
            this.posLabel51.IsFlexible = false;
            this.posLabel51.Location = new System.Drawing.Point(6, 449);
            this.posLabel51.Name = "posLabel51";
            this.posLabel51.Size = new System.Drawing.Size(4, 4);
            this.posLabel51.TabIndex = 20150;
            // 
            // posLabel52
            // 
            this.posLabel52.Export = false;
            this.posLabel52.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.posLabel52.IsFlexible = false;
            this.posLabel52.Location = new System.Drawing.Point(13, 433);
            this.posLabel52.Name = "posLabel52";
            this.posLabel52.Size = new System.Drawing.Size(227, 34);
            this.posLabel52.TabIndex = 20149;
            this.posLabel52.Tag = "1652";
            this.posLabel52.Text = "Total Charge";
            this.posLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Location = new System.Drawing.Point(7, 235);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(420, 1);
            this.panel4.TabIndex = 20148;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(8, 512);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 1);
            this.panel2.TabIndex = 20147;
            // 
            // txtSPCashPay
            // 
            this.txtSPCashPay.BASDCODE = "";
            this.txtSPCashPay.Enabled = false;
            this.txtSPCashPay.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtSPCashPay.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtSPCashPay.FORMATSTRING = null;
            this.txtSPCashPay.Location = new System.Drawing.Point(246, 160);
            this.txtSPCashPay.Masked = POSMaskEdit.PMask.Integer;
            this.txtSPCashPay.MaxLength = 60;
            this.txtSPCashPay.Name = "txtSPCashPay";
            this.txtSPCashPay.NoEnter = false;
            this.txtSPCashPay.ReadOnly = true;
            this.txtSPCashPay.Size = new System.Drawing.Size(184, 30);
            this.txtSPCashPay.TabIndex = 20146;
            // 
            // posLabel49
            // 
            this.posLabel49.Export = false;
            this.posLabel49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel49.ForeColor = System.Drawing.Color.Navy;
            this.posLabel49.IsFlexible = false;
            this.posLabel49.Location = new System.Drawing.Point(13, 160);
            this.posLabel49.Name = "posLabel49";
            this.posLabel49.Size = new System.Drawing.Size(227, 34);
            this.posLabel49.TabIndex = 20144;
            this.posLabel49.Tag = "7448";
            this.posLabel49.Text = "Paid By Cash (for service provider)";
            this.posLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel50
            // 
            this.posLabel50.BackColor = System.Drawing.Color.Navy;
            this.posLabel50.Export = false;
            this.posLabel50.IsFlexible = false;
            this.posLabel50.Location = new System.Drawing.Point(6, 176);
            this.posLabel50.Name = "posLabel50";
            this.posLabel50.Size = new System.Drawing.Size(4, 4);
            this.posLabel50.TabIndex = 20145;
            // 
            // txtDebitPayCharge
            // 
            this.txtDebitPayCharge.BASDCODE = "";
            this.txtDebitPayCharge.Enabled = false;
            this.txtDebitPayCharge.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDebitPayCharge.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtDebitPayCharge.FORMATSTRING = null;
            this.txtDebitPayCharge.Location = new System.Drawing.Point(246, 394);
            this.txtDebitPayCharge.Masked = POSMaskEdit.PMask.Integer;
            this.txtDebitPayCharge.MaxLength = 60;
            this.txtDebitPayCharge.Name = "txtDebitPayCharge";
            this.txtDebitPayCharge.NoEnter = false;
            this.txtDebitPayCharge.ReadOnly = true;
            this.txtDebitPayCharge.Size = new System.Drawing.Size(184, 30);
            this.txtDebitPayCharge.TabIndex = 20143;
            // 
            // posLabel43
            // 
            this.posLabel43.BackColor = System.Drawing.Color.Navy;
            this.posLabel43.Export = false;
            this.posLabel43.IsFlexible = false;
            this.posLabel43.Location = new System.Drawing.Point(6, 410);
            this.posLabel43.Name = "posLabel43";
            this.posLabel43.Size = new System.Drawing.Size(4, 4);
            this.posLabel43.TabIndex = 20142;
            // 
            // posLabel44
            // 
            this.posLabel44.Export = false;
            this.posLabel44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel44.ForeColor = System.Drawing.Color.Navy;
            this.posLabel44.IsFlexible = false;
            this.posLabel44.Location = new System.Drawing.Point(13, 394);
            this.posLabel44.Name = "posLabel44";
            this.posLabel44.Size = new System.Drawing.Size(227, 34);
            this.posLabel44.TabIndex = 20141;
            this.posLabel44.Tag = "6853";
            this.posLabel44.Text = "Online Debit Card Payments Charge";
            this.posLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDebitPay
            // 
            this.txtDebitPay.BASDCODE = "";
            this.txtDebitPay.Enabled = false;
            this.txtDebitPay.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDebitPay.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtDebitPay.FORMATSTRING = null;
            this.txtDebitPay.Location = new System.Drawing.Point(246, 124);
            this.txtDebitPay.Masked = POSMaskEdit.PMask.Integer;
            this.txtDebitPay.MaxLength = 60;
            this.txtDebitPay.Name = "txtDebitPay";
            this.txtDebitPay.NoEnter = false;
            this.txtDebitPay.ReadOnly = true;
            this.txtDebitPay.Size = new System.Drawing.Size(184, 30);
            this.txtDebitPay.TabIndex = 20140;
            // 
            // posLabel41
            // 
            this.posLabel41.Export = false;
            this.posLabel41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel41.ForeColor = System.Drawing.Color.Navy;
            this.posLabel41.IsFlexible = false;
            this.posLabel41.Location = new System.Drawing.Point(13, 124);
            this.posLabel41.Name = "posLabel41";
            this.posLabel41.Size = new System.Drawing.Size(227, 34);
            this.posLabel41.TabIndex = 20138;
            this.posLabel41.Tag = "6852";
            this.posLabel41.Text = "Paid Online By Debit Card (for service provider)";
            this.posLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel42
            // 
            this.posLabel42.BackColor = System.Drawing.Color.Navy;
            this.posLabel42.Export = false;
            this.posLabel42.IsFlexible = false;
            this.posLabel42.Location = new System.Drawing.Point(6, 140);
            this.posLabel42.Name = "posLabel42";
            this.posLabel42.Size = new System.Drawing.Size(4, 4);
            this.posLabel42.TabIndex = 20139;
            // 
            // txtProviderCharge
            // 
            this.txtProviderCharge.BASDCODE = "";
            this.txtProviderCharge.Enabled = false;
            this.txtProviderCharge.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtProviderCharge.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtProviderCharge.FORMATSTRING = null;
            this.txtProviderCharge.Location = new System.Drawing.Point(246, 279);
            this.txtProviderCharge.Masked = POSMaskEdit.PMask.Integer;
            this.txtProviderCharge.MaxLength = 60;
            this.txtProviderCharge.Name = "txtProviderCharge";
            this.txtProviderCharge.NoEnter = false;
            this.txtProviderCharge.ReadOnly = true;
            this.txtProviderCharge.Size = new System.Drawing.Size(184, 30);
            this.txtProviderCharge.TabIndex = 20137;
            // 
            // posLabel27
            // 
            this.posLabel27.BackColor = System.Drawing.Color.Navy;
            this.posLabel27.Export = false;
            this.posLabel27.IsFlexible = false;
            this.posLabel27.Location = new System.Drawing.Point(6, 295);
            this.posLabel27.Name = "posLabel27";
            this.posLabel27.Size = new System.Drawing.Size(4, 4);
            this.posLabel27.TabIndex = 20136;
            // 
            // posLabel28
            // 
            this.posLabel28.Export = false;
            this.posLabel28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel28.ForeColor = System.Drawing.Color.Navy;
            this.posLabel28.IsFlexible = false;
            this.posLabel28.Location = new System.Drawing.Point(13, 286);
            this.posLabel28.Name = "posLabel28";
            this.posLabel28.Size = new System.Drawing.Size(227, 21);
            this.posLabel28.TabIndex = 20135;
            this.posLabel28.Tag = "6680";
            this.posLabel28.Text = "Service Provider Charge";
            this.posLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBalance
            // 
            this.txtBalance.BASDCODE = "";
            this.txtBalance.Enabled = false;
            this.txtBalance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtBalance.ForeColor = System.Drawing.Color.DarkRed;
            this.txtBalance.FORMATSTRING = null;
            this.txtBalance.Location = new System.Drawing.Point(246, 518);
            this.txtBalance.Masked = POSMaskEdit.PMask.Integer;
            this.txtBalance.MaxLength = 60;
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.NoEnter = false;
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(184, 30);
            this.txtBalance.TabIndex = 20134;
            // 
            // posLabel25
            // 
            this.posLabel25.BackColor = System.Drawing.Color.Navy;
            this.posLabel25.Export = false;
            this.posLabel25.IsFlexible = false;
            this.posLabel25.Location = new System.Drawing.Point(6, 534);
            this.posLabel25.Name = "posLabel25";
            this.posLabel25.Size = new System.Drawing.Size(4, 4);
            this.posLabel25.TabIndex = 20133;
            // 
            // posLabel26
            // 
            this.posLabel26.Export = false;
            this.posLabel26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel26.ForeColor = System.Drawing.Color.Navy;
            this.posLabel26.IsFlexible = false;
            this.posLabel26.Location = new System.Drawing.Point(13, 525);
            this.posLabel26.Name = "posLabel26";
            this.posLabel26.Size = new System.Drawing.Size(227, 21);
            this.posLabel26.TabIndex = 20132;
            this.posLabel26.Tag = "6678";
            this.posLabel26.Text="Total Balance";
            this.posLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCreditPayCharge
            // 
            this.txtCreditPayCharge.BASDCODE = "";
            this.txtCreditPayCharge.Enabled = false;
            this.txtCreditPayCharge.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCreditPayCharge.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCreditPayCharge.FORMATSTRING = null;
            this.txtCreditPayCharge.Location = new System.Drawing.Point(246, 351);
            this.txtCreditPayCharge.Masked = POSMaskEdit.PMask.Integer;
            this.txtCreditPayCharge.MaxLength = 60;
            this.txtCreditPayCharge.Name = "txtCreditPayCharge";
            this.txtCreditPayCharge.NoEnter = false;
            this.txtCreditPayCharge.ReadOnly = true;
            this.txtCreditPayCharge.Size = new System.Drawing.Size(184, 30);
            this.txtCreditPayCharge.TabIndex = 20131;
            // 
            // posLabel23
            // 
            this.posLabel23.BackColor = System.Drawing.Color.Navy;
            this.posLabel23.Export = false;
            this.posLabel23.IsFlexible = false;
            this.posLabel23.Location = new System.Drawing.Point(6, 367);
            this.posLabel23.Name = "posLabel23";
            this.posLabel23.Size = new System.Drawing.Size(4, 4);
            this.posLabel23.TabIndex = 20130;
            // 
            // posLabel24
            // 
            this.posLabel24.Export = false;
            this.posLabel24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel24.ForeColor = System.Drawing.Color.Navy;
            this.posLabel24.IsFlexible = false;
            this.posLabel24.Location = new System.Drawing.Point(13, 351);
            this.posLabel24.Name = "posLabel24";
            this.posLabel24.Size = new System.Drawing.Size(227, 34);
            this.posLabel24.TabIndex = 20129;
            this.posLabel24.Tag = "6677";
            this.posLabel24.Text = "Online Credit Card Payments Charge";
            this.posLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLocalPayCharge
            // 
            this.txtLocalPayCharge.BASDCODE = "";
            this.txtLocalPayCharge.Enabled = false;
            this.txtLocalPayCharge.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtLocalPayCharge.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtLocalPayCharge.FORMATSTRING = null;
            this.txtLocalPayCharge.Location = new System.Drawing.Point(246, 315);
            this.txtLocalPayCharge.Masked = POSMaskEdit.PMask.Integer;
            this.txtLocalPayCharge.MaxLength = 60;
            this.txtLocalPayCharge.Name = "txtLocalPayCharge";
            this.txtLocalPayCharge.NoEnter = false;
            this.txtLocalPayCharge.ReadOnly = true;
            this.txtLocalPayCharge.Size = new System.Drawing.Size(184, 30);
            this.txtLocalPayCharge.TabIndex = 20128;
            // 
            // posLabel21
            // 
            this.posLabel21.BackColor = System.Drawing.Color.Navy;
            this.posLabel21.Export = false;
            this.posLabel21.IsFlexible = false;
            this.posLabel21.Location = new System.Drawing.Point(6, 331);
            this.posLabel21.Name = "posLabel21";
            this.posLabel21.Size = new System.Drawing.Size(4, 4);
            this.posLabel21.TabIndex = 20127;
            // 
            // posLabel22
            // 
            this.posLabel22.Export = false;
            this.posLabel22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel22.ForeColor = System.Drawing.Color.Navy;
            this.posLabel22.IsFlexible = false;
            this.posLabel22.Location = new System.Drawing.Point(13, 322);
            this.posLabel22.Name = "posLabel22";
            this.posLabel22.Size = new System.Drawing.Size(227, 21);
            this.posLabel22.TabIndex = 20126;
            this.posLabel22.Tag = "6676";
            this.posLabel22.Text="Cash Payments Charge";
            this.posLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalDelCharge
            // 
            this.txtTotalDelCharge.BASDCODE = "";
            this.txtTotalDelCharge.Enabled = false;
            this.txtTotalDelCharge.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalDelCharge.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtTotalDelCharge.FORMATSTRING = null;
            this.txtTotalDelCharge.Location = new System.Drawing.Point(246, 243);
            this.txtTotalDelCharge.Masked = POSMaskEdit.PMask.Integer;
            this.txtTotalDelCharge.MaxLength = 60;
            this.txtTotalDelCharge.Name = "txtTotalDelCharge";
            this.txtTotalDelCharge.NoEnter = false;
            this.txtTotalDelCharge.ReadOnly = true;
            this.txtTotalDelCharge.Size = new System.Drawing.Size(184, 30);
            this.txtTotalDelCharge.TabIndex = 20125;
            // 
            // posLabel19
            // 
            this.posLabel19.BackColor = System.Drawing.Color.Navy;
            this.posLabel19.Export = false;
            this.posLabel19.IsFlexible = false;
            this.posLabel19.Location = new System.Drawing.Point(6, 259);
            this.posLabel19.Name = "posLabel19";
            this.posLabel19.Size = new System.Drawing.Size(4, 4);
            this.posLabel19.TabIndex = 20124;
            // 
            // posLabel20
            // 
            this.posLabel20.Export = false;
            this.posLabel20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel20.ForeColor = System.Drawing.Color.Navy;
            this.posLabel20.IsFlexible = false;
            this.posLabel20.Location = new System.Drawing.Point(13, 250);
            this.posLabel20.Name = "posLabel20";
            this.posLabel20.Size = new System.Drawing.Size(227, 21);
            this.posLabel20.TabIndex = 20123;
            this.posLabel20.Tag = "1517";
            this.posLabel20.Text = "Delivery Charge";
            this.posLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCreditPay
            // 
            this.txtCreditPay.BASDCODE = "";
            this.txtCreditPay.Enabled = false;
            this.txtCreditPay.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCreditPay.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCreditPay.FORMATSTRING = null;
            this.txtCreditPay.Location = new System.Drawing.Point(246, 88);
            this.txtCreditPay.Masked = POSMaskEdit.PMask.Integer;
            this.txtCreditPay.MaxLength = 60;
            this.txtCreditPay.Name = "txtCreditPay";
            this.txtCreditPay.NoEnter = false;
            this.txtCreditPay.ReadOnly = true;
            this.txtCreditPay.Size = new System.Drawing.Size(184, 30);
            this.txtCreditPay.TabIndex = 20122;
            // 
            // posLabel17
            // 
            this.posLabel17.Export = false;
            this.posLabel17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel17.ForeColor = System.Drawing.Color.Navy;
            this.posLabel17.IsFlexible = false;
            this.posLabel17.Location = new System.Drawing.Point(13, 88);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(227, 34);
            this.posLabel17.TabIndex = 20120;
            this.posLabel17.Tag = "6673";
            this.posLabel17.Text="Paid Online (for service provider)";
            this.posLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel18
            // 
            this.posLabel18.BackColor = System.Drawing.Color.Navy;
            this.posLabel18.Export = false;
            this.posLabel18.IsFlexible = false;
            this.posLabel18.Location = new System.Drawing.Point(6, 104);
            this.posLabel18.Name = "posLabel18";
            this.posLabel18.Size = new System.Drawing.Size(4, 4);
            this.posLabel18.TabIndex = 20121;
            // 
            // txtLocalPay
            // 
            this.txtLocalPay.BASDCODE = "";
            this.txtLocalPay.Enabled = false;
            this.txtLocalPay.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtLocalPay.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtLocalPay.FORMATSTRING = null;
            this.txtLocalPay.Location = new System.Drawing.Point(246, 47);
            this.txtLocalPay.Masked = POSMaskEdit.PMask.Integer;
            this.txtLocalPay.MaxLength = 60;
            this.txtLocalPay.Name = "txtLocalPay";
            this.txtLocalPay.NoEnter = false;
            this.txtLocalPay.ReadOnly = true;
            this.txtLocalPay.Size = new System.Drawing.Size(184, 30);
            this.txtLocalPay.TabIndex = 20119;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(13, 52);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(227, 21);
            this.posLabel15.TabIndex = 20117;
            this.posLabel15.Tag = "7934";
            this.posLabel15.Text = "Paid on delivery (By Restuarant)";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.posLabel16.Export = false;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(6, 60);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(4, 4);
            this.posLabel16.TabIndex = 20118;
            // 
            // txtOrdersAmt
            // 
            this.txtOrdersAmt.BASDCODE = "";
            this.txtOrdersAmt.Enabled = false;
            this.txtOrdersAmt.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtOrdersAmt.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtOrdersAmt.FORMATSTRING = null;
            this.txtOrdersAmt.Location = new System.Drawing.Point(329, 6);
            this.txtOrdersAmt.Masked = POSMaskEdit.PMask.Integer;
            this.txtOrdersAmt.MaxLength = 60;
            this.txtOrdersAmt.Name = "txtOrdersAmt";
            this.txtOrdersAmt.NoEnter = false;
            this.txtOrdersAmt.ReadOnly = true;
            this.txtOrdersAmt.Size = new System.Drawing.Size(101, 30);
            this.txtOrdersAmt.TabIndex = 20116;
            // 
            // posLabel13
            // 
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(13, 13);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(227, 21);
            this.posLabel13.TabIndex = 20114;
            this.posLabel13.Tag = "7933";
            this.posLabel13.Text = "Total Orders && Amount";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(6, 22);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 20115;
            // 
            // txtOrdersCount
            // 
            this.txtOrdersCount.BASDCODE = "";
            this.txtOrdersCount.Enabled = false;
            this.txtOrdersCount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtOrdersCount.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtOrdersCount.FORMATSTRING = null;
            this.txtOrdersCount.Location = new System.Drawing.Point(246, 6);
            this.txtOrdersCount.Masked = POSMaskEdit.PMask.String;
            this.txtOrdersCount.MaxLength = 60;
            this.txtOrdersCount.Name = "txtOrdersCount";
            this.txtOrdersCount.NoEnter = false;
            this.txtOrdersCount.ReadOnly = true;
            this.txtOrdersCount.Size = new System.Drawing.Size(77, 30);
            this.txtOrdersCount.TabIndex = 20113;
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(473, 7);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(529, 68);
            this.posPanel11.TabIndex = 20091;
            this.posPanel11.WidthPercent = 0;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(11, 18);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(455, 56);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "6689";
            this.lblMessage.Text = "Please Note: if the total balance in minus then the service provider should pay that"+
    " amount for the restaurant, otherwise the restaurant should pay for service prov"+
    "ider.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtReceivedBy);
            this.groupBox2.Controls.Add(this.posLabel33);
            this.groupBox2.Controls.Add(this.posLabel35);
            this.groupBox2.Controls.Add(this.btnComplete);
            this.groupBox2.Controls.Add(this.txtPayAmt);
            this.groupBox2.Controls.Add(this.posLabel39);
            this.groupBox2.Controls.Add(this.posLabel40);
            this.groupBox2.Controls.Add(this.txtNotes);
            this.groupBox2.Controls.Add(this.posLabel37);
            this.groupBox2.Controls.Add(this.posLabel38);
            this.groupBox2.Controls.Add(this.pnlBankInfo);
            this.groupBox2.Controls.Add(this.pnlPayButtons);
            this.groupBox2.Location = new System.Drawing.Point(473, 81);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(534, 596);
            this.groupBox2.TabIndex = 20090;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "5339";
            this.groupBox2.Text = "Payment method";
            // 
            // txtReceivedBy
            // 
            this.txtReceivedBy.BASDCODE = "";
            this.txtReceivedBy.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtReceivedBy.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtReceivedBy.FORMATSTRING = null;
            this.txtReceivedBy.Location = new System.Drawing.Point(213, 134);
            this.txtReceivedBy.Masked = POSMaskEdit.PMask.String;
            this.txtReceivedBy.MaxLength = 60;
            this.txtReceivedBy.Name = "txtReceivedBy";
            this.txtReceivedBy.NoEnter = false;
            this.txtReceivedBy.Size = new System.Drawing.Size(184, 30);
            this.txtReceivedBy.TabIndex = 20122;
            // 
            // posLabel33
            // 
            this.posLabel33.Export = false;
            this.posLabel33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel33.ForeColor = System.Drawing.Color.Navy;
            this.posLabel33.IsFlexible = false;
            this.posLabel33.Location = new System.Drawing.Point(20, 141);
            this.posLabel33.Name = "posLabel33";
            this.posLabel33.Size = new System.Drawing.Size(187, 21);
            this.posLabel33.TabIndex = 20120;
            this.posLabel33.Tag = "6690";
            this.posLabel33.Text = "Received By";
            this.posLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel35
            // 
            this.posLabel35.BackColor = System.Drawing.Color.Navy;
            this.posLabel35.Export = false;
            this.posLabel35.IsFlexible = false;
            this.posLabel35.Location = new System.Drawing.Point(13, 150);
            this.posLabel35.Name = "posLabel35";
            this.posLabel35.Size = new System.Drawing.Size(4, 4);
            this.posLabel35.TabIndex = 20121;
            // 
            // txtPayAmt
            // 
            this.txtPayAmt.BackColor = SystemColors.Window;
            this.txtPayAmt.BASDCODE = "";
            this.txtPayAmt.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPayAmt.ForeColor = System.Drawing.Color.DarkRed;
            this.txtPayAmt.FORMATSTRING = null;
            this.txtPayAmt.Location = new System.Drawing.Point(163, 550);
            this.txtPayAmt.Masked = POSMaskEdit.PMask.Integer;
            this.txtPayAmt.MaxLength = 60;
            this.txtPayAmt.Name = "txtPayAmt";
            this.txtPayAmt.NoEnter = false;
            this.txtPayAmt.ReadOnly = true;
            this.txtPayAmt.Size = new System.Drawing.Size(184, 30);
            this.txtPayAmt.TabIndex = 20118;
            this.txtPayAmt.MouseClick += new MouseEventHandler(this.txtPayAmt_MouseClick);
            // 
            // posLabel39
            // 
            this.posLabel39.BackColor = System.Drawing.Color.Navy;
            this.posLabel39.Export = false;
            this.posLabel39.IsFlexible = false;
            this.posLabel39.Location = new System.Drawing.Point(13, 566);
            this.posLabel39.Name = "posLabel39";
            this.posLabel39.Size = new System.Drawing.Size(4, 4);
            this.posLabel39.TabIndex = 20117;
            // 
            // posLabel40
            // 
            this.posLabel40.Export = false;
            this.posLabel40.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel40.ForeColor = System.Drawing.Color.Navy;
            this.posLabel40.IsFlexible = false;
            this.posLabel40.Location = new System.Drawing.Point(20, 557);
            this.posLabel40.Name = "posLabel40";
            this.posLabel40.Size = new System.Drawing.Size(137, 21);
            this.posLabel40.TabIndex = 20116;
            this.posLabel40.Tag = "1538";
            this.posLabel40.Text = "Payment Amount";
            this.posLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.BASDCODE = "";
            this.txtNotes.Font = new System.Drawing.Font("Tahoma", 13.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Location = new System.Drawing.Point(16, 415);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.NoEnter = false;
            this.txtNotes.Size = new System.Drawing.Size(500, 98);
            this.txtNotes.TabIndex = 20115;
            // 
            // posLabel37
            // 
            this.posLabel37.Export = false;
            this.posLabel37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel37.ForeColor = System.Drawing.Color.Navy;
            this.posLabel37.IsFlexible = false;
            this.posLabel37.Location = new System.Drawing.Point(20, 388);
            this.posLabel37.Name = "posLabel37";
            this.posLabel37.Size = new System.Drawing.Size(187, 21);
            this.posLabel37.TabIndex = 20113;
            this.posLabel37.Tag = "6688";
            this.posLabel37.Text = "Remarks";
            this.posLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel38
            // 
            this.posLabel38.BackColor = System.Drawing.Color.Navy;
            this.posLabel38.Export = false;
            this.posLabel38.IsFlexible = false;
            this.posLabel38.Location = new System.Drawing.Point(13, 397);
            this.posLabel38.Name = "posLabel38";
            this.posLabel38.Size = new System.Drawing.Size(4, 4);
            this.posLabel38.TabIndex = 20114;
            // 
            // pnlBankInfo
            // 
            this.pnlBankInfo.ColumnsPerRow = 0;
            this.pnlBankInfo.Controls.Add(this.txtCheckDate);
            this.pnlBankInfo.Controls.Add(this.lblCheckTranDate);
            this.pnlBankInfo.Controls.Add(this.posLabel36);
            this.pnlBankInfo.Controls.Add(this.txtCheckNoAcct);
            this.pnlBankInfo.Controls.Add(this.lblCheckAcctNo);
            this.pnlBankInfo.Controls.Add(this.posLabel34);
            this.pnlBankInfo.Controls.Add(this.txtReciverName);
            this.pnlBankInfo.Controls.Add(this.posLabel45);
            this.pnlBankInfo.Controls.Add(this.posLabel46);
            this.pnlBankInfo.Controls.Add(this.txtBankAccount);
            this.pnlBankInfo.Controls.Add(this.posLabel31);
            this.pnlBankInfo.Controls.Add(this.posLabel32);
            this.pnlBankInfo.Controls.Add(this.txtBankName);
            this.pnlBankInfo.Controls.Add(this.posLabel29);
            this.pnlBankInfo.Controls.Add(this.posLabel30);
            this.pnlBankInfo.Export = false;
            this.pnlBankInfo.Location = new System.Drawing.Point(6, 181);
            this.pnlBankInfo.Name = "pnlBankInfo";
            this.pnlBankInfo.Row = 0;
            this.pnlBankInfo.Size = new System.Drawing.Size(401, 189);
            this.pnlBankInfo.TabIndex = 3;
            this.pnlBankInfo.Visible = false;
            this.pnlBankInfo.WidthPercent = 0;
            // 
            // txtCheckDate
            // 
            this.txtCheckDate.BASDCODE = "";
            this.txtCheckDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCheckDate.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCheckDate.FORMATSTRING = null;
            this.txtCheckDate.Location = new System.Drawing.Point(207, 152);
            this.txtCheckDate.Masked = POSMaskEdit.PMask.String;
            this.txtCheckDate.MaxLength = 60;
            this.txtCheckDate.Name = "txtCheckDate";
            this.txtCheckDate.NoEnter = false;
            this.txtCheckDate.ReadOnly = true;
            this.txtCheckDate.Size = new System.Drawing.Size(184, 30);
            this.txtCheckDate.TabIndex = 20113;
            this.txtCheckDate.MouseClick += new MouseEventHandler(this.txtCheckDate_MouseClick);
            // 
            // lblCheckTranDate
            // 
            this.lblCheckTranDate.Export = false;
            this.lblCheckTranDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckTranDate.ForeColor = System.Drawing.Color.Navy;
            this.lblCheckTranDate.IsFlexible = false;
            this.lblCheckTranDate.Location = new System.Drawing.Point(14, 159);
            this.lblCheckTranDate.Name = "lblCheckTranDate";
            this.lblCheckTranDate.Size = new System.Drawing.Size(187, 21);
            this.lblCheckTranDate.TabIndex = 20111;
            this.lblCheckTranDate.Tag = "6683";
            this.lblCheckTranDate.Text = "Check Date";
            this.lblCheckTranDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel36
            // 
            this.posLabel36.BackColor = System.Drawing.Color.Navy;
            this.posLabel36.Export = false;
            this.posLabel36.IsFlexible = false;
            this.posLabel36.Location = new System.Drawing.Point(7, 168);
            this.posLabel36.Name = "posLabel36";
            this.posLabel36.Size = new System.Drawing.Size(4, 4);
            this.posLabel36.TabIndex = 20112;
            // 
            // txtCheckNoAcct
            // 
            this.txtCheckNoAcct.BASDCODE = "";
            this.txtCheckNoAcct.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCheckNoAcct.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCheckNoAcct.FORMATSTRING = null;
            this.txtCheckNoAcct.Location = new System.Drawing.Point(207, 116);
            this.txtCheckNoAcct.Masked = POSMaskEdit.PMask.String;
            this.txtCheckNoAcct.MaxLength = 60;
            this.txtCheckNoAcct.Name = "txtCheckNoAcct";
            this.txtCheckNoAcct.NoEnter = false;
            this.txtCheckNoAcct.Size = new System.Drawing.Size(184, 30);
            this.txtCheckNoAcct.TabIndex = 20110;
            // 
            // lblCheckAcctNo
            // 
            this.lblCheckAcctNo.Export = false;
            this.lblCheckAcctNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckAcctNo.ForeColor = System.Drawing.Color.Navy;
            this.lblCheckAcctNo.IsFlexible = false;
            this.lblCheckAcctNo.Location = new System.Drawing.Point(14, 123);
            this.lblCheckAcctNo.Name = "lblCheckAcctNo";
            this.lblCheckAcctNo.Size = new System.Drawing.Size(187, 21);
            this.lblCheckAcctNo.TabIndex = 20108;
            this.lblCheckAcctNo.Tag = "1550";
            this.lblCheckAcctNo.Text = "Check No";
            this.lblCheckAcctNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel34
            // 
            this.posLabel34.BackColor = System.Drawing.Color.Navy;
            this.posLabel34.Export = false;
            this.posLabel34.IsFlexible = false;
            this.posLabel34.Location = new System.Drawing.Point(7, 132);
            this.posLabel34.Name = "posLabel34";
            this.posLabel34.Size = new System.Drawing.Size(4, 4);
            this.posLabel34.TabIndex = 20109;
            // 
            // txtReciverName
            // 
            this.txtReciverName.BASDCODE = "";
            this.txtReciverName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtReciverName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtReciverName.FORMATSTRING = null;
            this.txtReciverName.Location = new System.Drawing.Point(207, 80);
            this.txtReciverName.Masked = POSMaskEdit.PMask.String;
            this.txtReciverName.MaxLength = 60;
            this.txtReciverName.Name = "txtReciverName";
            this.txtReciverName.NoEnter = false;
            this.txtReciverName.Size = new System.Drawing.Size(184, 30);
            this.txtReciverName.TabIndex = 20107;
            // 
            // posLabel45
            // 
            this.posLabel45.Export = false;
            this.posLabel45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel45.ForeColor = System.Drawing.Color.Navy;
            this.posLabel45.IsFlexible = false;
            this.posLabel45.Location = new System.Drawing.Point(14, 87);
            this.posLabel45.Name = "posLabel45";
            this.posLabel45.Size = new System.Drawing.Size(187, 21);
            this.posLabel45.TabIndex = 20105;
            this.posLabel45.Tag = "6685";
            this.posLabel45.Text = "Recipient Name";
            this.posLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel46
            // 
            this.posLabel46.BackColor = System.Drawing.Color.Navy;
            this.posLabel46.Export = false;
            this.posLabel46.IsFlexible = false;
            this.posLabel46.Location = new System.Drawing.Point(7, 96);
            this.posLabel46.Name = "posLabel46";
            this.posLabel46.Size = new System.Drawing.Size(4, 4);
            this.posLabel46.TabIndex = 20106;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.BASDCODE = "";
            this.txtBankAccount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtBankAccount.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtBankAccount.FORMATSTRING = null;
            this.txtBankAccount.Location = new System.Drawing.Point(207, 44);
            this.txtBankAccount.Masked = POSMaskEdit.PMask.String;
            this.txtBankAccount.MaxLength = 60;
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.NoEnter = false;
            this.txtBankAccount.Size = new System.Drawing.Size(184, 30);
            this.txtBankAccount.TabIndex = 20101;
            // 
            // posLabel31
            // 
            this.posLabel31.Export = false;
            this.posLabel31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel31.ForeColor = System.Drawing.Color.Navy;
            this.posLabel31.IsFlexible = false;
            this.posLabel31.Location = new System.Drawing.Point(14, 51);
            this.posLabel31.Name = "posLabel31";
            this.posLabel31.Size = new System.Drawing.Size(187, 21);
            this.posLabel31.TabIndex = 20099;
            this.posLabel31.Tag = "6682";
            this.posLabel31.Text = "Bank Account";
            this.posLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel32
            // 
            this.posLabel32.BackColor = System.Drawing.Color.Navy;
            this.posLabel32.Export = false;
            this.posLabel32.IsFlexible = false;
            this.posLabel32.Location = new System.Drawing.Point(7, 60);
            this.posLabel32.Name = "posLabel32";
            this.posLabel32.Size = new System.Drawing.Size(4, 4);
            this.posLabel32.TabIndex = 20100;
            // 
            // txtBankName
            // 
            this.txtBankName.BASDCODE = "";
            this.txtBankName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtBankName.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtBankName.FORMATSTRING = null;
            this.txtBankName.Location = new System.Drawing.Point(207, 8);
            this.txtBankName.Masked = POSMaskEdit.PMask.String;
            this.txtBankName.MaxLength = 60;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.NoEnter = false;
            this.txtBankName.Size = new System.Drawing.Size(184, 30);
            this.txtBankName.TabIndex = 20098;
            // 
            // posLabel29
            // 
            this.posLabel29.Export = false;
            this.posLabel29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel29.ForeColor = System.Drawing.Color.Navy;
            this.posLabel29.IsFlexible = false;
            this.posLabel29.Location = new System.Drawing.Point(14, 15);
            this.posLabel29.Name = "posLabel29";
            this.posLabel29.Size = new System.Drawing.Size(187, 21);
            this.posLabel29.TabIndex = 20096;
            this.posLabel29.Tag = "6681";
            this.posLabel29.Text = "Bank Name";
            this.posLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel30
            // 
            this.posLabel30.BackColor = System.Drawing.Color.Navy;
            this.posLabel30.Export = false;
            this.posLabel30.IsFlexible = false;
            this.posLabel30.Location = new System.Drawing.Point(7, 24);
            this.posLabel30.Name = "posLabel30";
            this.posLabel30.Size = new System.Drawing.Size(4, 4);
            this.posLabel30.TabIndex = 20097;
            // 
            // pnlPayButtons
            // 
            this.pnlPayButtons.Controls.Add(this.btnCash);
            this.pnlPayButtons.Controls.Add(this.btnCheck);
            this.pnlPayButtons.Controls.Add(this.btnTransfer);
            this.pnlPayButtons.Location = new System.Drawing.Point(6, 20);
            this.pnlPayButtons.Margin = new Padding(6);
            this.pnlPayButtons.Name = "pnlPayButtons";
            this.pnlPayButtons.Padding = new Padding(6);
            this.pnlPayButtons.Searchable = false;
            this.pnlPayButtons.SearchControl = null;
            this.pnlPayButtons.Size = new System.Drawing.Size(522, 102);
            this.pnlPayButtons.TabIndex = 0;
            // 
            // btnCash
            // 
            this.btnCash.BackColor = System.Drawing.Color.Transparent;
            this.btnCash.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnCash.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCash.Checked = false;
            this.btnCash.CheckedBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnCash.CheckedIcon = global::POPs.IconResource.BL400_on;
            this.btnCash.CheckState = CheckState.Unchecked;
            this.btnCash.DisableImage = null;
            this.btnCash.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCash.ForeColor = System.Drawing.Color.Snow;
            this.btnCash.Icon = global::POPs.IconResource.BL400_off;
            this.btnCash.LanguageID = "1584";
            this.btnCash.Location = new System.Drawing.Point(6, 6);
            this.btnCash.Margin = new Padding(0);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(168, 94);
            this.btnCash.TabIndex = 404;
            this.btnCash.TagEx = null;
            this.btnCash.Text = "Cash";
            this.btnCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCash.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCash.CheckedChanged += new EventHandler(this.btnPay_CheckedChanged);
            this.btnCash.MouseClick += new MouseEventHandler(this.btnPayType_MouseClick);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnCheck.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCheck.Checked = false;
            this.btnCheck.CheckedBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnCheck.CheckedIcon = global::POPs.IconResource.BL402_on;
            this.btnCheck.CheckState = CheckState.Unchecked;
            this.btnCheck.DisableImage = null;
            this.btnCheck.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheck.ForeColor = System.Drawing.Color.Snow;
            this.btnCheck.Icon = global::POPs.IconResource.BL402_off;
            this.btnCheck.LanguageID = "1586";
            this.btnCheck.Location = new System.Drawing.Point(174, 6);
            this.btnCheck.Margin = new Padding(0);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(168, 94);
            this.btnCheck.TabIndex = 403;
            this.btnCheck.TagEx = null;
            this.btnCheck.Text = "Check";
            this.btnCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.CheckedChanged += new EventHandler(this.btnPay_CheckedChanged);
            this.btnCheck.MouseClick += new MouseEventHandler(this.btnPayType_MouseClick);
            // 
            // btnTransfer
            // 
            this.btnTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.BackgroundImage = global::POPs.OrderResource._05_order_btn_02_on;
            this.btnTransfer.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnTransfer.Checked = false;
            this.btnTransfer.CheckedBackgroundImage = global::POPs.OrderResource._05_order_btn_02_off;
            this.btnTransfer.CheckedIcon = global::POPs.IconResource.BL402_on;
            this.btnTransfer.CheckState = CheckState.Unchecked;
            this.btnTransfer.DisableImage = null;
            this.btnTransfer.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.ForeColor = System.Drawing.Color.Snow;
            this.btnTransfer.Icon = global::POPs.IconResource.BL402_off;
            this.btnTransfer.LanguageID = "6684";
            this.btnTransfer.Location = new System.Drawing.Point(342, 6);
            this.btnTransfer.Margin = new Padding(0);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(168, 94);
            this.btnTransfer.TabIndex = 405;
            this.btnTransfer.TagEx = null;
            this.btnTransfer.Text = "Bank Transfer";
            this.btnTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransfer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransfer.CheckedChanged += new EventHandler(this.btnPay_CheckedChanged);
            this.btnTransfer.MouseClick += new MouseEventHandler(this.btnPayType_MouseClick);
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.Gainsboro;
            this.pnTop.ColumnsPerRow = 0;
            this.pnTop.Controls.Add(this.label4);
            this.pnTop.Controls.Add(this.btnTo);
            this.pnTop.Controls.Add(this.lbTo);
            this.pnTop.Controls.Add(this.btnFrom);
            this.pnTop.Controls.Add(this.lbFrom);
            this.pnTop.Export = false;
            this.pnTop.Location = new System.Drawing.Point(12, 9);
            this.pnTop.Name = "pnTop";
            this.pnTop.Row = 0;
            this.pnTop.Size = new System.Drawing.Size(417, 62);
            this.pnTop.TabIndex = 482;
            this.pnTop.WidthPercent = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(195, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 24);
            this.label4.TabIndex = 455;
            this.label4.Text = "~";
            // 
            // btnTo
            // 
            this.btnTo.BackColor = System.Drawing.Color.Transparent;
            this.btnTo.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTo.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnTo.LanguageID = "";
            this.btnTo.Location = new System.Drawing.Point(356, 2);
            this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTo.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(58, 58);
            this.btnTo.TabIndex = 456;
            this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTo.MouseClick += new MouseEventHandler(this.btnCalendar_MouseClick);
            // 
            // lbTo
            // 
            this.lbTo.Export = false;
            this.lbTo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTo.IsFlexible = false;
            this.lbTo.Location = new System.Drawing.Point(225, 2);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(125, 58);
            this.lbTo.TabIndex = 454;
            this.lbTo.Text = "12-25-2008";
            this.lbTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(131, 2);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 453;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.MouseClick += new MouseEventHandler(this.btnCalendar_MouseClick);
            // 
            // lbFrom
            // 
            this.lbFrom.Export = false;
            this.lbFrom.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.IsFlexible = false;
            this.lbFrom.Location = new System.Drawing.Point(1, 2);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(125, 58);
            this.lbFrom.TabIndex = 452;
            this.lbFrom.Text = "12-25-2008";
            this.lbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(944, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 52);
            this.btnClose.TabIndex = 124;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Export = false;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.IsFlexible = false;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(536, 51);
            this.lbl_FCaption.TabIndex = 122;
            this.lbl_FCaption.Tag = "6897";
            this.lbl_FCaption.Text = "Service Provider Tender";
            this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(888, 6);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(50, 48);
            this.btnKeyboard.TabIndex = 423;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // btnComplete
            // 
            this.btnComplete.BackColor = System.Drawing.Color.Transparent;
            this.btnComplete.BackgroundImage = NResource.Button_109x63_on;
            this.btnComplete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnComplete.CenterIconX = 0;
            this.btnComplete.CenterIconY = 6;
            this.btnComplete.DisableBackgroundImage = NResource.Button_121x63_off;
            this.btnComplete.DisableForeColor = System.Drawing.Color.Gray;
            this.btnComplete.DisableIconImage = ((System.Drawing.Image)(resources.GetObject("btnComplete.DisableIconImage")));
            this.btnComplete.DownBackgroundImage = NResource._1btnCLICK_116x58;
            this.btnComplete.DownForeColor = System.Drawing.Color.White;
            this.btnComplete.DownIconImage = ((System.Drawing.Image)(resources.GetObject("btnComplete.DownIconImage")));
            this.btnComplete.Enabled = false;
            this.btnComplete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComplete.ForeColor = System.Drawing.Color.Black;
            this.btnComplete.IconImage = ((System.Drawing.Image)(resources.GetObject("btnComplete.IconImage")));
            this.btnComplete.LanguageID = "";
            this.btnComplete.Location = new System.Drawing.Point(378, 523);
            this.btnComplete.Margin = new Padding(0);
            this.btnComplete.Margin_IconText = 10;
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(150, 65);
            this.btnComplete.TabIndex = 20119;
            this.btnComplete.Text="Complete";
            this.btnComplete.TextBackColor = System.Drawing.Color.Transparent;
            this.btnComplete.TextHeight = 70;
            this.btnComplete.TextY = 0;
            this.btnComplete.MouseClick += new MouseEventHandler(this.btnComplete_MouseClick);
            // 
            // F_PAY_SERVICE_PROVIDER
            // 
            this.AutoScaleMode = AutoScaleMode.None;            
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add( this.btnClose);
            this.Controls.Add( this.lbl_FCaption);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.SteelBlue;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PAY_SERVICE_PROVIDER";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_PAY_SERVICE_PROVIDER_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabOrders.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlBankInfo.ResumeLayout(false);
            this.pnlBankInfo.PerformLayout();
            this.pnlPayButtons.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
