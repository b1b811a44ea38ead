using POPs;
namespace PrinoVio
{
    public partial class F_MAIN_N : ZENMETOR.Util.POSForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MAIN_N));
            pnlMain = new ZENMETOR.Util.POSPanel();
            lblYear = new System.Windows.Forms.Label();
            btnMinimize = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            lbDBInfo = new ZENMETOR.Util.POSLabel();
            pnlTopLine = new System.Windows.Forms.Panel();
            label4 = new ZENMETOR.Util.POSLabel();
            lblRights = new ZENMETOR.Util.POSLabel();
            btnProgramExit = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            btnBackoffice = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            lblExpiration = new ZENMETOR.Util.POSLabel();
            panel1 = new System.Windows.Forms.Panel();
            btnMarket = new POPs.CustomCtrl.MainSideButton();
            lblProductInfo = new ZENMETOR.Util.POSLabel();
            btnGDrive = new POPs.CustomCtrl.MainSideButton();
            btnGiftBox = new POPs.CustomCtrl.MainSideButton();
            btnMenuTree = new POPs.CustomCtrl.MainButton();
            btnWhatsNew = new POPs.CustomCtrl.MainSideButton();
            pnlRating = new System.Windows.Forms.Panel();
            btnRating = new POPs.CustomCtrl.MainSideButton();
            pnlMainButtons = new ZENMETOR.Util.POSPanel();
            lbBadge4 = new System.Windows.Forms.Label();
            lbBadge3 = new System.Windows.Forms.Label();
            lbBadge2 = new System.Windows.Forms.Label();
            lbBadge1 = new System.Windows.Forms.Label();
            mainButton1 = new POPs.CustomCtrl.MainButton();
            lblMainText0 = new ZENMETOR.Util.POSLabel();
            btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            mainButton2 = new POPs.CustomCtrl.MainButton();
            lblMainText3 = new ZENMETOR.Util.POSLabel();
            btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            lblMainText1 = new ZENMETOR.Util.POSLabel();
            mainButton3 = new POPs.CustomCtrl.MainButton();
            mainButton4 = new POPs.CustomCtrl.MainButton();
            lblMainText2 = new ZENMETOR.Util.POSLabel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            panel10 = new System.Windows.Forms.Panel();
            lblPOS = new ZENMETOR.Util.POSLabel();
            panel11 = new System.Windows.Forms.Panel();
            lblEmp = new ZENMETOR.Util.POSLabel();
            panel12 = new System.Windows.Forms.Panel();
            lblSaleDate = new ZENMETOR.Util.POSLabel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            pbxImage = new System.Windows.Forms.PictureBox();
            lblFbxStatus = new ZENMETOR.Util.POSLabel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            callerImg = new System.Windows.Forms.PictureBox();
            lblCaller = new ZENMETOR.Util.POSLabel();
            eInvoiceLine = new System.Windows.Forms.PictureBox();
            imgEInvoice = new System.Windows.Forms.PictureBox();
            lblEInvoice = new ZENMETOR.Util.POSLabel();
            lblAnnouncement = new ZENMETOR.Util.POSLabel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pbLinePanel1 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
            tick_notice4 = new System.Windows.Forms.PictureBox();
            tick_notice3 = new System.Windows.Forms.PictureBox();
            tick_notice2 = new System.Windows.Forms.PictureBox();
            tick_notice1 = new System.Windows.Forms.PictureBox();
            lbl_notice8 = new ZENMETOR.Util.POSLabel();
            lbl_notice7 = new ZENMETOR.Util.POSLabel();
            lbl_notice6 = new ZENMETOR.Util.POSLabel();
            lbl_notice4 = new ZENMETOR.Util.POSLabel();
            lbl_notice2 = new ZENMETOR.Util.POSLabel();
            panel3 = new System.Windows.Forms.Panel();
            panel9 = new System.Windows.Forms.Panel();
            panel8 = new System.Windows.Forms.Panel();
            panel7 = new System.Windows.Forms.Panel();
            lbl_notice1 = new ZENMETOR.Util.POSLabel();
            lbl_notice3 = new ZENMETOR.Util.POSLabel();
            lbl_notice5 = new ZENMETOR.Util.POSLabel();
            btnCert = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            lblBeta = new ZENMETOR.Util.POSLabel();
            lblExpiry = new ZENMETOR.Util.POSLabel();
            label2 = new ZENMETOR.Util.POSLabel();
            pMain_logo = new System.Windows.Forms.PictureBox();
            picLogo = new System.Windows.Forms.PictureBox();
            btnPrevSide = new POPs.CustomCtrl.MainSideButton();
            sideButton2 = new POPs.CustomCtrl.MainSideButton();
            sideButton3 = new POPs.CustomCtrl.MainSideButton();
            sideButton4 = new POPs.CustomCtrl.MainSideButton();
            sideButton5 = new POPs.CustomCtrl.MainSideButton();
            btnNextSide = new POPs.CustomCtrl.MainSideButton();
            sideButton6 = new POPs.CustomCtrl.MainSideButton();
            sideButton11 = new POPs.CustomCtrl.MainSideButton();
            sideButton7 = new POPs.CustomCtrl.MainSideButton();
            sideButton8 = new POPs.CustomCtrl.MainSideButton();
            sideButton10 = new POPs.CustomCtrl.MainSideButton();
            sideButton9 = new POPs.CustomCtrl.MainSideButton();
            btnFullScreen = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            pnlMain.SuspendLayout();
            panel1.SuspendLayout();
            pnlRating.SuspendLayout();
            pnlMainButtons.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbxImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)callerImg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)eInvoiceLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgEInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            pbLinePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tick_notice4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tick_notice3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tick_notice2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tick_notice1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pMain_logo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picLogo).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            pnlMain.ColumnsPerRow = 0;
            pnlMain.Controls.Add(lblYear);
            pnlMain.Controls.Add(btnMinimize);
            pnlMain.Controls.Add(btnClose);
            pnlMain.Controls.Add(lbDBInfo);
            pnlMain.Controls.Add(pnlTopLine);
            pnlMain.Controls.Add(label4);
            pnlMain.Controls.Add(lblRights);
            pnlMain.Controls.Add(btnProgramExit);
            pnlMain.Controls.Add(btnBackoffice);
            pnlMain.Controls.Add(lblExpiration);
            pnlMain.Controls.Add(panel1);
            pnlMain.Controls.Add(lblBeta);
            pnlMain.Controls.Add(lblExpiry);
            pnlMain.Controls.Add(label2);
            pnlMain.Controls.Add(btnPrevSide);
            pnlMain.Controls.Add(pMain_logo);
            pnlMain.Controls.Add(sideButton2);
            pnlMain.Controls.Add(picLogo);
            pnlMain.Controls.Add(sideButton3);
            pnlMain.Controls.Add(sideButton4);
            pnlMain.Controls.Add(sideButton5);
            pnlMain.Controls.Add(btnNextSide);
            pnlMain.Controls.Add(sideButton6);
            pnlMain.Controls.Add(sideButton11);
            pnlMain.Controls.Add(sideButton7);
            pnlMain.Controls.Add(sideButton8);
            pnlMain.Controls.Add(sideButton10);
            pnlMain.Controls.Add(sideButton9);
            pnlMain.Controls.Add(btnFullScreen);
            pnlMain.Export = false;
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Row = 0;
            pnlMain.Size = new System.Drawing.Size(1024, 768);
            pnlMain.TabIndex = 73;
            pnlMain.WidthPercent = 0;
            // 
            // lblYear
            // 
            lblYear.BackColor = System.Drawing.Color.Transparent;
            lblYear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblYear.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lblYear.Location = new System.Drawing.Point(325, 16);
            lblYear.Name = "lblYear";
            lblYear.Size = new System.Drawing.Size(35, 13);
            lblYear.TabIndex = 424;
            lblYear.Text = "2024";
            lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMinimize
            // 
            btnMinimize.BackColor = System.Drawing.Color.Transparent;
            btnMinimize.Icon = (System.Drawing.Image)resources.GetObject("btnMinimize.Icon");
            btnMinimize.LanguageID = "";
            btnMinimize.Location = new System.Drawing.Point(927, 7);
            btnMinimize.Margin = new System.Windows.Forms.Padding(0);
            btnMinimize.Name = "btnMinimize";
            btnMinimize.Size = new System.Drawing.Size(43, 39);
            btnMinimize.TabIndex = 413;
            btnMinimize.Visible = false;
            btnMinimize.Click += new System.EventHandler(btnMinimize_Click);
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new System.Drawing.Point(972, 7);
            btnClose.Margin = new System.Windows.Forms.Padding(0);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(49, 39);
            btnClose.TabIndex = 412;
            btnClose.Visible = false;
            btnClose.MouseUp += new System.Windows.Forms.MouseEventHandler(exitButton_MouseUp);
            // 
            // lbDBInfo
            // 
            lbDBInfo.AutoSize = true;
            lbDBInfo.BackColor = System.Drawing.Color.Transparent;
            lbDBInfo.Export = false;
            lbDBInfo.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            lbDBInfo.ForeColor = System.Drawing.Color.GreenYellow;
            lbDBInfo.IsFlexible = false;
            lbDBInfo.Location = new System.Drawing.Point(793, 745);
            lbDBInfo.Name = "lbDBInfo";
            lbDBInfo.Size = new System.Drawing.Size(119, 12);
            lbDBInfo.TabIndex = 411;
            lbDBInfo.Tag = "";
            lbDBInfo.Text = "Server && Database Info";
            lbDBInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lbDBInfo.Visible = false;
            // 
            // pnlTopLine
            // 
            pnlTopLine.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlTopLine.BackgroundImage");
            pnlTopLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnlTopLine.Location = new System.Drawing.Point(0, 0);
            pnlTopLine.Name = "pnlTopLine";
            pnlTopLine.Size = new System.Drawing.Size(1024, 7);
            pnlTopLine.TabIndex = 57;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Export = false;
            label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = System.Drawing.Color.White;
            label4.IsFlexible = false;
            label4.Location = new System.Drawing.Point(12, 745);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(19, 15);
            label4.TabIndex = 410;
            label4.Tag = "";
            label4.Text = "© ";
            label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblRights
            // 
            lblRights.AutoSize = true;
            lblRights.BackColor = System.Drawing.Color.Transparent;
            lblRights.Export = false;
            lblRights.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            lblRights.ForeColor = System.Drawing.Color.White;
            lblRights.IsFlexible = false;
            lblRights.Location = new System.Drawing.Point(29, 746);
            lblRights.Name = "lblRights";
            lblRights.Size = new System.Drawing.Size(216, 12);
            lblRights.TabIndex = 409;
            lblRights.Tag = "";
            lblRights.Text = "2013 - 2024 Example Vendor All rights reserved. ";
            lblRights.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnProgramExit
            // 
            btnProgramExit.BackColor = System.Drawing.Color.Transparent;
            btnProgramExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProgramExit.BaseColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnProgramExit.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            btnProgramExit.ForeColor = System.Drawing.Color.White;
            btnProgramExit.Image = (System.Drawing.Image)resources.GetObject("btnProgramExit.Image");
            btnProgramExit.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnProgramExit.LanguageID = "1631";
            btnProgramExit.Location = new System.Drawing.Point(544, 706);
            btnProgramExit.Name = "btnProgramExit";
            btnProgramExit.Radius = 5;
            btnProgramExit.Size = new System.Drawing.Size(220, 54);
            btnProgramExit.TabIndex = 408;
            btnProgramExit.Tag = "";
            btnProgramExit.Text = "Exit Program";
            btnProgramExit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnProgramExit.TextPosition = new System.Drawing.Point(8, 8);
            btnProgramExit.MouseUp += new System.Windows.Forms.MouseEventHandler(exitButton_MouseUp);
            // 
            // btnBackoffice
            // 
            btnBackoffice.BackColor = System.Drawing.Color.Transparent;
            btnBackoffice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnBackoffice.BaseColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnBackoffice.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            btnBackoffice.ForeColor = System.Drawing.Color.White;
            btnBackoffice.Image = (System.Drawing.Image)resources.GetObject("btnBackoffice.Image");
            btnBackoffice.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnBackoffice.LanguageID = "2157";
            btnBackoffice.Location = new System.Drawing.Point(260, 706);
            btnBackoffice.Name = "btnBackoffice";
            btnBackoffice.Radius = 5;
            btnBackoffice.Size = new System.Drawing.Size(220, 54);
            btnBackoffice.TabIndex = 407;
            btnBackoffice.Tag = "";
            btnBackoffice.Text = "Back Office";
            btnBackoffice.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnBackoffice.TextPosition = new System.Drawing.Point(8, 8);
            btnBackoffice.MouseUp += new System.Windows.Forms.MouseEventHandler(backofficeButton_MouseUp);
            // 
            // lblExpiration
            // 
            lblExpiration.BackColor = System.Drawing.Color.Transparent;
            lblExpiration.Export = false;
            lblExpiration.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblExpiration.ForeColor = System.Drawing.Color.Red;
            lblExpiration.IsFlexible = false;
            lblExpiration.Location = new System.Drawing.Point(657, 20);
            lblExpiration.Name = "lblExpiration";
            lblExpiration.Size = new System.Drawing.Size(123, 22);
            lblExpiration.TabIndex = 78;
            lblExpiration.Text = "Expiration Date";
            lblExpiration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            panel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("panel1.BackgroundImage");
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            panel1.Controls.Add(btnMarket);
            panel1.Controls.Add(lblProductInfo);
            panel1.Controls.Add(btnGDrive);
            panel1.Controls.Add(btnGiftBox);
            panel1.Controls.Add(btnMenuTree);
            panel1.Controls.Add(btnWhatsNew);
            panel1.Controls.Add(pnlRating);
            panel1.Controls.Add(pnlMainButtons);
            panel1.Controls.Add(flowLayoutPanel1);
            panel1.Controls.Add(flowLayoutPanel2);
            panel1.Controls.Add(lblAnnouncement);
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(pbLinePanel1);
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(btnCert);
            panel1.Location = new System.Drawing.Point(6, 43);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(742, 660);
            panel1.TabIndex = 56;
            // 
            // btnMarket
            // 
            btnMarket.BackColor = System.Drawing.Color.Transparent;
            btnMarket.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnMarket.BackgroundImage");
            btnMarket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnMarket.CenterIconX = 7;
            btnMarket.CenterIconY = 5;
            btnMarket.DisableBackgroundImage = null;
            btnMarket.DisableForeColor = System.Drawing.Color.Gainsboro;
            btnMarket.DisableIconImage = POPs.IconResource.store_front;
            btnMarket.DownBackgroundImage = null;
            btnMarket.DownForeColor = System.Drawing.Color.Gray;
            btnMarket.DownIconImage = POPs.IconResource.store_front;
            btnMarket.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnMarket.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            btnMarket.IconImage = POPs.IconResource.store_front;
            btnMarket.LanguageID = "8874";
            btnMarket.Location = new System.Drawing.Point(349, 31);
            btnMarket.Margin_IconText = 7;
            btnMarket.Name = "btnMarket";
            btnMarket.Size = new System.Drawing.Size(150, 40);
            btnMarket.SpaceBetweenTwoTexts = 1;
            btnMarket.TabIndex = 20057;
            btnMarket.Text = "Market";
            btnMarket.Text2 = "";
            btnMarket.Text2BackColor = System.Drawing.Color.Transparent;
            btnMarket.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold);
            btnMarket.Text2ForeColor = System.Drawing.SystemColors.HotTrack;
            btnMarket.Text2X = 2;
            btnMarket.TextBackColor = System.Drawing.Color.Transparent;
            btnMarket.TextHeight = 0;
            btnMarket.TextX = 0;
            btnMarket.TextY = 22;
            btnMarket.Click += new System.EventHandler(btnMarket_Click);
            // 
            // lblProductInfo
            // 
            lblProductInfo.BackColor = System.Drawing.Color.Transparent;
            lblProductInfo.Export = false;
            lblProductInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblProductInfo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblProductInfo.IsFlexible = false;
            lblProductInfo.Location = new System.Drawing.Point(538, 80);
            lblProductInfo.Name = "lblProductInfo";
            lblProductInfo.Size = new System.Drawing.Size(111, 27);
            lblProductInfo.TabIndex = 77;
            lblProductInfo.Text = "POPs Restaurant Professional";
            lblProductInfo.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            lblProductInfo.Visible = false;
            // 
            // btnGDrive
            // 
            btnGDrive.BackColor = System.Drawing.Color.Transparent;
            btnGDrive.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnGDrive.BackgroundImage");
            btnGDrive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnGDrive.CenterIconX = 7;
            btnGDrive.CenterIconY = 5;
            btnGDrive.DisableBackgroundImage = null;
            btnGDrive.DisableForeColor = System.Drawing.Color.Gainsboro;
            btnGDrive.DisableIconImage = POPs.IconResource.Google_Drive_icon;
            btnGDrive.DownBackgroundImage = null;
            btnGDrive.DownForeColor = System.Drawing.Color.Gray;
            btnGDrive.DownIconImage = POPs.IconResource.Google_Drive_icon;
            btnGDrive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnGDrive.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            btnGDrive.IconImage = POPs.IconResource.Google_Drive_icon;
            btnGDrive.LanguageID = "8774";
            btnGDrive.Location = new System.Drawing.Point(516, 31);
            btnGDrive.Margin_IconText = 7;
            btnGDrive.Name = "btnGDrive";
            btnGDrive.Size = new System.Drawing.Size(195, 40);
            btnGDrive.SpaceBetweenTwoTexts = 1;
            btnGDrive.TabIndex = 20056;
            btnGDrive.Text = "Cloud Backup";
            btnGDrive.Text2 = "Remaining Days";
            btnGDrive.Text2BackColor = System.Drawing.Color.Transparent;
            btnGDrive.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold);
            btnGDrive.Text2ForeColor = System.Drawing.SystemColors.HotTrack;
            btnGDrive.Text2X = 2;
            btnGDrive.TextBackColor = System.Drawing.Color.Transparent;
            btnGDrive.TextHeight = 0;
            btnGDrive.TextX = 0;
            btnGDrive.TextY = 22;
            btnGDrive.Click += new System.EventHandler(btnGDrive_Click);
            // 
            // btnGiftBox
            // 
            btnGiftBox.BackColor = System.Drawing.Color.Transparent;
            btnGiftBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnGiftBox.BackgroundImage");
            btnGiftBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnGiftBox.CenterIconX = 6;
            btnGiftBox.CenterIconY = 3;
            btnGiftBox.DisableBackgroundImage = null;
            btnGiftBox.DisableForeColor = System.Drawing.Color.Gainsboro;
            btnGiftBox.DisableIconImage = null;
            btnGiftBox.DownBackgroundImage = null;
            btnGiftBox.DownForeColor = System.Drawing.Color.Gray;
            btnGiftBox.DownIconImage = POPs.IconResource.wallet_6;
            btnGiftBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnGiftBox.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            btnGiftBox.IconImage = POPs.IconResource.wallet_6;
            btnGiftBox.LanguageID = "8773";
            btnGiftBox.Location = new System.Drawing.Point(201, 31);
            btnGiftBox.Margin_IconText = 7;
            btnGiftBox.Name = "btnGiftBox";
            btnGiftBox.Size = new System.Drawing.Size(131, 40);
            btnGiftBox.SpaceBetweenTwoTexts = 1;
            btnGiftBox.TabIndex = 20055;
            btnGiftBox.Text = "Wallet";
            btnGiftBox.Text2 = "Balance";
            btnGiftBox.Text2BackColor = System.Drawing.Color.Transparent;
            btnGiftBox.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold);
            btnGiftBox.Text2ForeColor = System.Drawing.SystemColors.HotTrack;
            btnGiftBox.Text2X = 2;
            btnGiftBox.TextBackColor = System.Drawing.Color.Transparent;
            btnGiftBox.TextHeight = 0;
            btnGiftBox.TextX = 0;
            btnGiftBox.TextY = 22;
            btnGiftBox.Click += new System.EventHandler(btnGiftBox_Click);
            // 
            // btnMenuTree
            // 
            btnMenuTree.BackColor = System.Drawing.Color.Transparent;
            btnMenuTree.BottomIcon = null;
            btnMenuTree.CenterIcon = POPs.IconResource.MenuTree;
            btnMenuTree.Count = 0;
            btnMenuTree.DisableImage = null;
            btnMenuTree.DownBackgroundImage = null;
            btnMenuTree.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnMenuTree.ForeColor = System.Drawing.Color.DimGray;
            btnMenuTree.IsMouseDown = false;
            btnMenuTree.LanguageID = "";
            btnMenuTree.Location = new System.Drawing.Point(83, 424);
            btnMenuTree.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            btnMenuTree.Name = "btnMenuTree";
            btnMenuTree.Size = new System.Drawing.Size(137, 148);
            btnMenuTree.TabIndex = 20054;
            btnMenuTree.Tag = "";
            btnMenuTree.Click += new System.EventHandler(btnMenuTree_Click);
            // 
            // btnWhatsNew
            // 
            btnWhatsNew.BackColor = System.Drawing.Color.Transparent;
            btnWhatsNew.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnWhatsNew.BackgroundImage");
            btnWhatsNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnWhatsNew.CenterIconX = 10;
            btnWhatsNew.CenterIconY = 3;
            btnWhatsNew.DisableBackgroundImage = null;
            btnWhatsNew.DisableForeColor = System.Drawing.Color.Gainsboro;
            btnWhatsNew.DisableIconImage = null;
            btnWhatsNew.DownBackgroundImage = null;
            btnWhatsNew.DownForeColor = System.Drawing.Color.Gray;
            btnWhatsNew.DownIconImage = (System.Drawing.Image)resources.GetObject("btnWhatsNew.DownIconImage");
            btnWhatsNew.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnWhatsNew.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            btnWhatsNew.IconImage = (System.Drawing.Image)resources.GetObject("btnWhatsNew.IconImage");
            btnWhatsNew.LanguageID = "7474";
            btnWhatsNew.Location = new System.Drawing.Point(27, 31);
            btnWhatsNew.Margin_IconText = 7;
            btnWhatsNew.Name = "btnWhatsNew";
            btnWhatsNew.Size = new System.Drawing.Size(157, 40);
            btnWhatsNew.SpaceBetweenTwoTexts = 0;
            btnWhatsNew.TabIndex = 20053;
            btnWhatsNew.Text = "What's New";
            btnWhatsNew.Text2 = null;
            btnWhatsNew.Text2BackColor = System.Drawing.Color.Transparent;
            btnWhatsNew.Text2Font = null;
            btnWhatsNew.Text2ForeColor = System.Drawing.Color.Transparent;
            btnWhatsNew.Text2X = 10;
            btnWhatsNew.TextBackColor = System.Drawing.Color.Transparent;
            btnWhatsNew.TextHeight = 0;
            btnWhatsNew.TextX = 0;
            btnWhatsNew.TextY = 22;
            btnWhatsNew.Click += new System.EventHandler(btnWhatsNew_Click);
            // 
            // pnlRating
            // 
            pnlRating.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlRating.Controls.Add(btnRating);
            pnlRating.Location = new System.Drawing.Point(576, 129);
            pnlRating.Name = "pnlRating";
            pnlRating.Size = new System.Drawing.Size(118, 36);
            pnlRating.TabIndex = 20050;
            pnlRating.Visible = false;
            // 
            // btnRating
            // 
            btnRating.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnRating.CenterIconX = 10;
            btnRating.CenterIconY = 5;
            btnRating.DisableBackgroundImage = null;
            btnRating.DisableForeColor = System.Drawing.Color.Gainsboro;
            btnRating.DisableIconImage = null;
            btnRating.Dock = System.Windows.Forms.DockStyle.Fill;
            btnRating.DownBackgroundImage = null;
            btnRating.DownForeColor = System.Drawing.Color.White;
            btnRating.DownIconImage = POPs.IconResource.star_enable;
            btnRating.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            btnRating.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            btnRating.IconImage = POPs.IconResource.star_enable;
            btnRating.LanguageID = "7476";
            btnRating.Location = new System.Drawing.Point(0, 0);
            btnRating.Margin_IconText = 7;
            btnRating.Name = "btnRating";
            btnRating.Size = new System.Drawing.Size(116, 34);
            btnRating.SpaceBetweenTwoTexts = 0;
            btnRating.TabIndex = 20051;
            btnRating.Text = "Rating";
            btnRating.Text2 = null;
            btnRating.Text2BackColor = System.Drawing.Color.Transparent;
            btnRating.Text2Font = null;
            btnRating.Text2ForeColor = System.Drawing.Color.Transparent;
            btnRating.Text2X = 10;
            btnRating.TextBackColor = System.Drawing.Color.Transparent;
            btnRating.TextHeight = 0;
            btnRating.TextX = 0;
            btnRating.TextY = 17;
            btnRating.Click += new System.EventHandler(btnRating_Click);
            // 
            // pnlMainButtons
            // 
            pnlMainButtons.BackColor = System.Drawing.Color.Transparent;
            pnlMainButtons.ColumnsPerRow = 0;
            pnlMainButtons.Controls.Add(lbBadge4);
            pnlMainButtons.Controls.Add(lbBadge3);
            pnlMainButtons.Controls.Add(lbBadge2);
            pnlMainButtons.Controls.Add(lbBadge1);
            pnlMainButtons.Controls.Add(mainButton1);
            pnlMainButtons.Controls.Add(btnPrev);
            pnlMainButtons.Controls.Add(mainButton2);
            pnlMainButtons.Controls.Add(btnNext);
            pnlMainButtons.Controls.Add(mainButton3);
            pnlMainButtons.Controls.Add(mainButton4);
            pnlMainButtons.Controls.Add(lblMainText0);
            pnlMainButtons.Controls.Add(lblMainText3);
            pnlMainButtons.Controls.Add(lblMainText1);
            pnlMainButtons.Controls.Add(lblMainText2);
            pnlMainButtons.Export = false;
            pnlMainButtons.Location = new System.Drawing.Point(9, 170);
            pnlMainButtons.Name = "pnlMainButtons";
            pnlMainButtons.Row = 0;
            pnlMainButtons.Size = new System.Drawing.Size(727, 228);
            pnlMainButtons.TabIndex = 20049;
            pnlMainButtons.WidthPercent = 0;
            pnlMainButtons.MouseDown += MainButton_MouseDown;
            pnlMainButtons.MouseMove += MainButton_MouseMove;
            pnlMainButtons.MouseUp += MainButton_MouseUp;
            // 
            // lbBadge4
            // 
            lbBadge4.AutoEllipsis = true;
            lbBadge4.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            lbBadge4.ForeColor = System.Drawing.Color.White;
            lbBadge4.Image = IconResource.RedCircle;
            lbBadge4.Location = new System.Drawing.Point(608, 22);
            lbBadge4.Margin = new System.Windows.Forms.Padding(3);
            lbBadge4.Name = "lbBadge4";
            lbBadge4.Size = new System.Drawing.Size(43, 43);
            lbBadge4.TabIndex = 20052;
            lbBadge4.Text = "1";
            lbBadge4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbBadge4.Visible = false;
            lbBadge4.MouseDown += lbBadge_MouseDown;
            lbBadge4.MouseUp += lbBadge_MouseUp;
            // 
            // lbBadge3
            // 
            lbBadge3.AutoEllipsis = true;
            lbBadge3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            lbBadge3.ForeColor = System.Drawing.Color.White;
            lbBadge3.Image = IconResource.RedCircle;
            lbBadge3.Location = new System.Drawing.Point(457, 22);
            lbBadge3.Name = "lbBadge3";
            lbBadge3.Size = new System.Drawing.Size(43, 43);
            lbBadge3.TabIndex = 20051;
            lbBadge3.Text = "1";
            lbBadge3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbBadge3.Visible = false;
            lbBadge3.MouseDown += lbBadge_MouseDown;
            lbBadge3.MouseUp += lbBadge_MouseUp;
            // 
            // lbBadge2
            // 
            lbBadge2.AutoEllipsis = true;
            lbBadge2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            lbBadge2.ForeColor = System.Drawing.Color.White;
            lbBadge2.Image = IconResource.RedCircle;
            lbBadge2.Location = new System.Drawing.Point(308, 22);
            lbBadge2.Margin = new System.Windows.Forms.Padding(3);
            lbBadge2.Name = "lbBadge2";
            lbBadge2.Size = new System.Drawing.Size(43, 43);
            lbBadge2.TabIndex = 20050;
            lbBadge2.Text = "1";
            lbBadge2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbBadge2.Visible = false;
            lbBadge2.MouseDown += lbBadge_MouseDown;
            lbBadge2.MouseUp += lbBadge_MouseUp;
            // 
            // lbBadge1
            // 
            lbBadge1.AutoEllipsis = true;
            lbBadge1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            lbBadge1.ForeColor = System.Drawing.Color.White;
            lbBadge1.Image = IconResource.RedCircle;
            lbBadge1.Location = new System.Drawing.Point(156, 22);
            lbBadge1.Margin = new System.Windows.Forms.Padding(3);
            lbBadge1.Name = "lbBadge1";
            lbBadge1.Size = new System.Drawing.Size(43, 43);
            lbBadge1.TabIndex = 20049;
            lbBadge1.Text = "1";
            lbBadge1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbBadge1.Visible = false;
            lbBadge1.MouseDown += lbBadge_MouseDown;
            lbBadge1.MouseUp += lbBadge_MouseUp;
            // 
            // mainButton1
            // 
            mainButton1.BackColor = System.Drawing.Color.Transparent;
            mainButton1.BackgroundImage = (System.Drawing.Image)resources.GetObject("mainButton1.BackgroundImage");
            mainButton1.BottomIcon = null;
            mainButton1.CenterIcon = null;
            mainButton1.Count = 0;
            mainButton1.DisableImage = (System.Drawing.Image)resources.GetObject("mainButton1.DisableImage");
            mainButton1.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("mainButton1.DownBackgroundImage");
            mainButton1.IsMouseDown = false;
            mainButton1.LanguageID = "";
            mainButton1.Location = new System.Drawing.Point(83, 41);
            mainButton1.Name = "mainButton1";
            mainButton1.Size = new System.Drawing.Size(116, 113);
            mainButton1.TabIndex = 67;
            mainButton1.Text = "mainButton1";
            mainButton1.Visible = false;
            mainButton1.Click += mainButton_Click;
            mainButton1.MouseDown += MainButton_MouseDown;
            mainButton1.MouseMove += MainButton_MouseMove;
            mainButton1.MouseUp += MainButton_MouseUp;
            // 
            // btnPrev
            // 
            btnPrev.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnPrev.BackColor = System.Drawing.Color.Transparent;
            btnPrev.BackgroundImage = IconResource.LeftArrow;
            btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPrev.DisableForeColor = System.Drawing.Color.White;
            btnPrev.DisableImage = IconResource.LeftArrow_Disabled;
            btnPrev.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnPrev.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnPrev.LanguageID = "";
            btnPrev.Location = new System.Drawing.Point(16, 79);
            btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            btnPrev.MouseDownImage = IconResource.LeftArrow_Click;
            btnPrev.Name = "btnPrev";
            btnPrev.Size = new System.Drawing.Size(30, 30);
            btnPrev.TabIndex = 20048;
            btnPrev.TabStop = false;
            btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPrev.Visible = false;
            btnPrev.MouseClick += btnPrev_MouseClick;
            btnPrev.MouseDown += MainButton_MouseDown;
            btnPrev.MouseMove += MainButton_MouseMove;
            btnPrev.MouseUp += MainButton_MouseUp;
            // 
            // mainButton2
            // 
            mainButton2.BackColor = System.Drawing.Color.Transparent;
            mainButton2.BackgroundImage = (System.Drawing.Image)resources.GetObject("mainButton2.BackgroundImage");
            mainButton2.BottomIcon = null;
            mainButton2.CenterIcon = null;
            mainButton2.Count = 0;
            mainButton2.DisableImage = (System.Drawing.Image)resources.GetObject("mainButton2.DisableImage");
            mainButton2.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("mainButton2.DownBackgroundImage");
            mainButton2.IsMouseDown = false;
            mainButton2.LanguageID = "";
            mainButton2.Location = new System.Drawing.Point(234, 41);
            mainButton2.Name = "mainButton2";
            mainButton2.Size = new System.Drawing.Size(117, 113);
            mainButton2.TabIndex = 68;
            mainButton2.Text = "mainButton2";
            mainButton2.Visible = false;
            mainButton2.Click += mainButton_Click;
            mainButton2.MouseDown += MainButton_MouseDown;
            mainButton2.MouseMove += MainButton_MouseMove;
            mainButton2.MouseUp += MainButton_MouseUp;
            // 
            // btnNext
            // 
            btnNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnNext.BackColor = System.Drawing.Color.Transparent;
            btnNext.BackgroundImage = IconResource.RightArrow;
            btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnNext.DisableForeColor = System.Drawing.Color.White;
            btnNext.DisableImage = IconResource.RightArrow;
            btnNext.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnNext.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnNext.LanguageID = "";
            btnNext.Location = new System.Drawing.Point(671, 79);
            btnNext.MouseDownForeColor = System.Drawing.Color.White;
            btnNext.MouseDownImage = IconResource.RightArrow;
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(30, 30);
            btnNext.TabIndex = 20047;
            btnNext.TabStop = false;
            btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnNext.MouseClick += btnNext_MouseClick;
            btnNext.MouseDown += MainButton_MouseDown;
            btnNext.MouseMove += MainButton_MouseMove;
            btnNext.MouseUp += MainButton_MouseUp;
            // 
            // mainButton3
            // 
            mainButton3.BackColor = System.Drawing.Color.Transparent;
            mainButton3.BackgroundImage = (System.Drawing.Image)resources.GetObject("mainButton3.BackgroundImage");
            mainButton3.BottomIcon = null;
            mainButton3.CenterIcon = null;
            mainButton3.Count = 0;
            mainButton3.DisableImage = (System.Drawing.Image)resources.GetObject("mainButton3.DisableImage");
            mainButton3.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("mainButton3.DownBackgroundImage");
            mainButton3.IsMouseDown = false;
            mainButton3.LanguageID = "";
            mainButton3.Location = new System.Drawing.Point(385, 41);
            mainButton3.Name = "mainButton3";
            mainButton3.Size = new System.Drawing.Size(115, 113);
            mainButton3.TabIndex = 69;
            mainButton3.Text = "mainButton3";
            mainButton3.Visible = false;
            mainButton3.Click += mainButton_Click;
            mainButton3.MouseDown += MainButton_MouseDown;
            mainButton3.MouseMove += MainButton_MouseMove;
            mainButton3.MouseUp += MainButton_MouseUp;
            // 
            // mainButton4
            // 
            mainButton4.BackColor = System.Drawing.Color.Transparent;
            mainButton4.BackgroundImage = (System.Drawing.Image)resources.GetObject("mainButton4.BackgroundImage");
            mainButton4.BottomIcon = null;
            mainButton4.CenterIcon = null;
            mainButton4.Count = 0;
            mainButton4.DisableImage = (System.Drawing.Image)resources.GetObject("mainButton4.DisableImage");
            mainButton4.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("mainButton4.DownBackgroundImage");
            mainButton4.IsMouseDown = false;
            mainButton4.LanguageID = "";
            mainButton4.Location = new System.Drawing.Point(536, 41);
            mainButton4.Name = "mainButton4";
            mainButton4.Size = new System.Drawing.Size(115, 113);
            mainButton4.TabIndex = 70;
            mainButton4.Text = "mainButton4";
            mainButton4.Visible = false;
            mainButton4.Click += mainButton_Click;
            mainButton4.MouseDown += MainButton_MouseDown;
            mainButton4.MouseMove += MainButton_MouseMove;
            mainButton4.MouseUp += MainButton_MouseUp;
            // 
            // lblMainText0
            // 
            lblMainText0.BackColor = System.Drawing.Color.Transparent;
            lblMainText0.Export = false;
            lblMainText0.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMainText0.ForeColor = System.Drawing.Color.FromArgb(43, 43, 43);
            lblMainText0.IsFlexible = false;
            lblMainText0.Location = new System.Drawing.Point(59, 157);
            lblMainText0.Name = "lblMainText0";
            lblMainText0.Size = new System.Drawing.Size(142, 51);
            lblMainText0.TabIndex = 71;
            lblMainText0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblMainText0.MouseDown += MainButton_MouseDown;
            lblMainText0.MouseMove += MainButton_MouseMove;
            lblMainText0.MouseUp += MainButton_MouseUp;
            // 
            // lblMainText3
            // 
            lblMainText3.BackColor = System.Drawing.Color.Transparent;
            lblMainText3.Export = false;
            lblMainText3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMainText3.ForeColor = System.Drawing.Color.FromArgb(43, 43, 43);
            lblMainText3.IsFlexible = false;
            lblMainText3.Location = new System.Drawing.Point(516, 157);
            lblMainText3.Name = "lblMainText3";
            lblMainText3.Size = new System.Drawing.Size(142, 51);
            lblMainText3.TabIndex = 74;
            lblMainText3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblMainText3.MouseDown += MainButton_MouseDown;
            lblMainText3.MouseMove += MainButton_MouseMove;
            lblMainText3.MouseUp += MainButton_MouseUp;
            // 
            // lblMainText1
            // 
            lblMainText1.BackColor = System.Drawing.Color.Transparent;
            lblMainText1.Export = false;
            lblMainText1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMainText1.ForeColor = System.Drawing.Color.FromArgb(43, 43, 43);
            lblMainText1.IsFlexible = false;
            lblMainText1.Location = new System.Drawing.Point(211, 157);
            lblMainText1.Name = "lblMainText1";
            lblMainText1.Size = new System.Drawing.Size(142, 51);
            lblMainText1.TabIndex = 72;
            lblMainText1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblMainText1.MouseDown += MainButton_MouseDown;
            lblMainText1.MouseMove += MainButton_MouseMove;
            lblMainText1.MouseUp += MainButton_MouseUp;
            // 
            // lblMainText2
            // 
            lblMainText2.BackColor = System.Drawing.Color.Transparent;
            lblMainText2.Export = false;
            lblMainText2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMainText2.ForeColor = System.Drawing.Color.FromArgb(43, 43, 43);
            lblMainText2.IsFlexible = false;
            lblMainText2.Location = new System.Drawing.Point(364, 157);
            lblMainText2.Name = "lblMainText2";
            lblMainText2.Size = new System.Drawing.Size(142, 51);
            lblMainText2.TabIndex = 73;
            lblMainText2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lblMainText2.MouseDown += MainButton_MouseDown;
            lblMainText2.MouseMove += MainButton_MouseMove;
            lblMainText2.MouseUp += MainButton_MouseUp;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            flowLayoutPanel1.Controls.Add(panel10);
            flowLayoutPanel1.Controls.Add(lblPOS);
            flowLayoutPanel1.Controls.Add(panel11);
            flowLayoutPanel1.Controls.Add(lblEmp);
            flowLayoutPanel1.Controls.Add(panel12);
            flowLayoutPanel1.Controls.Add(lblSaleDate);
            flowLayoutPanel1.Location = new System.Drawing.Point(92, 90);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(440, 19);
            flowLayoutPanel1.TabIndex = 75;
            // 
            // panel10
            // 
            panel10.BackColor = System.Drawing.Color.FromArgb(74, 74, 74);
            panel10.Location = new System.Drawing.Point(3, 6);
            panel10.Margin = new System.Windows.Forms.Padding(3, 6, 1, 3);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(4, 4);
            panel10.TabIndex = 62;
            // 
            // lblPOS
            // 
            lblPOS.AutoSize = true;
            lblPOS.BackColor = System.Drawing.Color.Transparent;
            lblPOS.Export = false;
            lblPOS.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPOS.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblPOS.IsFlexible = false;
            lblPOS.Location = new System.Drawing.Point(9, 0);
            lblPOS.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            lblPOS.Name = "lblPOS";
            lblPOS.Size = new System.Drawing.Size(74, 16);
            lblPOS.TabIndex = 63;
            lblPOS.Text = "POS1 - 10";
            // 
            // panel11
            // 
            panel11.BackColor = System.Drawing.Color.FromArgb(74, 74, 74);
            panel11.Location = new System.Drawing.Point(96, 6);
            panel11.Margin = new System.Windows.Forms.Padding(10, 6, 1, 3);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(4, 4);
            panel11.TabIndex = 64;
            // 
            // lblEmp
            // 
            lblEmp.AutoSize = true;
            lblEmp.BackColor = System.Drawing.Color.Transparent;
            lblEmp.Export = false;
            lblEmp.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEmp.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblEmp.IsFlexible = false;
            lblEmp.Location = new System.Drawing.Point(102, 0);
            lblEmp.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            lblEmp.Name = "lblEmp";
            lblEmp.Size = new System.Drawing.Size(76, 16);
            lblEmp.TabIndex = 65;
            lblEmp.Text = "Example Vendor";
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.Color.FromArgb(74, 74, 74);
            panel12.Location = new System.Drawing.Point(191, 6);
            panel12.Margin = new System.Windows.Forms.Padding(10, 6, 1, 3);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(4, 4);
            panel12.TabIndex = 66;
            // 
            // lblSaleDate
            // 
            lblSaleDate.AutoSize = true;
            lblSaleDate.BackColor = System.Drawing.Color.Transparent;
            lblSaleDate.Export = false;
            lblSaleDate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSaleDate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblSaleDate.IsFlexible = false;
            lblSaleDate.Location = new System.Drawing.Point(197, 0);
            lblSaleDate.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            lblSaleDate.Name = "lblSaleDate";
            lblSaleDate.Size = new System.Drawing.Size(195, 16);
            lblSaleDate.TabIndex = 67;
            lblSaleDate.Text = "12/31/2015 (Business Date)";
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            flowLayoutPanel2.Controls.Add(pbxImage);
            flowLayoutPanel2.Controls.Add(lblFbxStatus);
            flowLayoutPanel2.Controls.Add(pictureBox1);
            flowLayoutPanel2.Controls.Add(callerImg);
            flowLayoutPanel2.Controls.Add(lblCaller);
            flowLayoutPanel2.Controls.Add(eInvoiceLine);
            flowLayoutPanel2.Controls.Add(imgEInvoice);
            flowLayoutPanel2.Controls.Add(lblEInvoice);
            flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel2.Location = new System.Drawing.Point(92, 113);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(602, 30);
            flowLayoutPanel2.TabIndex = 75;
            // 
            // pbxImage
            // 
            pbxImage.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbxImage.BackgroundImage");
            pbxImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbxImage.Location = new System.Drawing.Point(3, 3);
            pbxImage.Name = "pbxImage";
            pbxImage.Size = new System.Drawing.Size(24, 24);
            pbxImage.TabIndex = 2;
            pbxImage.TabStop = false;
            // 
            // lblFbxStatus
            // 
            lblFbxStatus.AutoSize = true;
            lblFbxStatus.Export = false;
            lblFbxStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFbxStatus.ForeColor = System.Drawing.Color.Gray;
            lblFbxStatus.IsFlexible = false;
            lblFbxStatus.Location = new System.Drawing.Point(33, 7);
            lblFbxStatus.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            lblFbxStatus.Name = "lblFbxStatus";
            lblFbxStatus.Size = new System.Drawing.Size(83, 15);
            lblFbxStatus.TabIndex = 3;
            lblFbxStatus.Text = "PBX Disabled";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = IconResource.line;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(122, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(24, 24);
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            // 
            // callerImg
            // 
            callerImg.BackgroundImage = IconResource.callerID_offline;
            callerImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            callerImg.Location = new System.Drawing.Point(156, 3);
            callerImg.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            callerImg.Name = "callerImg";
            callerImg.Size = new System.Drawing.Size(24, 24);
            callerImg.TabIndex = 6;
            callerImg.TabStop = false;
            // 
            // lblCaller
            // 
            lblCaller.AutoSize = true;
            lblCaller.Export = false;
            lblCaller.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblCaller.ForeColor = System.Drawing.Color.Gray;
            lblCaller.IsFlexible = false;
            lblCaller.Location = new System.Drawing.Point(184, 7);
            lblCaller.Margin = new System.Windows.Forms.Padding(1, 7, 3, 0);
            lblCaller.Name = "lblCaller";
            lblCaller.Size = new System.Drawing.Size(99, 14);
            lblCaller.TabIndex = 7;
            lblCaller.Text = "CallerID Disabled";
            // 
            // eInvoiceLine
            // 
            eInvoiceLine.BackgroundImage = IconResource.line;
            eInvoiceLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            eInvoiceLine.Location = new System.Drawing.Point(289, 3);
            eInvoiceLine.Name = "eInvoiceLine";
            eInvoiceLine.Size = new System.Drawing.Size(24, 24);
            eInvoiceLine.TabIndex = 5;
            eInvoiceLine.TabStop = false;
            eInvoiceLine.Visible = false;
            // 
            // imgEInvoice
            // 
            imgEInvoice.BackgroundImage = (System.Drawing.Image)resources.GetObject("imgEInvoice.BackgroundImage");
            imgEInvoice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            imgEInvoice.Location = new System.Drawing.Point(323, 3);
            imgEInvoice.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            imgEInvoice.Name = "imgEInvoice";
            imgEInvoice.Size = new System.Drawing.Size(22, 22);
            imgEInvoice.TabIndex = 0;
            imgEInvoice.TabStop = false;
            imgEInvoice.Visible = false;
            imgEInvoice.Click += new System.EventHandler(imgEInvoice_Click);
            // 
            // lblEInvoice
            // 
            lblEInvoice.AutoSize = true;
            lblEInvoice.Export = false;
            lblEInvoice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEInvoice.ForeColor = System.Drawing.Color.Gray;
            lblEInvoice.IsFlexible = false;
            lblEInvoice.Location = new System.Drawing.Point(349, 7);
            lblEInvoice.Margin = new System.Windows.Forms.Padding(1, 7, 3, 0);
            lblEInvoice.Name = "lblEInvoice";
            lblEInvoice.Size = new System.Drawing.Size(103, 15);
            lblEInvoice.TabIndex = 1;
            lblEInvoice.Text = "E-Invoice Synced";
            lblEInvoice.Visible = false;
            lblEInvoice.Click += new System.EventHandler(imgEInvoice_Click);
            // 
            // lblAnnouncement
            // 
            lblAnnouncement.AutoSize = true;
            lblAnnouncement.BackColor = System.Drawing.Color.Transparent;
            lblAnnouncement.Export = false;
            lblAnnouncement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblAnnouncement.ForeColor = System.Drawing.Color.FromArgb(89, 166, 218);
            lblAnnouncement.IsFlexible = false;
            lblAnnouncement.Location = new System.Drawing.Point(270, 402);
            lblAnnouncement.Name = "lblAnnouncement";
            lblAnnouncement.Size = new System.Drawing.Size(104, 16);
            lblAnnouncement.TabIndex = 66;
            lblAnnouncement.Tag = "5142";
            lblAnnouncement.Text = "Announcement";
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.Image = (System.Drawing.Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new System.Drawing.Point(247, 400);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(20, 19);
            pictureBox2.TabIndex = 65;
            pictureBox2.TabStop = false;
            // 
            // pbLinePanel1
            // 
            pbLinePanel1.BackColor = System.Drawing.Color.Transparent;
            pbLinePanel1.BaseColor = System.Drawing.Color.White;
            pbLinePanel1.Controls.Add(tick_notice4);
            pbLinePanel1.Controls.Add(tick_notice3);
            pbLinePanel1.Controls.Add(tick_notice2);
            pbLinePanel1.Controls.Add(tick_notice1);
            pbLinePanel1.Controls.Add(lbl_notice8);
            pbLinePanel1.Controls.Add(lbl_notice7);
            pbLinePanel1.Controls.Add(lbl_notice6);
            pbLinePanel1.Controls.Add(lbl_notice4);
            pbLinePanel1.Controls.Add(lbl_notice2);
            pbLinePanel1.Controls.Add(panel9);
            pbLinePanel1.Controls.Add(panel8);
            pbLinePanel1.Controls.Add(panel7);
            pbLinePanel1.Controls.Add(lbl_notice1);
            pbLinePanel1.Controls.Add(lbl_notice3);
            pbLinePanel1.Controls.Add(lbl_notice5);
            pbLinePanel1.LineColor = System.Drawing.Color.FromArgb(207, 207, 207);
            pbLinePanel1.LineWidth = 1F;
            pbLinePanel1.Location = new System.Drawing.Point(247, 424);
            pbLinePanel1.Name = "pbLinePanel1";
            pbLinePanel1.Radius = 8;
            pbLinePanel1.Size = new System.Drawing.Size(446, 148);
            pbLinePanel1.TabIndex = 64;
            // 
            // tick_notice4
            // 
            tick_notice4.BackgroundImage = IconResource.icons8_double_tick_24;
            tick_notice4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tick_notice4.Location = new System.Drawing.Point(506, 113);
            tick_notice4.Name = "tick_notice4";
            tick_notice4.Size = new System.Drawing.Size(41, 32);
            tick_notice4.TabIndex = 74;
            tick_notice4.TabStop = false;
            tick_notice4.Visible = false;
            tick_notice4.Click += pp_notifytick;
            // 
            // tick_notice3
            // 
            tick_notice3.BackgroundImage = IconResource.icons8_double_tick_24;
            tick_notice3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tick_notice3.Location = new System.Drawing.Point(506, 76);
            tick_notice3.Name = "tick_notice3";
            tick_notice3.Size = new System.Drawing.Size(41, 32);
            tick_notice3.TabIndex = 73;
            tick_notice3.TabStop = false;
            tick_notice3.Visible = false;
            tick_notice3.Click += pp_notifytick;
            // 
            // tick_notice2
            // 
            tick_notice2.BackgroundImage = IconResource.icons8_double_tick_24;
            tick_notice2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tick_notice2.Location = new System.Drawing.Point(506, 40);
            tick_notice2.Name = "tick_notice2";
            tick_notice2.Size = new System.Drawing.Size(41, 32);
            tick_notice2.TabIndex = 72;
            tick_notice2.TabStop = false;
            tick_notice2.Visible = false;
            tick_notice2.Click += pp_notifytick;
            // 
            // tick_notice1
            // 
            tick_notice1.BackgroundImage = IconResource.icons8_double_tick_24;
            tick_notice1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tick_notice1.Location = new System.Drawing.Point(506, 3);
            tick_notice1.Name = "tick_notice1";
            tick_notice1.Size = new System.Drawing.Size(41, 32);
            tick_notice1.TabIndex = 71;
            tick_notice1.TabStop = false;
            tick_notice1.Visible = false;
            tick_notice1.Click += pp_notifytick;
            // 
            // lbl_notice8
            // 
            lbl_notice8.BackColor = System.Drawing.Color.Transparent;
            lbl_notice8.Export = false;
            lbl_notice8.Font = new System.Drawing.Font("Arial", 9.75F);
            lbl_notice8.ForeColor = System.Drawing.Color.DimGray;
            lbl_notice8.IsFlexible = false;
            lbl_notice8.Location = new System.Drawing.Point(61, 119);
            lbl_notice8.Name = "lbl_notice8";
            lbl_notice8.Size = new System.Drawing.Size(439, 22);
            lbl_notice8.TabIndex = 70;
            lbl_notice8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_notice8.Click += lbl_notice_Click;
            // 
            // lbl_notice7
            // 
            lbl_notice7.BackColor = System.Drawing.Color.Transparent;
            lbl_notice7.Export = false;
            lbl_notice7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            lbl_notice7.ForeColor = System.Drawing.Color.DimGray;
            lbl_notice7.IsFlexible = false;
            lbl_notice7.Location = new System.Drawing.Point(12, 119);
            lbl_notice7.Name = "lbl_notice7";
            lbl_notice7.Size = new System.Drawing.Size(43, 22);
            lbl_notice7.TabIndex = 69;
            lbl_notice7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_notice7.Click += lbl_notice_Click;
            // 
            // lbl_notice6
            // 
            lbl_notice6.BackColor = System.Drawing.Color.Transparent;
            lbl_notice6.Export = false;
            lbl_notice6.Font = new System.Drawing.Font("Arial", 9.75F);
            lbl_notice6.ForeColor = System.Drawing.Color.DimGray;
            lbl_notice6.IsFlexible = false;
            lbl_notice6.Location = new System.Drawing.Point(61, 83);
            lbl_notice6.Name = "lbl_notice6";
            lbl_notice6.Size = new System.Drawing.Size(439, 22);
            lbl_notice6.TabIndex = 68;
            lbl_notice6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_notice6.Click += lbl_notice_Click;
            // 
            // lbl_notice4
            // 
            lbl_notice4.BackColor = System.Drawing.Color.Transparent;
            lbl_notice4.Export = false;
            lbl_notice4.Font = new System.Drawing.Font("Arial", 9.75F);
            lbl_notice4.ForeColor = System.Drawing.Color.DimGray;
            lbl_notice4.IsFlexible = false;
            lbl_notice4.Location = new System.Drawing.Point(61, 46);
            lbl_notice4.Name = "lbl_notice4";
            lbl_notice4.Size = new System.Drawing.Size(439, 22);
            lbl_notice4.TabIndex = 67;
            lbl_notice4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_notice4.Click += lbl_notice_Click;
            // 
            // lbl_notice2
            // 
            lbl_notice2.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            lbl_notice2.BackColor = System.Drawing.Color.Transparent;
            lbl_notice2.Export = false;
            lbl_notice2.Font = new System.Drawing.Font("Arial", 9.75F);
            lbl_notice2.ForeColor = System.Drawing.Color.DimGray;
            lbl_notice2.IsFlexible = false;
            lbl_notice2.Location = new System.Drawing.Point(61, 10);
            lbl_notice2.Name = "lbl_notice2";
            lbl_notice2.Size = new System.Drawing.Size(439, 22);
            lbl_notice2.TabIndex = 66;
            lbl_notice2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_notice2.Click += lbl_notice_Click;
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.Color.FromArgb(207, 207, 207);
            panel9.Location = new System.Drawing.Point(12, 110);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(526, 1);
            panel9.TabIndex = 65;
            // 
            // panel8
            // 
            panel8.BackColor = System.Drawing.Color.FromArgb(207, 207, 207);
            panel8.Location = new System.Drawing.Point(12, 74);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(526, 1);
            panel8.TabIndex = 63;
            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.Color.FromArgb(207, 207, 207);
            panel7.Location = new System.Drawing.Point(12, 37);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(526, 1);
            panel7.TabIndex = 61;
            // 
            // lbl_notice1
            // 
            lbl_notice1.BackColor = System.Drawing.Color.Transparent;
            lbl_notice1.Export = false;
            lbl_notice1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbl_notice1.ForeColor = System.Drawing.Color.DimGray;
            lbl_notice1.IsFlexible = false;
            lbl_notice1.Location = new System.Drawing.Point(12, 10);
            lbl_notice1.Name = "lbl_notice1";
            lbl_notice1.Size = new System.Drawing.Size(43, 22);
            lbl_notice1.TabIndex = 27;
            lbl_notice1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_notice1.Click += lbl_notice_Click;
            // 
            // lbl_notice3
            // 
            lbl_notice3.BackColor = System.Drawing.Color.Transparent;
            lbl_notice3.Export = false;
            lbl_notice3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            lbl_notice3.ForeColor = System.Drawing.Color.DimGray;
            lbl_notice3.IsFlexible = false;
            lbl_notice3.Location = new System.Drawing.Point(12, 46);
            lbl_notice3.Name = "lbl_notice3";
            lbl_notice3.Size = new System.Drawing.Size(43, 22);
            lbl_notice3.TabIndex = 28;
            lbl_notice3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_notice3.Click += lbl_notice_Click;
            // 
            // lbl_notice5
            // 
            lbl_notice5.BackColor = System.Drawing.Color.Transparent;
            lbl_notice5.Export = false;
            lbl_notice5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            lbl_notice5.ForeColor = System.Drawing.Color.DimGray;
            lbl_notice5.IsFlexible = false;
            lbl_notice5.Location = new System.Drawing.Point(12, 83);
            lbl_notice5.Name = "lbl_notice5";
            lbl_notice5.Size = new System.Drawing.Size(43, 22);
            lbl_notice5.TabIndex = 29;
            lbl_notice5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_notice5.Click += lbl_notice_Click;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(181, 181, 181);
            panel3.Location = new System.Drawing.Point(94, 110);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(554, 1);
            panel3.TabIndex = 60;
            // 
            // btnCert
            // 
            btnCert.BackColor = System.Drawing.Color.Transparent;
            btnCert.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnCert.BackgroundImage");
            btnCert.DisableForeColor = System.Drawing.Color.DimGray;
            btnCert.DisableImage = null;
            btnCert.LanguageID = "";
            btnCert.Location = new System.Drawing.Point(576, 129);
            btnCert.MouseDownForeColor = System.Drawing.Color.White;
            btnCert.MouseDownImage = null;
            btnCert.Name = "btnCert";
            btnCert.Size = new System.Drawing.Size(118, 36);
            btnCert.TabIndex = 76;
            btnCert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnCert.Visible = false;
            btnCert.Click += btnCert_Click;
            // 
            // lblBeta
            // 
            lblBeta.BackColor = System.Drawing.Color.Transparent;
            lblBeta.Export = false;
            lblBeta.ForeColor = System.Drawing.Color.Red;
            lblBeta.IsFlexible = false;
            lblBeta.Location = new System.Drawing.Point(361, 14);
            lblBeta.Name = "lblBeta";
            lblBeta.Size = new System.Drawing.Size(119, 15);
            lblBeta.TabIndex = 38;
            lblBeta.Text = "Beta";
            lblBeta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblBeta.Visible = false;
            // 
            // lblExpiry
            // 
            lblExpiry.AutoSize = true;
            lblExpiry.BackColor = System.Drawing.Color.Transparent;
            lblExpiry.Export = false;
            lblExpiry.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblExpiry.ForeColor = System.Drawing.Color.White;
            lblExpiry.IsFlexible = false;
            lblExpiry.Location = new System.Drawing.Point(781, 23);
            lblExpiry.Name = "lblExpiry";
            lblExpiry.Size = new System.Drawing.Size(125, 15);
            lblExpiry.TabIndex = 39;
            lblExpiry.Text = "Saturday, 12/31/ 2014";
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Export = false;
            label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.White;
            label2.IsFlexible = false;
            label2.Location = new System.Drawing.Point(212, 15);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(113, 15);
            label2.TabIndex = 35;
            label2.Text = "Version 3.0.0.000";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pMain_logo
            // 
            pMain_logo.BackColor = System.Drawing.Color.Transparent;
            pMain_logo.Image = NResource._03_main_text_01;
            pMain_logo.Location = new System.Drawing.Point(19, 15);
            pMain_logo.Name = "pMain_logo";
            pMain_logo.Size = new System.Drawing.Size(187, 23);
            pMain_logo.TabIndex = 34;
            pMain_logo.TabStop = false;
            // 
            // picLogo
            // 
            picLogo.BackColor = System.Drawing.Color.White;
            picLogo.Location = new System.Drawing.Point(22, 15);
            picLogo.Name = "picLogo";
            picLogo.Size = new System.Drawing.Size(167, 23);
            picLogo.TabIndex = 40;
            picLogo.TabStop = false;
            // 
            // btnPrevSide
            // 
            btnPrevSide.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnPrevSide.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnPrevSide.BackgroundImage");
            btnPrevSide.CenterIconX = 10;
            btnPrevSide.CenterIconY = 13;
            btnPrevSide.DisableBackgroundImage = null;
            btnPrevSide.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            btnPrevSide.DisableIconImage = null;
            btnPrevSide.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("btnPrevSide.DownBackgroundImage");
            btnPrevSide.DownForeColor = System.Drawing.Color.White;
            btnPrevSide.DownIconImage = null;
            btnPrevSide.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            btnPrevSide.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            btnPrevSide.IconImage = null;
            btnPrevSide.LanguageID = "";
            btnPrevSide.Location = new System.Drawing.Point(748, 43);
            btnPrevSide.Margin_IconText = 10;
            btnPrevSide.Name = "btnPrevSide";
            btnPrevSide.Size = new System.Drawing.Size(273, 57);
            btnPrevSide.SpaceBetweenTwoTexts = 0;
            btnPrevSide.TabIndex = 58;
            btnPrevSide.Text2 = null;
            btnPrevSide.Text2BackColor = System.Drawing.Color.Transparent;
            btnPrevSide.Text2Font = null;
            btnPrevSide.Text2ForeColor = System.Drawing.Color.Transparent;
            btnPrevSide.Text2X = 10;
            btnPrevSide.TextBackColor = System.Drawing.Color.Transparent;
            btnPrevSide.TextHeight = 40;
            btnPrevSide.TextX = 0;
            btnPrevSide.TextY = 12;
            btnPrevSide.MouseClick += btnPrevSide_MouseClick;
            // 
            // sideButton2
            // 
            sideButton2.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton2.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton2.BackgroundImage");
            sideButton2.CenterIconX = 10;
            sideButton2.CenterIconY = 9;
            sideButton2.DisableBackgroundImage = null;
            sideButton2.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton2.DisableIconImage = null;
            sideButton2.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton2.DownBackgroundImage");
            sideButton2.DownForeColor = System.Drawing.Color.White;
            sideButton2.DownIconImage = null;
            sideButton2.Enabled = false;
            sideButton2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton2.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton2.IconImage = null;
            sideButton2.LanguageID = "";
            sideButton2.Location = new System.Drawing.Point(748, 100);
            sideButton2.Margin_IconText = 10;
            sideButton2.Name = "sideButton2";
            sideButton2.Size = new System.Drawing.Size(273, 54);
            sideButton2.SpaceBetweenTwoTexts = 0;
            sideButton2.TabIndex = 59;
            sideButton2.Text2 = null;
            sideButton2.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton2.Text2Font = null;
            sideButton2.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton2.Text2X = 10;
            sideButton2.TextBackColor = System.Drawing.Color.Transparent;
            sideButton2.TextHeight = 40;
            sideButton2.TextX = 0;
            sideButton2.TextY = 7;
            sideButton2.MouseUp += sideButton_MouseUp;
            // 
            // sideButton3
            // 
            sideButton3.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton3.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton3.BackgroundImage");
            sideButton3.CenterIconX = 10;
            sideButton3.CenterIconY = 9;
            sideButton3.DisableBackgroundImage = null;
            sideButton3.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton3.DisableIconImage = null;
            sideButton3.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton3.DownBackgroundImage");
            sideButton3.DownForeColor = System.Drawing.Color.White;
            sideButton3.DownIconImage = null;
            sideButton3.Enabled = false;
            sideButton3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton3.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton3.IconImage = null;
            sideButton3.LanguageID = "";
            sideButton3.Location = new System.Drawing.Point(748, 154);
            sideButton3.Margin_IconText = 10;
            sideButton3.Name = "sideButton3";
            sideButton3.Size = new System.Drawing.Size(273, 54);
            sideButton3.SpaceBetweenTwoTexts = 0;
            sideButton3.TabIndex = 60;
            sideButton3.Text2 = null;
            sideButton3.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton3.Text2Font = null;
            sideButton3.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton3.Text2X = 10;
            sideButton3.TextBackColor = System.Drawing.Color.Transparent;
            sideButton3.TextHeight = 40;
            sideButton3.TextX = 0;
            sideButton3.TextY = 7;
            sideButton3.MouseUp += sideButton_MouseUp;
            // 
            // sideButton4
            // 
            sideButton4.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton4.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton4.BackgroundImage");
            sideButton4.CenterIconX = 10;
            sideButton4.CenterIconY = 9;
            sideButton4.DisableBackgroundImage = null;
            sideButton4.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton4.DisableIconImage = null;
            sideButton4.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton4.DownBackgroundImage");
            sideButton4.DownForeColor = System.Drawing.Color.White;
            sideButton4.DownIconImage = null;
            sideButton4.Enabled = false;
            sideButton4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton4.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton4.IconImage = null;
            sideButton4.LanguageID = "";
            sideButton4.Location = new System.Drawing.Point(748, 208);
            sideButton4.Margin_IconText = 10;
            sideButton4.Name = "sideButton4";
            sideButton4.Size = new System.Drawing.Size(273, 54);
            sideButton4.SpaceBetweenTwoTexts = 0;
            sideButton4.TabIndex = 61;
            sideButton4.Text2 = null;
            sideButton4.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton4.Text2Font = null;
            sideButton4.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton4.Text2X = 10;
            sideButton4.TextBackColor = System.Drawing.Color.Transparent;
            sideButton4.TextHeight = 40;
            sideButton4.TextX = 0;
            sideButton4.TextY = 7;
            sideButton4.MouseUp += sideButton_MouseUp;
            // 
            // sideButton5
            // 
            sideButton5.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton5.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton5.BackgroundImage");
            sideButton5.CenterIconX = 10;
            sideButton5.CenterIconY = 9;
            sideButton5.DisableBackgroundImage = null;
            sideButton5.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton5.DisableIconImage = null;
            sideButton5.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton5.DownBackgroundImage");
            sideButton5.DownForeColor = System.Drawing.Color.White;
            sideButton5.DownIconImage = null;
            sideButton5.Enabled = false;
            sideButton5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton5.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton5.IconImage = null;
            sideButton5.LanguageID = "";
            sideButton5.Location = new System.Drawing.Point(748, 262);
            sideButton5.Margin_IconText = 10;
            sideButton5.Name = "sideButton5";
            sideButton5.Size = new System.Drawing.Size(273, 54);
            sideButton5.SpaceBetweenTwoTexts = 0;
            sideButton5.TabIndex = 62;
            sideButton5.Text2 = null;
            sideButton5.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton5.Text2Font = null;
            sideButton5.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton5.Text2X = 10;
            sideButton5.TextBackColor = System.Drawing.Color.Transparent;
            sideButton5.TextHeight = 40;
            sideButton5.TextX = 0;
            sideButton5.TextY = 7;
            sideButton5.MouseUp += sideButton_MouseUp;
            // 
            // btnNextSide
            // 
            btnNextSide.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnNextSide.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnNextSide.BackgroundImage");
            btnNextSide.CenterIconX = 10;
            btnNextSide.CenterIconY = 9;
            btnNextSide.DisableBackgroundImage = null;
            btnNextSide.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            btnNextSide.DisableIconImage = null;
            btnNextSide.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("btnNextSide.DownBackgroundImage");
            btnNextSide.DownForeColor = System.Drawing.Color.White;
            btnNextSide.DownIconImage = null;
            btnNextSide.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            btnNextSide.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            btnNextSide.IconImage = null;
            btnNextSide.LanguageID = "";
            btnNextSide.Location = new System.Drawing.Point(748, 640);
            btnNextSide.Margin_IconText = 10;
            btnNextSide.Name = "btnNextSide";
            btnNextSide.Size = new System.Drawing.Size(273, 65);
            btnNextSide.SpaceBetweenTwoTexts = 0;
            btnNextSide.TabIndex = 69;
            btnNextSide.Text2 = null;
            btnNextSide.Text2BackColor = System.Drawing.Color.Transparent;
            btnNextSide.Text2Font = null;
            btnNextSide.Text2ForeColor = System.Drawing.Color.Transparent;
            btnNextSide.Text2X = 10;
            btnNextSide.TextBackColor = System.Drawing.Color.Transparent;
            btnNextSide.TextHeight = 40;
            btnNextSide.TextX = 0;
            btnNextSide.TextY = 7;
            btnNextSide.MouseClick += btnNextSide_MouseClick;
            // 
            // sideButton6
            // 
            sideButton6.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton6.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton6.BackgroundImage");
            sideButton6.CenterIconX = 10;
            sideButton6.CenterIconY = 9;
            sideButton6.DisableBackgroundImage = null;
            sideButton6.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton6.DisableIconImage = null;
            sideButton6.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton6.DownBackgroundImage");
            sideButton6.DownForeColor = System.Drawing.Color.White;
            sideButton6.DownIconImage = null;
            sideButton6.Enabled = false;
            sideButton6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton6.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton6.IconImage = null;
            sideButton6.LanguageID = "";
            sideButton6.Location = new System.Drawing.Point(748, 316);
            sideButton6.Margin_IconText = 10;
            sideButton6.Name = "sideButton6";
            sideButton6.Size = new System.Drawing.Size(273, 54);
            sideButton6.SpaceBetweenTwoTexts = 0;
            sideButton6.TabIndex = 63;
            sideButton6.Text2 = null;
            sideButton6.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton6.Text2Font = null;
            sideButton6.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton6.Text2X = 10;
            sideButton6.TextBackColor = System.Drawing.Color.Transparent;
            sideButton6.TextHeight = 40;
            sideButton6.TextX = 0;
            sideButton6.TextY = 7;
            sideButton6.MouseUp += sideButton_MouseUp;
            // 
            // sideButton11
            // 
            sideButton11.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton11.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton11.BackgroundImage");
            sideButton11.CenterIconX = 10;
            sideButton11.CenterIconY = 9;
            sideButton11.DisableBackgroundImage = null;
            sideButton11.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton11.DisableIconImage = null;
            sideButton11.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton11.DownBackgroundImage");
            sideButton11.DownForeColor = System.Drawing.Color.White;
            sideButton11.DownIconImage = null;
            sideButton11.Enabled = false;
            sideButton11.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton11.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton11.IconImage = null;
            sideButton11.LanguageID = "";
            sideButton11.Location = new System.Drawing.Point(748, 586);
            sideButton11.Margin_IconText = 10;
            sideButton11.Name = "sideButton11";
            sideButton11.Size = new System.Drawing.Size(273, 54);
            sideButton11.SpaceBetweenTwoTexts = 0;
            sideButton11.TabIndex = 68;
            sideButton11.Text2 = null;
            sideButton11.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton11.Text2Font = null;
            sideButton11.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton11.Text2X = 10;
            sideButton11.TextBackColor = System.Drawing.Color.Transparent;
            sideButton11.TextHeight = 40;
            sideButton11.TextX = 0;
            sideButton11.TextY = 7;
            sideButton11.MouseUp += sideButton_MouseUp;
            // 
            // sideButton7
            // 
            sideButton7.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton7.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton7.BackgroundImage");
            sideButton7.CenterIconX = 10;
            sideButton7.CenterIconY = 9;
            sideButton7.DisableBackgroundImage = null;
            sideButton7.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton7.DisableIconImage = null;
            sideButton7.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton7.DownBackgroundImage");
            sideButton7.DownForeColor = System.Drawing.Color.White;
            sideButton7.DownIconImage = null;
            sideButton7.Enabled = false;
            sideButton7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton7.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton7.IconImage = null;
            sideButton7.LanguageID = "";
            sideButton7.Location = new System.Drawing.Point(748, 370);
            sideButton7.Margin_IconText = 10;
            sideButton7.Name = "sideButton7";
            sideButton7.Size = new System.Drawing.Size(273, 54);
            sideButton7.SpaceBetweenTwoTexts = 0;
            sideButton7.TabIndex = 64;
            sideButton7.Text2 = null;
            sideButton7.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton7.Text2Font = null;
            sideButton7.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton7.Text2X = 10;
            sideButton7.TextBackColor = System.Drawing.Color.Transparent;
            sideButton7.TextHeight = 40;
            sideButton7.TextX = 0;
            sideButton7.TextY = 7;
            sideButton7.MouseUp += sideButton_MouseUp;
            // 
            // sideButton8
            // 
            sideButton8.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton8.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton8.BackgroundImage");
            sideButton8.CenterIconX = 10;
            sideButton8.CenterIconY = 9;
            sideButton8.DisableBackgroundImage = null;
            sideButton8.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton8.DisableIconImage = null;
            sideButton8.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton8.DownBackgroundImage");
            sideButton8.DownForeColor = System.Drawing.Color.White;
            sideButton8.DownIconImage = null;
            sideButton8.Enabled = false;
            sideButton8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton8.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton8.IconImage = null;
            sideButton8.LanguageID = "";
            sideButton8.Location = new System.Drawing.Point(748, 424);
            sideButton8.Margin_IconText = 10;
            sideButton8.Name = "sideButton8";
            sideButton8.Size = new System.Drawing.Size(273, 54);
            sideButton8.SpaceBetweenTwoTexts = 0;
            sideButton8.TabIndex = 65;
            sideButton8.Text2 = null;
            sideButton8.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton8.Text2Font = null;
            sideButton8.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton8.Text2X = 10;
            sideButton8.TextBackColor = System.Drawing.Color.Transparent;
            sideButton8.TextHeight = 40;
            sideButton8.TextX = 0;
            sideButton8.TextY = 7;
            sideButton8.MouseUp += sideButton_MouseUp;
            // 
            // sideButton10
            // 
            sideButton10.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton10.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton10.BackgroundImage");
            sideButton10.CenterIconX = 10;
            sideButton10.CenterIconY = 9;
            sideButton10.DisableBackgroundImage = null;
            sideButton10.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton10.DisableIconImage = null;
            sideButton10.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton10.DownBackgroundImage");
            sideButton10.DownForeColor = System.Drawing.Color.White;
            sideButton10.DownIconImage = null;
            sideButton10.Enabled = false;
            sideButton10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton10.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton10.IconImage = null;
            sideButton10.LanguageID = "";
            sideButton10.Location = new System.Drawing.Point(748, 532);
            sideButton10.Margin_IconText = 10;
            sideButton10.Name = "sideButton10";
            sideButton10.Size = new System.Drawing.Size(273, 54);
            sideButton10.SpaceBetweenTwoTexts = 0;
            sideButton10.TabIndex = 67;
            sideButton10.Text2 = null;
            sideButton10.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton10.Text2Font = null;
            sideButton10.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton10.Text2X = 10;
            sideButton10.TextBackColor = System.Drawing.Color.Transparent;
            sideButton10.TextHeight = 40;
            sideButton10.TextX = 0;
            sideButton10.TextY = 7;
            sideButton10.MouseUp += sideButton_MouseUp;
            // 
            // sideButton9
            // 
            sideButton9.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            sideButton9.BackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton9.BackgroundImage");
            sideButton9.CenterIconX = 10;
            sideButton9.CenterIconY = 9;
            sideButton9.DisableBackgroundImage = null;
            sideButton9.DisableForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            sideButton9.DisableIconImage = null;
            sideButton9.DownBackgroundImage = (System.Drawing.Image)resources.GetObject("sideButton9.DownBackgroundImage");
            sideButton9.DownForeColor = System.Drawing.Color.White;
            sideButton9.DownIconImage = null;
            sideButton9.Enabled = false;
            sideButton9.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            sideButton9.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            sideButton9.IconImage = null;
            sideButton9.LanguageID = "";
            sideButton9.Location = new System.Drawing.Point(748, 478);
            sideButton9.Margin_IconText = 10;
            sideButton9.Name = "sideButton9";
            sideButton9.Size = new System.Drawing.Size(273, 54);
            sideButton9.SpaceBetweenTwoTexts = 0;
            sideButton9.TabIndex = 66;
            sideButton9.Text2 = null;
            sideButton9.Text2BackColor = System.Drawing.Color.Transparent;
            sideButton9.Text2Font = null;
            sideButton9.Text2ForeColor = System.Drawing.Color.Transparent;
            sideButton9.Text2X = 10;
            sideButton9.TextBackColor = System.Drawing.Color.Transparent;
            sideButton9.TextHeight = 40;
            sideButton9.TextX = 0;
            sideButton9.TextY = 7;
            sideButton9.MouseUp += sideButton_MouseUp;
            // 
            // btnFullScreen
            // 
            btnFullScreen.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnFullScreen.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnFullScreen.BackgroundImage");
            btnFullScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnFullScreen.BaseColor = System.Drawing.Color.Transparent;
            btnFullScreen.Checked = true;
            btnFullScreen.CheckedBaseColor = System.Drawing.Color.Transparent;
            btnFullScreen.CheckedForeColor = System.Drawing.Color.Transparent;
            btnFullScreen.CheckedImage = (System.Drawing.Image)resources.GetObject("btnFullScreen.CheckedImage");
            btnFullScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            btnFullScreen.Font = new System.Drawing.Font("Tahoma", 9.45F, System.Drawing.FontStyle.Bold);
            btnFullScreen.ForeColor = System.Drawing.Color.Transparent;
            btnFullScreen.LanguageID = "";
            btnFullScreen.Location = new System.Drawing.Point(972, 8);
            btnFullScreen.Name = "btnFullScreen";
            btnFullScreen.Size = new System.Drawing.Size(40, 38);
            btnFullScreen.TabIndex = 218;
            btnFullScreen.TagEx = null;
            btnFullScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnFullScreen.Visible = false;
            btnFullScreen.CheckedChanged += btnFullScreen_CheckedChanged;
            // 
            // F_MAIN_N
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.Black;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(pnlMain);
            Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "F_MAIN_N";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "POPs Restaurant";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Activated += F_MAIN_N_Activated;
            Load += F_MAIN_N_Load;
            Shown += F_MAIN_Shown;
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pnlRating.ResumeLayout(false);
            pnlMainButtons.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbxImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)callerImg).EndInit();
            ((System.ComponentModel.ISupportInitialize)eInvoiceLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgEInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            pbLinePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tick_notice4).EndInit();
            ((System.ComponentModel.ISupportInitialize)tick_notice3).EndInit();
            ((System.ComponentModel.ISupportInitialize)tick_notice2).EndInit();
            ((System.ComponentModel.ISupportInitialize)tick_notice1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pMain_logo).EndInit();
            ((System.ComponentModel.ISupportInitialize)picLogo).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSPanel pnlMain;
        private System.Windows.Forms.Label lblYear;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnMinimize;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbDBInfo;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel lblRights;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnProgramExit;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnBackoffice;
        private ZENMETOR.Util.POSLabel lblExpiration;
        private System.Windows.Forms.Panel panel1;
        private POPs.CustomCtrl.MainSideButton btnMarket;
        private ZENMETOR.Util.POSLabel lblProductInfo;
        private POPs.CustomCtrl.MainSideButton btnGDrive;
        private POPs.CustomCtrl.MainSideButton btnGiftBox;
        private POPs.CustomCtrl.MainButton btnMenuTree;
        private POPs.CustomCtrl.MainSideButton btnWhatsNew;
        private System.Windows.Forms.Panel pnlRating;
        private POPs.CustomCtrl.MainSideButton btnRating;
        private ZENMETOR.Util.POSPanel pnlMainButtons;
        private System.Windows.Forms.Label lbBadge4;
        private System.Windows.Forms.Label lbBadge3;
        private System.Windows.Forms.Label lbBadge2;
        private System.Windows.Forms.Label lbBadge1;
        private POPs.CustomCtrl.MainButton mainButton1;
        private ZENMETOR.Util.POSLabel lblMainText0;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
        private POPs.CustomCtrl.MainButton mainButton2;
        private ZENMETOR.Util.POSLabel lblMainText3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private ZENMETOR.Util.POSLabel lblMainText1;
        private POPs.CustomCtrl.MainButton mainButton3;
        private POPs.CustomCtrl.MainButton mainButton4;
        private ZENMETOR.Util.POSLabel lblMainText2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel10;
        private ZENMETOR.Util.POSLabel lblPOS;
        private System.Windows.Forms.Panel panel11;
        private ZENMETOR.Util.POSLabel lblEmp;
        private System.Windows.Forms.Panel panel12;
        private ZENMETOR.Util.POSLabel lblSaleDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.PictureBox pbxImage;
        private ZENMETOR.Util.POSLabel lblFbxStatus;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox callerImg;
        private ZENMETOR.Util.POSLabel lblCaller;
        private System.Windows.Forms.PictureBox eInvoiceLine;
        private System.Windows.Forms.PictureBox imgEInvoice;
        private ZENMETOR.Util.POSLabel lblEInvoice;
        private ZENMETOR.Util.POSLabel lblAnnouncement;
        private System.Windows.Forms.PictureBox pictureBox2;
        private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel1;
        private System.Windows.Forms.PictureBox tick_notice4;
        private System.Windows.Forms.PictureBox tick_notice3;
        private System.Windows.Forms.PictureBox tick_notice2;
        private System.Windows.Forms.PictureBox tick_notice1;
        private ZENMETOR.Util.POSLabel lbl_notice8;
        private ZENMETOR.Util.POSLabel lbl_notice7;
        private ZENMETOR.Util.POSLabel lbl_notice6;
        private ZENMETOR.Util.POSLabel lbl_notice4;
        private ZENMETOR.Util.POSLabel lbl_notice2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private ZENMETOR.Util.POSLabel lbl_notice1;
        private ZENMETOR.Util.POSLabel lbl_notice3;
        private ZENMETOR.Util.POSLabel lbl_notice5;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCert;
        private ZENMETOR.Util.POSLabel lblBeta;
        private ZENMETOR.Util.POSLabel lblExpiry;
        private ZENMETOR.Util.POSLabel label2;
        private System.Windows.Forms.PictureBox pMain_logo;
        private System.Windows.Forms.PictureBox picLogo;
        private POPs.CustomCtrl.MainSideButton btnPrevSide;
        private POPs.CustomCtrl.MainSideButton sideButton2;
        private POPs.CustomCtrl.MainSideButton sideButton3;
        private POPs.CustomCtrl.MainSideButton sideButton4;
        private POPs.CustomCtrl.MainSideButton sideButton5;
        private POPs.CustomCtrl.MainSideButton btnNextSide;
        private POPs.CustomCtrl.MainSideButton sideButton6;
        private POPs.CustomCtrl.MainSideButton sideButton11;
        private POPs.CustomCtrl.MainSideButton sideButton7;
        private POPs.CustomCtrl.MainSideButton sideButton8;
        private POPs.CustomCtrl.MainSideButton sideButton10;
        private POPs.CustomCtrl.MainSideButton sideButton9;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnFullScreen;
    }
}
