namespace POPsSDC.Forms.Config
{
    partial class F_SETUP_WIZARD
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
            this.wizardControl1 = new AeroWizard.WizardControl();
            this.pgWorkingEnvironment = new AeroWizard.WizardPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTestConfig = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLiveConfig = new System.Windows.Forms.Label();
            this.pgFisicalizationMethod = new AeroWizard.WizardPage();
            this.label6 = new System.Windows.Forms.Label();
            this.rdoUseESDC = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rdoUseVSDC = new System.Windows.Forms.RadioButton();
            this.pgSelectCertificate = new AeroWizard.WizardPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdoRegisterCertificate = new System.Windows.Forms.RadioButton();
            this.pnl_PlaceHolder1 = new System.Windows.Forms.Panel();
            this.rdoSelectCetificate = new System.Windows.Forms.RadioButton();
            this.pnl_PlaceHolder2 = new System.Windows.Forms.Panel();
            this.pgTaxAuthority = new AeroWizard.WizardPage();
            this.lblTaxThreeSelect = new System.Windows.Forms.Label();
            this.lblTaxNote = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.pgFinish = new AeroWizard.WizardPage();
            this.label11 = new System.Windows.Forms.Label();
            this.rdoTest = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton2();
            this.rdoLive = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton2();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.pgWorkingEnvironment.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pgFisicalizationMethod.SuspendLayout();
            this.pgSelectCertificate.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pgTaxAuthority.SuspendLayout();
            this.pgFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.BackColor = System.Drawing.Color.White;
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.Add(this.pgWorkingEnvironment);
            this.wizardControl1.Pages.Add(this.pgFisicalizationMethod);
            this.wizardControl1.Pages.Add(this.pgSelectCertificate);
            this.wizardControl1.Pages.Add(this.pgTaxAuthority);
            this.wizardControl1.Pages.Add(this.pgFinish);
            this.wizardControl1.Size = new System.Drawing.Size(574, 415);
            this.wizardControl1.TabIndex = 0;
            this.wizardControl1.Title = "Set-up the SDC";
            this.wizardControl1.Cancelling += new System.ComponentModel.CancelEventHandler(this.wizardControl1_Cancelling);
            this.wizardControl1.SelectedPageChanged += new System.EventHandler(this.wizardControl1_SelectedPageChanged);
            // 
            // pgWorkingEnvironment
            // 
            this.pgWorkingEnvironment.Controls.Add(this.panel2);
            this.pgWorkingEnvironment.Controls.Add(this.panel1);
            this.pgWorkingEnvironment.Name = "pgWorkingEnvironment";
            this.pgWorkingEnvironment.Size = new System.Drawing.Size(527, 261);
            this.pgWorkingEnvironment.TabIndex = 0;
            this.pgWorkingEnvironment.Text = "Choose the working environment";
            this.pgWorkingEnvironment.Commit += new System.EventHandler<AeroWizard.WizardPageConfirmEventArgs>(this.pgWorkingEnvironment_Commit);
            this.pgWorkingEnvironment.VisibleChanged += new System.EventHandler(this.pgWorkingEnvironment_VisibleChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.rdoTest);
            this.panel2.Controls.Add(this.lblTestConfig);
            this.panel2.Location = new System.Drawing.Point(20, 104);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(494, 77);
            this.panel2.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(76, 42);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(300, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Select this option when you want to test the application";
            // 
            // lblTestConfig
            // 
            this.lblTestConfig.AutoSize = true;
            this.lblTestConfig.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestConfig.ForeColor = System.Drawing.Color.Maroon;
            this.lblTestConfig.Location = new System.Drawing.Point(386, 6);
            this.lblTestConfig.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTestConfig.Name = "lblTestConfig";
            this.lblTestConfig.Size = new System.Drawing.Size(104, 19);
            this.lblTestConfig.TabIndex = 1;
            this.lblTestConfig.Text = "Not Configured";
            this.lblTestConfig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.rdoLive);
            this.panel1.Controls.Add(this.lblLiveConfig);
            this.panel1.Location = new System.Drawing.Point(20, 17);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 77);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 42);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(237, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Select this option when you want to go live ";
            // 
            // lblLiveConfig
            // 
            this.lblLiveConfig.AutoSize = true;
            this.lblLiveConfig.Font = new System.Drawing.Font("Segoe UI", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveConfig.ForeColor = System.Drawing.Color.Maroon;
            this.lblLiveConfig.Location = new System.Drawing.Point(386, 6);
            this.lblLiveConfig.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveConfig.Name = "lblLiveConfig";
            this.lblLiveConfig.Size = new System.Drawing.Size(104, 19);
            this.lblLiveConfig.TabIndex = 1;
            this.lblLiveConfig.Text = "Not Configured";
            this.lblLiveConfig.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pgFisicalizationMethod
            // 
            this.pgFisicalizationMethod.Controls.Add(this.label6);
            this.pgFisicalizationMethod.Controls.Add(this.rdoUseESDC);
            this.pgFisicalizationMethod.Controls.Add(this.label5);
            this.pgFisicalizationMethod.Controls.Add(this.rdoUseVSDC);
            this.pgFisicalizationMethod.Name = "pgFisicalizationMethod";
            this.pgFisicalizationMethod.Size = new System.Drawing.Size(527, 261);
            this.pgFisicalizationMethod.TabIndex = 1;
            this.pgFisicalizationMethod.Text = "Choose the fiscalization method";
            this.pgFisicalizationMethod.Commit += new System.EventHandler<AeroWizard.WizardPageConfirmEventArgs>(this.pgFisicalizationMethod_Commit);
            this.pgFisicalizationMethod.VisibleChanged += new System.EventHandler(this.pgFisicalizationMethod_VisibleChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label6.Location = new System.Drawing.Point(66, 169);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(299, 45);
            this.label6.TabIndex = 3;
            this.label6.Text = "E-SDC is black box hardware that uses the smart card to\r\n authenticate the taxpay" +
    "er and sign the invoices.\r\n(Internet connection is not required always)";
            // 
            // rdoUseESDC
            // 
            this.rdoUseESDC.AutoSize = true;
            this.rdoUseESDC.Enabled = false;
            this.rdoUseESDC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoUseESDC.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.rdoUseESDC.Location = new System.Drawing.Point(48, 139);
            this.rdoUseESDC.Margin = new System.Windows.Forms.Padding(2);
            this.rdoUseESDC.Name = "rdoUseESDC";
            this.rdoUseESDC.Size = new System.Drawing.Size(235, 19);
            this.rdoUseESDC.TabIndex = 2;
            this.rdoUseESDC.TabStop = true;
            this.rdoUseESDC.Text = "Fiscalize Using E-SDC (Not Supported)";
            this.rdoUseESDC.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(65, 61);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(421, 45);
            this.label5.TabIndex = 1;
            this.label5.Text = "V-SDC is a web service operated by the Tax Service that sign the\r\ninvoices via th" +
    "e Internet. It uses a digital certificate to authenticate the taxpayer\r\n(Interne" +
    "t connection is required always) ";
            // 
            // rdoUseVSDC
            // 
            this.rdoUseVSDC.AutoSize = true;
            this.rdoUseVSDC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoUseVSDC.Location = new System.Drawing.Point(48, 32);
            this.rdoUseVSDC.Margin = new System.Windows.Forms.Padding(2);
            this.rdoUseVSDC.Name = "rdoUseVSDC";
            this.rdoUseVSDC.Size = new System.Drawing.Size(143, 19);
            this.rdoUseVSDC.TabIndex = 0;
            this.rdoUseVSDC.TabStop = true;
            this.rdoUseVSDC.Text = "Fiscalize Using V-SDC";
            this.rdoUseVSDC.UseVisualStyleBackColor = true;
            // 
            // pgSelectCertificate
            // 
            this.pgSelectCertificate.Controls.Add(this.flowLayoutPanel1);
            this.pgSelectCertificate.Name = "pgSelectCertificate";
            this.pgSelectCertificate.Size = new System.Drawing.Size(527, 261);
            this.pgSelectCertificate.TabIndex = 2;
            this.pgSelectCertificate.Text = "Select or register the digital certificate";
            this.pgSelectCertificate.Commit += new System.EventHandler<AeroWizard.WizardPageConfirmEventArgs>(this.pgSelectCertificate_Commit);
            this.pgSelectCertificate.VisibleChanged += new System.EventHandler(this.pgSelectCertificate_VisibleChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rdoRegisterCertificate);
            this.flowLayoutPanel1.Controls.Add(this.pnl_PlaceHolder1);
            this.flowLayoutPanel1.Controls.Add(this.rdoSelectCetificate);
            this.flowLayoutPanel1.Controls.Add(this.pnl_PlaceHolder2);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(26, 27);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(499, 256);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // rdoRegisterCertificate
            // 
            this.rdoRegisterCertificate.AutoSize = true;
            this.rdoRegisterCertificate.Checked = true;
            this.rdoRegisterCertificate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRegisterCertificate.Location = new System.Drawing.Point(2, 2);
            this.rdoRegisterCertificate.Margin = new System.Windows.Forms.Padding(2);
            this.rdoRegisterCertificate.Name = "rdoRegisterCertificate";
            this.rdoRegisterCertificate.Size = new System.Drawing.Size(166, 19);
            this.rdoRegisterCertificate.TabIndex = 1;
            this.rdoRegisterCertificate.TabStop = true;
            this.rdoRegisterCertificate.Text = "Register a new certifcate";
            this.rdoRegisterCertificate.UseVisualStyleBackColor = true;
            this.rdoRegisterCertificate.CheckedChanged += new System.EventHandler(this.rdoRegisterCertificate_CheckedChanged);
            // 
            // pnl_PlaceHolder1
            // 
            this.pnl_PlaceHolder1.AutoSize = true;
            this.pnl_PlaceHolder1.Location = new System.Drawing.Point(30, 39);
            this.pnl_PlaceHolder1.Margin = new System.Windows.Forms.Padding(30, 16, 2, 2);
            this.pnl_PlaceHolder1.Name = "pnl_PlaceHolder1";
            this.pnl_PlaceHolder1.Size = new System.Drawing.Size(0, 0);
            this.pnl_PlaceHolder1.TabIndex = 10;
            // 
            // rdoSelectCetificate
            // 
            this.rdoSelectCetificate.AutoSize = true;
            this.rdoSelectCetificate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelectCetificate.Location = new System.Drawing.Point(2, 57);
            this.rdoSelectCetificate.Margin = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.rdoSelectCetificate.Name = "rdoSelectCetificate";
            this.rdoSelectCetificate.Size = new System.Drawing.Size(283, 19);
            this.rdoSelectCetificate.TabIndex = 9;
            this.rdoSelectCetificate.Text = "I have PFX certificate installed on this machine";
            this.rdoSelectCetificate.UseVisualStyleBackColor = true;
            this.rdoSelectCetificate.CheckedChanged += new System.EventHandler(this.rdoSelectCetificate_CheckedChanged);
            // 
            // pnl_PlaceHolder2
            // 
            this.pnl_PlaceHolder2.AutoSize = true;
            this.pnl_PlaceHolder2.Location = new System.Drawing.Point(30, 94);
            this.pnl_PlaceHolder2.Margin = new System.Windows.Forms.Padding(30, 16, 2, 2);
            this.pnl_PlaceHolder2.Name = "pnl_PlaceHolder2";
            this.pnl_PlaceHolder2.Size = new System.Drawing.Size(0, 0);
            this.pnl_PlaceHolder2.TabIndex = 11;
            // 
            // pgTaxAuthority
            // 
            this.pgTaxAuthority.AllowNext = false;
            this.pgTaxAuthority.Controls.Add(this.lblTaxThreeSelect);
            this.pgTaxAuthority.Controls.Add(this.lblTaxNote);
            this.pgTaxAuthority.Controls.Add(this.progressBar1);
            this.pgTaxAuthority.Controls.Add(this.listView1);
            this.pgTaxAuthority.Name = "pgTaxAuthority";
            this.pgTaxAuthority.Size = new System.Drawing.Size(527, 261);
            this.pgTaxAuthority.TabIndex = 3;
            this.pgTaxAuthority.Text = "Getting tax authorities ...";
            this.pgTaxAuthority.Commit += new System.EventHandler<AeroWizard.WizardPageConfirmEventArgs>(this.pgTaxAuthority_Commit);
            this.pgTaxAuthority.VisibleChanged += new System.EventHandler(this.pgTaxAuthority_VisibleChanged);
            // 
            // lblTaxThreeSelect
            // 
            this.lblTaxThreeSelect.AutoSize = true;
            this.lblTaxThreeSelect.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxThreeSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTaxThreeSelect.Location = new System.Drawing.Point(2, 185);
            this.lblTaxThreeSelect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTaxThreeSelect.Name = "lblTaxThreeSelect";
            this.lblTaxThreeSelect.Size = new System.Drawing.Size(252, 15);
            this.lblTaxThreeSelect.TabIndex = 3;
            this.lblTaxThreeSelect.Text = "* Select only three taxes from the list above";
            this.lblTaxThreeSelect.Visible = false;
            // 
            // lblTaxNote
            // 
            this.lblTaxNote.AutoSize = true;
            this.lblTaxNote.Location = new System.Drawing.Point(1, 243);
            this.lblTaxNote.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTaxNote.Name = "lblTaxNote";
            this.lblTaxNote.Size = new System.Drawing.Size(502, 15);
            this.lblTaxNote.TabIndex = 2;
            this.lblTaxNote.Text = "When appling these taxes parameters, the taxes settings in POPs Restaurant will be" +
    " overwritten";
            this.lblTaxNote.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(0, 204);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(525, 25);
            this.progressBar1.TabIndex = 1;
            // 
            // listView1
            // 
            this.listView1.AutoArrange = false;
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Margin = new System.Windows.Forms.Padding(2);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(527, 180);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView1_ItemCheck);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Select";
            this.columnHeader4.Width = 145;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Tax Label";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Category Name";
            this.columnHeader2.Width = 156;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tax Rate";
            this.columnHeader3.Width = 121;
            // 
            // pgFinish
            // 
            this.pgFinish.AllowBack = false;
            this.pgFinish.Controls.Add(this.label11);
            this.pgFinish.IsFinishPage = true;
            this.pgFinish.Name = "pgFinish";
            this.pgFinish.Size = new System.Drawing.Size(527, 285);
            this.pgFinish.TabIndex = 4;
            this.pgFinish.Text = "The configuration process has been done";
            this.pgFinish.Commit += new System.EventHandler<AeroWizard.WizardPageConfirmEventArgs>(this.pgFinish_Commit);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(18, 17);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(213, 20);
            this.label11.TabIndex = 0;
            this.label11.Text = "Click \"Finish\" to end the wizard";
            // 
            // rdoTest
            // 
            this.rdoTest.BackColor = System.Drawing.Color.Transparent;
            this.rdoTest.CheckedBackgroundImage = null;
            this.rdoTest.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoTest.CheckedIcon = global::POPsSDC.Properties.Resources.Radio_Selected;
            this.rdoTest.Font = new System.Drawing.Font("Segoe UI", 10.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTest.GroupName = "a";
            this.rdoTest.GroupNameLevel = RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton2.Level.First;
            this.rdoTest.Icon = global::POPsSDC.Properties.Resources.Radio_Unselected;
            this.rdoTest.IconMargin = 20;
            this.rdoTest.LanguageID = "";
            this.rdoTest.Location = new System.Drawing.Point(22, 8);
            this.rdoTest.Margin = new System.Windows.Forms.Padding(2);
            this.rdoTest.Name = "rdoTest";
            this.rdoTest.Size = new System.Drawing.Size(291, 37);
            this.rdoTest.TabIndex = 3;
            this.rdoTest.Text = "Test Environment";
            this.rdoTest.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoTest.UseVisualStyleBackColor = false;
            // 
            // rdoLive
            // 
            this.rdoLive.BackColor = System.Drawing.Color.Transparent;
            this.rdoLive.Checked = true;
            this.rdoLive.CheckedBackgroundImage = null;
            this.rdoLive.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoLive.CheckedIcon = global::POPsSDC.Properties.Resources.Radio_Selected;
            this.rdoLive.Font = new System.Drawing.Font("Segoe UI", 10.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLive.GroupName = "a";
            this.rdoLive.GroupNameLevel = RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton2.Level.First;
            this.rdoLive.Icon = global::POPsSDC.Properties.Resources.Radio_Unselected;
            this.rdoLive.IconMargin = 20;
            this.rdoLive.LanguageID = "";
            this.rdoLive.Location = new System.Drawing.Point(22, 8);
            this.rdoLive.Margin = new System.Windows.Forms.Padding(2);
            this.rdoLive.Name = "rdoLive";
            this.rdoLive.Size = new System.Drawing.Size(288, 37);
            this.rdoLive.TabIndex = 3;
            this.rdoLive.TabStop = true;
            this.rdoLive.Text = "Live Environment";
            this.rdoLive.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLive.UseVisualStyleBackColor = false;
            // 
            // F_SETUP_WIZARD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 415);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "F_SETUP_WIZARD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.pgWorkingEnvironment.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pgFisicalizationMethod.ResumeLayout(false);
            this.pgFisicalizationMethod.PerformLayout();
            this.pgSelectCertificate.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pgTaxAuthority.ResumeLayout(false);
            this.pgTaxAuthority.PerformLayout();
            this.pgFinish.ResumeLayout(false);
            this.pgFinish.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private AeroWizard.WizardControl wizardControl1;
        private AeroWizard.WizardPage pgWorkingEnvironment;
        private AeroWizard.WizardPage pgFisicalizationMethod;
        private System.Windows.Forms.Panel panel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton2 rdoLive;
        private System.Windows.Forms.Label lblLiveConfig;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton2 rdoTest;
        private System.Windows.Forms.Label lblTestConfig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rdoUseESDC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdoUseVSDC;
        private AeroWizard.WizardPage pgSelectCertificate;
        private System.Windows.Forms.RadioButton rdoSelectCetificate;
        private System.Windows.Forms.RadioButton rdoRegisterCertificate;
        private AeroWizard.WizardPage pgTaxAuthority;
        private System.Windows.Forms.Label lblTaxNote;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private AeroWizard.WizardPage pgFinish;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnl_PlaceHolder1;
        private System.Windows.Forms.Panel pnl_PlaceHolder2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label lblTaxThreeSelect;
    }
}
