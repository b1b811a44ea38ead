namespace POPs.OPERATING.Settings
{
    partial class F_SET_TABLE_DESIGN
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.tabTableOption = new C1.Win.C1Command.C1DockingTabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.gbTableOption = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.chkBaseon110 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt110 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnColor1 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.cboAlign110 = new System.Windows.Forms.ComboBox();
            this.pnlTOColor110 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.nudTS110 = new System.Windows.Forms.NumericUpDown();
            this.nudY110 = new System.Windows.Forms.NumericUpDown();
            this.nudX110 = new System.Windows.Forms.NumericUpDown();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.chkBaseon109 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt109 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnColor10 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.cboAlign109 = new System.Windows.Forms.ComboBox();
            this.pnlTOColor109 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.nudTS109 = new System.Windows.Forms.NumericUpDown();
            this.nudY109 = new System.Windows.Forms.NumericUpDown();
            this.nudX109 = new System.Windows.Forms.NumericUpDown();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.chkBaseon108 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt108 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnColor9 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.cboAlign108 = new System.Windows.Forms.ComboBox();
            this.pnlTOColor108 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.nudTS108 = new System.Windows.Forms.NumericUpDown();
            this.nudY108 = new System.Windows.Forms.NumericUpDown();
            this.nudX108 = new System.Windows.Forms.NumericUpDown();
            this.label27 = new ZENMETOR.Util.POSLabel();
            this.chkBaseon107 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt107 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBaseon105 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt105 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBaseon106 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt106 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBaseon101 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt101 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBaseon104 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt104 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBaseon100 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBaseon103 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt100 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBaseon102 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt103 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableOpt102 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label24 = new ZENMETOR.Util.POSLabel();
            this.btnColor8 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor7 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor6 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor5 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor4 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor3 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor2 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor0 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.cboAlign107 = new System.Windows.Forms.ComboBox();
            this.cboAlign106 = new System.Windows.Forms.ComboBox();
            this.cboAlign105 = new System.Windows.Forms.ComboBox();
            this.cboAlign104 = new System.Windows.Forms.ComboBox();
            this.cboAlign103 = new System.Windows.Forms.ComboBox();
            this.cboAlign102 = new System.Windows.Forms.ComboBox();
            this.cboAlign101 = new System.Windows.Forms.ComboBox();
            this.cboAlign100 = new System.Windows.Forms.ComboBox();
            this.label38 = new ZENMETOR.Util.POSLabel();
            this.pnlTOColor107 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlTOColor106 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlTOColor105 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlTOColor104 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlTOColor103 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlTOColor102 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlTOColor101 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlTOColor100 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.label25 = new ZENMETOR.Util.POSLabel();
            this.nudTS107 = new System.Windows.Forms.NumericUpDown();
            this.nudTS106 = new System.Windows.Forms.NumericUpDown();
            this.nudTS105 = new System.Windows.Forms.NumericUpDown();
            this.nudTS104 = new System.Windows.Forms.NumericUpDown();
            this.nudTS103 = new System.Windows.Forms.NumericUpDown();
            this.nudTS102 = new System.Windows.Forms.NumericUpDown();
            this.nudTS101 = new System.Windows.Forms.NumericUpDown();
            this.nudTS100 = new System.Windows.Forms.NumericUpDown();
            this.label23 = new ZENMETOR.Util.POSLabel();
            this.label22 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.nudY107 = new System.Windows.Forms.NumericUpDown();
            this.nudX107 = new System.Windows.Forms.NumericUpDown();
            this.nudY106 = new System.Windows.Forms.NumericUpDown();
            this.nudX106 = new System.Windows.Forms.NumericUpDown();
            this.nudY105 = new System.Windows.Forms.NumericUpDown();
            this.nudX105 = new System.Windows.Forms.NumericUpDown();
            this.nudY104 = new System.Windows.Forms.NumericUpDown();
            this.nudX104 = new System.Windows.Forms.NumericUpDown();
            this.nudY103 = new System.Windows.Forms.NumericUpDown();
            this.nudX103 = new System.Windows.Forms.NumericUpDown();
            this.nudY102 = new System.Windows.Forms.NumericUpDown();
            this.nudX102 = new System.Windows.Forms.NumericUpDown();
            this.nudY101 = new System.Windows.Forms.NumericUpDown();
            this.nudX101 = new System.Windows.Forms.NumericUpDown();
            this.nudY100 = new System.Windows.Forms.NumericUpDown();
            this.nudX100 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gbTableColor = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.rdoColor107 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnColor107 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.pnlColor107 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.rdoColor106 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnColor106 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.pnlColor106 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.label26 = new ZENMETOR.Util.POSLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdoColor105 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoColor102 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoColor104 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoColor101 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoColor103 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoColor100 = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnColor105 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor104 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor103 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor102 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor101 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnColor100 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.pnlColor105 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlColor102 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlColor104 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlColor101 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.pnlColor103 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.pnlColor100 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.label40 = new ZENMETOR.Util.POSLabel();
            this.label41 = new ZENMETOR.Util.POSLabel();
            this.label42 = new ZENMETOR.Util.POSLabel();
            this.label43 = new ZENMETOR.Util.POSLabel();
            this.tableSample = new ZENMETOR.Util.PTable();
            this.label44 = new ZENMETOR.Util.POSLabel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label45 = new ZENMETOR.Util.POSLabel();
            this.label46 = new ZENMETOR.Util.POSLabel();
            this.label49 = new ZENMETOR.Util.POSLabel();
            this.label50 = new ZENMETOR.Util.POSLabel();
            this.label51 = new ZENMETOR.Util.POSLabel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label52 = new ZENMETOR.Util.POSLabel();
            this.label53 = new ZENMETOR.Util.POSLabel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label47 = new ZENMETOR.Util.POSLabel();
            this.label48 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.tabTableOption.SuspendLayout();
            this.panel10.SuspendLayout();
            this.gbTableOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX100)).BeginInit();
            this.c1DockingTabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbTableColor.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.c1DockingTab1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 702);
            this.pnlCenter.TabIndex = 339;
            this.pnlCenter.WidthPercent = 0;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.tabTableOption);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(8, 17);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(767, 676);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 413;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Rectangle;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // tabTableOption
            // 
            this.tabTableOption.Controls.Add(this.panel10);
            this.tabTableOption.Location = new System.Drawing.Point(1, 38);
            this.tabTableOption.Name = "tabTableOption";
            this.tabTableOption.Size = new System.Drawing.Size(765, 637);
            this.tabTableOption.TabIndex = 11;
            this.tabTableOption.Tag = "6525";
            this.tabTableOption.Text = "Table Option";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Gainsboro;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.gbTableOption);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(765, 637);
            this.panel10.TabIndex = 348;
            // 
            // gbTableOption
            // 
            this.gbTableOption.Controls.Add(this.chkBaseon110);
            this.gbTableOption.Controls.Add(this.chkTableOpt110);
            this.gbTableOption.Controls.Add(this.btnColor1);
            this.gbTableOption.Controls.Add(this.cboAlign110);
            this.gbTableOption.Controls.Add(this.pnlTOColor110);
            this.gbTableOption.Controls.Add(this.nudTS110);
            this.gbTableOption.Controls.Add(this.nudY110);
            this.gbTableOption.Controls.Add(this.nudX110);
            this.gbTableOption.Controls.Add(this.posLabel2);
            this.gbTableOption.Controls.Add(this.chkBaseon109);
            this.gbTableOption.Controls.Add(this.chkTableOpt109);
            this.gbTableOption.Controls.Add(this.btnColor10);
            this.gbTableOption.Controls.Add(this.cboAlign109);
            this.gbTableOption.Controls.Add(this.pnlTOColor109);
            this.gbTableOption.Controls.Add(this.nudTS109);
            this.gbTableOption.Controls.Add(this.nudY109);
            this.gbTableOption.Controls.Add(this.nudX109);
            this.gbTableOption.Controls.Add(this.posLabel1);
            this.gbTableOption.Controls.Add(this.chkBaseon108);
            this.gbTableOption.Controls.Add(this.chkTableOpt108);
            this.gbTableOption.Controls.Add(this.btnColor9);
            this.gbTableOption.Controls.Add(this.cboAlign108);
            this.gbTableOption.Controls.Add(this.pnlTOColor108);
            this.gbTableOption.Controls.Add(this.nudTS108);
            this.gbTableOption.Controls.Add(this.nudY108);
            this.gbTableOption.Controls.Add(this.nudX108);
            this.gbTableOption.Controls.Add(this.label27);
            this.gbTableOption.Controls.Add(this.chkBaseon107);
            this.gbTableOption.Controls.Add(this.chkTableOpt107);
            this.gbTableOption.Controls.Add(this.chkBaseon105);
            this.gbTableOption.Controls.Add(this.chkTableOpt105);
            this.gbTableOption.Controls.Add(this.chkBaseon106);
            this.gbTableOption.Controls.Add(this.chkTableOpt106);
            this.gbTableOption.Controls.Add(this.chkBaseon101);
            this.gbTableOption.Controls.Add(this.chkTableOpt101);
            this.gbTableOption.Controls.Add(this.chkBaseon104);
            this.gbTableOption.Controls.Add(this.chkTableOpt104);
            this.gbTableOption.Controls.Add(this.chkBaseon100);
            this.gbTableOption.Controls.Add(this.chkBaseon103);
            this.gbTableOption.Controls.Add(this.chkTableOpt100);
            this.gbTableOption.Controls.Add(this.chkBaseon102);
            this.gbTableOption.Controls.Add(this.chkTableOpt103);
            this.gbTableOption.Controls.Add(this.chkTableOpt102);
            this.gbTableOption.Controls.Add(this.label24);
            this.gbTableOption.Controls.Add(this.btnColor8);
            this.gbTableOption.Controls.Add(this.btnColor7);
            this.gbTableOption.Controls.Add(this.btnColor6);
            this.gbTableOption.Controls.Add(this.btnColor5);
            this.gbTableOption.Controls.Add(this.btnColor4);
            this.gbTableOption.Controls.Add(this.btnColor3);
            this.gbTableOption.Controls.Add(this.btnColor2);
            this.gbTableOption.Controls.Add(this.btnColor0);
            this.gbTableOption.Controls.Add(this.cboAlign107);
            this.gbTableOption.Controls.Add(this.cboAlign106);
            this.gbTableOption.Controls.Add(this.cboAlign105);
            this.gbTableOption.Controls.Add(this.cboAlign104);
            this.gbTableOption.Controls.Add(this.cboAlign103);
            this.gbTableOption.Controls.Add(this.cboAlign102);
            this.gbTableOption.Controls.Add(this.cboAlign101);
            this.gbTableOption.Controls.Add(this.cboAlign100);
            this.gbTableOption.Controls.Add(this.label38);
            this.gbTableOption.Controls.Add(this.pnlTOColor107);
            this.gbTableOption.Controls.Add(this.pnlTOColor106);
            this.gbTableOption.Controls.Add(this.pnlTOColor105);
            this.gbTableOption.Controls.Add(this.pnlTOColor104);
            this.gbTableOption.Controls.Add(this.pnlTOColor103);
            this.gbTableOption.Controls.Add(this.pnlTOColor102);
            this.gbTableOption.Controls.Add(this.pnlTOColor101);
            this.gbTableOption.Controls.Add(this.pnlTOColor100);
            this.gbTableOption.Controls.Add(this.label25);
            this.gbTableOption.Controls.Add(this.nudTS107);
            this.gbTableOption.Controls.Add(this.nudTS106);
            this.gbTableOption.Controls.Add(this.nudTS105);
            this.gbTableOption.Controls.Add(this.nudTS104);
            this.gbTableOption.Controls.Add(this.nudTS103);
            this.gbTableOption.Controls.Add(this.nudTS102);
            this.gbTableOption.Controls.Add(this.nudTS101);
            this.gbTableOption.Controls.Add(this.nudTS100);
            this.gbTableOption.Controls.Add(this.label23);
            this.gbTableOption.Controls.Add(this.label22);
            this.gbTableOption.Controls.Add(this.label21);
            this.gbTableOption.Controls.Add(this.nudY107);
            this.gbTableOption.Controls.Add(this.nudX107);
            this.gbTableOption.Controls.Add(this.nudY106);
            this.gbTableOption.Controls.Add(this.nudX106);
            this.gbTableOption.Controls.Add(this.nudY105);
            this.gbTableOption.Controls.Add(this.nudX105);
            this.gbTableOption.Controls.Add(this.nudY104);
            this.gbTableOption.Controls.Add(this.nudX104);
            this.gbTableOption.Controls.Add(this.nudY103);
            this.gbTableOption.Controls.Add(this.nudX103);
            this.gbTableOption.Controls.Add(this.nudY102);
            this.gbTableOption.Controls.Add(this.nudX102);
            this.gbTableOption.Controls.Add(this.nudY101);
            this.gbTableOption.Controls.Add(this.nudX101);
            this.gbTableOption.Controls.Add(this.nudY100);
            this.gbTableOption.Controls.Add(this.nudX100);
            this.gbTableOption.Controls.Add(this.label20);
            this.gbTableOption.Controls.Add(this.label19);
            this.gbTableOption.Controls.Add(this.panel8);
            this.gbTableOption.Controls.Add(this.label16);
            this.gbTableOption.Controls.Add(this.label9);
            this.gbTableOption.Controls.Add(this.label10);
            this.gbTableOption.Controls.Add(this.label11);
            this.gbTableOption.Controls.Add(this.label13);
            this.gbTableOption.Controls.Add(this.label14);
            this.gbTableOption.Controls.Add(this.label15);
            this.gbTableOption.Controls.Add(this.label17);
            this.gbTableOption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTableOption.ForeColor = System.Drawing.Color.Black;
            this.gbTableOption.Location = new System.Drawing.Point(2, 3);
            this.gbTableOption.Name = "gbTableOption";
            this.gbTableOption.Radius = 0;
            this.gbTableOption.Size = new System.Drawing.Size(760, 550);
            this.gbTableOption.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.gbTableOption.StrokeSize = 1F;
            this.gbTableOption.TabIndex = 35;
            this.gbTableOption.TabStop = false;
            this.gbTableOption.TitlePercent = 0F;
            // 
            // chkBaseon110
            // 
            this.chkBaseon110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkBaseon110.BackColor = System.Drawing.Color.Transparent;
            this.chkBaseon110.Checked = false;
            this.chkBaseon110.CheckedBackgroundImage = null;
            this.chkBaseon110.CheckedIcon = NResource.ChkBtn_on;
            this.chkBaseon110.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBaseon110.DisableImage = null;
            this.chkBaseon110.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBaseon110.ForeColor = System.Drawing.Color.Navy;
            this.chkBaseon110.Icon = NResource.ChkBtn_off;
            this.chkBaseon110.LanguageID = "";
            this.chkBaseon110.Location = new System.Drawing.Point(68, 114);
            this.chkBaseon110.Name = "chkBaseon110";
            this.chkBaseon110.Size = new System.Drawing.Size(50, 40);
            this.chkBaseon110.TabIndex = 419;
            this.chkBaseon110.Tag = "110";
            this.chkBaseon110.TagEx = null;
            this.chkBaseon110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBaseon110.CheckedChanged += new System.EventHandler(this.chkBaseon_CheckedChanged);
            // 
            // chkTableOpt110
            // 
            this.chkTableOpt110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTableOpt110.BackColor = System.Drawing.Color.Transparent;
            this.chkTableOpt110.Checked = false;
            this.chkTableOpt110.CheckedBackgroundImage = null;
            this.chkTableOpt110.CheckedIcon = NResource.ChkBtn_on;
            this.chkTableOpt110.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTableOpt110.DisableImage = null;
            this.chkTableOpt110.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTableOpt110.ForeColor = System.Drawing.Color.Navy;
            this.chkTableOpt110.Icon = NResource.ChkBtn_off;
            this.chkTableOpt110.LanguageID = "";
            this.chkTableOpt110.Location = new System.Drawing.Point(6, 114);
            this.chkTableOpt110.Name = "chkTableOpt110";
            this.chkTableOpt110.Size = new System.Drawing.Size(50, 40);
            this.chkTableOpt110.TabIndex = 417;
            this.chkTableOpt110.Tag = "110";
            this.chkTableOpt110.TagEx = null;
            this.chkTableOpt110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTableOpt110.CheckedChanged += new System.EventHandler(this.chkTableOpt_CheckedChanged);
            // 
            // btnColor1
            // 
            this.btnColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColor1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnColor1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnColor1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor1.ForeColor = System.Drawing.Color.DimGray;
            this.btnColor1.LanguageID = "";
            this.btnColor1.Location = new System.Drawing.Point(696, 114);
            this.btnColor1.Name = "btnColor1";
            this.btnColor1.Radius = 0;
            this.btnColor1.Size = new System.Drawing.Size(58, 38);
            this.btnColor1.TabIndex = 424;
            this.btnColor1.Tag = "";
            this.btnColor1.Text = "...";
            this.btnColor1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnColor1_MouseClick);
            // 
            // cboAlign110
            // 
            this.cboAlign110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAlign110.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlign110.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAlign110.FormattingEnabled = true;
            this.cboAlign110.Location = new System.Drawing.Point(411, 116);
            this.cboAlign110.Name = "cboAlign110";
            this.cboAlign110.Size = new System.Drawing.Size(155, 31);
            this.cboAlign110.TabIndex = 421;
            this.cboAlign110.Tag = "110";
            this.cboAlign110.SelectedIndexChanged += new System.EventHandler(this.cboAlign_SelectedIndexChanged);
            // 
            // pnlTOColor110
            // 
            this.pnlTOColor110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTOColor110.BackColor = System.Drawing.Color.Transparent;
            this.pnlTOColor110.BaseColor = System.Drawing.Color.Transparent;
            this.pnlTOColor110.LineColor = System.Drawing.Color.DarkGray;
            this.pnlTOColor110.LineWidth = 1.5F;
            this.pnlTOColor110.Location = new System.Drawing.Point(638, 113);
            this.pnlTOColor110.Name = "pnlTOColor110";
            this.pnlTOColor110.Radius = 0;
            this.pnlTOColor110.Size = new System.Drawing.Size(52, 38);
            this.pnlTOColor110.TabIndex = 423;
            this.pnlTOColor110.Tag = "110";
            this.pnlTOColor110.BaseColorChanged += new System.EventHandler(this.pnlTOColor_BaseColorChanged);
            // 
            // nudTS110
            // 
            this.nudTS110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTS110.Font = new System.Drawing.Font("Tahoma", 16.0F, System.Drawing.FontStyle.Bold);
            this.nudTS110.Location = new System.Drawing.Point(571, 116);
            this.nudTS110.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudTS110.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudTS110.Name = "nudTS110";
            this.nudTS110.Size = new System.Drawing.Size(58, 33);
            this.nudTS110.TabIndex = 422;
            this.nudTS110.Tag = "110";
            this.nudTS110.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudTS110.ValueChanged += new System.EventHandler(this.nudTS_ValueChanged);
            // 
            // nudY110
            // 
            this.nudY110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudY110.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudY110.Location = new System.Drawing.Point(354, 116);
            this.nudY110.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudY110.Name = "nudY110";
            this.nudY110.Size = new System.Drawing.Size(52, 30);
            this.nudY110.TabIndex = 420;
            this.nudY110.Tag = "110";
            this.nudY110.ValueChanged += new System.EventHandler(this.nudY_ValueChanged);
            // 
            // nudX110
            // 
            this.nudX110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudX110.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudX110.Location = new System.Drawing.Point(297, 116);
            this.nudX110.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudX110.Name = "nudX110";
            this.nudX110.Size = new System.Drawing.Size(52, 30);
            this.nudX110.TabIndex = 418;
            this.nudX110.Tag = "110";
            this.nudX110.ValueChanged += new System.EventHandler(this.nudX_ValueChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(143, 124);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(82, 19);
            this.posLabel2.TabIndex = 425;
            this.posLabel2.Tag = "7257";
            this.posLabel2.Text = "Table No";
            // 
            // chkBaseon109
            // 
            this.chkBaseon109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkBaseon109.BackColor = System.Drawing.Color.Transparent;
            this.chkBaseon109.Checked = false;
            this.chkBaseon109.CheckedBackgroundImage = null;
            this.chkBaseon109.CheckedIcon = NResource.ChkBtn_on;
            this.chkBaseon109.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBaseon109.DisableImage = null;
            this.chkBaseon109.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBaseon109.ForeColor = System.Drawing.Color.Navy;
            this.chkBaseon109.Icon = NResource.ChkBtn_off;
            this.chkBaseon109.LanguageID = "";
            this.chkBaseon109.Location = new System.Drawing.Point(68, 493);
            this.chkBaseon109.Name = "chkBaseon109";
            this.chkBaseon109.Size = new System.Drawing.Size(50, 40);
            this.chkBaseon109.TabIndex = 410;
            this.chkBaseon109.Tag = "109";
            this.chkBaseon109.TagEx = null;
            this.chkBaseon109.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBaseon109.CheckedChanged += new System.EventHandler(this.chkBaseon_CheckedChanged);
            // 
            // chkTableOpt109
            // 
            this.chkTableOpt109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTableOpt109.BackColor = System.Drawing.Color.Transparent;
            this.chkTableOpt109.Checked = false;
            this.chkTableOpt109.CheckedBackgroundImage = null;
            this.chkTableOpt109.CheckedIcon = NResource.ChkBtn_on;
            this.chkTableOpt109.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTableOpt109.DisableImage = null;
            this.chkTableOpt109.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTableOpt109.ForeColor = System.Drawing.Color.Navy;
            this.chkTableOpt109.Icon = NResource.ChkBtn_off;
            this.chkTableOpt109.LanguageID = "";
            this.chkTableOpt109.Location = new System.Drawing.Point(6, 493);
            this.chkTableOpt109.Name = "chkTableOpt109";
            this.chkTableOpt109.Size = new System.Drawing.Size(50, 40);
            this.chkTableOpt109.TabIndex = 408;
            this.chkTableOpt109.Tag = "109";
            this.chkTableOpt109.TagEx = null;
            this.chkTableOpt109.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTableOpt109.CheckedChanged += new System.EventHandler(this.chkTableOpt_CheckedChanged);
            // 
            // btnColor10
            // 
            this.btnColor10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColor10.BackColor = System.Drawing.Color.Gainsboro;
            this.btnColor10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnColor10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor10.ForeColor = System.Drawing.Color.DimGray;
            this.btnColor10.LanguageID = "";
            this.btnColor10.Location = new System.Drawing.Point(696, 495);
            this.btnColor10.Name = "btnColor10";
            this.btnColor10.Radius = 0;
            this.btnColor10.Size = new System.Drawing.Size(58, 38);
            this.btnColor10.TabIndex = 415;
            this.btnColor10.Tag = "";
            this.btnColor10.Text = "...";
            this.btnColor10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnColor10_MouseClick);
            // 
            // cboAlign109
            // 
            this.cboAlign109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAlign109.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlign109.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAlign109.FormattingEnabled = true;
            this.cboAlign109.Location = new System.Drawing.Point(411, 498);
            this.cboAlign109.Name = "cboAlign109";
            this.cboAlign109.Size = new System.Drawing.Size(155, 31);
            this.cboAlign109.TabIndex = 412;
            this.cboAlign109.Tag = "109";
            this.cboAlign109.SelectedIndexChanged += new System.EventHandler(this.cboAlign_SelectedIndexChanged);
            // 
            // pnlTOColor109
            // 
            this.pnlTOColor109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTOColor109.BackColor = System.Drawing.Color.Transparent;
            this.pnlTOColor109.BaseColor = System.Drawing.Color.Transparent;
            this.pnlTOColor109.LineColor = System.Drawing.Color.DarkGray;
            this.pnlTOColor109.LineWidth = 1.5F;
            this.pnlTOColor109.Location = new System.Drawing.Point(638, 494);
            this.pnlTOColor109.Name = "pnlTOColor109";
            this.pnlTOColor109.Radius = 0;
            this.pnlTOColor109.Size = new System.Drawing.Size(52, 38);
            this.pnlTOColor109.TabIndex = 414;
            this.pnlTOColor109.Tag = "109";
            this.pnlTOColor109.BaseColorChanged += new System.EventHandler(this.pnlTOColor_BaseColorChanged);
            // 
            // nudTS109
            // 
            this.nudTS109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTS109.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTS109.Location = new System.Drawing.Point(571, 498);
            this.nudTS109.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudTS109.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudTS109.Name = "nudTS109";
            this.nudTS109.Size = new System.Drawing.Size(59, 30);
            this.nudTS109.TabIndex = 413;
            this.nudTS109.Tag = "109";
            this.nudTS109.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudTS109.ValueChanged += new System.EventHandler(this.nudTS_ValueChanged);
            // 
            // nudY109
            // 
            this.nudY109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudY109.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudY109.Location = new System.Drawing.Point(354, 498);
            this.nudY109.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudY109.Name = "nudY109";
            this.nudY109.Size = new System.Drawing.Size(52, 30);
            this.nudY109.TabIndex = 411;
            this.nudY109.Tag = "109";
            this.nudY109.ValueChanged += new System.EventHandler(this.nudY_ValueChanged);
            // 
            // nudX109
            // 
            this.nudX109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudX109.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudX109.Location = new System.Drawing.Point(297, 498);
            this.nudX109.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudX109.Name = "nudX109";
            this.nudX109.Size = new System.Drawing.Size(52, 30);
            this.nudX109.TabIndex = 409;
            this.nudX109.Tag = "109";
            this.nudX109.ValueChanged += new System.EventHandler(this.nudX_ValueChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(142, 495);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(149, 38);
            this.posLabel1.TabIndex = 416;
            this.posLabel1.Tag = "6783";
            this.posLabel1.Text = "Estimated Time To Clear Table";
            // 
            // chkBaseon108
            // 
            this.chkBaseon108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkBaseon108.BackColor = System.Drawing.Color.Transparent;
            this.chkBaseon108.Checked = false;
            this.chkBaseon108.CheckedBackgroundImage = null;
            this.chkBaseon108.CheckedIcon = NResource.ChkBtn_on;
            this.chkBaseon108.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkBaseon108.DisableImage = null;
            this.chkBaseon108.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBaseon108.ForeColor = System.Drawing.Color.Navy;
            this.chkBaseon108.Icon = NResource.ChkBtn_off;
            this.chkBaseon108.LanguageID = "";
            this.chkBaseon108.Location = new System.Drawing.Point(68, 447);
            this.chkBaseon108.Name = "chkBaseon108";
            this.chkBaseon108.Size = new System.Drawing.Size(50, 40);
            this.chkBaseon108.TabIndex = 401;
            this.chkBaseon108.Tag = "108";
            this.chkBaseon108.TagEx = null;
            this.chkBaseon108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBaseon108.CheckedChanged += new System.EventHandler(this.chkBaseon_CheckedChanged);
            // 
            // chkTableOpt108
            // 
            this.chkTableOpt108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTableOpt108.BackColor = System.Drawing.Color.Transparent;
            this.chkTableOpt108.Checked = false;
            this.chkTableOpt108.CheckedBackgroundImage = null;
            this.chkTableOpt108.CheckedIcon = NResource.ChkBtn_on;
            this.chkTableOpt108.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTableOpt108.DisableImage = null;
            this.chkTableOpt108.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTableOpt108.ForeColor = System.Drawing.Color.Navy;
            this.chkTableOpt108.Icon = NResource.ChkBtn_off;
            this.chkTableOpt108.LanguageID = "";
            this.chkTableOpt108.Location = new System.Drawing.Point(6, 447);
            this.chkTableOpt108.Name = "chkTableOpt108";
            this.chkTableOpt108.Size = new System.Drawing.Size(50, 40);
            this.chkTableOpt108.TabIndex = 399;
            this.chkTableOpt108.Tag = "108";
            this.chkTableOpt108.TagEx = null;
            this.chkTableOpt108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTableOpt108.CheckedChanged += new System.EventHandler(this.chkTableOpt_CheckedChanged);
            // 
            // btnColor9
            // 
            this.btnColor9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColor9.BackColor = System.Drawing.Color.Gainsboro;
            this.btnColor9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnColor9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor9.ForeColor = System.Drawing.Color.DimGray;
            this.btnColor9.LanguageID = "";
            this.btnColor9.Location = new System.Drawing.Point(696, 449);
            this.btnColor9.Name = "btnColor9";
            this.btnColor9.Radius = 0;
            this.btnColor9.Size = new System.Drawing.Size(58, 38);
            this.btnColor9.TabIndex = 406;
            this.btnColor9.Tag = "";
            this.btnColor9.Text = "...";
            this.btnColor9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnColor9_MouseClick);
            // 
            // cboAlign108
            // 
            this.cboAlign108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAlign108.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlign108.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAlign108.FormattingEnabled = true;
            this.cboAlign108.Location = new System.Drawing.Point(411, 452);
            this.cboAlign108.Name = "cboAlign108";
            this.cboAlign108.Size = new System.Drawing.Size(155, 31);
            this.cboAlign108.TabIndex = 403;
            this.cboAlign108.Tag = "108";
            this.cboAlign108.SelectedIndexChanged += new System.EventHandler(this.cboAlign_SelectedIndexChanged);
            // 
            // pnlTOColor108
            // 
            this.pnlTOColor108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTOColor108.BackColor = System.Drawing.Color.Transparent;
            this.pnlTOColor108.BaseColor = System.Drawing.Color.Transparent;
            this.pnlTOColor108.LineColor = System.Drawing.Color.DarkGray;
            this.pnlTOColor108.LineWidth = 1.5F;
            this.pnlTOColor108.Location = new System.Drawing.Point(638, 448);
            this.pnlTOColor108.Name = "pnlTOColor108";
            this.pnlTOColor108.Radius = 0;
            this.pnlTOColor108.Size = new System.Drawing.Size(52, 38);
            this.pnlTOColor108.TabIndex = 405;
            this.pnlTOColor108.Tag = "108";
            this.pnlTOColor108.BaseColorChanged += new System.EventHandler(this.pnlTOColor_BaseColorChanged);
            // 
            // nudTS108
            // 
            this.nudTS108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nudTS108.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTS108.Location = new System.Drawing.Point(571, 452);
            this.nudTS108.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudTS108.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudTS108.Name = "nudTS108";
            this.nudTS108.Size = new System.Drawing.Size(59, 30);
            this.nudTS108.TabIndex = 404;
            this.nudTS108.Tag = "108";
            this.nudTS108.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudTS108.ValueChanged += new System.EventHandler(this.nudTS_ValueChanged);
            // 
            // nudY108
            // 
            this.nudY108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudY108.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudY108.Location = new System.Drawing.Point(354, 452);
            this.nudY108.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudY108.Name = "nudY108";
            this.nudY108.Size = new System.Drawing.Size(52, 30);
            this.nudY108.TabIndex = 402;
            this.nudY108.Tag = "108";
            this.nudY108.ValueChanged += new System.EventHandler(this.nudY_ValueChanged);
            // 
            // nudX108
            // 
            this.nudX108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudX108.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudX108.Location = new System.Drawing.Point(297, 452);
            this.nudX108.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudX108.Name = "nudX108";
            this.nudX108.Size = new System.Drawing.Size(52, 30);
            this.nudX108.TabIndex = 400;
            this.nudX108.Tag = "108";
            this.nudX108.ValueChanged += new System.EventHandler(this.nudX_ValueChanged);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label27.AutoSize = true;
            this.label27.Export = false;
            this.label27.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(143, 457);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(140, 19);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
