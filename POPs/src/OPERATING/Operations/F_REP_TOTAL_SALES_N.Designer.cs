namespace POPs.OPERATING.Operations
{
	partial class F_REP_TOTAL_SALES_N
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_TOTAL_SALES_N));
			this.label4 = new ZENMETOR.Util.POSLabel();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.grdProduct = new ZENMETOR.Util.POSGrid();
			this.pnCashOut = new System.Windows.Forms.Panel();
			this.LBLTIP = new ZENMETOR.Util.POSLabel();
			this.posLabel3 = new ZENMETOR.Util.POSLabel();
			this.posLabel4 = new ZENMETOR.Util.POSLabel();
			this.posLabel5 = new ZENMETOR.Util.POSLabel();
			this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
			this.paymentMethodsRows1 = new POPs.CustomCtrl.PaymentMethodsRows();
			this.posPanel1 = new ZENMETOR.Util.POSPanel();
			this.label22 = new ZENMETOR.Util.POSLabel();
			this.LBLTOTCNT = new ZENMETOR.Util.POSLabel();
			this.label12 = new ZENMETOR.Util.POSLabel();
			this.LBLRATE = new ZENMETOR.Util.POSLabel();
			this.LBLTABLE = new ZENMETOR.Util.POSLabel();
			this.LBLPSNDG = new ZENMETOR.Util.POSLabel();
			this.LBLPSN = new ZENMETOR.Util.POSLabel();
			this.label13 = new ZENMETOR.Util.POSLabel();
			this.label14 = new ZENMETOR.Util.POSLabel();
			this.label15 = new ZENMETOR.Util.POSLabel();
			this.label16 = new ZENMETOR.Util.POSLabel();
			this.LBLTBC = new ZENMETOR.Util.POSLabel();
			this.posLabel2 = new ZENMETOR.Util.POSLabel();
			this.LBLROUND = new ZENMETOR.Util.POSLabel();
			this.label21 = new ZENMETOR.Util.POSLabel();
			this.label20 = new ZENMETOR.Util.POSLabel();
			this.LABLE233 = new ZENMETOR.Util.POSLabel();
			this.LBLDCITEM = new ZENMETOR.Util.POSLabel();
			this.LBLDCINAME = new ZENMETOR.Util.POSLabel();
			this.label19 = new ZENMETOR.Util.POSLabel();
			this.label7 = new ZENMETOR.Util.POSLabel();
			this.LBLDCH = new ZENMETOR.Util.POSLabel();
			this.label18 = new ZENMETOR.Util.POSLabel();
			this.label3 = new ZENMETOR.Util.POSLabel();
			this.LBLSCH = new ZENMETOR.Util.POSLabel();
			this.label5 = new ZENMETOR.Util.POSLabel();
			this.label2 = new ZENMETOR.Util.POSLabel();
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.label6 = new ZENMETOR.Util.POSLabel();
			this.label39 = new ZENMETOR.Util.POSLabel();
			this.label40 = new ZENMETOR.Util.POSLabel();
			this.label41 = new ZENMETOR.Util.POSLabel();
			this.label42 = new ZENMETOR.Util.POSLabel();
			this.label43 = new ZENMETOR.Util.POSLabel();
			this.LBLAMT2 = new ZENMETOR.Util.POSLabel();
			this.LBLTAX12 = new ZENMETOR.Util.POSLabel();
			this.LBLDC2 = new ZENMETOR.Util.POSLabel();
			this.LBLALL2 = new ZENMETOR.Util.POSLabel();
			this.lblTax = new ZENMETOR.Util.POSLabel();
			this.label94 = new ZENMETOR.Util.POSLabel();
			this.label95 = new ZENMETOR.Util.POSLabel();
			this.label96 = new ZENMETOR.Util.POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlTopLine = new System.Windows.Forms.Panel();
			this.label17 = new ZENMETOR.Util.POSLabel();
			this.pnTop.SuspendLayout();
			this.pnKeyboard.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdProduct)).BeginInit();
			this.pnCashOut.SuspendLayout();
			this.posTableLayoutPanel1.SuspendLayout();
			this.posPanel1.SuspendLayout();
			this.pnlTopLine.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnRefresh
			// 
			this.btnRefresh.TabStop = false;
			this.btnRefresh.Visible = false;
			// 
			// btnUp
			// 
			this.btnUp.Location = new System.Drawing.Point(3, 131);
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
			this.pnRight.Size = new System.Drawing.Size(65, 513);
			// 
			// pnKeyboard
			// 
			this.pnKeyboard.Location = new System.Drawing.Point(895, 5);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(3, 259);
			this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseClick);
			// 
			// chkGraphicChart
			// 
			this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
			// 
			// btnSendEmail
			// 
			this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
			// 
			// btnFilter
			// 
			this.btnFilter.Visible = true;
			this.btnFilter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFilter_MouseClick);
			// 
			// btnSelectColumns
			// 
			this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Export = false;
			this.label4.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.IsFlexible = false;
			this.label4.Location = new System.Drawing.Point(11, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(637, 32);
			this.label4.TabIndex = 6060;
			this.label4.Tag = "5271";
			this.label4.Text = "Total Sales";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlCenter
			// 
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.grdProduct);
			this.pnlCenter.Controls.Add(this.pnCashOut);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(8, 54);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
			this.pnlCenter.TabIndex = 329;
			this.pnlCenter.WidthPercent = 0;
			// 
			// grdProduct
			// 
			this.grdProduct.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdProduct.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdProduct.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdProduct.BackColor = System.Drawing.Color.White;
			this.grdProduct.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdProduct.BRightSearch = false;
			this.grdProduct.ColumnInfo = resources.GetString("grdProduct.ColumnInfo");
			this.grdProduct.Export = false;
			this.grdProduct.ExtendLastCol = true;
			this.grdProduct.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdProduct.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdProduct.IncludeFilter = false;
			this.grdProduct.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdProduct.Location = new System.Drawing.Point(430, 68);
			this.grdProduct.Margin = new System.Windows.Forms.Padding(0);
			this.grdProduct.Name = "grdProduct";
			this.grdProduct.RowNumber = 0;
			this.grdProduct.Rows.Count = 1;
			this.grdProduct.Rows.DefaultSize = 18;
			this.grdProduct.Rows.MinSize = 30;
			this.grdProduct.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.grdProduct.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdProduct.SheetName = null;
			this.grdProduct.Size = new System.Drawing.Size(505, 630);
			this.grdProduct.StyleInfo = resources.GetString("grdProduct.StyleInfo");
			this.grdProduct.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
			this.grdProduct.TabIndex = 344;
			this.grdProduct.Tag = "5357|5209|1344|1104|1523";
			this.grdProduct.TagEx = null;
			this.grdProduct.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
			this.grdProduct.UseAutoSizeCol = false;
			this.grdProduct.UserData2 = null;
			this.grdProduct.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdProduct.WidthPercent = 0;
			// 
			// pnCashOut
			// 
			this.pnCashOut.AutoScroll = true;
			this.pnCashOut.BackColor = System.Drawing.Color.Azure;
			this.pnCashOut.Controls.Add(this.LBLTIP);
			this.pnCashOut.Controls.Add(this.posLabel3);
			this.pnCashOut.Controls.Add(this.posLabel4);
			this.pnCashOut.Controls.Add(this.posLabel5);
			this.pnCashOut.Controls.Add(this.posTableLayoutPanel1);
			this.pnCashOut.Controls.Add(this.LBLTBC);
			this.pnCashOut.Controls.Add(this.posLabel2);
			this.pnCashOut.Controls.Add(this.LBLROUND);
			this.pnCashOut.Controls.Add(this.label21);
			this.pnCashOut.Controls.Add(this.label20);
			this.pnCashOut.Controls.Add(this.LABLE233);
			this.pnCashOut.Controls.Add(this.LBLDCITEM);
			this.pnCashOut.Controls.Add(this.LBLDCINAME);
			this.pnCashOut.Controls.Add(this.label19);
			this.pnCashOut.Controls.Add(this.label7);
			this.pnCashOut.Controls.Add(this.LBLDCH);
			this.pnCashOut.Controls.Add(this.label18);
			this.pnCashOut.Controls.Add(this.label3);
			this.pnCashOut.Controls.Add(this.LBLSCH);
			this.pnCashOut.Controls.Add(this.label5);
			this.pnCashOut.Controls.Add(this.label2);
			this.pnCashOut.Controls.Add(this.label1);
			this.pnCashOut.Controls.Add(this.label6);
			this.pnCashOut.Controls.Add(this.label39);
			this.pnCashOut.Controls.Add(this.label40);
			this.pnCashOut.Controls.Add(this.label41);
			this.pnCashOut.Controls.Add(this.label42);
			this.pnCashOut.Controls.Add(this.label43);
			this.pnCashOut.Controls.Add(this.LBLAMT2);
			this.pnCashOut.Controls.Add(this.LBLTAX12);
			this.pnCashOut.Controls.Add(this.LBLDC2);
			this.pnCashOut.Controls.Add(this.LBLALL2);
			this.pnCashOut.Controls.Add(this.lblTax);
			this.pnCashOut.Controls.Add(this.label94);
			this.pnCashOut.Controls.Add(this.label95);
			this.pnCashOut.Controls.Add(this.label96);
			this.pnCashOut.Location = new System.Drawing.Point(4, 68);
			this.pnCashOut.Margin = new System.Windows.Forms.Padding(0);
			this.pnCashOut.Name = "pnCashOut";
			this.pnCashOut.Size = new System.Drawing.Size(420, 630);
			this.pnCashOut.TabIndex = 337;
			// 
			// LBLTIP
			// 
			this.LBLTIP.BackColor = System.Drawing.Color.Azure;
			this.LBLTIP.Export = false;
			this.LBLTIP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLTIP.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLTIP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLTIP.IsFlexible = false;
			this.LBLTIP.Location = new System.Drawing.Point(252, 262);
			this.LBLTIP.Name = "LBLTIP";
			this.LBLTIP.Size = new System.Drawing.Size(139, 18);
			this.LBLTIP.TabIndex = 89;
			this.LBLTIP.Text = "0.00";
			this.LBLTIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// posLabel3
			// 
			this.posLabel3.AutoSize = true;
			this.posLabel3.Export = false;
			this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.posLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.posLabel3.IsFlexible = false;
			this.posLabel3.Location = new System.Drawing.Point(10, 261);
			this.posLabel3.Name = "posLabel3";
			this.posLabel3.Size = new System.Drawing.Size(17, 16);
			this.posLabel3.TabIndex = 92;
			this.posLabel3.Tag = "";
			this.posLabel3.Text = "F.";
			this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel4
			// 
			this.posLabel4.AutoSize = true;
			this.posLabel4.Export = false;
			this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.posLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.posLabel4.IsFlexible = false;
			this.posLabel4.Location = new System.Drawing.Point(32, 262);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new System.Drawing.Size(60, 16);
			this.posLabel4.TabIndex = 90;
			this.posLabel4.Tag = "5257";
			this.posLabel4.Text = "Gratuity";
			this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel5
			// 
			this.posLabel5.BackColor = System.Drawing.Color.Black;
			this.posLabel5.Export = false;
			this.posLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.posLabel5.IsFlexible = false;
			this.posLabel5.Location = new System.Drawing.Point(9, 253);
			this.posLabel5.Name = "posLabel5";
			this.posLabel5.Size = new System.Drawing.Size(384, 1);
			this.posLabel5.TabIndex = 91;
			this.posLabel5.Text = "____________________________________________________________";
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
			this.posTableLayoutPanel1.Location = new System.Drawing.Point(6, 324);
			this.posTableLayoutPanel1.MaximumSize = new System.Drawing.Size(391, 0);
			this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
			this.posTableLayoutPanel1.RowCount = 2;
			this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.posTableLayoutPanel1.Size = new System.Drawing.Size(391, 180);
			this.posTableLayoutPanel1.TabIndex = 88;
			// 
			// paymentMethodsRows1
			// 
			this.paymentMethodsRows1.AutoSize = true;
			this.paymentMethodsRows1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.paymentMethodsRows1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paymentMethodsRows1.Location = new System.Drawing.Point(3, 3);
			this.paymentMethodsRows1.Name = "paymentMethodsRows1";
			this.paymentMethodsRows1.Size = new System.Drawing.Size(385, 34);
			this.paymentMethodsRows1.TabIndex = 86;
			// 
			// posPanel1
			// 
			this.posPanel1.ColumnsPerRow = 0;
			this.posPanel1.Controls.Add(this.label22);
			this.posPanel1.Controls.Add(this.LBLTOTCNT);
			this.posPanel1.Controls.Add(this.label12);
			this.posPanel1.Controls.Add(this.LBLRATE);
			this.posPanel1.Controls.Add(this.LBLTABLE);
			this.posPanel1.Controls.Add(this.LBLPSNDG);
			this.posPanel1.Controls.Add(this.LBLPSN);
			this.posPanel1.Controls.Add(this.label13);
			this.posPanel1.Controls.Add(this.label14);
			this.posPanel1.Controls.Add(this.label15);
			this.posPanel1.Controls.Add(this.label16);
			this.posPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.posPanel1.Export = false;
			this.posPanel1.Location = new System.Drawing.Point(3, 43);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Row = 0;
			this.posPanel1.Size = new System.Drawing.Size(385, 134);
			this.posPanel1.TabIndex = 87;
			this.posPanel1.WidthPercent = 0;
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.Black;
			this.label22.Export = false;
			this.label22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label22.IsFlexible = false;
			this.label22.Location = new System.Drawing.Point(0, 3);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(384, 1);
			this.label22.TabIndex = 87;
			this.label22.Text = "____________________________________________________________";
			// 
			// LBLTOTCNT
			// 
			this.LBLTOTCNT.BackColor = System.Drawing.Color.Azure;
			this.LBLTOTCNT.Export = false;
			this.LBLTOTCNT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLTOTCNT.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLTOTCNT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLTOTCNT.IsFlexible = false;
			this.LBLTOTCNT.Location = new System.Drawing.Point(243, 9);
			this.LBLTOTCNT.Name = "LBLTOTCNT";
			this.LBLTOTCNT.Size = new System.Drawing.Size(139, 18);
			this.LBLTOTCNT.TabIndex = 77;
			this.LBLTOTCNT.Text = "0.00";
			this.LBLTOTCNT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Export = false;
			this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label12.IsFlexible = false;
			this.label12.Location = new System.Drawing.Point(7, 9);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(110, 16);
			this.label12.TabIndex = 78;
			this.label12.Tag = "5296";
			this.label12.Text = "Number of sales";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LBLRATE
			// 
			this.LBLRATE.BackColor = System.Drawing.Color.Azure;
			this.LBLRATE.Export = false;
			this.LBLRATE.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLRATE.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLRATE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLRATE.IsFlexible = false;
			this.LBLRATE.Location = new System.Drawing.Point(243, 101);
			this.LBLRATE.Name = "LBLRATE";
			this.LBLRATE.Size = new System.Drawing.Size(139, 18);
			this.LBLRATE.TabIndex = 79;
			this.LBLRATE.Text = "0.00";
			this.LBLRATE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LBLTABLE
			// 
			this.LBLTABLE.BackColor = System.Drawing.Color.Azure;
			this.LBLTABLE.Export = false;
			this.LBLTABLE.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLTABLE.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLTABLE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLTABLE.IsFlexible = false;
			this.LBLTABLE.Location = new System.Drawing.Point(243, 78);
			this.LBLTABLE.Name = "LBLTABLE";
			this.LBLTABLE.Size = new System.Drawing.Size(139, 18);
			this.LBLTABLE.TabIndex = 80;
			this.LBLTABLE.Text = "0.00";
			this.LBLTABLE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LBLPSNDG
			// 
			this.LBLPSNDG.BackColor = System.Drawing.Color.Azure;
			this.LBLPSNDG.Export = false;
			this.LBLPSNDG.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLPSNDG.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLPSNDG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLPSNDG.IsFlexible = false;
			this.LBLPSNDG.Location = new System.Drawing.Point(243, 55);
			this.LBLPSNDG.Name = "LBLPSNDG";
			this.LBLPSNDG.Size = new System.Drawing.Size(139, 18);
			this.LBLPSNDG.TabIndex = 81;
			this.LBLPSNDG.Text = "0.00";
			this.LBLPSNDG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LBLPSN
			// 
			this.LBLPSN.BackColor = System.Drawing.Color.Azure;
			this.LBLPSN.Export = false;
			this.LBLPSN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLPSN.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLPSN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLPSN.IsFlexible = false;
			this.LBLPSN.Location = new System.Drawing.Point(243, 32);
			this.LBLPSN.Name = "LBLPSN";
			this.LBLPSN.Size = new System.Drawing.Size(139, 18);
			this.LBLPSN.TabIndex = 82;
			this.LBLPSN.Text = "0.00";
			this.LBLPSN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Export = false;
			this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label13.IsFlexible = false;
			this.label13.Location = new System.Drawing.Point(7, 32);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(121, 16);
			this.label13.TabIndex = 86;
			this.label13.Tag = "5297";
			this.label13.Text = "number of guests";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Export = false;
			this.label14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label14.IsFlexible = false;
			this.label14.Location = new System.Drawing.Point(7, 55);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(193, 16);
			this.label14.TabIndex = 85;
			this.label14.Tag = "1913";
			this.label14.Text = "Average Amount per Person";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Export = false;
			this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label15.IsFlexible = false;
			this.label15.Location = new System.Drawing.Point(7, 78);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(168, 16);
			this.label15.TabIndex = 84;
			this.label15.Tag = "2332";
			this.label15.Text = "Number of Tables Served";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Export = false;
			this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label16.IsFlexible = false;
			this.label16.Location = new System.Drawing.Point(7, 101);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(137, 16);
			this.label16.TabIndex = 83;
			this.label16.Tag = "5298";
			this.label16.Text = "number of rotations";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LBLTBC
			// 
			this.LBLTBC.BackColor = System.Drawing.Color.Azure;
			this.LBLTBC.Export = false;
			this.LBLTBC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLTBC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLTBC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLTBC.IsFlexible = false;
			this.LBLTBC.Location = new System.Drawing.Point(253, 195);
			this.LBLTBC.Name = "LBLTBC";
			this.LBLTBC.Size = new System.Drawing.Size(139, 18);
			this.LBLTBC.TabIndex = 84;
			this.LBLTBC.Text = "0.00";
			this.LBLTBC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// posLabel2
			// 
			this.posLabel2.AutoSize = true;
			this.posLabel2.Export = false;
			this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.posLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.posLabel2.IsFlexible = false;
			this.posLabel2.Location = new System.Drawing.Point(35, 195);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new System.Drawing.Size(91, 16);
			this.posLabel2.TabIndex = 85;
			this.posLabel2.Tag = "6631";
			this.posLabel2.Text = "Table Charge";
			this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LBLROUND
			// 
			this.LBLROUND.BackColor = System.Drawing.Color.Azure;
			this.LBLROUND.Export = false;
			this.LBLROUND.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLROUND.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLROUND.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLROUND.IsFlexible = false;
			this.LBLROUND.Location = new System.Drawing.Point(252, 228);
			this.LBLROUND.Name = "LBLROUND";
			this.LBLROUND.Size = new System.Drawing.Size(139, 18);
			this.LBLROUND.TabIndex = 15;
			this.LBLROUND.Text = "0.00";
			this.LBLROUND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Export = false;
			this.label21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label21.IsFlexible = false;
			this.label21.Location = new System.Drawing.Point(10, 227);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(18, 16);
			this.label21.TabIndex = 80;
			this.label21.Tag = "";
			this.label21.Text = "E.";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.Black;
			this.label20.Export = false;
			this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label20.IsFlexible = false;
			this.label20.Location = new System.Drawing.Point(9, 320);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(384, 1);
			this.label20.TabIndex = 79;
			this.label20.Text = "____________________________________________________________";
			// 
			// LABLE233
			// 
			this.LABLE233.AutoSize = true;
			this.LABLE233.Export = false;
			this.LABLE233.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.LABLE233.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LABLE233.IsFlexible = false;
			this.LABLE233.Location = new System.Drawing.Point(32, 228);
			this.LABLE233.Name = "LABLE233";
			this.LABLE233.Size = new System.Drawing.Size(71, 16);
			this.LABLE233.TabIndex = 37;
			this.LABLE233.Tag = "8151";
			this.LABLE233.Text = "Round Off";
			this.LABLE233.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LBLDCITEM
			// 
			this.LBLDCITEM.BackColor = System.Drawing.Color.Azure;
			this.LBLDCITEM.Export = false;
			this.LBLDCITEM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLDCITEM.ForeColor = System.Drawing.Color.OrangeRed;
			this.LBLDCITEM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLDCITEM.IsFlexible = false;
			this.LBLDCITEM.Location = new System.Drawing.Point(253, 40);
			this.LBLDCITEM.Name = "LBLDCITEM";
			this.LBLDCITEM.Size = new System.Drawing.Size(139, 18);
			this.LBLDCITEM.TabIndex = 78;
			this.LBLDCITEM.Text = "(0.00)";
			this.LBLDCITEM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LBLDCINAME
			// 
			this.LBLDCINAME.AutoSize = true;
			this.LBLDCINAME.Export = false;
			this.LBLDCINAME.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.LBLDCINAME.ForeColor = System.Drawing.Color.OrangeRed;
			this.LBLDCINAME.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLDCINAME.IsFlexible = false;
			this.LBLDCINAME.Location = new System.Drawing.Point(35, 42);
			this.LBLDCINAME.Name = "LBLDCINAME";
			this.LBLDCINAME.Size = new System.Drawing.Size(109, 16);
			this.LBLDCINAME.TabIndex = 77;
			this.LBLDCINAME.Tag = "5443";
			this.LBLDCINAME.Text = "(Item Discount)";
			this.LBLDCINAME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Black;
			this.label19.Export = false;
			this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label19.IsFlexible = false;
			this.label19.Location = new System.Drawing.Point(9, 286);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(384, 1);
			this.label19.TabIndex = 73;
			this.label19.Text = "____________________________________________________________";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Black;
			this.label7.Export = false;
			this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label7.IsFlexible = false;
			this.label7.Location = new System.Drawing.Point(9, 220);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(384, 1);
			this.label7.TabIndex = 72;
			this.label7.Text = "____________________________________________________________";
			// 
			// LBLDCH
			// 
			this.LBLDCH.BackColor = System.Drawing.Color.Azure;
			this.LBLDCH.Export = false;
			this.LBLDCH.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLDCH.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLDCH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLDCH.IsFlexible = false;
			this.LBLDCH.Location = new System.Drawing.Point(253, 172);
			this.LBLDCH.Name = "LBLDCH";
			this.LBLDCH.Size = new System.Drawing.Size(139, 18);
			this.LBLDCH.TabIndex = 70;
			this.LBLDCH.Text = "0.00";
			this.LBLDCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Export = false;
			this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label18.IsFlexible = false;
			this.label18.Location = new System.Drawing.Point(35, 172);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(110, 16);
			this.label18.TabIndex = 71;
			this.label18.Tag = "1517";
			this.label18.Text = "Delivery Charge";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Export = false;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.IsFlexible = false;
			this.label3.Location = new System.Drawing.Point(11, 148);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(20, 16);
			this.label3.TabIndex = 69;
			this.label3.Tag = "";
			this.label3.Text = "D.";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LBLSCH
			// 
			this.LBLSCH.BackColor = System.Drawing.Color.Azure;
			this.LBLSCH.Export = false;
			this.LBLSCH.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLSCH.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLSCH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLSCH.IsFlexible = false;
			this.LBLSCH.Location = new System.Drawing.Point(253, 148);
			this.LBLSCH.Name = "LBLSCH";
			this.LBLSCH.Size = new System.Drawing.Size(139, 18);
			this.LBLSCH.TabIndex = 67;
			this.LBLSCH.Text = "0.00";
			this.LBLSCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Export = false;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label5.IsFlexible = false;
			this.label5.Location = new System.Drawing.Point(35, 148);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(74, 16);
			this.label5.TabIndex = 68;
			this.label5.Tag = "1376";
			this.label5.Text = "Surcharge";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Black;
			this.label2.Export = false;
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.IsFlexible = false;
			this.label2.Location = new System.Drawing.Point(9, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(384, 1);
			this.label2.TabIndex = 66;
			this.label2.Text = "____________________________________________________________";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.Export = false;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.IsFlexible = false;
			this.label1.Location = new System.Drawing.Point(9, 99);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(384, 1);
			this.label1.TabIndex = 65;
			this.label1.Text = "____________________________________________________________";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Black;
			this.label6.Export = false;
			this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label6.IsFlexible = false;
			this.label6.Location = new System.Drawing.Point(8, 64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(384, 1);
			this.label6.TabIndex = 64;
			this.label6.Text = "____________________________________________________________";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Export = false;
			this.label39.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label39.IsFlexible = false;
			this.label39.Location = new System.Drawing.Point(134, 296);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(132, 16);
			this.label39.TabIndex = 61;
			this.label39.Tag = "";
			this.label39.Text = "(A + B + D + E - C)";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Export = false;
			this.label40.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label40.IsFlexible = false;
			this.label40.Location = new System.Drawing.Point(10, 296);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(19, 16);
			this.label40.TabIndex = 56;
			this.label40.Tag = "";
			this.label40.Text = "G.";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Export = false;
			this.label41.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label41.IsFlexible = false;
			this.label41.Location = new System.Drawing.Point(11, 110);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(19, 16);
			this.label41.TabIndex = 57;
			this.label41.Tag = "";
			this.label41.Text = "C.";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Export = false;
			this.label42.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label42.IsFlexible = false;
			this.label42.Location = new System.Drawing.Point(11, 73);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(19, 16);
			this.label42.TabIndex = 58;
			this.label42.Tag = "";
			this.label42.Text = "B.";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Export = false;
			this.label43.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label43.IsFlexible = false;
			this.label43.Location = new System.Drawing.Point(11, 20);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(21, 16);
			this.label43.TabIndex = 59;
			this.label43.Tag = "";
			this.label43.Text = "A.";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LBLAMT2
			// 
			this.LBLAMT2.BackColor = System.Drawing.Color.Azure;
			this.LBLAMT2.Export = false;
			this.LBLAMT2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLAMT2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLAMT2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLAMT2.IsFlexible = false;
			this.LBLAMT2.Location = new System.Drawing.Point(252, 295);
			this.LBLAMT2.Name = "LBLAMT2";
			this.LBLAMT2.Size = new System.Drawing.Size(139, 18);
			this.LBLAMT2.TabIndex = 45;
			this.LBLAMT2.Text = "0.00";
			this.LBLAMT2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LBLTAX12
			// 
			this.LBLTAX12.BackColor = System.Drawing.Color.Azure;
			this.LBLTAX12.Export = false;
			this.LBLTAX12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLTAX12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLTAX12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLTAX12.IsFlexible = false;
			this.LBLTAX12.Location = new System.Drawing.Point(253, 73);
			this.LBLTAX12.Name = "LBLTAX12";
			this.LBLTAX12.Size = new System.Drawing.Size(139, 18);
			this.LBLTAX12.TabIndex = 17;
			this.LBLTAX12.Text = "0.00";
			this.LBLTAX12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LBLDC2
			// 
			this.LBLDC2.BackColor = System.Drawing.Color.Azure;
			this.LBLDC2.Export = false;
			this.LBLDC2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLDC2.ForeColor = System.Drawing.Color.OrangeRed;
			this.LBLDC2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLDC2.IsFlexible = false;
			this.LBLDC2.Location = new System.Drawing.Point(253, 110);
			this.LBLDC2.Name = "LBLDC2";
			this.LBLDC2.Size = new System.Drawing.Size(139, 18);
			this.LBLDC2.TabIndex = 19;
			this.LBLDC2.Text = "0.00";
			this.LBLDC2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LBLALL2
			// 
			this.LBLALL2.BackColor = System.Drawing.Color.Azure;
			this.LBLALL2.Export = false;
			this.LBLALL2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LBLALL2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LBLALL2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LBLALL2.IsFlexible = false;
			this.LBLALL2.Location = new System.Drawing.Point(253, 20);
			this.LBLALL2.Name = "LBLALL2";
			this.LBLALL2.Size = new System.Drawing.Size(139, 18);
			this.LBLALL2.TabIndex = 20;
			this.LBLALL2.Text = "0.00";
			this.LBLALL2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTax
			// 
			this.lblTax.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTax.Export = false;
			this.lblTax.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTax.IsFlexible = false;
			this.lblTax.Location = new System.Drawing.Point(35, 65);
			this.lblTax.Name = "lblTax";
			this.lblTax.Size = new System.Drawing.Size(212, 35);
			this.lblTax.TabIndex = 39;
			this.lblTax.Tag = "1360";
			this.lblTax.Text = "Tax";
			this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTax.Click += new System.EventHandler(this.lblTax_Click);
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Export = false;
			this.label94.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label94.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label94.IsFlexible = false;
			this.label94.Location = new System.Drawing.Point(34, 296);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(94, 16);
			this.label94.TabIndex = 40;
			this.label94.Tag = "1868";
			this.label94.Text = "Total Amount";
			this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Export = false;
			this.label95.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label95.ForeColor = System.Drawing.Color.OrangeRed;
			this.label95.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label95.IsFlexible = false;
			this.label95.Location = new System.Drawing.Point(35, 110);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(63, 16);
			this.label95.TabIndex = 41;
			this.label95.Tag = "1612";
			this.label95.Text = "Discount";
			this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Export = false;
			this.label96.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label96.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label96.IsFlexible = false;
			this.label96.Location = new System.Drawing.Point(35, 20);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(67, 16);
			this.label96.TabIndex = 42;
			this.label96.Tag = "5461";
			this.label96.Text = "Net Sales";
			this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.btnClose.TabIndex = 479;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlTopLine
			// 
			this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
			this.pnlTopLine.Controls.Add(this.btnClose);
			this.pnlTopLine.Controls.Add(this.label17);
			this.pnlTopLine.Controls.Add(this.label4);
			this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
			this.pnlTopLine.Name = "pnlTopLine";
			this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
			this.pnlTopLine.TabIndex = 20052;
			// 
			// label17
			// 
			this.label17.Export = false;
			this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
			this.label17.IsFlexible = false;
			this.label17.Location = new System.Drawing.Point(963, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(1, 43);
			this.label17.TabIndex = 205;
			// 
			// F_REP_TOTAL_SALES_N
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.ControlBox = false;
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.pnlTopLine);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "F_REP_TOTAL_SALES_N";
			this.Load += new System.EventHandler(this.F_OPER_CASHOUT_N_Load);
			this.Controls.SetChildIndex(this.pnKeyboard, 0);
			this.Controls.SetChildIndex(this.pnlTopLine, 0);
			this.Controls.SetChildIndex(this.pnlCenter, 0);
			this.Controls.SetChildIndex(this.pnTop, 0);
			this.Controls.SetChildIndex(this.pnRight, 0);
			this.pnTop.ResumeLayout(false);
			this.pnTop.PerformLayout();
			this.pnKeyboard.ResumeLayout(false);
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdProduct)).EndInit();
			this.pnCashOut.ResumeLayout(false);
			this.pnCashOut.PerformLayout();
			this.posTableLayoutPanel1.ResumeLayout(false);
			this.posTableLayoutPanel1.PerformLayout();
			this.posPanel1.ResumeLayout(false);
			this.posPanel1.PerformLayout();
			this.pnlTopLine.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private ZENMETOR.Util.POSLabel label4;
		private ZENMETOR.Util.POSPanel pnlCenter;
		private System.Windows.Forms.Panel pnCashOut;
		private ZENMETOR.Util.POSLabel LBLDCITEM;
		private ZENMETOR.Util.POSLabel LBLDCINAME;
		private ZENMETOR.Util.POSLabel label19;
		private ZENMETOR.Util.POSLabel label7;
		private ZENMETOR.Util.POSLabel LBLDCH;
		private ZENMETOR.Util.POSLabel label18;
		private ZENMETOR.Util.POSLabel label3;
		private ZENMETOR.Util.POSLabel LBLSCH;
		private ZENMETOR.Util.POSLabel label5;
		private ZENMETOR.Util.POSLabel label2;
		private ZENMETOR.Util.POSLabel label1;
		private ZENMETOR.Util.POSLabel label6;
		private ZENMETOR.Util.POSLabel label39;
		private ZENMETOR.Util.POSLabel label40;
		private ZENMETOR.Util.POSLabel label41;
		private ZENMETOR.Util.POSLabel label42;
		private ZENMETOR.Util.POSLabel label43;
		private ZENMETOR.Util.POSLabel LBLAMT2;
		private ZENMETOR.Util.POSLabel LBLROUND;
		private ZENMETOR.Util.POSLabel LBLTAX12;
		private ZENMETOR.Util.POSLabel LBLDC2;
		private ZENMETOR.Util.POSLabel LBLALL2;
		private ZENMETOR.Util.POSLabel LABLE233;
		private ZENMETOR.Util.POSLabel lblTax;
		private ZENMETOR.Util.POSLabel label94;
		private ZENMETOR.Util.POSLabel label95;
		private ZENMETOR.Util.POSLabel label96;
		private ZENMETOR.Util.POSGrid grdProduct;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private System.Windows.Forms.Panel pnlTopLine;
		private ZENMETOR.Util.POSLabel label17;
		private ZENMETOR.Util.POSLabel label20;
		private ZENMETOR.Util.POSLabel label21;
		private ZENMETOR.Util.POSLabel LBLTBC;
		private ZENMETOR.Util.POSLabel posLabel2;
		private ZENMETOR.Util.POSPanel posPanel1;
		private ZENMETOR.Util.POSLabel label22;
		private ZENMETOR.Util.POSLabel LBLTOTCNT;
		private ZENMETOR.Util.POSLabel label12;
		private ZENMETOR.Util.POSLabel LBLRATE;
		private ZENMETOR.Util.POSLabel LBLTABLE;
		private ZENMETOR.Util.POSLabel LBLPSNDG;
		private ZENMETOR.Util.POSLabel LBLPSN;
		private ZENMETOR.Util.POSLabel label13;
		private ZENMETOR.Util.POSLabel label14;
		private ZENMETOR.Util.POSLabel label15;
		private ZENMETOR.Util.POSLabel label16;
		private POPs.CustomCtrl.PaymentMethodsRows paymentMethodsRows1;
		private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
		private ZENMETOR.Util.POSLabel LBLTIP;
		private ZENMETOR.Util.POSLabel posLabel3;
		private ZENMETOR.Util.POSLabel posLabel4;
		private ZENMETOR.Util.POSLabel posLabel5;
	}
}
