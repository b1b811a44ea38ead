/*
 * A borderless alert asks what to do with the current menu and reports the answer through
 * DialogResult. On load it fills a drop-down with the menu types from MENU_TYPE whose HIDE column
 * is '0'. After the dialog closes, the caller reads the chosen code with GetMoveTarget. Yes means
 * move to that type, No means delete after a second confirmation, and Cancel means neither.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ZENMETOR.Util;
using POPs.UTIL;

namespace POPs.OPERATING.Codes
{
    public class F_MENU_TYPE_TOGGLE_ALERT : Form
    {
        /// <summary>
        /// Set once by the constructor; when false, Load replaces the move caption with message
        /// 8440.
        /// </summary>
        private bool isTryingToEnable;
        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel posPanel9;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCancel;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnMove;
        private ZENMETOR.Util.POSLabel lbMsg;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Timer timer1;
        private ProgressODoom.PlainProgressPainter plainProgressPainter1;
        private ProgressODoom.GradientGlossPainter gradientGlossPainter1;
        private ProgressODoom.PlainBorderPainter plainBorderPainter1;
        private ProgressODoom.PlainBackgroundPainter plainBackgroundPainter1;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel lblMoveTitle;
        private ComboBox cboMenuType;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private ZENMETOR.Util.POSLabel posLabel3;

        public F_MENU_TYPE_TOGGLE_ALERT(bool isEnable)
        {
            InitializeComponent();
            // Assigned after InitializeComponent but before Load fires at show time, so the flag
            // is ready when Load reads it.
            isTryingToEnable = isEnable;
        }

        private void F_MENU_TYPE_TOGGLE_ALERT_Load(object sender, EventArgs e)
        {
            if (!isTryingToEnable)
            {
                lblMoveTitle.Text = clsConfig.getmsg(8440);
            }
            BindMenuTypeCombo();
        }

        /// <summary>
        /// Binds MENU_NAME as the visible text and MENU_CODE as the value. A failure is logged and
        /// not rethrown, so the form still opens; with no bound rows GetMoveTarget returns null.
        /// </summary>
        private void BindMenuTypeCombo()
        {
            try
            {
                StringBuilder objEx = new StringBuilder(string.Empty);
                objEx.AppendLine("SELECT MENU_CODE, MENU_NAME FROM MENU_TYPE WHERE HIDE='0'");
                DataTable dtMenu = new DataTable();
                clsDBProcess.DBSelect(objEx.ToString(), dtMenu, true, true);
                cboMenuType.DataSource = dtMenu;
                cboMenuType.DisplayMember = "MENU_NAME";
                cboMenuType.ValueMember = "MENU_CODE";
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Loading Menu Types in Alert" + ex.ToString(), true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close icon gives the same Cancel result as btnCancel_Click.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns the selected MENU_CODE as text, or null when nothing is selected, for example
        /// when the query returned no rows.
        /// </summary>
        public string GetMoveTarget()
        {
            return cboMenuType.SelectedValue?.ToString();
        }

        private void btnMoveMenu_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs a second Yes on message 8439; answering no there leaves this form
            // open with its result unchanged.
            if (PME_Common.ShowYesNoDialog(8439, Color.Red, 14f))
            {
                this.DialogResult = DialogResult.No;
            }
        }

        #region Cleanup

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Wires the Load handler and the click handlers, which are the points where DialogResult
        /// is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MENU_TYPE_TOGGLE_ALERT));
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.lbMsg = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.cboMenuType = new System.Windows.Forms.ComboBox();
            this.lblMoveTitle = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.btnMove = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.plainBackgroundPainter1 = new ProgressODoom.PlainBackgroundPainter();
            this.gradientGlossPainter1 = new ProgressODoom.GradientGlossPainter();
            this.plainBorderPainter1 = new ProgressODoom.PlainBorderPainter();
            this.plainProgressPainter1 = new ProgressODoom.PlainProgressPainter();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(57, 366);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(611, 1);
            this.label2.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Export = false;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(46, 365);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(629, 1);
            this.label1.TabIndex = 15;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 458);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(722, 17);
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
            this.posPanel5.Size = new System.Drawing.Size(688, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(705, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(722, 17);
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
            this.posPanel3.Size = new System.Drawing.Size(688, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(705, 0);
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
            // lbMsg
            // 
            this.lbMsg.AutoEllipsis = true;
            this.lbMsg.Export = false;
            this.lbMsg.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbMsg.ForeColor = System.Drawing.Color.Red;
            this.lbMsg.IsFlexible = false;
            this.lbMsg.Location = new System.Drawing.Point(49, 85);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(626, 75);
            this.lbMsg.TabIndex = 1;
            this.lbMsg.Tag = "8436";
            this.lbMsg.Text = "Enabling or disabling this option will effect your current menu";
            this.lbMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.cboMenuType);
            this.pnlCenter.Controls.Add(this.lblMoveTitle);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.btnCancel);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.btnMove);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Controls.Add(this.lbMsg);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(722, 475);
            this.pnlCenter.TabIndex = 120;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._07_popup_massege_btn_01_bg_off;
            this.btnDelete.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDelete.DisableImage = NResource._07_popup_massege_btn_01_bg_die;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.LanguageID = "8435";
            this.btnDelete.Location = new System.Drawing.Point(290, 383);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.DarkRed;
            this.btnDelete.MouseDownImage = NResource._07_popup_massege_btn_01_bg_on;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(149, 69);
            this.btnDelete.TabIndex = 157;
            this.btnDelete.Text = "Delete Menu";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // posLabel3
            // 
            this.posLabel3.AutoEllipsis = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.Red;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(49, 264);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(626, 87);
            this.posLabel3.TabIndex = 156;
            this.posLabel3.Tag = "8438";
            this.posLabel3.Text = "Or delete your current menu and design it again";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboMenuType
            // 
            this.cboMenuType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMenuType.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular);
            this.cboMenuType.FormattingEnabled = true;
            this.cboMenuType.Location = new System.Drawing.Point(229, 219);
            this.cboMenuType.Name = "cboMenuType";
            this.cboMenuType.Size = new System.Drawing.Size(264, 31);
            this.cboMenuType.TabIndex = 155;
            // 
            // lblMoveTitle
            // 
            this.lblMoveTitle.AutoEllipsis = true;
            this.lblMoveTitle.Export = false;
            this.lblMoveTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblMoveTitle.ForeColor = System.Drawing.Color.Red;
            this.lblMoveTitle.IsFlexible = false;
            this.lblMoveTitle.Location = new System.Drawing.Point(49, 172);
            this.lblMoveTitle.Name = "lblMoveTitle";
            this.lblMoveTitle.Size = new System.Drawing.Size(626, 44);
            this.lblMoveTitle.TabIndex = 18;
            this.lblMoveTitle.Tag = "8437";
            this.lblMoveTitle.Text = "Move current menu to the following menu type:";
            this.lblMoveTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoEllipsis = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.Red;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(98, 25);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(497, 54);
            this.posLabel1.TabIndex = 17;
            this.posLabel1.Text = "IMPORTANT | هام";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(705, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 441);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = NResource._07_popup_massege_btn_01_bg_off;
            this.btnCancel.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnCancel.DisableImage = NResource._07_popup_massege_btn_01_bg_die;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnCancel.LanguageID = "5109";
            this.btnCancel.Location = new System.Drawing.Point(445, 383);
            this.btnCancel.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(89)))), ((int)(((byte)(147)))));
            this.btnCancel.MouseDownImage = NResource._07_popup_massege_btn_01_bg_on;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(149, 69);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.posPanel8.Size = new System.Drawing.Size(17, 441);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // btnMove
            // 
            this.btnMove.BackColor = System.Drawing.Color.Transparent;
            this.btnMove.BackgroundImage = NResource._07_popup_massege_btn_01_bg_off;
            this.btnMove.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMove.DisableImage = NResource._07_popup_massege_btn_01_bg_die;
            this.btnMove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnMove.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnMove.LanguageID = "8435";
            this.btnMove.Location = new System.Drawing.Point(135, 383);
            this.btnMove.MouseDownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(89)))), ((int)(((byte)(147)))));
            this.btnMove.MouseDownImage = NResource._07_popup_massege_btn_01_bg_on;
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(149, 69);
            this.btnMove.TabIndex = 12;
            this.btnMove.Text = "Move Menu";
            this.btnMove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMove.Click += new System.EventHandler(this.btnMoveMenu_Click);
            // 
            // plainBackgroundPainter1
            // 
            this.plainBackgroundPainter1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.plainBackgroundPainter1.GlossPainter = this.gradientGlossPainter1;
            // 
            // gradientGlossPainter1
            // 
            this.gradientGlossPainter1.AlphaHigh = 150;
            this.gradientGlossPainter1.AlphaLow = 0;
            this.gradientGlossPainter1.Angle = 70F;
            this.gradientGlossPainter1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.gradientGlossPainter1.PercentageCovered = 55;
            this.gradientGlossPainter1.Style = ProgressODoom.GlossStyle.MiddleFlat;
            this.gradientGlossPainter1.Successor = null;
            // 
            // plainBorderPainter1
            // 
            this.plainBorderPainter1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.plainBorderPainter1.RoundedCorners = true;
            this.plainBorderPainter1.Style = ProgressODoom.PlainBorderPainter.PlainBorderStyle.PlainLine;
            // 
            // plainProgressPainter1
            // 
            this.plainProgressPainter1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(123)))), ((int)(((byte)(215)))));
            this.plainProgressPainter1.GlossPainter = this.gradientGlossPainter1;
            this.plainProgressPainter1.LeadingEdge = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.plainProgressPainter1.ProgressBorderPainter = this.plainBorderPainter1;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = NResource.Dot;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 121;
            this.pictureBox1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(671, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 43);
            this.btnClose.TabIndex = 122;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_MENU_TYPE_TOGGLE_ALERT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(728, 522);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_MENU_TYPE_TOGGLE_ALERT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_MENU_TYPE_TOGGLE_ALERT_Load);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
