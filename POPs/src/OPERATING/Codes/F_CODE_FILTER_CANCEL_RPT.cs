/*
 * Borderless dialog for choosing between two mutually exclusive order states, Tendered or Pending,
 * and handing the choice back as a FilterDetailSales in the Filter property. The constructor
 * builds the controls, checks Tendered when no filter is passed, and then copies a given filter's
 * IsSale onto both check buttons. Two CheckedChanged handlers keep the buttons opposite. The
 * Filter button stores the choice and returns OK; the close button returns Cancel. Dragging the
 * title label moves the window.
 */
using ZENMETOR.Util;
using Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    public class F_CODE_FILTER_CANCEL_RPT : POSForm
    {
        public class FilterDetailSales : IFilter
        {
            public bool IsSale { get; set; }
        }

        /// <summary>
        /// InitDefaultValues must run before InitValuesByFilter: with a null filter the first sets
        /// the default and the second returns early, and with a non-null filter the second sets
        /// both buttons.
        /// </summary>
        public F_CODE_FILTER_CANCEL_RPT(FilterDetailSales filter, bool showTimes)
        {
            InitializeComponent();
            isShowTimings = showTimes;

            InitDefaultValues(filter);
            InitValuesByFilter(filter);
        }

        public F_CODE_FILTER_CANCEL_RPT() : this(null, false)
        {
        }

        /// <summary>
        /// True between MouseDown and MouseUp on the title label, for any mouse button.
        /// </summary>
        private bool _isDown;

        /// <summary>
        /// Cursor position relative to the label at the moment the button went down.
        /// </summary>
        private Point _lastLocation;

        public FilterDetailSales Filter { get; set; }

        private bool isShowTimings;

        private void btnClose_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, setting DialogResult closes it, so Filter is left
            // unchanged here.
            DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Full);
        }

        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            _lastLocation = e.Location;
        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            _isDown = false;
        }

        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDown)
            {
                // Shifts the form so the grabbed point stays under the cursor. For example, with
                // the form at (100,200), a press at (10,5) and a move to (30,8), the form goes to
                // (120,203).
                Point loc = new Point(Location.X - _lastLocation.X + e.X, Location.Y - _lastLocation.Y + e.Y);
                Location = loc;
                Update();
            }
        }

        private void InitDefaultValues(FilterDetailSales filter)
        {
            if (filter == null)
            {
                chkTendered.Checked = true;
            }
        }

        private void InitValuesByFilter(FilterDetailSales filter)
        {
            if (filter == null)
            {
                return;
            }

            // Both buttons are set explicitly, so IsSale true gives Tendered on and Pending off,
            // and false gives the reverse.
            chkTendered.Checked = filter.IsSale;
            chkPending.Checked = !filter.IsSale;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
            DialogResult = DialogResult.OK;
        }

        private void SetFilter()
        {
            // A new object is built on each click; only IsSale is stored, and Pending is implied
            // by IsSale being false.
            Filter = new FilterDetailSales
            {
                IsSale = chkTendered.Checked,                
            };
        }      

        private void chkTendered_CheckedChanged(object sender, EventArgs e)
        {
            // The partner handler is detached while its button is set, so this update does not
            // bounce back into it. Exactly one button stays checked, and unchecking one checks the
            // other.
            chkPending.CheckedChanged -= chkPending_CheckedChanged;
            chkPending.Checked = !chkTendered.Checked;
            chkPending.CheckedChanged += chkPending_CheckedChanged;
        }

        private void chkPending_CheckedChanged(object sender, EventArgs e)
        {
            chkTendered.CheckedChanged -= chkTendered_CheckedChanged;
            chkTendered.Checked = !chkPending.Checked;
            chkTendered.CheckedChanged += chkTendered_CheckedChanged;
        }

        #region Windows Form Designer generated code

        private IContainer components;

        /// <summary>
        ///  Clean up any resources being used.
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

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_CANCEL_RPT));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.chkTendered = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPending = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(652, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new System.Drawing.Point(12, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(577, 47);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "9159";
            this.lbTitle.Text = "Filter Cancelled Orders";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseDown);
            this.lbTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseMove);
            this.lbTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseUp);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(649, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 419;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(595, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(693, 175);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.AutoScroll = true;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.panel4);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 1);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(690, 98);
            this.posPanel1.TabIndex = 20073;
            this.posPanel1.WidthPercent = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.posLabel5);
            this.panel4.Controls.Add(this.posLabel4);
            this.panel4.Controls.Add(this.chkTendered);
            this.panel4.Controls.Add(this.chkPending);
            this.panel4.Location = new System.Drawing.Point(5, 14);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(659, 73);
            this.panel4.TabIndex = 20141;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(22, 7);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(197, 21);
            this.posLabel5.TabIndex = 20129;
            this.posLabel5.Tag = "1936";
            this.posLabel5.Text = "Order Status";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(7, 16);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20130;
            // 
            // chkTendered
            // 
            this.chkTendered.BackColor = System.Drawing.Color.Transparent;
            this.chkTendered.Checked = false;
            this.chkTendered.CheckedBackgroundImage = null;
            this.chkTendered.CheckedIcon = ((System.Drawing.Image)(NResource.ChkBtn_on));
            this.chkTendered.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkTendered.DisableImage = null;
            this.chkTendered.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTendered.ForeColor = System.Drawing.Color.Navy;
            this.chkTendered.Icon = ((System.Drawing.Image)(NResource.ChkBtn_off));
            this.chkTendered.LanguageID = "5577";
            this.chkTendered.Location = new System.Drawing.Point(26, 25);
            this.chkTendered.Name = "chkTendered";
            this.chkTendered.Size = new System.Drawing.Size(297, 39);
            this.chkTendered.TabIndex = 20131;
            this.chkTendered.TagEx = null;
            this.chkTendered.Text = "Tendered";
            this.chkTendered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTendered.CheckedChanged += new System.EventHandler(this.chkTendered_CheckedChanged);
            // 
            // chkPending
            // 
            this.chkPending.BackColor = System.Drawing.Color.Transparent;
            this.chkPending.Checked = false;
            this.chkPending.CheckedBackgroundImage = null;
            this.chkPending.CheckedIcon = ((System.Drawing.Image)(NResource.ChkBtn_on));
            this.chkPending.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPending.DisableImage = null;
            this.chkPending.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPending.ForeColor = System.Drawing.Color.Navy;
            this.chkPending.Icon = ((System.Drawing.Image)(NResource.ChkBtn_off));
            this.chkPending.LanguageID = "6152";
            this.chkPending.Location = new System.Drawing.Point(371, 25);
            this.chkPending.Name = "chkPending";
            this.chkPending.Size = new System.Drawing.Size(282, 39);
            this.chkPending.TabIndex = 20132;
            this.chkPending.TagEx = null;
            this.chkPending.Text = "Pending Orders";
            this.chkPending.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPending.CheckedChanged += new System.EventHandler(this.chkPending_CheckedChanged);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BackgroundImage = NResource._1btnON_116x58;
            this.btnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFilter.DisableForeColor = System.Drawing.Color.White;
            this.btnFilter.DisableImage = NResource._1btnOFF_116x58;
            this.btnFilter.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFilter.LanguageID = "6819";
            this.btnFilter.Location = new System.Drawing.Point(548, 114);
            this.btnFilter.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFilter.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(116, 58);
            this.btnFilter.TabIndex = 20072;
            this.btnFilter.TabStop = false;
            this.btnFilter.Text = "Filter";
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // F_CODE_FILTER_CANCEL_RPT
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(713, 237);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(713, 184);
            this.Name = "F_CODE_FILTER_CANCEL_RPT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel lbTitle;
        protected POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;
        private POSPanel posPanel1;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPending;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkTendered;
        private POSLabel posLabel4;
        private POSLabel posLabel5;
        private System.Windows.Forms.Panel panel4;
    }
}
