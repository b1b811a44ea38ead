namespace POPs.OPERATING.Settings
{
    partial class F_SET_RESTORE_N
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_RESTORE_N));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnRestoreDefault = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.rdoIBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnDate = new System.Windows.Forms.Button();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDefault = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnRestore = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnSort = new System.Windows.Forms.Button();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.rdoAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoMBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoSBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoDBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoWBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoCBackup = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnGoogleDrive = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(416, 39);
            this.label1.TabIndex = 439;
            this.label1.Tag = "5750";
            this.label1.Text = "Backup Restore";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(735, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 438;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnGoogleDrive);
            this.pnlCenter.Controls.Add(this.btnRestoreDefault);
            this.pnlCenter.Controls.Add(this.rdoIBackup);
            this.pnlCenter.Controls.Add(this.btnDate);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnDefault);
            this.pnlCenter.Controls.Add(this.btnRestore);
            this.pnlCenter.Controls.Add(this.btnSearch);
            this.pnlCenter.Controls.Add(this.progressBar1);
            this.pnlCenter.Controls.Add(this.btnSort);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Controls.Add(this.rdoAll);
            this.pnlCenter.Controls.Add(this.rdoMBackup);
            this.pnlCenter.Controls.Add(this.rdoSBackup);
            this.pnlCenter.Controls.Add(this.rdoDBackup);
            this.pnlCenter.Controls.Add(this.rdoWBackup);
            this.pnlCenter.Controls.Add(this.rdoCBackup);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(787, 548);
            this.pnlCenter.TabIndex = 436;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnRestoreDefault
            // 
            this.btnRestoreDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestoreDefault.BackColor = System.Drawing.Color.Transparent;
            this.btnRestoreDefault.BackgroundImage = NResource._1btnON_116x58;
            this.btnRestoreDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRestoreDefault.DisableForeColor = System.Drawing.Color.White;
            this.btnRestoreDefault.DisableImage = NResource._1btnOFF_116x58;
            this.btnRestoreDefault.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRestoreDefault.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnRestoreDefault.LanguageID = "6344";
            this.btnRestoreDefault.Location = new System.Drawing.Point(663, 474);
            this.btnRestoreDefault.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRestoreDefault.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRestoreDefault.Name = "btnRestoreDefault";
            this.btnRestoreDefault.Size = new System.Drawing.Size(116, 58);
            this.btnRestoreDefault.TabIndex = 20028;
            this.btnRestoreDefault.Text = "Restore Default Data";
            this.btnRestoreDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestoreDefault.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // rdoIBackup
            // 
            this.rdoIBackup.BackColor = System.Drawing.Color.Transparent;
            this.rdoIBackup.CheckedBackgroundImage = null;
            this.rdoIBackup.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoIBackup.CheckedIcon = NResource.Radio_on;
            this.rdoIBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoIBackup.ForeColor = System.Drawing.Color.Navy;
            this.rdoIBackup.Icon = NResource.Radio_off;
            this.rdoIBackup.LanguageID = "5982";
            this.rdoIBackup.Location = new System.Drawing.Point(306, 86);
            this.rdoIBackup.Name = "rdoIBackup";
            this.rdoIBackup.Size = new System.Drawing.Size(142, 28);
            this.rdoIBackup.TabIndex = 20027;
            this.rdoIBackup.Tag = "";
            this.rdoIBackup.Text = "Instant Backup";
            this.rdoIBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoIBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoIBackup.UseVisualStyleBackColor = false;
            this.rdoIBackup.CheckedChanged += new System.EventHandler(this.rdoIBackup_CheckedChanged);
            // 
            // btnDate
            // 
            this.btnDate.BackColor = System.Drawing.Color.Transparent;
            this.btnDate.FlatAppearance.BorderSize = 0;
            this.btnDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDate.ForeColor = System.Drawing.Color.Navy;
            this.btnDate.Location = new System.Drawing.Point(319, 136);
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new System.Drawing.Size(328, 36);
            this.btnDate.TabIndex = 20026;
            this.btnDate.Tag = "1919";
            this.btnDate.UseVisualStyleBackColor = false;
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUp.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(663, 135);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 20025;
            this.btnUp.TabStop = false;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDown.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(663, 199);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 20024;
            this.btnDown.TabStop = false;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnDefault
            // 
            this.btnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefault.BackColor = System.Drawing.Color.Transparent;
            this.btnDefault.BackgroundImage = NResource._1btnON_116x58;
            this.btnDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDefault.DisableForeColor = System.Drawing.Color.White;
            this.btnDefault.DisableImage = NResource._1btnOFF_116x58;
            this.btnDefault.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDefault.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnDefault.LanguageID = "5547";
            this.btnDefault.Location = new System.Drawing.Point(663, 346);
            this.btnDefault.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDefault.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(116, 58);
            this.btnDefault.TabIndex = 20023;
            this.btnDefault.Text = "Show All";
            this.btnDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDefault.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDefault_MouseClick);
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestore.BackColor = System.Drawing.Color.Transparent;
            this.btnRestore.BackgroundImage = NResource._1btnON_116x58;
            this.btnRestore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRestore.DisableForeColor = System.Drawing.Color.White;
            this.btnRestore.DisableImage = NResource._1btnOFF_116x58;
            this.btnRestore.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRestore.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnRestore.LanguageID = "5759";
            this.btnRestore.Location = new System.Drawing.Point(663, 410);
            this.btnRestore.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRestore.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(116, 58);
            this.btnRestore.TabIndex = 20022;
            this.btnRestore.Text = "Restore";
            this.btnRestore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRestore_MouseClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = NResource._1btnON_116x58;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.DisableForeColor = System.Drawing.Color.White;
            this.btnSearch.DisableImage = NResource._1btnOFF_116x58;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSearch.LanguageID = "5007";
            this.btnSearch.Location = new System.Drawing.Point(663, 282);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(116, 58);
            this.btnSearch.TabIndex = 20021;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(534, 555);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(247, 13);
            this.progressBar1.TabIndex = 415;
            // 
            // btnSort
            // 
            this.btnSort.BackColor = System.Drawing.Color.Transparent;
            this.btnSort.FlatAppearance.BorderSize = 0;
            this.btnSort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSort.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSort.ForeColor = System.Drawing.Color.Navy;
            this.btnSort.Location = new System.Drawing.Point(18, 136);
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(300, 36);
            this.btnSort.TabIndex = 422;
            this.btnSort.Tag = "2415";
            this.btnSort.UseVisualStyleBackColor = false;
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = true;
            this.grdList.CausesValidation = false;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.Export = false;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.IncludeFilter = false;
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(17, 135);
            this.grdList.Name = "grdList";
            this.grdList.RowNumber = 0;
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 23;
            this.grdList.Rows.MinSize = 36;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.SheetName = null;
            this.grdList.ShowSort = false;
            this.grdList.Size = new System.Drawing.Size(631, 397);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 420;
            this.grdList.Tag = "2415|1774";
            this.grdList.TagEx = null;
            this.grdList.Tree.Column = 0;
            this.grdList.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.None;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.WidthPercent = 0;
            // 
            // rdoAll
            // 
            this.rdoAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoAll.Checked = true;
            this.rdoAll.CheckedBackgroundImage = null;
            this.rdoAll.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoAll.CheckedIcon = NResource.Radio_on;
            this.rdoAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAll.ForeColor = System.Drawing.Color.Navy;
            this.rdoAll.Icon = NResource.Radio_off;
            this.rdoAll.LanguageID = "1613";
            this.rdoAll.Location = new System.Drawing.Point(18, 17);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(245, 28);
            this.rdoAll.TabIndex = 419;
            this.rdoAll.TabStop = true;
            this.rdoAll.Tag = "";
            this.rdoAll.Text = "All";
            this.rdoAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoAll.UseVisualStyleBackColor = false;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoAll_CheckedChanged);
            // 
            // rdoMBackup
            // 
            this.rdoMBackup.BackColor = System.Drawing.Color.Transparent;
            this.rdoMBackup.CheckedBackgroundImage = null;
            this.rdoMBackup.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoMBackup.CheckedIcon = NResource.Radio_on;
            this.rdoMBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMBackup.ForeColor = System.Drawing.Color.Navy;
            this.rdoMBackup.Icon = NResource.Radio_off;
            this.rdoMBackup.LanguageID = "5747";
            this.rdoMBackup.Location = new System.Drawing.Point(306, 52);
            this.rdoMBackup.Name = "rdoMBackup";
            this.rdoMBackup.Size = new System.Drawing.Size(142, 28);
            this.rdoMBackup.TabIndex = 411;
            this.rdoMBackup.Tag = "";
            this.rdoMBackup.Text = "Manual Backup";
            this.rdoMBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoMBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoMBackup.UseVisualStyleBackColor = false;
            this.rdoMBackup.CheckedChanged += new System.EventHandler(this.rdoMBackup_CheckedChanged);
            // 
            // rdoSBackup
            // 
            this.rdoSBackup.BackColor = System.Drawing.Color.Transparent;
            this.rdoSBackup.CheckedBackgroundImage = null;
            this.rdoSBackup.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoSBackup.CheckedIcon = NResource.Radio_on;
            this.rdoSBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSBackup.ForeColor = System.Drawing.Color.Navy;
            this.rdoSBackup.Icon = NResource.Radio_off;
            this.rdoSBackup.LanguageID = "5744";
            this.rdoSBackup.Location = new System.Drawing.Point(18, 52);
            this.rdoSBackup.Name = "rdoSBackup";
            this.rdoSBackup.Size = new System.Drawing.Size(282, 28);
            this.rdoSBackup.TabIndex = 409;
            this.rdoSBackup.Tag = "";
            this.rdoSBackup.Text = "Backup when POPs Program starts";
            this.rdoSBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSBackup.UseVisualStyleBackColor = false;
            this.rdoSBackup.CheckedChanged += new System.EventHandler(this.rdoSBackup_CheckedChanged);
            // 
            // rdoDBackup
            // 
            this.rdoDBackup.BackColor = System.Drawing.Color.Transparent;
            this.rdoDBackup.CheckedBackgroundImage = null;
            this.rdoDBackup.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoDBackup.CheckedIcon = NResource.Radio_on;
            this.rdoDBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDBackup.ForeColor = System.Drawing.Color.Navy;
            this.rdoDBackup.Icon = NResource.Radio_off;
            this.rdoDBackup.LanguageID = "5743";
            this.rdoDBackup.Location = new System.Drawing.Point(306, 18);
            this.rdoDBackup.Name = "rdoDBackup";
            this.rdoDBackup.Size = new System.Drawing.Size(142, 28);
            this.rdoDBackup.TabIndex = 410;
            this.rdoDBackup.Tag = "";
            this.rdoDBackup.Text = "Backup by Day";
            this.rdoDBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoDBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoDBackup.UseVisualStyleBackColor = false;
            this.rdoDBackup.CheckedChanged += new System.EventHandler(this.rdoDBackup_CheckedChanged);
            // 
            // rdoWBackup
            // 
            this.rdoWBackup.BackColor = System.Drawing.Color.Transparent;
            this.rdoWBackup.CheckedBackgroundImage = null;
            this.rdoWBackup.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoWBackup.CheckedIcon = NResource.Radio_on;
            this.rdoWBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoWBackup.ForeColor = System.Drawing.Color.Navy;
            this.rdoWBackup.Icon = NResource.Radio_off;
            this.rdoWBackup.LanguageID = "5742";
            this.rdoWBackup.Location = new System.Drawing.Point(534, 86);
            this.rdoWBackup.Name = "rdoWBackup";
            this.rdoWBackup.Size = new System.Drawing.Size(208, 28);
            this.rdoWBackup.TabIndex = 407;
            this.rdoWBackup.Tag = "";
            this.rdoWBackup.Text = "Backup when window starts";
            this.rdoWBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoWBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoWBackup.UseVisualStyleBackColor = false;
            this.rdoWBackup.Visible = false;
            this.rdoWBackup.CheckedChanged += new System.EventHandler(this.rdoWBackup_CheckedChanged);
            // 
            // rdoCBackup
            // 
            this.rdoCBackup.BackColor = System.Drawing.Color.Transparent;
            this.rdoCBackup.CheckedBackgroundImage = null;
            this.rdoCBackup.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoCBackup.CheckedIcon = NResource.Radio_on;
            this.rdoCBackup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCBackup.ForeColor = System.Drawing.Color.Navy;
            this.rdoCBackup.Icon = NResource.Radio_off;
            this.rdoCBackup.LanguageID = "5745";
            this.rdoCBackup.Location = new System.Drawing.Point(18, 86);
            this.rdoCBackup.Name = "rdoCBackup";
            this.rdoCBackup.Size = new System.Drawing.Size(282, 28);
            this.rdoCBackup.TabIndex = 408;
            this.rdoCBackup.Tag = "";
            this.rdoCBackup.Text = "Backup when POPs Program exits";
            this.rdoCBackup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoCBackup.UseVisualStyleBackColor = false;
            this.rdoCBackup.CheckedChanged += new System.EventHandler(this.rdoCBackup_CheckedChanged);
            // 
            // btnGoogleDrive
            // 
            this.btnGoogleDrive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoogleDrive.BackColor = System.Drawing.Color.Transparent;
            this.btnGoogleDrive.BackgroundImage = NResource._1btnON_116x58;
            this.btnGoogleDrive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGoogleDrive.DisableForeColor = System.Drawing.Color.White;
            this.btnGoogleDrive.DisableImage = NResource._1btnOFF_116x58;
            this.btnGoogleDrive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGoogleDrive.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnGoogleDrive.LanguageID = "";
            this.btnGoogleDrive.Location = new System.Drawing.Point(534, 17);
            this.btnGoogleDrive.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGoogleDrive.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnGoogleDrive.Name = "btnGoogleDrive";
            this.btnGoogleDrive.Size = new System.Drawing.Size(208, 44);
            this.btnGoogleDrive.TabIndex = 20029;
            this.btnGoogleDrive.Text = "Google Drive";
            this.btnGoogleDrive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGoogleDrive.Click += new System.EventHandler(this.btnGoogleDrive_Click);
            // 
            // F_SET_RESTORE_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_RESTORE_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_RESTORE_N_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.ProgressBar progressBar1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoSBackup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDBackup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoWBackup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoCBackup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoMBackup;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAll;
        private ZENMETOR.Util.POSGrid grdList;
        private System.Windows.Forms.Button btnSort;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRestore;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDefault;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private System.Windows.Forms.Button btnDate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoIBackup;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRestoreDefault;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnGoogleDrive;
    }
}
