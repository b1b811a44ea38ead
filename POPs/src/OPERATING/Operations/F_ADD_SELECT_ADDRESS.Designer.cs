namespace POPs.OPERATING.Operations
{
    partial class F_ADD_SELECT_ADDRESS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ADD_SELECT_ADDRESS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cboZip = new System.Windows.Forms.ComboBox();
            this.dotBranch = new ZENMETOR.Util.POSLabel();
            this.lblBranch = new ZENMETOR.Util.POSLabel();
            this.txtBranch = new ZENMETOR.Util.POSTextBox();
            this.dotExt = new ZENMETOR.Util.POSLabel();
            this.lblExt = new ZENMETOR.Util.POSLabel();
            this.txtExt = new ZENMETOR.Util.POSTextBox();
            this.dotFloor = new ZENMETOR.Util.POSLabel();
            this.lblFloor = new ZENMETOR.Util.POSLabel();
            this.txtFloor = new ZENMETOR.Util.POSTextBox();
            this.dotDepartment = new ZENMETOR.Util.POSLabel();
            this.lblDepartment = new ZENMETOR.Util.POSLabel();
            this.txtDepartment = new ZENMETOR.Util.POSTextBox();
            this.dotContactPerson = new ZENMETOR.Util.POSLabel();
            this.lblContactPerson = new ZENMETOR.Util.POSLabel();
            this.txtContactPerson = new ZENMETOR.Util.POSTextBox();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.txtZip = new ZENMETOR.Util.POSTextBox();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.txtState = new ZENMETOR.Util.POSTextBox();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.txtCity = new ZENMETOR.Util.POSTextAutoComplete();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.txtStreet = new ZENMETOR.Util.POSTextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lbUnit = new ZENMETOR.Util.POSLabel();
            this.txtAddress = new ZENMETOR.Util.POSTextBox();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.cboZip);
            this.pnlCenter.Controls.Add(this.dotBranch);
            this.pnlCenter.Controls.Add(this.lblBranch);
            this.pnlCenter.Controls.Add(this.txtBranch);
            this.pnlCenter.Controls.Add(this.dotExt);
            this.pnlCenter.Controls.Add(this.lblExt);
            this.pnlCenter.Controls.Add(this.txtExt);
            this.pnlCenter.Controls.Add(this.dotFloor);
            this.pnlCenter.Controls.Add(this.lblFloor);
            this.pnlCenter.Controls.Add(this.txtFloor);
            this.pnlCenter.Controls.Add(this.dotDepartment);
            this.pnlCenter.Controls.Add(this.lblDepartment);
            this.pnlCenter.Controls.Add(this.txtDepartment);
            this.pnlCenter.Controls.Add(this.dotContactPerson);
            this.pnlCenter.Controls.Add(this.lblContactPerson);
            this.pnlCenter.Controls.Add(this.txtContactPerson);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.label10);
            this.pnlCenter.Controls.Add(this.txtZip);
            this.pnlCenter.Controls.Add(this.label11);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.txtState);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.txtCity);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.txtStreet);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.lbUnit);
            this.pnlCenter.Controls.Add(this.txtAddress);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.btnCancel);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(914, 523);
            this.pnlCenter.TabIndex = 347;
            this.pnlCenter.WidthPercent = 0;
            // 
            // cboZip
            // 
            this.cboZip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZip.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboZip.FormattingEnabled = true;
            this.cboZip.Location = new System.Drawing.Point(32, 141);
            this.cboZip.Name = "cboZip";
            this.cboZip.Size = new System.Drawing.Size(286, 31);
            this.cboZip.TabIndex = 20075;
            this.cboZip.Visible = false;
            this.cboZip.SelectedIndexChanged += new System.EventHandler(this.cboZip_SelectedIndexChanged);
            // 
            // dotBranch
            // 
            this.dotBranch.BackColor = System.Drawing.Color.Navy;
            this.dotBranch.Export = false;
            this.dotBranch.IsFlexible = false;
            this.dotBranch.Location = new System.Drawing.Point(634, 180);
            this.dotBranch.Name = "dotBranch";
            this.dotBranch.Size = new System.Drawing.Size(4, 4);
            this.dotBranch.TabIndex = 20088;
            // 
            // lblBranch
            // 
            this.lblBranch.Export = false;
            this.lblBranch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.ForeColor = System.Drawing.Color.Navy;
            this.lblBranch.IsFlexible = false;
            this.lblBranch.Location = new System.Drawing.Point(640, 171);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(98, 21);
            this.lblBranch.TabIndex = 20087;
            this.lblBranch.Tag = "6956";
            this.lblBranch.Text = "Branch";
            this.lblBranch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBranch
            // 
            this.txtBranch.BASDCODE = "";
            this.txtBranch.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtBranch.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtBranch.Location = new System.Drawing.Point(634, 195);
            this.txtBranch.MaxLength = 5000;
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.NoEnter = false;
            this.txtBranch.Size = new System.Drawing.Size(265, 30);
            this.txtBranch.TabIndex = 20086;
            // 
            // dotExt
            // 
            this.dotExt.BackColor = System.Drawing.Color.Navy;
            this.dotExt.Export = false;
            this.dotExt.IsFlexible = false;
            this.dotExt.Location = new System.Drawing.Point(634, 126);
            this.dotExt.Name = "dotExt";
            this.dotExt.Size = new System.Drawing.Size(4, 4);
            this.dotExt.TabIndex = 20085;
            // 
            // lblExt
            // 
            this.lblExt.Export = false;
            this.lblExt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExt.ForeColor = System.Drawing.Color.Navy;
            this.lblExt.IsFlexible = false;
            this.lblExt.Location = new System.Drawing.Point(640, 117);
            this.lblExt.Name = "lblExt";
            this.lblExt.Size = new System.Drawing.Size(98, 21);
            this.lblExt.TabIndex = 20084;
            this.lblExt.Tag = "6947";
            this.lblExt.Text = "Extension";
            this.lblExt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExt
            // 
            this.txtExt.BASDCODE = "";
            this.txtExt.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtExt.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtExt.Location = new System.Drawing.Point(634, 141);
            this.txtExt.MaxLength = 5000;
            this.txtExt.Name = "txtExt";
            this.txtExt.NoEnter = false;
            this.txtExt.Size = new System.Drawing.Size(265, 30);
            this.txtExt.TabIndex = 20083;
            // 
            // dotFloor
            // 
            this.dotFloor.BackColor = System.Drawing.Color.Navy;
            this.dotFloor.Export = false;
            this.dotFloor.IsFlexible = false;
            this.dotFloor.Location = new System.Drawing.Point(332, 126);
            this.dotFloor.Name = "dotFloor";
            this.dotFloor.Size = new System.Drawing.Size(4, 4);
            this.dotFloor.TabIndex = 20082;
            // 
            // lblFloor
            // 
            this.lblFloor.Export = false;
            this.lblFloor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloor.ForeColor = System.Drawing.Color.Navy;
            this.lblFloor.IsFlexible = false;
            this.lblFloor.Location = new System.Drawing.Point(338, 117);
            this.lblFloor.Name = "lblFloor";
            this.lblFloor.Size = new System.Drawing.Size(280, 21);
            this.lblFloor.TabIndex = 20081;
            this.lblFloor.Tag = "6947";
            this.lblFloor.Text = "Floor";
            this.lblFloor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFloor
            // 
            this.txtFloor.BASDCODE = "";
            this.txtFloor.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtFloor.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtFloor.Location = new System.Drawing.Point(332, 141);
            this.txtFloor.MaxLength = 5000;
            this.txtFloor.Name = "txtFloor";
            this.txtFloor.NoEnter = false;
            this.txtFloor.Size = new System.Drawing.Size(286, 30);
            this.txtFloor.TabIndex = 20080;
            // 
            // dotDepartment
            // 
            this.dotDepartment.BackColor = System.Drawing.Color.Navy;
            this.dotDepartment.Export = false;
            this.dotDepartment.IsFlexible = false;
            this.dotDepartment.Location = new System.Drawing.Point(634, 12);
            this.dotDepartment.Name = "dotDepartment";
            this.dotDepartment.Size = new System.Drawing.Size(4, 4);
            this.dotDepartment.TabIndex = 20079;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Export = false;
            this.lblDepartment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartment.ForeColor = System.Drawing.Color.Navy;
            this.lblDepartment.IsFlexible = false;
            this.lblDepartment.Location = new System.Drawing.Point(640, 3);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(98, 21);
            this.lblDepartment.TabIndex = 20078;
            this.lblDepartment.Tag = "6946";
            this.lblDepartment.Text = "Department";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDepartment
            // 
            this.txtDepartment.BASDCODE = "";
            this.txtDepartment.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDepartment.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtDepartment.Location = new System.Drawing.Point(634, 27);
            this.txtDepartment.MaxLength = 5000;
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.NoEnter = false;
            this.txtDepartment.Size = new System.Drawing.Size(265, 30);
            this.txtDepartment.TabIndex = 20077;
            // 
            // dotContactPerson
            // 
            this.dotContactPerson.BackColor = System.Drawing.Color.Navy;
            this.dotContactPerson.Export = false;
            this.dotContactPerson.IsFlexible = false;
            this.dotContactPerson.Location = new System.Drawing.Point(634, 69);
            this.dotContactPerson.Name = "dotContactPerson";
            this.dotContactPerson.Size = new System.Drawing.Size(4, 4);
            this.dotContactPerson.TabIndex = 20076;
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Export = false;
            this.lblContactPerson.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactPerson.ForeColor = System.Drawing.Color.Navy;
            this.lblContactPerson.IsFlexible = false;
            this.lblContactPerson.Location = new System.Drawing.Point(640, 60);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Size = new System.Drawing.Size(182, 21);
            this.lblContactPerson.TabIndex = 20075;
            this.lblContactPerson.Tag = "6948";
            this.lblContactPerson.Text = "Contact Person";
            this.lblContactPerson.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.BASDCODE = "";
            this.txtContactPerson.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtContactPerson.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtContactPerson.Location = new System.Drawing.Point(634, 84);
            this.txtContactPerson.MaxLength = 5000;
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.NoEnter = false;
            this.txtContactPerson.Size = new System.Drawing.Size(265, 30);
            this.txtContactPerson.TabIndex = 20074;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(784, 231);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20073;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.ForeColor = System.Drawing.Color.OrangeRed;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(32, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 20072;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(38, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(280, 21);
            this.label10.TabIndex = 20071;
            this.label10.Tag = "5441";
            this.label10.Text = "Zip";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtZip
            // 
            this.txtZip.BASDCODE = "";
            this.txtZip.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtZip.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtZip.Location = new System.Drawing.Point(32, 141);
            this.txtZip.MaxLength = 5000;
            this.txtZip.Name = "txtZip";
            this.txtZip.NoEnter = false;
            this.txtZip.Size = new System.Drawing.Size(286, 30);
            this.txtZip.TabIndex = 2;
            this.txtZip.TextChanged += new System.EventHandler(this.txtZip_TextChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Export = false;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(332, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(4, 4);
            this.label11.TabIndex = 20069;
            // 
            // label12
            // 
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(338, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(280, 21);
            this.label12.TabIndex = 20068;
            this.label12.Tag = "1265";
            this.label12.Text = "State";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtState
            // 
            this.txtState.BASDCODE = "";
            this.txtState.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtState.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtState.Location = new System.Drawing.Point(332, 27);
            this.txtState.MaxLength = 5000;
            this.txtState.Name = "txtState";
            this.txtState.NoEnter = false;
            this.txtState.Size = new System.Drawing.Size(286, 30);
            this.txtState.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.OrangeRed;
            this.label5.Export = false;
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(32, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 20066;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.OrangeRed;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(38, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(280, 21);
            this.label6.TabIndex = 20065;
            this.label6.Tag = "1264";
            this.label6.Text = "City";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // txtCity
            // 
            this.txtCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtCity.BASDCODE = "";
            this.txtCity.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCity.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCity.Location = new System.Drawing.Point(32, 84);
            this.txtCity.MaxLength = 5000;
            this.txtCity.Name = "txtCity";
            this.txtCity.NoEnter = false;
            this.txtCity.Size = new System.Drawing.Size(286, 30);
            this.txtCity.TabIndex = 1;
            this.txtCity.Values = null;
            this.txtCity.TextChanged += new System.EventHandler(this.txtCity_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(332, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 20063;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(338, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(280, 21);
            this.label4.TabIndex = 20062;
            this.label4.Tag = "5442";
            this.label4.Text = "Street";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStreet
            // 
            this.txtStreet.BASDCODE = "";
            this.txtStreet.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtStreet.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtStreet.Location = new System.Drawing.Point(332, 84);
            this.txtStreet.MaxLength = 5000;
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.NoEnter = false;
            this.txtStreet.Size = new System.Drawing.Size(286, 30);
            this.txtStreet.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.OrangeRed;
            this.label2.Export = false;
            this.label2.ForeColor = System.Drawing.Color.OrangeRed;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(30, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20060;
            // 
            // lbUnit
            // 
            this.lbUnit.Export = false;
            this.lbUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbUnit.IsFlexible = false;
            this.lbUnit.Location = new System.Drawing.Point(38, 3);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Size = new System.Drawing.Size(278, 21);
            this.lbUnit.TabIndex = 20059;
            this.lbUnit.Tag = "1263";
            this.lbUnit.Text = "Address";
            this.lbUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAddress
            // 
            this.txtAddress.BASDCODE = "";
            this.txtAddress.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtAddress.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtAddress.Location = new System.Drawing.Point(30, 27);
            this.txtAddress.MaxLength = 5000;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.NoEnter = false;
            this.txtAddress.Size = new System.Drawing.Size(288, 30);
            this.txtAddress.TabIndex = 0;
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
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(784, 376);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 58);
            this.btnDelete.TabIndex = 20051;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // posGrid1
            // 
            this.posGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.posGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.posGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.posGrid1.BackColor = System.Drawing.Color.White;
            this.posGrid1.BRightSearch = false;
            this.posGrid1.ColumnInfo = resources.GetString("posGrid1.ColumnInfo");
            this.posGrid1.Export = false;
            this.posGrid1.ExtendLastCol = true;
            this.posGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(7, 231);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 40;
            this.posGrid1.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ShowScrollTips;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.SheetName = null;
            this.posGrid1.Size = new System.Drawing.Size(771, 274);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 20050;
            this.posGrid1.Tag = "1263|5442|1264|1265|5441|6947|6946|6948|6950|6956";
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.posGrid1.WidthPercent = 0;
            this.posGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.posGrid1_AfterEdit);
            this.posGrid1.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.posGrid1_ValidateEdit);
            this.posGrid1.ChangeEdit += new System.EventHandler(this.posGrid1_ChangeEdit);
            this.posGrid1.Click += new System.EventHandler(this.posGrid1_Click);
            this.posGrid1.Validated += new System.EventHandler(this.posGrid1_Validated);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = NResource._1btnON_116x58;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DisableForeColor = System.Drawing.Color.White;
            this.btnCancel.DisableImage = NResource._1btnOFF_116x58;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCancel.LanguageID = "1154";
            this.btnCancel.Location = new System.Drawing.Point(784, 447);
            this.btnCancel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCancel.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(116, 58);
            this.btnCancel.TabIndex = 20045;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Close";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(784, 304);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20046;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 32);
            this.label1.TabIndex = 345;
            this.label1.Tag = "30";
            this.label1.Text = "Addresses List";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(807, 10);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 20074;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(864, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 20073;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_ADD_SELECT_ADDRESS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(936, 585);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ADD_SELECT_ADDRESS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ADD_SELECT_ADDRESS_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCancel;
        private ZENMETOR.Util.POSGrid posGrid1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        public ZENMETOR.Util.POSTextBox txtAddress;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label10;
        public ZENMETOR.Util.POSTextBox txtZip;
        private ZENMETOR.Util.POSLabel label11;
        private ZENMETOR.Util.POSLabel label12;
        public ZENMETOR.Util.POSTextBox txtState;
        private ZENMETOR.Util.POSLabel label5;
        public ZENMETOR.Util.POSTextAutoComplete txtCity;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label4;
        public ZENMETOR.Util.POSTextBox txtStreet;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lbUnit;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel dotFloor;
        public ZENMETOR.Util.POSTextBox txtFloor;
        private ZENMETOR.Util.POSLabel dotDepartment;
        private ZENMETOR.Util.POSLabel lblDepartment;
        public ZENMETOR.Util.POSTextBox txtDepartment;
        private ZENMETOR.Util.POSLabel dotContactPerson;
        private ZENMETOR.Util.POSLabel lblContactPerson;
        public ZENMETOR.Util.POSTextBox txtContactPerson;
        private ZENMETOR.Util.POSLabel lblFloor;
        private ZENMETOR.Util.POSLabel dotExt;
        private ZENMETOR.Util.POSLabel lblExt;
        public ZENMETOR.Util.POSTextBox txtExt;
        private ZENMETOR.Util.POSLabel dotBranch;
        private ZENMETOR.Util.POSLabel lblBranch;
        public ZENMETOR.Util.POSTextBox txtBranch;
        private System.Windows.Forms.ComboBox cboZip;
    }
}
