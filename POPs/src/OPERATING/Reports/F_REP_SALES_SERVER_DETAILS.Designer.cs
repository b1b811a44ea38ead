namespace POPs.OPERATING.Reports
{
    partial class F_REP_SALES_SERVER_DETAILS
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SALES_SERVER_DETAILS));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlDetails = new ZENMETOR.Util.POSPanel();
            this.panel3 = new ZENMETOR.Util.POSPanel();
            this.lblCombinedOrders = new ZENMETOR.Util.POSLabel();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.lblJoinedOrders = new ZENMETOR.Util.POSLabel();
            this.posLabel17 = new ZENMETOR.Util.POSLabel();
            this.lblOrdersTendered = new ZENMETOR.Util.POSLabel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.lblOrdersBegun = new ZENMETOR.Util.POSLabel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.lblPersonAvg = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.LBLTOTCNT = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.LBLPSNDG = new ZENMETOR.Util.POSLabel();
            this.LBLPSN = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.panel2 = new ZENMETOR.Util.POSPanel();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.paymentMethodsRows1 = new POPs.CustomCtrl.PaymentMethodsRows();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.lblTotalPayAmt = new ZENMETOR.Util.POSLabel();
            this.lblTotalPayCnt = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel19 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.posLabel18 = new ZENMETOR.Util.POSLabel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.pnCashOut = new ZENMETOR.Util.POSPanel();
            this.LBLROUND = new ZENMETOR.Util.POSLabel();
            this.posLabel21 = new ZENMETOR.Util.POSLabel();
            this.posLabel22 = new ZENMETOR.Util.POSLabel();
            this.LBLTAX12 = new ZENMETOR.Util.POSLabel();
            this.lblTax = new ZENMETOR.Util.POSLabel();
            this.LBLTBC = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.LBLTIP2 = new ZENMETOR.Util.POSLabel();
            this.label91 = new ZENMETOR.Util.POSLabel();
            this.LBLDCITEM = new ZENMETOR.Util.POSLabel();
            this.LBLDCINAME = new ZENMETOR.Util.POSLabel();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.LBLDCH = new ZENMETOR.Util.POSLabel();
            this.label18 = new ZENMETOR.Util.POSLabel();
            this.LBLSCH = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.LBLAMT2 = new ZENMETOR.Util.POSLabel();
            this.LBLDC2 = new ZENMETOR.Util.POSLabel();
            this.LBLALL2 = new ZENMETOR.Util.POSLabel();
            this.label94 = new ZENMETOR.Util.POSLabel();
            this.label95 = new ZENMETOR.Util.POSLabel();
            this.label96 = new ZENMETOR.Util.POSLabel();
            this.panel1 = new ZENMETOR.Util.POSPanel();
            this.lblTransferredOut = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.lblTransferredIn = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.lblPayOut = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.lblVoidCount = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.lblComplimentaryAmt = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.lblComplimentaryCount = new ZENMETOR.Util.POSLabel();
            this.posLabel38 = new ZENMETOR.Util.POSLabel();
            this.lblVoidTotal = new ZENMETOR.Util.POSLabel();
            this.posLabel42 = new ZENMETOR.Util.POSLabel();
            this.lblRefundTotal = new ZENMETOR.Util.POSLabel();
            this.lblCancelledTotal = new ZENMETOR.Util.POSLabel();
            this.lblPayIn = new ZENMETOR.Util.POSLabel();
            this.posLabel56 = new ZENMETOR.Util.POSLabel();
            this.posLabel62 = new ZENMETOR.Util.POSLabel();
            this.btnEmployee = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pnlChart = new ZENMETOR.Util.POSPanel();
            this.chartOrderType = new C1.Win.C1Chart.C1Chart();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.posTableLayoutPanel1.SuspendLayout();
            this.posPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.pnCashOut.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartOrderType)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            // 
            // pnTop
            // 
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            // 
            // pnRight
            // 
            this.pnRight.Location = new System.Drawing.Point(946, 125);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            this.btnSave.Visible = false;
            // 
            // chkGraphicChart
            // 
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(562, 32);
            this.label1.TabIndex = 414;
            this.label1.Tag = "7554";
            this.label1.Text = "Employee Operations Details Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlDetails);
            this.pnlCenter.Controls.Add(this.btnEmployee);
            this.pnlCenter.Controls.Add(this.txtEmployeeName);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.pnlChart);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlDetails
            // 
            this.pnlDetails.AutoScroll = true;
            this.pnlDetails.ColumnsPerRow = 0;
            this.pnlDetails.Controls.Add(this.panel3);
            this.pnlDetails.Controls.Add(this.panel2);
            this.pnlDetails.Controls.Add(this.grdReport);
            this.pnlDetails.Controls.Add(this.pnCashOut);
            this.pnlDetails.Controls.Add(this.panel1);
            this.pnlDetails.Export = false;
            this.pnlDetails.Location = new System.Drawing.Point(4, 70);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Row = 0;
            this.pnlDetails.Size = new System.Drawing.Size(930, 632);
            this.pnlDetails.TabIndex = 481;
            this.pnlDetails.WidthPercent = 0;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.Azure;
            this.panel3.ColumnsPerRow = 2;
            this.panel3.Controls.Add(this.lblCombinedOrders);
            this.panel3.Controls.Add(this.posLabel15);
            this.panel3.Controls.Add(this.lblJoinedOrders);
            this.panel3.Controls.Add(this.posLabel17);
            this.panel3.Controls.Add(this.lblOrdersTendered);
            this.panel3.Controls.Add(this.posLabel14);
            this.panel3.Controls.Add(this.lblOrdersBegun);
            this.panel3.Controls.Add(this.posLabel13);
            this.panel3.Controls.Add(this.lblPersonAvg);
            this.panel3.Controls.Add(this.posLabel9);
            this.panel3.Controls.Add(this.LBLTOTCNT);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.LBLPSNDG);
            this.panel3.Controls.Add(this.LBLPSN);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Export = true;
            this.panel3.Location = new System.Drawing.Point(1270, 4);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Row = 2;
            this.panel3.Size = new System.Drawing.Size(414, 285);
            this.panel3.TabIndex = 482;
            this.panel3.WidthPercent = 25;
            // 
            // lblCombinedOrders
            // 
            this.lblCombinedOrders.BackColor = System.Drawing.Color.Azure;
            this.lblCombinedOrders.Export = true;
            this.lblCombinedOrders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCombinedOrders.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCombinedOrders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCombinedOrders.Location = new System.Drawing.Point(255, 73);
            this.lblCombinedOrders.Name = "lblCombinedOrders";
            this.lblCombinedOrders.Size = new System.Drawing.Size(139, 18);
            this.lblCombinedOrders.TabIndex = 7;
            this.lblCombinedOrders.Text = "0.00";
            this.lblCombinedOrders.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel15
            // 
            this.posLabel15.AutoSize = true;
            this.posLabel15.Export = true;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel15.Location = new System.Drawing.Point(13, 73);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(118, 16);
            this.posLabel15.TabIndex = 6;
            this.posLabel15.Tag = "7607";
            this.posLabel15.Text = "Combined Orders";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJoinedOrders
            // 
            this.lblJoinedOrders.BackColor = System.Drawing.Color.Azure;
            this.lblJoinedOrders.Export = true;
            this.lblJoinedOrders.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblJoinedOrders.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJoinedOrders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblJoinedOrders.Location = new System.Drawing.Point(255, 51);
            this.lblJoinedOrders.Name = "lblJoinedOrders";
            this.lblJoinedOrders.Size = new System.Drawing.Size(139, 18);
            this.lblJoinedOrders.TabIndex = 5;
            this.lblJoinedOrders.Text = "0.00";
            this.lblJoinedOrders.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel17
            // 
            this.posLabel17.AutoSize = true;
            this.posLabel17.Export = true;
            this.posLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel17.Location = new System.Drawing.Point(13, 51);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(97, 16);
            this.posLabel17.TabIndex = 4;
            this.posLabel17.Tag = "7606";
            this.posLabel17.Text = "Joined Orders";
            this.posLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrdersTendered
            // 
            this.lblOrdersTendered.BackColor = System.Drawing.Color.Azure;
            this.lblOrdersTendered.Export = true;
            this.lblOrdersTendered.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOrdersTendered.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrdersTendered.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOrdersTendered.Location = new System.Drawing.Point(255, 31);
            this.lblOrdersTendered.Name = "lblOrdersTendered";
            this.lblOrdersTendered.Size = new System.Drawing.Size(139, 18);
            this.lblOrdersTendered.TabIndex = 3;
            this.lblOrdersTendered.Text = "0.00";
            this.lblOrdersTendered.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel14
            // 
            this.posLabel14.AutoSize = true;
            this.posLabel14.Export = true;
            this.posLabel14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel14.Location = new System.Drawing.Point(13, 31);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(117, 16);
            this.posLabel14.TabIndex = 2;
            this.posLabel14.Tag = "7604";
            this.posLabel14.Text = "Orders Tendered";
            this.posLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOrdersBegun
            // 
            this.lblOrdersBegun.BackColor = System.Drawing.Color.Azure;
            this.lblOrdersBegun.Export = true;
            this.lblOrdersBegun.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOrdersBegun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrdersBegun.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOrdersBegun.Location = new System.Drawing.Point(255, 9);
            this.lblOrdersBegun.Name = "lblOrdersBegun";
            this.lblOrdersBegun.Size = new System.Drawing.Size(139, 18);
            this.lblOrdersBegun.TabIndex = 1;
            this.lblOrdersBegun.Text = "0.00";
            this.lblOrdersBegun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel13
            // 
            this.posLabel13.AutoSize = true;
            this.posLabel13.Export = true;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel13.Location = new System.Drawing.Point(13, 9);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(96, 16);
            this.posLabel13.TabIndex = 0;
            this.posLabel13.Tag = "7603";
            this.posLabel13.Text = "Orders Begun";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPersonAvg
            // 
            this.lblPersonAvg.BackColor = System.Drawing.Color.Azure;
            this.lblPersonAvg.Export = true;
            this.lblPersonAvg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPersonAvg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonAvg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPersonAvg.Location = new System.Drawing.Point(255, 145);
            this.lblPersonAvg.Name = "lblPersonAvg";
            this.lblPersonAvg.Size = new System.Drawing.Size(139, 18);
            this.lblPersonAvg.TabIndex = 13;
            this.lblPersonAvg.Text = "0.00";
            this.lblPersonAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel9
            // 
            this.posLabel9.AutoSize = true;
            this.posLabel9.Export = true;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel9.Location = new System.Drawing.Point(13, 145);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(112, 16);
            this.posLabel9.TabIndex = 12;
            this.posLabel9.Tag = "7550";
            this.posLabel9.Text = "Average Guests";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBLTOTCNT
            // 
            this.LBLTOTCNT.BackColor = System.Drawing.Color.Azure;
            this.LBLTOTCNT.Export = true;
            this.LBLTOTCNT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLTOTCNT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLTOTCNT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLTOTCNT.Location = new System.Drawing.Point(255, 100);
            this.LBLTOTCNT.Name = "LBLTOTCNT";
            this.LBLTOTCNT.Size = new System.Drawing.Size(139, 18);
            this.LBLTOTCNT.TabIndex = 9;
            this.LBLTOTCNT.Text = "0.00";
            this.LBLTOTCNT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Export = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(13, 100);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 16);
            this.label12.TabIndex = 8;
            this.label12.Tag = "5296";
            this.label12.Text = "Number of sales";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBLPSNDG
            // 
            this.LBLPSNDG.BackColor = System.Drawing.Color.Azure;
            this.LBLPSNDG.Export = true;
            this.LBLPSNDG.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLPSNDG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLPSNDG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLPSNDG.Location = new System.Drawing.Point(255, 166);
            this.LBLPSNDG.Name = "LBLPSNDG";
            this.LBLPSNDG.Size = new System.Drawing.Size(139, 18);
            this.LBLPSNDG.TabIndex = 15;
            this.LBLPSNDG.Text = "0.00";
            this.LBLPSNDG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LBLPSN
            // 
            this.LBLPSN.BackColor = System.Drawing.Color.Azure;
            this.LBLPSN.Export = true;
            this.LBLPSN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLPSN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLPSN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLPSN.Location = new System.Drawing.Point(255, 123);
            this.LBLPSN.Name = "LBLPSN";
            this.LBLPSN.Size = new System.Drawing.Size(139, 18);
            this.LBLPSN.TabIndex = 11;
            this.LBLPSN.Text = "0.00";
            this.LBLPSN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Export = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(13, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 16);
            this.label13.TabIndex = 10;
            this.label13.Tag = "5297";
            this.label13.Text = "number of guests";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Export = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(13, 166);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(194, 16);
            this.label14.TabIndex = 14;
            this.label14.Tag = "1913";
            this.label14.Text = "Average Amount per Person";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Azure;
            this.panel2.ColumnsPerRow = 3;
            this.panel2.Controls.Add(this.posTableLayoutPanel1);
            this.panel2.Controls.Add(this.posLabel19);
            this.panel2.Controls.Add(this.posLabel11);
            this.panel2.Controls.Add(this.posLabel16);
            this.panel2.Controls.Add(this.posLabel18);
            this.panel2.Export = true;
            this.panel2.Location = new System.Drawing.Point(416, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Row = 2;
            this.panel2.Size = new System.Drawing.Size(418, 285);
            this.panel2.TabIndex = 481;
            this.panel2.WidthPercent = 25;
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.AutoSize = true;
            this.posTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.posTableLayoutPanel1.ColumnCount = 1;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.posTableLayoutPanel1.Controls.Add(this.paymentMethodsRows1, 0, 0);
            this.posTableLayoutPanel1.Controls.Add(this.posPanel1, 0, 1);
            this.posTableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(4, 38);
            this.posTableLayoutPanel1.MaximumSize = new System.Drawing.Size(391, 0);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 2;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(391, 78);
            this.posTableLayoutPanel1.TabIndex = 119;
            // 
            // paymentMethodsRows1
            // 
            this.paymentMethodsRows1.AutoSize = true;
            this.paymentMethodsRows1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.paymentMethodsRows1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paymentMethodsRows1.Location = new System.Drawing.Point(3, 3);
            this.paymentMethodsRows1.Name = "paymentMethodsRows1";
            this.paymentMethodsRows1.Size = new System.Drawing.Size(385, 32);
            this.paymentMethodsRows1.TabIndex = 86;
            // 
            // posPanel1
            // 
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.lblTotalPayAmt);
            this.posPanel1.Controls.Add(this.lblTotalPayCnt);
            this.posPanel1.Controls.Add(this.posLabel4);
            this.posPanel1.Controls.Add(this.posLabel3);
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(3, 41);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(385, 34);
            this.posPanel1.TabIndex = 87;
            this.posPanel1.WidthPercent = 0;
            // 
            // lblTotalPayAmt
            // 
            this.lblTotalPayAmt.BackColor = System.Drawing.Color.Azure;
            this.lblTotalPayAmt.Export = true;
            this.lblTotalPayAmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalPayAmt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalPayAmt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalPayAmt.Location = new System.Drawing.Point(291, 12);
            this.lblTotalPayAmt.Name = "lblTotalPayAmt";
            this.lblTotalPayAmt.Size = new System.Drawing.Size(90, 18);
            this.lblTotalPayAmt.TabIndex = 3682;
            this.lblTotalPayAmt.Tag = "";
            this.lblTotalPayAmt.Text = "0.00";
            this.lblTotalPayAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPayCnt
            // 
            this.lblTotalPayCnt.BackColor = System.Drawing.Color.Azure;
            this.lblTotalPayCnt.Export = true;
            this.lblTotalPayCnt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalPayCnt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalPayCnt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalPayCnt.Location = new System.Drawing.Point(234, 11);
            this.lblTotalPayCnt.Name = "lblTotalPayCnt";
            this.lblTotalPayCnt.Size = new System.Drawing.Size(51, 18);
            this.lblTotalPayCnt.TabIndex = 3681;
            this.lblTotalPayCnt.Tag = "";
            this.lblTotalPayCnt.Text = "0";
            this.lblTotalPayCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Black;
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel4.Location = new System.Drawing.Point(1, 4);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(380, 1);
            this.posLabel4.TabIndex = 66;
            this.posLabel4.Text = "____________________________________________________________";
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = true;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel3.Location = new System.Drawing.Point(3, 13);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(40, 16);
            this.posLabel3.TabIndex = 3680;
            this.posLabel3.Tag = "1585";
            this.posLabel3.Text = "Total";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel19
            // 
            this.posLabel19.BackColor = System.Drawing.Color.Black;
            this.posLabel19.Export = false;
            this.posLabel19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel19.Location = new System.Drawing.Point(13, 34);
            this.posLabel19.Name = "posLabel19";
            this.posLabel19.Size = new System.Drawing.Size(384, 1);
            this.posLabel19.TabIndex = 118;
            this.posLabel19.Text = "____________________________________________________________";
            // 
            // posLabel11
            // 
            this.posLabel11.AutoSize = true;
            this.posLabel11.BackColor = System.Drawing.Color.Azure;
            this.posLabel11.Export = true;
            this.posLabel11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.posLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel11.Location = new System.Drawing.Point(248, 8);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(45, 16);
            this.posLabel11.TabIndex = 1;
            this.posLabel11.Tag = "1102";
            this.posLabel11.Text = "Count";
            this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel16
            // 
            this.posLabel16.AutoSize = true;
            this.posLabel16.Export = true;
            this.posLabel16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel16.Location = new System.Drawing.Point(15, 8);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(118, 16);
            this.posLabel16.TabIndex = 0;
            this.posLabel16.Tag = "5339";
            this.posLabel16.Text = "Payment Method";
            this.posLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel18
            // 
            this.posLabel18.AutoSize = true;
            this.posLabel18.BackColor = System.Drawing.Color.Azure;
            this.posLabel18.Export = true;
            this.posLabel18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.posLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel18.Location = new System.Drawing.Point(338, 8);
            this.posLabel18.Name = "posLabel18";
            this.posLabel18.Size = new System.Drawing.Size(57, 16);
            this.posLabel18.TabIndex = 2;
            this.posLabel18.Tag = "1523";
            this.posLabel18.Text = "Amount";
            this.posLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.AutoResize = false;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            this.grdReport.Export = true;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grdReport.IncludeFilter = false;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(4, 298);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 3;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.Size = new System.Drawing.Size(1680, 301);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.grdReport.TabIndex = 478;
            this.grdReport.Tag = "5013|2308|6419|5461|7608|7609|6927|7550|6479|7610|7611";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 100;
            // 
            // pnCashOut
            // 
            this.pnCashOut.AutoScroll = true;
            this.pnCashOut.BackColor = System.Drawing.Color.Azure;
            this.pnCashOut.ColumnsPerRow = 2;
            this.pnCashOut.Controls.Add(this.LBLROUND);
            this.pnCashOut.Controls.Add(this.posLabel21);
            this.pnCashOut.Controls.Add(this.posLabel22);
            this.pnCashOut.Controls.Add(this.LBLTAX12);
            this.pnCashOut.Controls.Add(this.lblTax);
            this.pnCashOut.Controls.Add(this.LBLTBC);
            this.pnCashOut.Controls.Add(this.posLabel2);
            this.pnCashOut.Controls.Add(this.LBLTIP2);
            this.pnCashOut.Controls.Add(this.label91);
            this.pnCashOut.Controls.Add(this.LBLDCITEM);
            this.pnCashOut.Controls.Add(this.LBLDCINAME);
            this.pnCashOut.Controls.Add(this.label19);
            this.pnCashOut.Controls.Add(this.label7);
            this.pnCashOut.Controls.Add(this.LBLDCH);
            this.pnCashOut.Controls.Add(this.label18);
            this.pnCashOut.Controls.Add(this.LBLSCH);
            this.pnCashOut.Controls.Add(this.label5);
            this.pnCashOut.Controls.Add(this.label2);
            this.pnCashOut.Controls.Add(this.posLabel1);
            this.pnCashOut.Controls.Add(this.label6);
            this.pnCashOut.Controls.Add(this.LBLAMT2);
            this.pnCashOut.Controls.Add(this.LBLDC2);
            this.pnCashOut.Controls.Add(this.LBLALL2);
            this.pnCashOut.Controls.Add(this.label94);
            this.pnCashOut.Controls.Add(this.label95);
            this.pnCashOut.Controls.Add(this.label96);
            this.pnCashOut.Export = true;
            this.pnCashOut.Location = new System.Drawing.Point(4, 4);
            this.pnCashOut.Margin = new System.Windows.Forms.Padding(0);
            this.pnCashOut.Name = "pnCashOut";
            this.pnCashOut.Row = 2;
            this.pnCashOut.Size = new System.Drawing.Size(403, 285);
            this.pnCashOut.TabIndex = 480;
            this.pnCashOut.WidthPercent = 25;
            // 
            // LBLROUND
            // 
            this.LBLROUND.BackColor = System.Drawing.Color.Azure;
            this.LBLROUND.Export = true;
            this.LBLROUND.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLROUND.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLROUND.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLROUND.Location = new System.Drawing.Point(252, 223);
            this.LBLROUND.Name = "LBLROUND";
            this.LBLROUND.Size = new System.Drawing.Size(139, 18);
            this.LBLROUND.TabIndex = 77;
            this.LBLROUND.Text = "0.00";
            this.LBLROUND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel21
            // 
            this.posLabel21.AutoSize = true;
            this.posLabel21.Export = true;
            this.posLabel21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel21.Location = new System.Drawing.Point(16, 221);
            this.posLabel21.Name = "posLabel21";
            this.posLabel21.Size = new System.Drawing.Size(72, 16);
            this.posLabel21.TabIndex = 76;
            this.posLabel21.Tag = "8151";
            this.posLabel21.Text = "Round Off";
            this.posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel22
            // 
            this.posLabel22.BackColor = System.Drawing.Color.Black;
            this.posLabel22.Export = false;
            this.posLabel22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel22.Location = new System.Drawing.Point(9, 217);
            this.posLabel22.Name = "posLabel22";
            this.posLabel22.Size = new System.Drawing.Size(384, 1);
            this.posLabel22.TabIndex = 78;
            this.posLabel22.Text = "____________________________________________________________";
            // 
            // LBLTAX12
            // 
            this.LBLTAX12.BackColor = System.Drawing.Color.Azure;
            this.LBLTAX12.Export = false;
            this.LBLTAX12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLTAX12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLTAX12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLTAX12.Location = new System.Drawing.Point(252, 61);
            this.LBLTAX12.Name = "LBLTAX12";
            this.LBLTAX12.Size = new System.Drawing.Size(139, 18);
            this.LBLTAX12.TabIndex = 74;
            this.LBLTAX12.Text = "0.00";
            this.LBLTAX12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTax
            // 
            this.lblTax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTax.Export = false;
            this.lblTax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTax.Location = new System.Drawing.Point(16, 56);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(212, 26);
            this.lblTax.TabIndex = 75;
            this.lblTax.Tag = "1360";
            this.lblTax.Text = "Tax";
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTax.Click += new System.EventHandler(this.lblTax_Click);
            // 
            // LBLTBC
            // 
            this.LBLTBC.BackColor = System.Drawing.Color.Azure;
            this.LBLTBC.Export = true;
            this.LBLTBC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLTBC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLTBC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLTBC.Location = new System.Drawing.Point(253, 165);
            this.LBLTBC.Name = "LBLTBC";
            this.LBLTBC.Size = new System.Drawing.Size(139, 18);
            this.LBLTBC.TabIndex = 17;
            this.LBLTBC.Text = "0.00";
            this.LBLTBC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = true;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel2.Location = new System.Drawing.Point(16, 165);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(92, 16);
            this.posLabel2.TabIndex = 16;
            this.posLabel2.Tag = "6631";
            this.posLabel2.Text = "Table Charge";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBLTIP2
            // 
            this.LBLTIP2.BackColor = System.Drawing.Color.Azure;
            this.LBLTIP2.Export = true;
            this.LBLTIP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLTIP2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLTIP2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLTIP2.Location = new System.Drawing.Point(252, 193);
            this.LBLTIP2.Name = "LBLTIP2";
            this.LBLTIP2.Size = new System.Drawing.Size(139, 18);
            this.LBLTIP2.TabIndex = 19;
            this.LBLTIP2.Text = "0.00";
            this.LBLTIP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Export = true;
            this.label91.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label91.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label91.Location = new System.Drawing.Point(16, 193);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(61, 16);
            this.label91.TabIndex = 18;
            this.label91.Tag = "5257";
            this.label91.Text = "Gratuity";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBLDCITEM
            // 
            this.LBLDCITEM.BackColor = System.Drawing.Color.Azure;
            this.LBLDCITEM.Export = true;
            this.LBLDCITEM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLDCITEM.ForeColor = System.Drawing.Color.OrangeRed;
            this.LBLDCITEM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLDCITEM.Location = new System.Drawing.Point(253, 31);
            this.LBLDCITEM.Name = "LBLDCITEM";
            this.LBLDCITEM.Size = new System.Drawing.Size(139, 18);
            this.LBLDCITEM.TabIndex = 3;
            this.LBLDCITEM.Text = "(0.00)";
            this.LBLDCITEM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LBLDCINAME
            // 
            this.LBLDCINAME.AutoSize = true;
            this.LBLDCINAME.Export = true;
            this.LBLDCINAME.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.LBLDCINAME.ForeColor = System.Drawing.Color.OrangeRed;
            this.LBLDCINAME.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLDCINAME.Location = new System.Drawing.Point(16, 31);
            this.LBLDCINAME.Name = "LBLDCINAME";
            this.LBLDCINAME.Size = new System.Drawing.Size(110, 16);
            this.LBLDCINAME.TabIndex = 2;
            this.LBLDCINAME.Tag = "5443";
            this.LBLDCINAME.Text = "(Item Discount)";
            this.LBLDCINAME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Black;
            this.label19.Export = false;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(9, 245);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(384, 1);
            this.label19.TabIndex = 73;
            this.label19.Text = "____________________________________________________________";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Black;
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(9, 187);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(384, 1);
            this.label7.TabIndex = 72;
            this.label7.Text = "____________________________________________________________";
            // 
            // LBLDCH
            // 
            this.LBLDCH.BackColor = System.Drawing.Color.Azure;
            this.LBLDCH.Export = true;
            this.LBLDCH.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLDCH.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLDCH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLDCH.Location = new System.Drawing.Point(253, 142);
            this.LBLDCH.Name = "LBLDCH";
            this.LBLDCH.Size = new System.Drawing.Size(139, 18);
            this.LBLDCH.TabIndex = 15;
            this.LBLDCH.Text = "0.00";
            this.LBLDCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Export = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(16, 142);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(111, 16);
            this.label18.TabIndex = 14;
            this.label18.Tag = "1517";
            this.label18.Text = "Delivery Charge";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBLSCH
            // 
            this.LBLSCH.BackColor = System.Drawing.Color.Azure;
            this.LBLSCH.Export = true;
            this.LBLSCH.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLSCH.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLSCH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLSCH.Location = new System.Drawing.Point(253, 118);
            this.LBLSCH.Name = "LBLSCH";
            this.LBLSCH.Size = new System.Drawing.Size(139, 18);
            this.LBLSCH.TabIndex = 13;
            this.LBLSCH.Text = "0.00";
            this.LBLSCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Export = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(16, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 16);
            this.label5.TabIndex = 12;
            this.label5.Tag = "1376";
            this.label5.Text = "Surcharge";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(9, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(384, 1);
            this.label2.TabIndex = 66;
            this.label2.Text = "____________________________________________________________";
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Black;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel1.Location = new System.Drawing.Point(9, 86);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(384, 1);
            this.posLabel1.TabIndex = 65;
            this.posLabel1.Text = "____________________________________________________________";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(8, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(384, 1);
            this.label6.TabIndex = 64;
            this.label6.Text = "____________________________________________________________";
            // 
            // LBLAMT2
            // 
            this.LBLAMT2.BackColor = System.Drawing.Color.Azure;
            this.LBLAMT2.Export = true;
            this.LBLAMT2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLAMT2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLAMT2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLAMT2.Location = new System.Drawing.Point(252, 253);
            this.LBLAMT2.Name = "LBLAMT2";
            this.LBLAMT2.Size = new System.Drawing.Size(139, 18);
            this.LBLAMT2.TabIndex = 21;
            this.LBLAMT2.Text = "0.00";
            this.LBLAMT2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LBLDC2
            // 
            this.LBLDC2.BackColor = System.Drawing.Color.Azure;
            this.LBLDC2.Export = true;
            this.LBLDC2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLDC2.ForeColor = System.Drawing.Color.OrangeRed;
            this.LBLDC2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLDC2.Location = new System.Drawing.Point(253, 91);
            this.LBLDC2.Name = "LBLDC2";
            this.LBLDC2.Size = new System.Drawing.Size(139, 18);
            this.LBLDC2.TabIndex = 11;
            this.LBLDC2.Text = "0.00";
            this.LBLDC2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LBLALL2
            // 
            this.LBLALL2.BackColor = System.Drawing.Color.Azure;
            this.LBLALL2.Export = true;
            this.LBLALL2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.LBLALL2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBLALL2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBLALL2.Location = new System.Drawing.Point(253, 9);
            this.LBLALL2.Name = "LBLALL2";
            this.LBLALL2.Size = new System.Drawing.Size(139, 18);
            this.LBLALL2.TabIndex = 1;
            this.LBLALL2.Text = "0.00";
            this.LBLALL2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Export = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label94.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label94.Location = new System.Drawing.Point(16, 253);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(101, 16);
            this.label94.TabIndex = 20;
            this.label94.Tag = "7600";
            this.label94.Text = "Total Revenue";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Export = true;
            this.label95.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label95.ForeColor = System.Drawing.Color.OrangeRed;
            this.label95.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label95.Location = new System.Drawing.Point(16, 91);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(64, 16);
            this.label95.TabIndex = 10;
            this.label95.Tag = "1612";
            this.label95.Text = "Discount";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Export = true;
            this.label96.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label96.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label96.Location = new System.Drawing.Point(16, 9);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(68, 16);
            this.label96.TabIndex = 0;
            this.label96.Tag = "5461";
            this.label96.Text = "Net Sales";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.ColumnsPerRow = 2;
            this.panel1.Controls.Add(this.lblTransferredOut);
            this.panel1.Controls.Add(this.posLabel12);
            this.panel1.Controls.Add(this.lblTransferredIn);
            this.panel1.Controls.Add(this.posLabel7);
            this.panel1.Controls.Add(this.lblPayOut);
            this.panel1.Controls.Add(this.posLabel10);
            this.panel1.Controls.Add(this.lblVoidCount);
            this.panel1.Controls.Add(this.posLabel8);
            this.panel1.Controls.Add(this.posLabel6);
            this.panel1.Controls.Add(this.lblComplimentaryAmt);
            this.panel1.Controls.Add(this.posLabel5);
            this.panel1.Controls.Add(this.lblComplimentaryCount);
            this.panel1.Controls.Add(this.posLabel38);
            this.panel1.Controls.Add(this.lblVoidTotal);
            this.panel1.Controls.Add(this.posLabel42);
            this.panel1.Controls.Add(this.lblRefundTotal);
            this.panel1.Controls.Add(this.lblCancelledTotal);
            this.panel1.Controls.Add(this.lblPayIn);
            this.panel1.Controls.Add(this.posLabel56);
            this.panel1.Controls.Add(this.posLabel62);
            this.panel1.Export = true;
            this.panel1.Location = new System.Drawing.Point(843, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Row = 2;
            this.panel1.Size = new System.Drawing.Size(414, 285);
            this.panel1.TabIndex = 480;
            this.panel1.WidthPercent = 25;
            // 
            // lblTransferredOut
            // 
            this.lblTransferredOut.BackColor = System.Drawing.Color.Azure;
            this.lblTransferredOut.Export = true;
            this.lblTransferredOut.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTransferredOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTransferredOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTransferredOut.Location = new System.Drawing.Point(267, 225);
            this.lblTransferredOut.Name = "lblTransferredOut";
            this.lblTransferredOut.Size = new System.Drawing.Size(139, 18);
            this.lblTransferredOut.TabIndex = 19;
            this.lblTransferredOut.Text = "0.00";
            this.lblTransferredOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel12
            // 
            this.posLabel12.AutoSize = true;
            this.posLabel12.Export = true;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel12.Location = new System.Drawing.Point(15, 225);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(157, 16);
            this.posLabel12.TabIndex = 18;
            this.posLabel12.Tag = "7602";
            this.posLabel12.Text = "Tables Transferred Out";
            this.posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTransferredIn
            // 
            this.lblTransferredIn.BackColor = System.Drawing.Color.Azure;
            this.lblTransferredIn.Export = true;
            this.lblTransferredIn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTransferredIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTransferredIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTransferredIn.Location = new System.Drawing.Point(267, 202);
            this.lblTransferredIn.Name = "lblTransferredIn";
            this.lblTransferredIn.Size = new System.Drawing.Size(139, 18);
            this.lblTransferredIn.TabIndex = 17;
            this.lblTransferredIn.Text = "0.00";
            this.lblTransferredIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel7
            // 
            this.posLabel7.AutoSize = true;
            this.posLabel7.Export = true;
            this.posLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel7.Location = new System.Drawing.Point(15, 202);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(147, 16);
            this.posLabel7.TabIndex = 16;
            this.posLabel7.Tag = "7601";
            this.posLabel7.Text = "Tables Transferred In";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayOut
            // 
            this.lblPayOut.BackColor = System.Drawing.Color.Azure;
            this.lblPayOut.Export = true;
            this.lblPayOut.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPayOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPayOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPayOut.Location = new System.Drawing.Point(267, 31);
            this.lblPayOut.Name = "lblPayOut";
            this.lblPayOut.Size = new System.Drawing.Size(139, 18);
            this.lblPayOut.TabIndex = 3;
            this.lblPayOut.Text = "0.00";
            this.lblPayOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel10
            // 
            this.posLabel10.AutoSize = true;
            this.posLabel10.Export = true;
            this.posLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel10.Location = new System.Drawing.Point(15, 31);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(59, 16);
            this.posLabel10.TabIndex = 2;
            this.posLabel10.Tag = "1511";
            this.posLabel10.Text = "Pay Out";
            this.posLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoidCount
            // 
            this.lblVoidCount.BackColor = System.Drawing.Color.Azure;
            this.lblVoidCount.Export = true;
            this.lblVoidCount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblVoidCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVoidCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVoidCount.Location = new System.Drawing.Point(267, 102);
            this.lblVoidCount.Name = "lblVoidCount";
            this.lblVoidCount.Size = new System.Drawing.Size(139, 18);
            this.lblVoidCount.TabIndex = 9;
            this.lblVoidCount.Text = "0.00";
            this.lblVoidCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel8
            // 
            this.posLabel8.AutoSize = true;
            this.posLabel8.Export = true;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel8.Location = new System.Drawing.Point(15, 102);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(78, 16);
            this.posLabel8.TabIndex = 8;
            this.posLabel8.Tag = "7549";
            this.posLabel8.Text = "Void Count";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.Export = true;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel6.Location = new System.Drawing.Point(15, 177);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(159, 16);
            this.posLabel6.TabIndex = 14;
            this.posLabel6.Tag = "7035";
            this.posLabel6.Text = "Complimentary Amount";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblComplimentaryAmt
            // 
            this.lblComplimentaryAmt.BackColor = System.Drawing.Color.Azure;
            this.lblComplimentaryAmt.Export = true;
            this.lblComplimentaryAmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblComplimentaryAmt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblComplimentaryAmt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblComplimentaryAmt.Location = new System.Drawing.Point(267, 177);
            this.lblComplimentaryAmt.Name = "lblComplimentaryAmt";
            this.lblComplimentaryAmt.Size = new System.Drawing.Size(139, 18);
            this.lblComplimentaryAmt.TabIndex = 15;
            this.lblComplimentaryAmt.Text = "0.00";
            this.lblComplimentaryAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.Export = true;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel5.Location = new System.Drawing.Point(15, 152);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(146, 16);
            this.posLabel5.TabIndex = 12;
            this.posLabel5.Tag = "6750";
            this.posLabel5.Text = "Complimentary Count";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblComplimentaryCount
            // 
            this.lblComplimentaryCount.BackColor = System.Drawing.Color.Azure;
            this.lblComplimentaryCount.Export = true;
            this.lblComplimentaryCount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblComplimentaryCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblComplimentaryCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblComplimentaryCount.Location = new System.Drawing.Point(267, 152);
            this.lblComplimentaryCount.Name = "lblComplimentaryCount";
            this.lblComplimentaryCount.Size = new System.Drawing.Size(139, 18);
            this.lblComplimentaryCount.TabIndex = 13;
            this.lblComplimentaryCount.Text = "0.00";
            this.lblComplimentaryCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel38
            // 
            this.posLabel38.AutoSize = true;
            this.posLabel38.Export = true;
            this.posLabel38.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel38.Location = new System.Drawing.Point(15, 127);
            this.posLabel38.Name = "posLabel38";
            this.posLabel38.Size = new System.Drawing.Size(105, 16);
            this.posLabel38.TabIndex = 10;
            this.posLabel38.Tag = "7073";
            this.posLabel38.Text = "Cancelled Total";
            this.posLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoidTotal
            // 
            this.lblVoidTotal.BackColor = System.Drawing.Color.Azure;
            this.lblVoidTotal.Export = true;
            this.lblVoidTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblVoidTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVoidTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVoidTotal.Location = new System.Drawing.Point(267, 77);
            this.lblVoidTotal.Name = "lblVoidTotal";
            this.lblVoidTotal.Size = new System.Drawing.Size(139, 18);
            this.lblVoidTotal.TabIndex = 7;
            this.lblVoidTotal.Text = "0.00";
            this.lblVoidTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel42
            // 
            this.posLabel42.AutoSize = true;
            this.posLabel42.Export = true;
            this.posLabel42.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel42.Location = new System.Drawing.Point(15, 77);
            this.posLabel42.Name = "posLabel42";
            this.posLabel42.Size = new System.Drawing.Size(72, 16);
            this.posLabel42.TabIndex = 6;
            this.posLabel42.Tag = "5999";
            this.posLabel42.Text = "Void Total";
            this.posLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRefundTotal
            // 
            this.lblRefundTotal.BackColor = System.Drawing.Color.Azure;
            this.lblRefundTotal.Export = true;
            this.lblRefundTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblRefundTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRefundTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRefundTotal.Location = new System.Drawing.Point(267, 52);
            this.lblRefundTotal.Name = "lblRefundTotal";
            this.lblRefundTotal.Size = new System.Drawing.Size(139, 18);
            this.lblRefundTotal.TabIndex = 5;
            this.lblRefundTotal.Text = "0.00";
            this.lblRefundTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCancelledTotal
            // 
            this.lblCancelledTotal.BackColor = System.Drawing.Color.Azure;
            this.lblCancelledTotal.Export = true;
            this.lblCancelledTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCancelledTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCancelledTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancelledTotal.Location = new System.Drawing.Point(267, 127);
            this.lblCancelledTotal.Name = "lblCancelledTotal";
            this.lblCancelledTotal.Size = new System.Drawing.Size(139, 18);
            this.lblCancelledTotal.TabIndex = 11;
            this.lblCancelledTotal.Text = "0.00";
            this.lblCancelledTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayIn
            // 
            this.lblPayIn.BackColor = System.Drawing.Color.Azure;
            this.lblPayIn.Export = true;
            this.lblPayIn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPayIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPayIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPayIn.Location = new System.Drawing.Point(267, 9);
            this.lblPayIn.Name = "lblPayIn";
            this.lblPayIn.Size = new System.Drawing.Size(139, 18);
            this.lblPayIn.TabIndex = 1;
            this.lblPayIn.Text = "0.00";
            this.lblPayIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel56
            // 
            this.posLabel56.AutoSize = true;
            this.posLabel56.Export = true;
            this.posLabel56.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel56.Location = new System.Drawing.Point(15, 52);
            this.posLabel56.Name = "posLabel56";
            this.posLabel56.Size = new System.Drawing.Size(90, 16);
            this.posLabel56.TabIndex = 4;
            this.posLabel56.Tag = "5998";
            this.posLabel56.Text = "Refund Total";
            this.posLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel62
            // 
            this.posLabel62.AutoSize = true;
            this.posLabel62.Export = true;
            this.posLabel62.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel62.Location = new System.Drawing.Point(15, 9);
            this.posLabel62.Name = "posLabel62";
            this.posLabel62.Size = new System.Drawing.Size(49, 16);
            this.posLabel62.TabIndex = 0;
            this.posLabel62.Tag = "1510";
            this.posLabel62.Text = "Pay In";
            this.posLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.BackgroundImage = NResource._1btnON_116x58;
            this.btnEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEmployee.DisableForeColor = System.Drawing.Color.White;
            this.btnEmployee.DisableImage = NResource._1btnOFF_116x58;
            this.btnEmployee.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEmployee.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnEmployee.LanguageID = "1650";
            this.btnEmployee.Location = new System.Drawing.Point(816, 9);
            this.btnEmployee.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEmployee.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(116, 58);
            this.btnEmployee.TabIndex = 477;
            this.btnEmployee.Tag = "";
            this.btnEmployee.Text = "Select Employee";
            this.btnEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployee_MouseClick);
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.BackColor = System.Drawing.Color.FromArgb(228, 242, 247);
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtEmployeeName.Location = new System.Drawing.Point(626, 37);
            this.txtEmployeeName.MaxLength = 16;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(184, 30);
            this.txtEmployeeName.TabIndex = 476;
            // 
            // label28
            // 
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(623, 13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 21);
            this.label28.TabIndex = 474;
            this.label28.Tag = "5947";
            this.label28.Text = "Search by Employee";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new System.Drawing.Point(614, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 475;
            this.label29.Tag = "";
            // 
            // pnlChart
            // 
            this.pnlChart.ColumnsPerRow = 0;
            this.pnlChart.Controls.Add(this.chartOrderType);
            this.pnlChart.Export = false;
            this.pnlChart.Location = new System.Drawing.Point(4, 70);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Row = 0;
            this.pnlChart.Size = new System.Drawing.Size(930, 632);
            this.pnlChart.TabIndex = 482;
            this.pnlChart.Visible = false;
            this.pnlChart.WidthPercent = 0;
            // 
            // chartOrderType
            // 
            this.chartOrderType.BackColor = System.Drawing.Color.Gainsboro;
            this.chartOrderType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chartOrderType.Location = new System.Drawing.Point(9, 5);
            this.chartOrderType.Name = "chartOrderType";
            this.chartOrderType.PropBag = resources.GetString("chartOrderType.PropBag");
            this.chartOrderType.Size = new System.Drawing.Size(913, 621);
            this.chartOrderType.TabIndex = 20049;
            // 
            // F_REP_SALES_SERVER_DETAILS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Name = "F_REP_SALES_SERVER_DETAILS";
            this.Text = "F_REP_SALES_SERVER";
            this.Load += new System.EventHandler(this.F_REP_SALES_SERVER_DETAILS_Load);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlDetails.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.posTableLayoutPanel1.ResumeLayout(false);
            this.posTableLayoutPanel1.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnCashOut.ResumeLayout(false);
            this.pnCashOut.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartOrderType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdReport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEmployee;
        private System.Windows.Forms.TextBox txtEmployeeName;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private ZENMETOR.Util.POSPanel panel1;
        private ZENMETOR.Util.POSLabel posLabel38;
        private ZENMETOR.Util.POSLabel lblVoidTotal;
        private ZENMETOR.Util.POSLabel posLabel42;
        private ZENMETOR.Util.POSLabel lblRefundTotal;
        private ZENMETOR.Util.POSLabel lblCancelledTotal;
        private ZENMETOR.Util.POSLabel lblPayIn;
        private ZENMETOR.Util.POSLabel posLabel56;
        private ZENMETOR.Util.POSLabel posLabel62;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel lblComplimentaryCount;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel lblComplimentaryAmt;
        private ZENMETOR.Util.POSLabel lblVoidCount;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel lblPayOut;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSPanel pnlChart;
        private ZENMETOR.Util.POSPanel pnlDetails;
        private ZENMETOR.Util.POSPanel pnCashOut;
        private ZENMETOR.Util.POSLabel LBLTBC;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel LBLTIP2;
        private ZENMETOR.Util.POSLabel label91;
        private ZENMETOR.Util.POSLabel LBLDCITEM;
        private ZENMETOR.Util.POSLabel LBLDCINAME;
        private ZENMETOR.Util.POSLabel label19;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel LBLDCH;
        private ZENMETOR.Util.POSLabel label18;
        private ZENMETOR.Util.POSLabel LBLSCH;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel LBLAMT2;
        private ZENMETOR.Util.POSLabel LBLDC2;
        private ZENMETOR.Util.POSLabel LBLALL2;
        private ZENMETOR.Util.POSLabel label94;
        private ZENMETOR.Util.POSLabel label95;
        private ZENMETOR.Util.POSLabel label96;
        private C1.Win.C1Chart.C1Chart chartOrderType;
        private ZENMETOR.Util.POSPanel panel3;
        private ZENMETOR.Util.POSLabel lblPersonAvg;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSLabel LBLTOTCNT;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel LBLPSNDG;
        private ZENMETOR.Util.POSLabel LBLPSN;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSPanel panel2;
        private ZENMETOR.Util.POSLabel lblTransferredOut;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSLabel lblTransferredIn;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel lblOrdersTendered;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel lblOrdersBegun;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSLabel lblCombinedOrders;
        private ZENMETOR.Util.POSLabel posLabel15;
        private ZENMETOR.Util.POSLabel lblJoinedOrders;
        private ZENMETOR.Util.POSLabel posLabel17;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel16;
        private ZENMETOR.Util.POSLabel posLabel18;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private POPs.CustomCtrl.PaymentMethodsRows paymentMethodsRows1;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel lblTotalPayCnt;
        private ZENMETOR.Util.POSLabel lblTotalPayAmt;
        private ZENMETOR.Util.POSLabel posLabel19;
        private ZENMETOR.Util.POSLabel LBLTAX12;
        private ZENMETOR.Util.POSLabel lblTax;
        private ZENMETOR.Util.POSLabel LBLROUND;
        private ZENMETOR.Util.POSLabel posLabel21;
        private ZENMETOR.Util.POSLabel posLabel22;
    }
}
