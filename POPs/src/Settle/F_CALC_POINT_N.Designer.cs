namespace POPs.Settle
{
	partial class F_CALC_POINT_N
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CALC_POINT_N));
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.btnViewItems = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.posLabel14 = new ZENMETOR.Util.POSLabel();
			this.posLabel15 = new ZENMETOR.Util.POSLabel();
			this.lblFinalPoint = new ZENMETOR.Util.POSLabel();
			this.posLabel13 = new ZENMETOR.Util.POSLabel();
			this.posLabel12 = new ZENMETOR.Util.POSLabel();
			this.posLabel11 = new ZENMETOR.Util.POSLabel();
			this.posLabel10 = new ZENMETOR.Util.POSLabel();
			this.posLabel9 = new ZENMETOR.Util.POSLabel();
			this.posLabel8 = new ZENMETOR.Util.POSLabel();
			this.posLabel6 = new ZENMETOR.Util.POSLabel();
			this.posLabel5 = new ZENMETOR.Util.POSLabel();
			this.lbltPoint = new ZENMETOR.Util.POSLabel();
			this.lblPHONE = new ZENMETOR.Util.POSLabel();
			this.lblMemname = new ZENMETOR.Util.POSLabel();
			this.posLabel3 = new ZENMETOR.Util.POSLabel();
			this.txtCardNO = new ZENMETOR.Util.POSTextBox();
			this.btnConfirm = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.txtRECV = new ZENMETOR.Util.POSMaskEdit();
			this.posLabel7 = new ZENMETOR.Util.POSLabel();
			this.posLabel4 = new ZENMETOR.Util.POSLabel();
			this.lblOrgBal = new ZENMETOR.Util.POSLabel();
			this.posLabel2 = new ZENMETOR.Util.POSLabel();
			this.posLabel1 = new ZENMETOR.Util.POSLabel();
			this.u_BAS_NUMLOCK_N1 = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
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
			this.posPanel11 = new ZENMETOR.Util.POSPanel();
			this.lblMessage = new ZENMETOR.Util.POSLabel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.posPanel13 = new ZENMETOR.Util.POSPanel();
			this.posPanel12 = new ZENMETOR.Util.POSPanel();
			this.flowLayoutPanel1.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			this.posPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(661, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(42, 42);
			this.btnClose.TabIndex = 115;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel1.Controls.Add(this.lbl_FCaption);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 6);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(507, 24);
			this.flowLayoutPanel1.TabIndex = 114;
			// 
			// lbl_FCaption
			// 
			this.lbl_FCaption.AutoSize = true;
			this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
			this.lbl_FCaption.Export = false;
			this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
			this.lbl_FCaption.IsFlexible = false;
			this.lbl_FCaption.Location = new System.Drawing.Point(3, 0);
			this.lbl_FCaption.Name = "lbl_FCaption";
			this.lbl_FCaption.Size = new System.Drawing.Size(76, 29);
			this.lbl_FCaption.TabIndex = 4;
			this.lbl_FCaption.Tag = "5066";
			this.lbl_FCaption.Text = "Point";
			this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCenter.BackColor = System.Drawing.Color.White;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.btnViewItems);
			this.pnlCenter.Controls.Add(this.posLabel14);
			this.pnlCenter.Controls.Add(this.posLabel15);
			this.pnlCenter.Controls.Add(this.lblFinalPoint);
			this.pnlCenter.Controls.Add(this.posLabel13);
			this.pnlCenter.Controls.Add(this.posLabel12);
			this.pnlCenter.Controls.Add(this.posLabel11);
			this.pnlCenter.Controls.Add(this.posLabel10);
			this.pnlCenter.Controls.Add(this.posLabel9);
			this.pnlCenter.Controls.Add(this.posLabel8);
			this.pnlCenter.Controls.Add(this.posLabel6);
			this.pnlCenter.Controls.Add(this.posLabel5);
			this.pnlCenter.Controls.Add(this.lbltPoint);
			this.pnlCenter.Controls.Add(this.lblPHONE);
			this.pnlCenter.Controls.Add(this.lblMemname);
			this.pnlCenter.Controls.Add(this.posLabel3);
			this.pnlCenter.Controls.Add(this.txtCardNO);
			this.pnlCenter.Controls.Add(this.btnConfirm);
			this.pnlCenter.Controls.Add(this.txtRECV);
			this.pnlCenter.Controls.Add(this.posLabel7);
			this.pnlCenter.Controls.Add(this.posLabel4);
			this.pnlCenter.Controls.Add(this.lblOrgBal);
			this.pnlCenter.Controls.Add(this.posLabel2);
			this.pnlCenter.Controls.Add(this.posLabel1);
			this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(9, 44);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(689, 374);
			this.pnlCenter.TabIndex = 116;
			this.pnlCenter.WidthPercent = 0;
			// 
			// btnViewItems
			// 
			this.btnViewItems.BackColor = System.Drawing.Color.Transparent;
			this.btnViewItems.BackgroundImage = NResource._1btnON_116x58;
			this.btnViewItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnViewItems.DisableForeColor = System.Drawing.Color.White;
			this.btnViewItems.DisableImage = NResource._1btnOFF_116x58;
			this.btnViewItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnViewItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnViewItems.LanguageID = "8467";
			this.btnViewItems.Location = new System.Drawing.Point(30, 157);
			this.btnViewItems.MouseDownForeColor = System.Drawing.Color.White;
			this.btnViewItems.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnViewItems.Name = "btnViewItems";
			this.btnViewItems.Size = new System.Drawing.Size(132, 62);
			this.btnViewItems.TabIndex = 314;
			this.btnViewItems.Text = "Display items";
			this.btnViewItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnViewItems.Click += new System.EventHandler(this.btnViewItems_Click);
			// 
			// posLabel14
			// 
			this.posLabel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel14.Export = false;
			this.posLabel14.IsFlexible = false;
			this.posLabel14.Location = new System.Drawing.Point(23, 322);
			this.posLabel14.Name = "posLabel14";
			this.posLabel14.Size = new System.Drawing.Size(390, 1);
			this.posLabel14.TabIndex = 313;
			// 
			// posLabel15
			// 
			this.posLabel15.AutoSize = true;
			this.posLabel15.Export = false;
			this.posLabel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.posLabel15.ForeColor = System.Drawing.Color.Navy;
			this.posLabel15.IsFlexible = false;
			this.posLabel15.Location = new System.Drawing.Point(27, 334);
			this.posLabel15.Name = "posLabel15";
			this.posLabel15.Size = new System.Drawing.Size(71, 14);
			this.posLabel15.TabIndex = 312;
			this.posLabel15.Tag = "1782";
			this.posLabel15.Text = "Final point";
			// 
			// lblFinalPoint
			// 
			this.lblFinalPoint.BackColor = System.Drawing.Color.White;
			this.lblFinalPoint.Export = false;
			this.lblFinalPoint.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFinalPoint.ForeColor = System.Drawing.Color.Maroon;
			this.lblFinalPoint.IsFlexible = false;
			this.lblFinalPoint.Location = new System.Drawing.Point(181, 324);
			this.lblFinalPoint.Name = "lblFinalPoint";
			this.lblFinalPoint.Size = new System.Drawing.Size(232, 30);
			this.lblFinalPoint.TabIndex = 311;
			this.lblFinalPoint.Text = "0";
			this.lblFinalPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// posLabel13
			// 
			this.posLabel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel13.Export = false;
			this.posLabel13.IsFlexible = false;
			this.posLabel13.Location = new System.Drawing.Point(23, 355);
			this.posLabel13.Name = "posLabel13";
			this.posLabel13.Size = new System.Drawing.Size(390, 1);
			this.posLabel13.TabIndex = 310;
			// 
			// posLabel12
			// 
			this.posLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel12.Export = false;
			this.posLabel12.IsFlexible = false;
			this.posLabel12.Location = new System.Drawing.Point(23, 222);
			this.posLabel12.Name = "posLabel12";
			this.posLabel12.Size = new System.Drawing.Size(390, 1);
			this.posLabel12.TabIndex = 309;
			// 
			// posLabel11
			// 
			this.posLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel11.Export = false;
			this.posLabel11.IsFlexible = false;
			this.posLabel11.Location = new System.Drawing.Point(23, 288);
			this.posLabel11.Name = "posLabel11";
			this.posLabel11.Size = new System.Drawing.Size(390, 1);
			this.posLabel11.TabIndex = 308;
			// 
			// posLabel10
			// 
			this.posLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel10.Export = false;
			this.posLabel10.IsFlexible = false;
			this.posLabel10.Location = new System.Drawing.Point(23, 255);
			this.posLabel10.Name = "posLabel10";
			this.posLabel10.Size = new System.Drawing.Size(390, 1);
			this.posLabel10.TabIndex = 307;
			// 
			// posLabel9
			// 
			this.posLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel9.Export = false;
			this.posLabel9.IsFlexible = false;
			this.posLabel9.Location = new System.Drawing.Point(23, 141);
			this.posLabel9.Name = "posLabel9";
			this.posLabel9.Size = new System.Drawing.Size(390, 1);
			this.posLabel9.TabIndex = 306;
			// 
			// posLabel8
			// 
			this.posLabel8.AutoSize = true;
			this.posLabel8.Export = false;
			this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.posLabel8.ForeColor = System.Drawing.Color.Navy;
			this.posLabel8.IsFlexible = false;
			this.posLabel8.Location = new System.Drawing.Point(27, 300);
			this.posLabel8.Name = "posLabel8";
			this.posLabel8.Size = new System.Drawing.Size(97, 14);
			this.posLabel8.TabIndex = 118;
			this.posLabel8.Tag = "8692";
			this.posLabel8.Text = "Current Points";
			// 
			// posLabel6
			// 
			this.posLabel6.AutoSize = true;
			this.posLabel6.Export = false;
			this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.posLabel6.ForeColor = System.Drawing.Color.Navy;
			this.posLabel6.IsFlexible = false;
			this.posLabel6.Location = new System.Drawing.Point(27, 267);
			this.posLabel6.Name = "posLabel6";
			this.posLabel6.Size = new System.Drawing.Size(99, 14);
			this.posLabel6.TabIndex = 117;
			this.posLabel6.Tag = "1287";
			this.posLabel6.Text = "Contact Phone";
			// 
			// posLabel5
			// 
			this.posLabel5.AutoSize = true;
			this.posLabel5.Export = false;
			this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.posLabel5.ForeColor = System.Drawing.Color.Navy;
			this.posLabel5.IsFlexible = false;
			this.posLabel5.Location = new System.Drawing.Point(27, 233);
			this.posLabel5.Name = "posLabel5";
			this.posLabel5.Size = new System.Drawing.Size(93, 14);
			this.posLabel5.TabIndex = 116;
			this.posLabel5.Tag = "1608";
			this.posLabel5.Text = "Member Name";
			// 
			// lbltPoint
			// 
			this.lbltPoint.BackColor = System.Drawing.Color.White;
			this.lbltPoint.Export = false;
			this.lbltPoint.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbltPoint.ForeColor = System.Drawing.Color.Maroon;
			this.lbltPoint.IsFlexible = false;
			this.lbltPoint.Location = new System.Drawing.Point(181, 290);
			this.lbltPoint.Name = "lbltPoint";
			this.lbltPoint.Size = new System.Drawing.Size(232, 30);
			this.lbltPoint.TabIndex = 115;
			this.lbltPoint.Text = "0";
			this.lbltPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPHONE
			// 
			this.lblPHONE.BackColor = System.Drawing.Color.White;
			this.lblPHONE.Export = false;
			this.lblPHONE.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPHONE.ForeColor = System.Drawing.Color.Maroon;
			this.lblPHONE.IsFlexible = false;
			this.lblPHONE.Location = new System.Drawing.Point(181, 257);
			this.lblPHONE.Name = "lblPHONE";
			this.lblPHONE.Size = new System.Drawing.Size(232, 30);
			this.lblPHONE.TabIndex = 114;
			this.lblPHONE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMemname
			// 
			this.lblMemname.BackColor = System.Drawing.Color.White;
			this.lblMemname.Export = false;
			this.lblMemname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMemname.ForeColor = System.Drawing.Color.Black;
			this.lblMemname.IsFlexible = false;
			this.lblMemname.Location = new System.Drawing.Point(180, 224);
			this.lblMemname.Name = "lblMemname";
			this.lblMemname.Size = new System.Drawing.Size(232, 30);
			this.lblMemname.TabIndex = 113;
			this.lblMemname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// posLabel3
			// 
			this.posLabel3.AutoSize = true;
			this.posLabel3.Export = false;
			this.posLabel3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel3.ForeColor = System.Drawing.Color.Navy;
			this.posLabel3.IsFlexible = false;
			this.posLabel3.Location = new System.Drawing.Point(26, 110);
			this.posLabel3.Name = "posLabel3";
			this.posLabel3.Size = new System.Drawing.Size(96, 23);
			this.posLabel3.TabIndex = 112;
			this.posLabel3.Tag = "5438";
			this.posLabel3.Text = "Card NO.";
			// 
			// txtCardNO
			// 
			this.txtCardNO.BASDCODE = "";
			this.txtCardNO.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.txtCardNO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtCardNO.Location = new System.Drawing.Point(177, 107);
			this.txtCardNO.Multiline = true;
			this.txtCardNO.Name = "txtCardNO";
			this.txtCardNO.NoEnter = true;
			this.txtCardNO.Size = new System.Drawing.Size(235, 31);
			this.txtCardNO.TabIndex = 111;
			this.txtCardNO.WordWrap = false;
			this.txtCardNO.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtRECV_MouseClick);
			this.txtCardNO.TextChanged += new System.EventHandler(this.txtCardNO_TextChanged);
			this.txtCardNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNO_KeyDown);
			// 
			// btnConfirm
			// 
			this.btnConfirm.BackColor = System.Drawing.Color.Transparent;
			this.btnConfirm.BackgroundImage = NResource._1btnON_116x58;
			this.btnConfirm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnConfirm.DisableForeColor = System.Drawing.Color.White;
			this.btnConfirm.DisableImage = NResource._1btnOFF_116x58;
			this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnConfirm.LanguageID = "";
			this.btnConfirm.Location = new System.Drawing.Point(280, 158);
			this.btnConfirm.MouseDownForeColor = System.Drawing.Color.White;
			this.btnConfirm.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(132, 62);
			this.btnConfirm.TabIndex = 110;
			this.btnConfirm.Text = "Customer Search";
			this.btnConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// txtRECV
			// 
			this.txtRECV.BackColor = System.Drawing.Color.White;
			this.txtRECV.BASDCODE = "";
			this.txtRECV.CausesValidation = false;
			this.txtRECV.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
			this.txtRECV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtRECV.FORMATSTRING = null;
			this.txtRECV.HideSelection = false;
			this.txtRECV.Location = new System.Drawing.Point(177, 64);
			this.txtRECV.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
			this.txtRECV.MaxLength = 18;
			this.txtRECV.Name = "txtRECV";
			this.txtRECV.NoEnter = false;
			this.txtRECV.ReadOnly = true;
			this.txtRECV.Size = new System.Drawing.Size(235, 30);
			this.txtRECV.TabIndex = 109;
			this.txtRECV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRECV.WordWrap = false;
			this.txtRECV.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtRECV_MouseClick);
			this.txtRECV.TextChanged += new System.EventHandler(this.txtRECV_TextChanged);
			// 
			// posLabel7
			// 
			this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel7.Export = false;
			this.posLabel7.IsFlexible = false;
			this.posLabel7.Location = new System.Drawing.Point(23, 99);
			this.posLabel7.Name = "posLabel7";
			this.posLabel7.Size = new System.Drawing.Size(389, 1);
			this.posLabel7.TabIndex = 99;
			// 
			// posLabel4
			// 
			this.posLabel4.AutoSize = true;
			this.posLabel4.Export = false;
			this.posLabel4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel4.ForeColor = System.Drawing.Color.Navy;
			this.posLabel4.IsFlexible = false;
			this.posLabel4.Location = new System.Drawing.Point(26, 67);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new System.Drawing.Size(96, 23);
			this.posLabel4.TabIndex = 94;
			this.posLabel4.Tag = "5274";
			this.posLabel4.Text = "Received";
			// 
			// lblOrgBal
			// 
			this.lblOrgBal.Export = false;
			this.lblOrgBal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
			this.lblOrgBal.ForeColor = System.Drawing.Color.Red;
			this.lblOrgBal.IsFlexible = false;
			this.lblOrgBal.Location = new System.Drawing.Point(177, 31);
			this.lblOrgBal.Name = "lblOrgBal";
			this.lblOrgBal.Size = new System.Drawing.Size(235, 23);
			this.lblOrgBal.TabIndex = 93;
			this.lblOrgBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// posLabel2
			// 
			this.posLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
			this.posLabel2.Export = false;
			this.posLabel2.IsFlexible = false;
			this.posLabel2.Location = new System.Drawing.Point(23, 59);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new System.Drawing.Size(389, 1);
			this.posLabel2.TabIndex = 92;
			// 
			// posLabel1
			// 
			this.posLabel1.AutoSize = true;
			this.posLabel1.Export = false;
			this.posLabel1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel1.ForeColor = System.Drawing.Color.Red;
			this.posLabel1.IsFlexible = false;
			this.posLabel1.Location = new System.Drawing.Point(26, 30);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new System.Drawing.Size(84, 23);
			this.posLabel1.TabIndex = 91;
			this.posLabel1.Tag = "5275";
			this.posLabel1.Text = "Balance";
			// 
			// u_BAS_NUMLOCK_N1
			// 
			this.u_BAS_NUMLOCK_N1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.u_BAS_NUMLOCK_N1.BackColor = System.Drawing.Color.Transparent;
			this.u_BAS_NUMLOCK_N1.Location = new System.Drawing.Point(424, 30);
			this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
			this.u_BAS_NUMLOCK_N1.Size = new System.Drawing.Size(253, 327);
			this.u_BAS_NUMLOCK_N1.TabIndex = 90;
			this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
			// 
			// posPanel9
			// 
			this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
			this.posPanel9.ColumnsPerRow = 0;
			this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel9.Export = false;
			this.posPanel9.Location = new System.Drawing.Point(672, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Row = 0;
			this.posPanel9.Size = new System.Drawing.Size(17, 340);
			this.posPanel9.TabIndex = 3;
			this.posPanel9.WidthPercent = 0;
			// 
			// posPanel8
			// 
			this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
			this.posPanel8.ColumnsPerRow = 0;
			this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel8.Export = false;
			this.posPanel8.Location = new System.Drawing.Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Row = 0;
			this.posPanel8.Size = new System.Drawing.Size(17, 340);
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
			this.posPanel4.Location = new System.Drawing.Point(0, 357);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Row = 0;
			this.posPanel4.Size = new System.Drawing.Size(689, 17);
			this.posPanel4.TabIndex = 1;
			this.posPanel4.WidthPercent = 0;
			// 
			// posPanel5
			// 
			this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
			this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel5.ColumnsPerRow = 0;
			this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel5.Export = false;
			this.posPanel5.Location = new System.Drawing.Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Row = 0;
			this.posPanel5.Size = new System.Drawing.Size(655, 17);
			this.posPanel5.TabIndex = 3;
			this.posPanel5.WidthPercent = 0;
			// 
			// posPanel6
			// 
			this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
			this.posPanel6.ColumnsPerRow = 0;
			this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel6.Export = false;
			this.posPanel6.Location = new System.Drawing.Point(672, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Row = 0;
			this.posPanel6.Size = new System.Drawing.Size(17, 17);
			this.posPanel6.TabIndex = 1;
			this.posPanel6.WidthPercent = 0;
			// 
			// posPanel7
			// 
			this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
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
			this.pnlCenterTop.Size = new System.Drawing.Size(689, 17);
			this.pnlCenterTop.TabIndex = 0;
			this.pnlCenterTop.WidthPercent = 0;
			// 
			// posPanel3
			// 
			this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
			this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel3.ColumnsPerRow = 0;
			this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel3.Export = false;
			this.posPanel3.Location = new System.Drawing.Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Row = 0;
			this.posPanel3.Size = new System.Drawing.Size(655, 17);
			this.posPanel3.TabIndex = 3;
			this.posPanel3.WidthPercent = 0;
			// 
			// posPanel2
			// 
			this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
			this.posPanel2.ColumnsPerRow = 0;
			this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel2.Export = false;
			this.posPanel2.Location = new System.Drawing.Point(672, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Row = 0;
			this.posPanel2.Size = new System.Drawing.Size(17, 17);
			this.posPanel2.TabIndex = 1;
			this.posPanel2.WidthPercent = 0;
			// 
			// posPanel1
			// 
			this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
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
			// posPanel11
			// 
			this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.posPanel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel11.BackgroundImage")));
			this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel11.ColumnsPerRow = 0;
			this.posPanel11.Controls.Add(this.lblMessage);
			this.posPanel11.Controls.Add(this.pictureBox2);
			this.posPanel11.Controls.Add(this.posPanel13);
			this.posPanel11.Controls.Add(this.posPanel12);
			this.posPanel11.Export = false;
			this.posPanel11.Location = new System.Drawing.Point(4, 424);
			this.posPanel11.Name = "posPanel11";
			this.posPanel11.Row = 0;
			this.posPanel11.Size = new System.Drawing.Size(695, 55);
			this.posPanel11.TabIndex = 117;
			this.posPanel11.WidthPercent = 0;
			// 
			// lblMessage
			// 
			this.lblMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblMessage.Export = false;
			this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.lblMessage.IsFlexible = false;
			this.lblMessage.Location = new System.Drawing.Point(51, 5);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(574, 46);
			this.lblMessage.TabIndex = 10;
			this.lblMessage.Tag = "1623";
			this.lblMessage.Text = "Please swipe your card";
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox2.Location = new System.Drawing.Point(16, 12);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(30, 33);
			this.pictureBox2.TabIndex = 4;
			this.pictureBox2.TabStop = false;
			// 
			// posPanel13
			// 
			this.posPanel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel13.BackgroundImage")));
			this.posPanel13.ColumnsPerRow = 0;
			this.posPanel13.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel13.Export = false;
			this.posPanel13.Location = new System.Drawing.Point(677, 0);
			this.posPanel13.Name = "posPanel13";
			this.posPanel13.Row = 0;
			this.posPanel13.Size = new System.Drawing.Size(18, 55);
			this.posPanel13.TabIndex = 1;
			this.posPanel13.WidthPercent = 0;
			// 
			// posPanel12
			// 
			this.posPanel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel12.BackgroundImage")));
			this.posPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.posPanel12.ColumnsPerRow = 0;
			this.posPanel12.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel12.Export = false;
			this.posPanel12.Location = new System.Drawing.Point(0, 0);
			this.posPanel12.Name = "posPanel12";
			this.posPanel12.Row = 0;
			this.posPanel12.Size = new System.Drawing.Size(18, 55);
			this.posPanel12.TabIndex = 0;
			this.posPanel12.WidthPercent = 0;
			// 
			// F_CALC_POINT_N
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(706, 486);
			this.Controls.Add(this.posPanel11);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_CALC_POINT_N";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.F_CALC_POINT_N_Load);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			this.posPanel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ZENMETOR.Util.POSLabel lbl_FCaption;
		private ZENMETOR.Util.POSPanel pnlCenter;
		private ZENMETOR.Util.POSMaskEdit txtRECV;
		private ZENMETOR.Util.POSLabel posLabel7;
		private ZENMETOR.Util.POSLabel posLabel4;
		private ZENMETOR.Util.POSLabel lblOrgBal;
		private ZENMETOR.Util.POSLabel posLabel2;
		private ZENMETOR.Util.POSLabel posLabel1;
		private ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
		private ZENMETOR.Util.POSPanel posPanel9;
		private ZENMETOR.Util.POSPanel posPanel8;
		private ZENMETOR.Util.POSPanel posPanel4;
		private ZENMETOR.Util.POSPanel posPanel5;
		private ZENMETOR.Util.POSPanel posPanel6;
		private ZENMETOR.Util.POSPanel posPanel7;
		private ZENMETOR.Util.POSPanel pnlCenterTop;
		private ZENMETOR.Util.POSPanel posPanel3;
		private ZENMETOR.Util.POSPanel posPanel2;
		private ZENMETOR.Util.POSPanel posPanel1;
		private ZENMETOR.Util.POSPanel posPanel11;
		private ZENMETOR.Util.POSLabel lblMessage;
		private System.Windows.Forms.PictureBox pictureBox2;
		private ZENMETOR.Util.POSPanel posPanel13;
		private ZENMETOR.Util.POSPanel posPanel12;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnConfirm;
		private ZENMETOR.Util.POSLabel posLabel3;
		private ZENMETOR.Util.POSLabel lbltPoint;
		private ZENMETOR.Util.POSLabel lblPHONE;
		private ZENMETOR.Util.POSLabel lblMemname;
		private ZENMETOR.Util.POSLabel posLabel8;
		private ZENMETOR.Util.POSLabel posLabel6;
		private ZENMETOR.Util.POSLabel posLabel5;
		private ZENMETOR.Util.POSLabel posLabel9;
		private ZENMETOR.Util.POSLabel posLabel13;
		private ZENMETOR.Util.POSLabel posLabel12;
		private ZENMETOR.Util.POSLabel posLabel11;
		private ZENMETOR.Util.POSLabel posLabel10;
		private ZENMETOR.Util.POSTextBox txtCardNO;
		private ZENMETOR.Util.POSLabel posLabel14;
		private ZENMETOR.Util.POSLabel posLabel15;
		private ZENMETOR.Util.POSLabel lblFinalPoint;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnViewItems;
	}
}
