namespace POPs.OPERATING.Settings
{
	partial class F_SET_PAYOUT
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_PAYOUT));
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.chkShowDeleted = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.chkExpense = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.chkEmployee = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.pbsLinePanel1 = new RENRAVEL.CustomControl.Panels.PBSLinePanel();
			this.lbTitle = new ZENMETOR.Util.POSLabel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btn0 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn7 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn8 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn9 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn10 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn11 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn12 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn13 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn14 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn15 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn16 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn17 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btn18 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btnDPrev = new RENRAVEL.CustomControl.Buttons.PBImgButton();
			this.btnDNext = new RENRAVEL.CustomControl.Buttons.PBImgButton();
			this.lpGroup = new System.Windows.Forms.FlowLayoutPanel();
			this.rbtnGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.rbtnGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.rbtnGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.rbtnGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.rbtnGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.rbtnGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.rbtnGroup6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.rbtnGroup7 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.rbtnGroup8 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.btnGPrev = new RENRAVEL.CustomControl.Buttons.PBImgButton();
			this.btnGNext = new RENRAVEL.CustomControl.Buttons.PBImgButton();
			this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.label36 = new ZENMETOR.Util.POSLabel();
			this.label10 = new ZENMETOR.Util.POSLabel();
			this.txtName = new System.Windows.Forms.TextBox();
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlCenter.SuspendLayout();
			this.pbsLinePanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.lpGroup.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlCenter
			// 
			this.pnlCenter.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.chkShowDeleted);
			this.pnlCenter.Controls.Add(this.btnDelete);
			this.pnlCenter.Controls.Add(this.chkExpense);
			this.pnlCenter.Controls.Add(this.chkEmployee);
			this.pnlCenter.Controls.Add(this.pbsLinePanel1);
			this.pnlCenter.Controls.Add(this.flowLayoutPanel1);
			this.pnlCenter.Controls.Add(this.lpGroup);
			this.pnlCenter.Controls.Add(this.btnSave);
			this.pnlCenter.Controls.Add(this.label36);
			this.pnlCenter.Controls.Add(this.label10);
			this.pnlCenter.Controls.Add(this.txtName);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(2, 55);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(1020, 710);
			this.pnlCenter.TabIndex = 205;
			this.pnlCenter.WidthPercent = 0;
			// 
			// chkShowDeleted
			// 
			this.chkShowDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.chkShowDeleted.BackColor = System.Drawing.Color.Transparent;
			this.chkShowDeleted.Checked = false;
			this.chkShowDeleted.CheckedBackgroundImage = null;
			this.chkShowDeleted.CheckedIcon = NResource.ChkBtn_on;
			this.chkShowDeleted.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkShowDeleted.DisableImage = null;
			this.chkShowDeleted.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.chkShowDeleted.ForeColor = System.Drawing.Color.Navy;
			this.chkShowDeleted.Icon = NResource.ChkBtn_off;
			this.chkShowDeleted.LanguageID = "7188";
			this.chkShowDeleted.Location = new System.Drawing.Point(814, 26);
			this.chkShowDeleted.Name = "chkShowDeleted";
			this.chkShowDeleted.Size = new System.Drawing.Size(183, 26);
			this.chkShowDeleted.TabIndex = 20063;
			this.chkShowDeleted.TabStop = false;
			this.chkShowDeleted.TagEx = null;
			this.chkShowDeleted.Text = "Show Deleted";
			this.chkShowDeleted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkShowDeleted.CheckedChanged += new System.EventHandler(this.chkShowDeleted_CheckedChanged);
			// 
			// btnDelete
			// 
			this.btnDelete.BackColor = System.Drawing.Color.Transparent;
			this.btnDelete.BackgroundImage = OrderResource.graybuttonimage;
			this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnDelete.DisableForeColor = System.Drawing.Color.White;
			this.btnDelete.DisableImage = OrderResource.graybuttonimage;
			this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnDelete.LanguageID = "1160";
			this.btnDelete.Location = new System.Drawing.Point(824, 481);
			this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDelete.MouseDownImage = OrderResource.graybuttonimage;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(140, 71);
			this.btnDelete.TabIndex = 20062;
			this.btnDelete.Text = "Delete";
			this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// chkExpense
			// 
			this.chkExpense.BackColor = System.Drawing.Color.Transparent;
			this.chkExpense.Checked = false;
			this.chkExpense.CheckedBackgroundImage = null;
			this.chkExpense.CheckedIcon = NResource.ChkBtn_on;
			this.chkExpense.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkExpense.DisableImage = null;
			this.chkExpense.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkExpense.Icon = NResource.ChkBtn_off;
			this.chkExpense.LanguageID = "6593";
			this.chkExpense.Location = new System.Drawing.Point(767, 291);
			this.chkExpense.Name = "chkExpense";
			this.chkExpense.Size = new System.Drawing.Size(230, 36);
			this.chkExpense.TabIndex = 20062;
			this.chkExpense.Tag = "";
			this.chkExpense.TagEx = null;
			this.chkExpense.Text = "Expense Account";
			this.chkExpense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkEmployee
			// 
			this.chkEmployee.BackColor = System.Drawing.Color.Transparent;
			this.chkEmployee.Checked = false;
			this.chkEmployee.CheckedBackgroundImage = null;
			this.chkEmployee.CheckedIcon = NResource.ChkBtn_on;
			this.chkEmployee.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkEmployee.DisableImage = null;
			this.chkEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEmployee.Icon = NResource.ChkBtn_off;
			this.chkEmployee.LanguageID = "2018";
			this.chkEmployee.Location = new System.Drawing.Point(767, 249);
			this.chkEmployee.Name = "chkEmployee";
			this.chkEmployee.Size = new System.Drawing.Size(230, 36);
			this.chkEmployee.TabIndex = 20061;
			this.chkEmployee.Tag = "2018";
			this.chkEmployee.TagEx = null;
			this.chkEmployee.Text = "Employee Pay";
			this.chkEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbsLinePanel1
			// 
			this.pbsLinePanel1.BackColor = System.Drawing.Color.Transparent;
			this.pbsLinePanel1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.pbsLinePanel1.Controls.Add(this.lbTitle);
			this.pbsLinePanel1.Location = new System.Drawing.Point(23, 23);
			this.pbsLinePanel1.Name = "pbsLinePanel1";
			this.pbsLinePanel1.ShadowColor = System.Drawing.Color.Transparent;
			this.pbsLinePanel1.Size = new System.Drawing.Size(736, 51);
			this.pbsLinePanel1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
			this.pbsLinePanel1.StrokeSize = 1F;
			this.pbsLinePanel1.TabIndex = 20058;
			// 
			// lbTitle
			// 
			this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lbTitle.Export = false;
			this.lbTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbTitle.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lbTitle.Location = new System.Drawing.Point(9, 3);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(717, 42);
			this.lbTitle.TabIndex = 0;
			this.lbTitle.Tag = "1511";
			this.lbTitle.Text = "posLabel1";
			this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.btn0);
			this.flowLayoutPanel1.Controls.Add(this.btn1);
			this.flowLayoutPanel1.Controls.Add(this.btn2);
			this.flowLayoutPanel1.Controls.Add(this.btn3);
			this.flowLayoutPanel1.Controls.Add(this.btn4);
			this.flowLayoutPanel1.Controls.Add(this.btn5);
			this.flowLayoutPanel1.Controls.Add(this.btn6);
			this.flowLayoutPanel1.Controls.Add(this.btn7);
			this.flowLayoutPanel1.Controls.Add(this.btn8);
			this.flowLayoutPanel1.Controls.Add(this.btn9);
			this.flowLayoutPanel1.Controls.Add(this.btn10);
			this.flowLayoutPanel1.Controls.Add(this.btn11);
			this.flowLayoutPanel1.Controls.Add(this.btn12);
			this.flowLayoutPanel1.Controls.Add(this.btn13);
			this.flowLayoutPanel1.Controls.Add(this.btn14);
			this.flowLayoutPanel1.Controls.Add(this.btn15);
			this.flowLayoutPanel1.Controls.Add(this.btn16);
			this.flowLayoutPanel1.Controls.Add(this.btn17);
			this.flowLayoutPanel1.Controls.Add(this.btn18);
			this.flowLayoutPanel1.Controls.Add(this.btnDPrev);
			this.flowLayoutPanel1.Controls.Add(this.btnDNext);
			this.flowLayoutPanel1.Enabled = false;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(23, 233);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(738, 295);
			this.flowLayoutPanel1.TabIndex = 20060;
			// 
			// btn0
			// 
			this.btn0.BackColor = System.Drawing.Color.Transparent;
			this.btn0.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn0.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn0.CheckedForeColor = System.Drawing.Color.White;
			this.btn0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn0.ForeColor = System.Drawing.Color.DimGray;
			this.btn0.GradientValue = 10;
			this.btn0.LanguageID = "";
			this.btn0.Location = new System.Drawing.Point(1, 1);
			this.btn0.Margin = new System.Windows.Forms.Padding(1);
			this.btn0.Name = "btn0";
			this.btn0.PressedSumColor = 20;
			this.btn0.Radius = 7;
			this.btn0.Size = new System.Drawing.Size(145, 71);
			this.btn0.TabIndex = 0;
			this.btn0.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn0.UseVisualStyleBackColor = true;
			this.btn0.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn1
			// 
			this.btn1.BackColor = System.Drawing.Color.Transparent;
			this.btn1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn1.CheckedForeColor = System.Drawing.Color.White;
			this.btn1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn1.ForeColor = System.Drawing.Color.DimGray;
			this.btn1.GradientValue = 10;
			this.btn1.LanguageID = "";
			this.btn1.Location = new System.Drawing.Point(148, 1);
			this.btn1.Margin = new System.Windows.Forms.Padding(1);
			this.btn1.Name = "btn1";
			this.btn1.PressedSumColor = 20;
			this.btn1.Radius = 7;
			this.btn1.Size = new System.Drawing.Size(145, 71);
			this.btn1.TabIndex = 1;
			this.btn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn1.UseVisualStyleBackColor = true;
			this.btn1.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn2
			// 
			this.btn2.BackColor = System.Drawing.Color.Transparent;
			this.btn2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn2.CheckedForeColor = System.Drawing.Color.White;
			this.btn2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn2.ForeColor = System.Drawing.Color.DimGray;
			this.btn2.GradientValue = 10;
			this.btn2.LanguageID = "";
			this.btn2.Location = new System.Drawing.Point(295, 1);
			this.btn2.Margin = new System.Windows.Forms.Padding(1);
			this.btn2.Name = "btn2";
			this.btn2.PressedSumColor = 20;
			this.btn2.Radius = 7;
			this.btn2.Size = new System.Drawing.Size(145, 71);
			this.btn2.TabIndex = 2;
			this.btn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn2.UseVisualStyleBackColor = true;
			this.btn2.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn3
			// 
			this.btn3.BackColor = System.Drawing.Color.Transparent;
			this.btn3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn3.CheckedForeColor = System.Drawing.Color.White;
			this.btn3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn3.ForeColor = System.Drawing.Color.DimGray;
			this.btn3.GradientValue = 10;
			this.btn3.LanguageID = "";
			this.btn3.Location = new System.Drawing.Point(442, 1);
			this.btn3.Margin = new System.Windows.Forms.Padding(1);
			this.btn3.Name = "btn3";
			this.btn3.PressedSumColor = 20;
			this.btn3.Radius = 7;
			this.btn3.Size = new System.Drawing.Size(145, 71);
			this.btn3.TabIndex = 3;
			this.btn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn3.UseVisualStyleBackColor = true;
			this.btn3.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn4
			// 
			this.btn4.BackColor = System.Drawing.Color.Transparent;
			this.btn4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn4.CheckedForeColor = System.Drawing.Color.White;
			this.btn4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn4.ForeColor = System.Drawing.Color.DimGray;
			this.btn4.GradientValue = 10;
			this.btn4.LanguageID = "";
			this.btn4.Location = new System.Drawing.Point(589, 1);
			this.btn4.Margin = new System.Windows.Forms.Padding(1);
			this.btn4.Name = "btn4";
			this.btn4.PressedSumColor = 20;
			this.btn4.Radius = 7;
			this.btn4.Size = new System.Drawing.Size(145, 71);
			this.btn4.TabIndex = 4;
			this.btn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn4.UseVisualStyleBackColor = true;
			this.btn4.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn5
			// 
			this.btn5.BackColor = System.Drawing.Color.Transparent;
			this.btn5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn5.CheckedForeColor = System.Drawing.Color.White;
			this.btn5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn5.ForeColor = System.Drawing.Color.DimGray;
			this.btn5.GradientValue = 10;
			this.btn5.LanguageID = "";
			this.btn5.Location = new System.Drawing.Point(1, 74);
			this.btn5.Margin = new System.Windows.Forms.Padding(1);
			this.btn5.Name = "btn5";
			this.btn5.PressedSumColor = 20;
			this.btn5.Radius = 7;
			this.btn5.Size = new System.Drawing.Size(145, 71);
			this.btn5.TabIndex = 5;
			this.btn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn5.UseVisualStyleBackColor = true;
			this.btn5.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn6
			// 
			this.btn6.BackColor = System.Drawing.Color.Transparent;
			this.btn6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn6.CheckedForeColor = System.Drawing.Color.White;
			this.btn6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn6.ForeColor = System.Drawing.Color.DimGray;
			this.btn6.GradientValue = 10;
			this.btn6.LanguageID = "";
			this.btn6.Location = new System.Drawing.Point(148, 74);
			this.btn6.Margin = new System.Windows.Forms.Padding(1);
			this.btn6.Name = "btn6";
			this.btn6.PressedSumColor = 20;
			this.btn6.Radius = 7;
			this.btn6.Size = new System.Drawing.Size(145, 71);
			this.btn6.TabIndex = 6;
			this.btn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn6.UseVisualStyleBackColor = true;
			this.btn6.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn7
			// 
			this.btn7.BackColor = System.Drawing.Color.Transparent;
			this.btn7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn7.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn7.CheckedForeColor = System.Drawing.Color.White;
			this.btn7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn7.ForeColor = System.Drawing.Color.DimGray;
			this.btn7.GradientValue = 10;
			this.btn7.LanguageID = "";
			this.btn7.Location = new System.Drawing.Point(295, 74);
			this.btn7.Margin = new System.Windows.Forms.Padding(1);
			this.btn7.Name = "btn7";
			this.btn7.PressedSumColor = 20;
			this.btn7.Radius = 7;
			this.btn7.Size = new System.Drawing.Size(145, 71);
			this.btn7.TabIndex = 7;
			this.btn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn7.UseVisualStyleBackColor = true;
			this.btn7.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn8
			// 
			this.btn8.BackColor = System.Drawing.Color.Transparent;
			this.btn8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn8.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn8.CheckedForeColor = System.Drawing.Color.White;
			this.btn8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn8.ForeColor = System.Drawing.Color.DimGray;
			this.btn8.GradientValue = 10;
			this.btn8.LanguageID = "";
			this.btn8.Location = new System.Drawing.Point(442, 74);
			this.btn8.Margin = new System.Windows.Forms.Padding(1);
			this.btn8.Name = "btn8";
			this.btn8.PressedSumColor = 20;
			this.btn8.Radius = 7;
			this.btn8.Size = new System.Drawing.Size(145, 71);
			this.btn8.TabIndex = 8;
			this.btn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn8.UseVisualStyleBackColor = true;
			this.btn8.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn9
			// 
			this.btn9.BackColor = System.Drawing.Color.Transparent;
			this.btn9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn9.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn9.CheckedForeColor = System.Drawing.Color.White;
			this.btn9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn9.ForeColor = System.Drawing.Color.DimGray;
			this.btn9.GradientValue = 10;
			this.btn9.LanguageID = "";
			this.btn9.Location = new System.Drawing.Point(589, 74);
			this.btn9.Margin = new System.Windows.Forms.Padding(1);
			this.btn9.Name = "btn9";
			this.btn9.PressedSumColor = 20;
			this.btn9.Radius = 7;
			this.btn9.Size = new System.Drawing.Size(145, 71);
			this.btn9.TabIndex = 9;
			this.btn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn9.UseVisualStyleBackColor = true;
			this.btn9.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn10
			// 
			this.btn10.BackColor = System.Drawing.Color.Transparent;
			this.btn10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn10.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn10.CheckedForeColor = System.Drawing.Color.White;
			this.btn10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn10.ForeColor = System.Drawing.Color.DimGray;
			this.btn10.GradientValue = 10;
			this.btn10.LanguageID = "";
			this.btn10.Location = new System.Drawing.Point(1, 147);
			this.btn10.Margin = new System.Windows.Forms.Padding(1);
			this.btn10.Name = "btn10";
			this.btn10.PressedSumColor = 20;
			this.btn10.Radius = 7;
			this.btn10.Size = new System.Drawing.Size(145, 71);
			this.btn10.TabIndex = 10;
			this.btn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn10.UseVisualStyleBackColor = true;
			this.btn10.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn11
			// 
			this.btn11.BackColor = System.Drawing.Color.Transparent;
			this.btn11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn11.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn11.CheckedForeColor = System.Drawing.Color.White;
			this.btn11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn11.ForeColor = System.Drawing.Color.DimGray;
			this.btn11.GradientValue = 10;
			this.btn11.LanguageID = "";
			this.btn11.Location = new System.Drawing.Point(148, 147);
			this.btn11.Margin = new System.Windows.Forms.Padding(1);
			this.btn11.Name = "btn11";
			this.btn11.PressedSumColor = 20;
			this.btn11.Radius = 7;
			this.btn11.Size = new System.Drawing.Size(145, 71);
			this.btn11.TabIndex = 11;
			this.btn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn11.UseVisualStyleBackColor = true;
			this.btn11.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn12
			// 
			this.btn12.BackColor = System.Drawing.Color.Transparent;
			this.btn12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn12.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn12.CheckedForeColor = System.Drawing.Color.White;
			this.btn12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn12.ForeColor = System.Drawing.Color.DimGray;
			this.btn12.GradientValue = 10;
			this.btn12.LanguageID = "";
			this.btn12.Location = new System.Drawing.Point(295, 147);
			this.btn12.Margin = new System.Windows.Forms.Padding(1);
			this.btn12.Name = "btn12";
			this.btn12.PressedSumColor = 20;
			this.btn12.Radius = 7;
			this.btn12.Size = new System.Drawing.Size(145, 71);
			this.btn12.TabIndex = 12;
			this.btn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn12.UseVisualStyleBackColor = true;
			this.btn12.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn13
			// 
			this.btn13.BackColor = System.Drawing.Color.Transparent;
			this.btn13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn13.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn13.CheckedForeColor = System.Drawing.Color.White;
			this.btn13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn13.ForeColor = System.Drawing.Color.DimGray;
			this.btn13.GradientValue = 10;
			this.btn13.LanguageID = "";
			this.btn13.Location = new System.Drawing.Point(442, 147);
			this.btn13.Margin = new System.Windows.Forms.Padding(1);
			this.btn13.Name = "btn13";
			this.btn13.PressedSumColor = 20;
			this.btn13.Radius = 7;
			this.btn13.Size = new System.Drawing.Size(145, 71);
			this.btn13.TabIndex = 13;
			this.btn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn13.UseVisualStyleBackColor = true;
			this.btn13.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn14
			// 
			this.btn14.BackColor = System.Drawing.Color.Transparent;
			this.btn14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn14.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn14.CheckedForeColor = System.Drawing.Color.White;
			this.btn14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn14.ForeColor = System.Drawing.Color.DimGray;
			this.btn14.GradientValue = 10;
			this.btn14.LanguageID = "";
			this.btn14.Location = new System.Drawing.Point(589, 147);
			this.btn14.Margin = new System.Windows.Forms.Padding(1);
			this.btn14.Name = "btn14";
			this.btn14.PressedSumColor = 20;
			this.btn14.Radius = 7;
			this.btn14.Size = new System.Drawing.Size(145, 71);
			this.btn14.TabIndex = 14;
			this.btn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn14.UseVisualStyleBackColor = true;
			this.btn14.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn15
			// 
			this.btn15.BackColor = System.Drawing.Color.Transparent;
			this.btn15.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn15.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn15.CheckedForeColor = System.Drawing.Color.White;
			this.btn15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn15.ForeColor = System.Drawing.Color.DimGray;
			this.btn15.GradientValue = 10;
			this.btn15.LanguageID = "";
			this.btn15.Location = new System.Drawing.Point(1, 220);
			this.btn15.Margin = new System.Windows.Forms.Padding(1);
			this.btn15.Name = "btn15";
			this.btn15.PressedSumColor = 20;
			this.btn15.Radius = 7;
			this.btn15.Size = new System.Drawing.Size(145, 71);
			this.btn15.TabIndex = 15;
			this.btn15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn15.UseVisualStyleBackColor = true;
			this.btn15.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn16
			// 
			this.btn16.BackColor = System.Drawing.Color.Transparent;
			this.btn16.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn16.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn16.CheckedForeColor = System.Drawing.Color.White;
			this.btn16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn16.ForeColor = System.Drawing.Color.DimGray;
			this.btn16.GradientValue = 10;
			this.btn16.LanguageID = "";
			this.btn16.Location = new System.Drawing.Point(148, 220);
			this.btn16.Margin = new System.Windows.Forms.Padding(1);
			this.btn16.Name = "btn16";
			this.btn16.PressedSumColor = 20;
			this.btn16.Radius = 7;
			this.btn16.Size = new System.Drawing.Size(145, 71);
			this.btn16.TabIndex = 16;
			this.btn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn16.UseVisualStyleBackColor = true;
			this.btn16.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn17
			// 
			this.btn17.BackColor = System.Drawing.Color.Transparent;
			this.btn17.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn17.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn17.CheckedForeColor = System.Drawing.Color.White;
			this.btn17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn17.ForeColor = System.Drawing.Color.DimGray;
			this.btn17.GradientValue = 10;
			this.btn17.LanguageID = "";
			this.btn17.Location = new System.Drawing.Point(295, 220);
			this.btn17.Margin = new System.Windows.Forms.Padding(1);
			this.btn17.Name = "btn17";
			this.btn17.PressedSumColor = 20;
			this.btn17.Radius = 7;
			this.btn17.Size = new System.Drawing.Size(145, 71);
			this.btn17.TabIndex = 17;
			this.btn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn17.UseVisualStyleBackColor = true;
			this.btn17.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btn18
			// 
			this.btn18.BackColor = System.Drawing.Color.Transparent;
			this.btn18.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btn18.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(41)))), ((int)(((byte)(162)))));
			this.btn18.CheckedForeColor = System.Drawing.Color.White;
			this.btn18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn18.ForeColor = System.Drawing.Color.DimGray;
			this.btn18.GradientValue = 10;
			this.btn18.LanguageID = "";
			this.btn18.Location = new System.Drawing.Point(442, 220);
			this.btn18.Margin = new System.Windows.Forms.Padding(1);
			this.btn18.Name = "btn18";
			this.btn18.PressedSumColor = 20;
			this.btn18.Radius = 7;
			this.btn18.Size = new System.Drawing.Size(145, 71);
			this.btn18.TabIndex = 18;
			this.btn18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn18.UseVisualStyleBackColor = true;
			this.btn18.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btnDPrev
			// 
			this.btnDPrev.BackColor = System.Drawing.Color.Transparent;
			this.btnDPrev.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btnDPrev.ForeColor = System.Drawing.Color.DimGray;
			this.btnDPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnDPrev.Image")));
			this.btnDPrev.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDPrev.LanguageID = "";
			this.btnDPrev.Location = new System.Drawing.Point(589, 220);
			this.btnDPrev.Margin = new System.Windows.Forms.Padding(1);
			this.btnDPrev.Name = "btnDPrev";
			this.btnDPrev.PressedSumColor = 20;
			this.btnDPrev.Size = new System.Drawing.Size(72, 71);
			this.btnDPrev.TabIndex = 206;
			this.btnDPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.btnDPrev.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDPrev_MouseClick);
			// 
			// btnDNext
			// 
			this.btnDNext.BackColor = System.Drawing.Color.Transparent;
			this.btnDNext.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.btnDNext.ForeColor = System.Drawing.Color.DimGray;
			this.btnDNext.Image = ((System.Drawing.Image)(resources.GetObject("btnDNext.Image")));
			this.btnDNext.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDNext.LanguageID = "";
			this.btnDNext.Location = new System.Drawing.Point(663, 220);
			this.btnDNext.Margin = new System.Windows.Forms.Padding(1);
			this.btnDNext.Name = "btnDNext";
			this.btnDNext.PressedSumColor = 20;
			this.btnDNext.Size = new System.Drawing.Size(72, 71);
			this.btnDNext.TabIndex = 207;
			this.btnDNext.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.btnDNext.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDNext_MouseClick);
			// 
			// lpGroup
			// 
			this.lpGroup.Controls.Add(this.rbtnGroup0);
			this.lpGroup.Controls.Add(this.rbtnGroup1);
			this.lpGroup.Controls.Add(this.rbtnGroup2);
			this.lpGroup.Controls.Add(this.rbtnGroup3);
			this.lpGroup.Controls.Add(this.rbtnGroup4);
			this.lpGroup.Controls.Add(this.rbtnGroup5);
			this.lpGroup.Controls.Add(this.rbtnGroup6);
			this.lpGroup.Controls.Add(this.rbtnGroup7);
			this.lpGroup.Controls.Add(this.rbtnGroup8);
			this.lpGroup.Controls.Add(this.btnGPrev);
			this.lpGroup.Controls.Add(this.btnGNext);
			this.lpGroup.Location = new System.Drawing.Point(23, 80);
			this.lpGroup.Name = "lpGroup";
			this.lpGroup.Size = new System.Drawing.Size(738, 147);
			this.lpGroup.TabIndex = 20059;
			// 
			// rbtnGroup0
			// 
			this.rbtnGroup0.BackColor = System.Drawing.Color.Transparent;
			this.rbtnGroup0.BaseColor = System.Drawing.Color.Gainsboro;
			this.rbtnGroup0.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
			this.rbtnGroup0.CheckedForeColor = System.Drawing.Color.Navy;
			this.rbtnGroup0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbtnGroup0.ForeColor = System.Drawing.Color.DimGray;
			this.rbtnGroup0.GradientValue = 10;
			this.rbtnGroup0.LanguageID = "";
			this.rbtnGroup0.Location = new System.Drawing.Point(1, 1);
			this.rbtnGroup0.Margin = new System.Windows.Forms.Padding(1);
			this.rbtnGroup0.Name = "rbtnGroup0";
			this.rbtnGroup0.PressedSumColor = 20;
			this.rbtnGroup0.Radius = 7;
			this.rbtnGroup0.Size = new System.Drawing.Size(145, 71);
			this.rbtnGroup0.TabIndex = 0;
			this.rbtnGroup0.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnGroup0.UseVisualStyleBackColor = false;
			this.rbtnGroup0.Click += new System.EventHandler(this.btnHeader_Click);
			// 
			// rbtnGroup1
			// 
			this.rbtnGroup1.BackColor = System.Drawing.Color.Transparent;
			this.rbtnGroup1.BaseColor = System.Drawing.Color.Gainsboro;
			this.rbtnGroup1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
			this.rbtnGroup1.CheckedForeColor = System.Drawing.Color.Navy;
			this.rbtnGroup1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbtnGroup1.ForeColor = System.Drawing.Color.DimGray;
			this.rbtnGroup1.GradientValue = 10;
			this.rbtnGroup1.LanguageID = "";
			this.rbtnGroup1.Location = new System.Drawing.Point(148, 1);
			this.rbtnGroup1.Margin = new System.Windows.Forms.Padding(1);
			this.rbtnGroup1.Name = "rbtnGroup1";
			this.rbtnGroup1.PressedSumColor = 20;
			this.rbtnGroup1.Radius = 7;
			this.rbtnGroup1.Size = new System.Drawing.Size(145, 71);
			this.rbtnGroup1.TabIndex = 1;
			this.rbtnGroup1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnGroup1.UseVisualStyleBackColor = true;
			this.rbtnGroup1.Click += new System.EventHandler(this.btnHeader_Click);
			// 
			// rbtnGroup2
			// 
			this.rbtnGroup2.BackColor = System.Drawing.Color.Transparent;
			this.rbtnGroup2.BaseColor = System.Drawing.Color.Gainsboro;
			this.rbtnGroup2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
			this.rbtnGroup2.CheckedForeColor = System.Drawing.Color.Navy;
			this.rbtnGroup2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbtnGroup2.ForeColor = System.Drawing.Color.DimGray;
			this.rbtnGroup2.GradientValue = 10;
			this.rbtnGroup2.LanguageID = "";
			this.rbtnGroup2.Location = new System.Drawing.Point(295, 1);
			this.rbtnGroup2.Margin = new System.Windows.Forms.Padding(1);
			this.rbtnGroup2.Name = "rbtnGroup2";
			this.rbtnGroup2.PressedSumColor = 20;
			this.rbtnGroup2.Radius = 7;
			this.rbtnGroup2.Size = new System.Drawing.Size(145, 71);
			this.rbtnGroup2.TabIndex = 2;
			this.rbtnGroup2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnGroup2.UseVisualStyleBackColor = true;
			this.rbtnGroup2.Click += new System.EventHandler(this.btnHeader_Click);
			// 
			// rbtnGroup3
			// 
			this.rbtnGroup3.BackColor = System.Drawing.Color.Transparent;
			this.rbtnGroup3.BaseColor = System.Drawing.Color.Gainsboro;
			this.rbtnGroup3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
			this.rbtnGroup3.CheckedForeColor = System.Drawing.Color.Navy;
			this.rbtnGroup3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbtnGroup3.ForeColor = System.Drawing.Color.DimGray;
			this.rbtnGroup3.GradientValue = 10;
			this.rbtnGroup3.LanguageID = "";
			this.rbtnGroup3.Location = new System.Drawing.Point(442, 1);
			this.rbtnGroup3.Margin = new System.Windows.Forms.Padding(1);
			this.rbtnGroup3.Name = "rbtnGroup3";
			this.rbtnGroup3.PressedSumColor = 20;
			this.rbtnGroup3.Radius = 7;
			this.rbtnGroup3.Size = new System.Drawing.Size(145, 71);
			this.rbtnGroup3.TabIndex = 3;
			this.rbtnGroup3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnGroup3.UseVisualStyleBackColor = true;
			this.rbtnGroup3.Click += new System.EventHandler(this.btnHeader_Click);
			// 
			// rbtnGroup4
			// 
			this.rbtnGroup4.BackColor = System.Drawing.Color.Transparent;
			this.rbtnGroup4.BaseColor = System.Drawing.Color.Gainsboro;
			this.rbtnGroup4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
			this.rbtnGroup4.CheckedForeColor = System.Drawing.Color.Navy;
			this.rbtnGroup4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbtnGroup4.ForeColor = System.Drawing.Color.DimGray;
			this.rbtnGroup4.GradientValue = 10;
			this.rbtnGroup4.LanguageID = "";
			this.rbtnGroup4.Location = new System.Drawing.Point(589, 1);
			this.rbtnGroup4.Margin = new System.Windows.Forms.Padding(1);
			this.rbtnGroup4.Name = "rbtnGroup4";
			this.rbtnGroup4.PressedSumColor = 20;
			this.rbtnGroup4.Radius = 7;
			this.rbtnGroup4.Size = new System.Drawing.Size(145, 71);
			this.rbtnGroup4.TabIndex = 4;
			this.rbtnGroup4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnGroup4.UseVisualStyleBackColor = true;
			this.rbtnGroup4.Click += new System.EventHandler(this.btnHeader_Click);
			// 
			// rbtnGroup5
			// 
			this.rbtnGroup5.BackColor = System.Drawing.Color.Transparent;
			this.rbtnGroup5.BaseColor = System.Drawing.Color.Gainsboro;
			this.rbtnGroup5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
			this.rbtnGroup5.CheckedForeColor = System.Drawing.Color.Navy;
			this.rbtnGroup5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbtnGroup5.ForeColor = System.Drawing.Color.DimGray;
			this.rbtnGroup5.GradientValue = 10;
			this.rbtnGroup5.LanguageID = "";
			this.rbtnGroup5.Location = new System.Drawing.Point(1, 74);
			this.rbtnGroup5.Margin = new System.Windows.Forms.Padding(1);
			this.rbtnGroup5.Name = "rbtnGroup5";
			this.rbtnGroup5.PressedSumColor = 20;
			this.rbtnGroup5.Radius = 7;
			this.rbtnGroup5.Size = new System.Drawing.Size(145, 71);
			this.rbtnGroup5.TabIndex = 5;
			this.rbtnGroup5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnGroup5.UseVisualStyleBackColor = true;
			this.rbtnGroup5.Click += new System.EventHandler(this.btnHeader_Click);
			// 
			// rbtnGroup6
			// 
			this.rbtnGroup6.BackColor = System.Drawing.Color.Transparent;
			this.rbtnGroup6.BaseColor = System.Drawing.Color.Gainsboro;
			this.rbtnGroup6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
			this.rbtnGroup6.CheckedForeColor = System.Drawing.Color.Navy;
			this.rbtnGroup6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbtnGroup6.ForeColor = System.Drawing.Color.DimGray;
			this.rbtnGroup6.GradientValue = 10;
			this.rbtnGroup6.LanguageID = "";
			this.rbtnGroup6.Location = new System.Drawing.Point(148, 74);
			this.rbtnGroup6.Margin = new System.Windows.Forms.Padding(1);
			this.rbtnGroup6.Name = "rbtnGroup6";
			this.rbtnGroup6.PressedSumColor = 20;
			this.rbtnGroup6.Radius = 7;
			this.rbtnGroup6.Size = new System.Drawing.Size(145, 71);
			this.rbtnGroup6.TabIndex = 6;
			this.rbtnGroup6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnGroup6.UseVisualStyleBackColor = true;
			this.rbtnGroup6.Click += new System.EventHandler(this.btnHeader_Click);
			// 
			// rbtnGroup7
			// 
			this.rbtnGroup7.BackColor = System.Drawing.Color.Transparent;
			this.rbtnGroup7.BaseColor = System.Drawing.Color.Gainsboro;
			this.rbtnGroup7.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
			this.rbtnGroup7.CheckedForeColor = System.Drawing.Color.Navy;
			this.rbtnGroup7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbtnGroup7.ForeColor = System.Drawing.Color.DimGray;
			this.rbtnGroup7.GradientValue = 10;
			this.rbtnGroup7.LanguageID = "";
			this.rbtnGroup7.Location = new System.Drawing.Point(295, 74);
			this.rbtnGroup7.Margin = new System.Windows.Forms.Padding(1);
			this.rbtnGroup7.Name = "rbtnGroup7";
			this.rbtnGroup7.PressedSumColor = 20;
			this.rbtnGroup7.Radius = 7;
			this.rbtnGroup7.Size = new System.Drawing.Size(145, 71);
			this.rbtnGroup7.TabIndex = 7;
			this.rbtnGroup7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnGroup7.UseVisualStyleBackColor = true;
			this.rbtnGroup7.Click += new System.EventHandler(this.btnHeader_Click);
			// 
			// rbtnGroup8
			// 
			this.rbtnGroup8.BackColor = System.Drawing.Color.Transparent;
			this.rbtnGroup8.BaseColor = System.Drawing.Color.Gainsboro;
			this.rbtnGroup8.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
			this.rbtnGroup8.CheckedForeColor = System.Drawing.Color.Navy;
			this.rbtnGroup8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbtnGroup8.ForeColor = System.Drawing.Color.DimGray;
			this.rbtnGroup8.GradientValue = 10;
			this.rbtnGroup8.LanguageID = "";
			this.rbtnGroup8.Location = new System.Drawing.Point(442, 74);
			this.rbtnGroup8.Margin = new System.Windows.Forms.Padding(1);
			this.rbtnGroup8.Name = "rbtnGroup8";
			this.rbtnGroup8.PressedSumColor = 20;
			this.rbtnGroup8.Radius = 7;
			this.rbtnGroup8.Size = new System.Drawing.Size(145, 71);
			this.rbtnGroup8.TabIndex = 8;
			this.rbtnGroup8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbtnGroup8.UseVisualStyleBackColor = true;
			this.rbtnGroup8.Click += new System.EventHandler(this.btnHeader_Click);
			// 
			// btnGPrev
			// 
			this.btnGPrev.BackColor = System.Drawing.Color.Transparent;
			this.btnGPrev.BaseColor = System.Drawing.Color.Gainsboro;
			this.btnGPrev.DisableBaseColor = System.Drawing.Color.LightGray;
			this.btnGPrev.ForeColor = System.Drawing.Color.DimGray;
			this.btnGPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnGPrev.Image")));
			this.btnGPrev.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnGPrev.LanguageID = "";
			this.btnGPrev.Location = new System.Drawing.Point(589, 74);
			this.btnGPrev.Margin = new System.Windows.Forms.Padding(1);
			this.btnGPrev.Name = "btnGPrev";
			this.btnGPrev.PressedSumColor = 20;
			this.btnGPrev.Size = new System.Drawing.Size(72, 71);
			this.btnGPrev.TabIndex = 204;
			this.btnGPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.btnGPrev.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGPrev_MouseClick);
			// 
			// btnGNext
			// 
			this.btnGNext.BackColor = System.Drawing.Color.Transparent;
			this.btnGNext.BaseColor = System.Drawing.Color.Gainsboro;
			this.btnGNext.DisableBaseColor = System.Drawing.Color.LightGray;
			this.btnGNext.ForeColor = System.Drawing.Color.DimGray;
			this.btnGNext.Image = ((System.Drawing.Image)(resources.GetObject("btnGNext.Image")));
			this.btnGNext.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnGNext.LanguageID = "";
			this.btnGNext.Location = new System.Drawing.Point(663, 74);
			this.btnGNext.Margin = new System.Windows.Forms.Padding(1);
			this.btnGNext.Name = "btnGNext";
			this.btnGNext.PressedSumColor = 20;
			this.btnGNext.Size = new System.Drawing.Size(72, 71);
			this.btnGNext.TabIndex = 205;
			this.btnGNext.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.btnGNext.Click += new System.EventHandler(this.btnGNext_Click);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.BackgroundImage = OrderResource.graybuttonimage;
			this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSave.DisableForeColor = System.Drawing.Color.White;
			this.btnSave.DisableImage = OrderResource.graybuttonimage;
			this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnSave.LanguageID = "1099";
			this.btnSave.Location = new System.Drawing.Point(824, 369);
			this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
			this.btnSave.MouseDownImage = OrderResource.graybuttonimage;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(140, 71);
			this.btnSave.TabIndex = 20057;
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Export = false;
			this.label36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label36.ForeColor = System.Drawing.Color.Red;
			this.label36.Location = new System.Drawing.Point(790, 190);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(40, 14);
			this.label36.TabIndex = 20054;
			this.label36.Tag = "1512";
			this.label36.Text = "Name";
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Red;
			this.label10.Export = false;
			this.label10.Location = new System.Drawing.Point(783, 196);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(4, 4);
			this.label10.TabIndex = 20055;
			// 
			// txtName
			// 
			this.txtName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName.Location = new System.Drawing.Point(767, 212);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(230, 30);
			this.txtName.TabIndex = 20056;
			// 
			// posPanel9
			// 
			this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
			this.posPanel9.ColumnsPerRow = 0;
			this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel9.Export = false;
			this.posPanel9.Location = new System.Drawing.Point(1003, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Row = 0;
			this.posPanel9.Size = new System.Drawing.Size(17, 676);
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
			this.posPanel8.Size = new System.Drawing.Size(17, 676);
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
			this.posPanel4.Location = new System.Drawing.Point(0, 693);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Row = 0;
			this.posPanel4.Size = new System.Drawing.Size(1020, 17);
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
			this.posPanel5.Size = new System.Drawing.Size(986, 17);
			this.posPanel5.TabIndex = 3;
			this.posPanel5.WidthPercent = 0;
			// 
			// posPanel6
			// 
			this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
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
			this.pnlCenterTop.Size = new System.Drawing.Size(1020, 17);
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
			this.posPanel3.Size = new System.Drawing.Size(986, 17);
			this.posPanel3.TabIndex = 3;
			this.posPanel3.WidthPercent = 0;
			// 
			// posPanel2
			// 
			this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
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
			// panel1
			// 
			this.panel1.BackgroundImage = O_Resource._17_operation_box_02_btn_bg;
			this.panel1.Controls.Add(this.btnKeyboard);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Location = new System.Drawing.Point(1, 7);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1021, 48);
			this.panel1.TabIndex = 424;
			// 
			// btnKeyboard
			// 
			this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
			this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
			this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
			this.btnKeyboard.LanguageID = "";
			this.btnKeyboard.Location = new System.Drawing.Point(913, 5);
			this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
			this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
			this.btnKeyboard.Name = "btnKeyboard";
			this.btnKeyboard.Size = new System.Drawing.Size(35, 35);
			this.btnKeyboard.TabIndex = 422;
			this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Export = false;
			this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(14, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(182, 29);
			this.label1.TabIndex = 126;
			this.label1.Tag = "6197";
			this.label1.Text = "Pay-In Design";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(956, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(62, 42);
			this.btnClose.TabIndex = 124;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// F_SET_PAYOUT
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pnlCenter);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_SET_PAYOUT";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.F_SET_PAYOUT_Load);
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.pbsLinePanel1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.lpGroup.ResumeLayout(false);
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private ZENMETOR.Util.POSPanel pnlCenter;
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
		private ZENMETOR.Util.POSLabel label36;
		private ZENMETOR.Util.POSLabel label10;
		private System.Windows.Forms.TextBox txtName;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
		private System.Windows.Forms.Panel panel1;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
		private ZENMETOR.Util.POSLabel label1;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private RENRAVEL.CustomControl.Panels.PBSLinePanel pbsLinePanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn0;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn1;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn2;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn3;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn4;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn5;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn6;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn7;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn8;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn9;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn10;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn11;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn12;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn13;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn14;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn15;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn16;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn17;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn18;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDPrev;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDNext;
        private System.Windows.Forms.FlowLayoutPanel lpGroup;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup0;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup1;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup2;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup3;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup4;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup5;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup6;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup7;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton rbtnGroup8;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnGPrev;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnGNext;
        private ZENMETOR.Util.POSLabel lbTitle;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEmployee;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkExpense;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowDeleted;
    }
}
