/*
 * A borderless dialog for choosing which POS device a total-sales report covers. The constructor
 * fills the combo box with the POS devices from the settings repository and preselects the device
 * named by the incoming filter. The Filter button builds a new FilterTotalSales from the current
 * selection and closes with OK; the close button returns Cancel without touching Filter. Dragging
 * the title label moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using IPOSForm = ZENMETOR.Util.POSForm;

namespace POPs.OPERATING.Codes
{
    public class F_CODE_FILTER_TOTAL_SALES_RPT : IPOSForm
    {
        #region Declaration

        private bool _isDown = false; // mouse down state flag
        private Point _lastLocation; // last mouse location
        private bool isShowTimings;

        private System.ComponentModel.IContainer components;
        protected POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private POSLabel lbTitle;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSLabel posLabel14;
        private POSLabel posLabel15;
        private ComboBox txtPos;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;

        /// <summary>
        /// Assigned only by SetFilter, so callers should read it after an OK result.
        /// </summary>
        public FilterTotalSales Filter { get; set; }

        #endregion

        public F_CODE_FILTER_TOTAL_SALES_RPT(FilterTotalSales filter)
        {
            InitializeComponent();
            InitDefaultValues(filter);
        }
        /// <summary>
        /// The only criterion it carries is the POS ID, wrapped in a MachineQueryFilter.
        /// </summary>
        public class FilterTotalSales : Models.IFilter
        {
            public Models.MachineQueryFilter PosIdFilter { get; set; }
        }

        #region InitDefaultValues
        private void InitDefaultValues(FilterTotalSales filter)
        {

            // These member names must match properties of the items GetPosDevices returns, or the
            // box cannot show names or yield IDs.
            txtPos.ValueMember = "POS_ID";
            txtPos.DisplayMember = "NAME";
            txtPos.DataSource = DorteRel.Repositories.SettingsRepository.GetPosDevices();

            // A null filter or a blank POSID leaves the binding's default selection in place.
            if (!string.IsNullOrWhiteSpace(filter?.PosIdFilter?.POSID))
            {
                txtPos.SelectedValue = filter?.PosIdFilter?.POSID;
            }
        }
        #endregion

        #region Buttons

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }
        #endregion

        #region 'lbTitle' Events

        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            _lastLocation = e.Location;
        }

        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // _isDown is set only between MouseDown and MouseUp on the title, so plain hovering
            // never moves the form.
            if (_isDown)
            {
                // this is the slider math
                Location = new Point((Location.X - _lastLocation.X) + e.X, (Location.Y - _lastLocation.Y) + e.Y);
                // show that update!
                Update();
            }

        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            _isDown = false;
        }

        #endregion

        #region txtPos SelectedIndexChanged Event

        private void txtPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtPos = (ComboBox)sender;
        }

        #endregion

        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
            // SetFilter runs first so Filter is ready when the caller sees OK.
            DialogResult = DialogResult.OK;
        }

        private void SetFilter()
        {
            Filter = new FilterTotalSales()
            {
                PosIdFilter = new Models.MachineQueryFilter( txtPos.SelectedValue?.ToString())
            };
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_TOTAL_SALES_RPT));
            this.lblLine = new POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbTitle = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new POSPanel();
            this.posLabel14 = new POSLabel();
            this.posLabel15 = new POSLabel();
            this.txtPos = new ComboBox();
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new Point(649, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 433;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(595, 7);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 432;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new EventHandler(this.btnKeyboard_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new Point(12, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(577, 47);
            this.lbTitle.TabIndex = 431;
            this.lbTitle.Tag = "7741";
            this.lbTitle.Text = "Filter Total Sales";
            this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lbTitle.MouseDown += new MouseEventHandler(this.lbTitle_MouseDown);
            this.lbTitle.MouseMove += new MouseEventHandler(this.lbTitle_MouseMove);
            this.lbTitle.MouseUp += new MouseEventHandler(this.lbTitle_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(652, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 430;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posLabel14);
            this.pnlCenter.Controls.Add(this.posLabel15);
            this.pnlCenter.Controls.Add(this.txtPos);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(693, 131);
            this.pnlCenter.TabIndex = 434;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new Point(16, 38);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new Size(4, 4);
            this.posLabel14.TabIndex = 20112;
            // 
            // posLabel15
            // 
            this.posLabel15.AutoSize = true;
            this.posLabel15.Export = false;
            this.posLabel15.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new Point(31, 29);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new Size(50, 16);
            this.posLabel15.TabIndex = 20111;
            this.posLabel15.Tag = "6256";
            this.posLabel15.Text = "POS ID";
            // 
            // txtPos
            // 
            this.txtPos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtPos.Font = new Font("Tahoma", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtPos.ForeColor = Color.Navy;
            this.txtPos.FormattingEnabled = true;
            this.txtPos.IntegralHeight = false;
            this.txtPos.ItemHeight = 21;
            this.txtPos.Location = new Point(392, 22);
            this.txtPos.Name = "txtPos";
            this.txtPos.Size = new Size(285, 29);
            this.txtPos.TabIndex = 20110;
            this.txtPos.SelectedIndexChanged += new EventHandler(this.txtPos_SelectedIndexChanged);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFilter.BackColor = Color.Transparent;
            this.btnFilter.BackgroundImage = NResource._1btnON_116x58;
            this.btnFilter.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFilter.DisableForeColor = Color.White;
            this.btnFilter.DisableImage = NResource._1btnOFF_116x58;
            this.btnFilter.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnFilter.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnFilter.LanguageID = "6819";
            this.btnFilter.Location = new Point(561, 66);
            this.btnFilter.MouseDownForeColor = Color.White;
            this.btnFilter.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(116, 58);
            this.btnFilter.TabIndex = 20072;
            this.btnFilter.TabStop = false;
            this.btnFilter.Text = "Filter";
            this.btnFilter.TextAlign = ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // F_CODE_FILTER_TOTAL_SALES_RPT
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(713, 193);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_TOTAL_SALES_RPT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
