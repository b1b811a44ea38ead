/*
 * A borderless dialog that lets the user pick one POS terminal, or "All", and hands that choice
 * back as a filter for a total sales and orders report. The constructor fills the combo box from
 * the POS table and preselects the POS ID carried by any filter passed in. Pressing Filter builds
 * a new Filter from the current selection and closes with OK. The close button closes with Cancel
 * without building one. Dragging the title label moves the window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Codes
{
    public class F_CODE_FILTER_TOTAL_SALES_ORDERS_RPT : POSForm
    {
        #region Propeties

        /// <summary>
        /// Assigned by SetFilter when Filter is pressed, so callers should read it after an OK
        /// result.
        /// </summary>
        public FilterTotalSalesOrders Filter { get; set; }
        private bool _isDown;
        private Point _lastLocation;
        private bool isShowTimings = false;
        #endregion

        private IContainer components;
        protected POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private POSLabel lbTitle;
        private PBIconButton btnClose;
        private POSLabel posLabel14;
        private POSPanel pnlCenter;
        private POSLabel posLabel15;
        private ComboBox txtPos;
        private PBBImgButton btnFilter;

        public F_CODE_FILTER_TOTAL_SALES_ORDERS_RPT(FilterTotalSalesOrders filter)
        {
            InitializeComponent();
            InitDefaultValues(filter);
        }

        private void InitDefaultValues(FilterTotalSalesOrders filter)
        {
            txtPos.ValueMember = "POS_ID";
            txtPos.DisplayMember = "NAME";
            txtPos.DataSource = this.POSTable();

            // The selection changes only for a non-blank ID. A null filter or blank ID keeps the
            // first row, the "All" entry inserted by POSTable.
            if (!String.IsNullOrWhiteSpace(filter?.PosIdFilter?.POSID))
            {
                txtPos.SelectedValue = filter?.PosIdFilter?.POSID;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form. Filter is not rebuilt on this path.
            this.DialogResult = DialogResult.Cancel;
        }

        #region Init Keyboard
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Numeric);
        }
        #endregion

        #region HeaderMouseEvents
        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            _lastLocation = e.Location;
        }

        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDown)
            {
                // Shifts the form by the pointer's offset from where the press began. For example,
                // a press at (10,5) with the pointer now at (14,8) moves the form 4 right and 3
                // down.
                this.Location = new Point(this.Location.X - _lastLocation.X + e.X, this.Location.Y - _lastLocation.Y + e.Y);
                this.Update();
            }
        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            _isDown = false;
        }

        #endregion

        private void txtPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtPos = (ComboBox) sender;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
            // SetFilter must run first, because setting the result closes the dialog and the
            // caller then reads Filter.
            this.DialogResult = DialogResult.OK;
        }

        private void SetFilter()
        {
            DataTable dtPosId = this.POSTable();

            // The "All" row's value is empty, so choosing it passes an empty ID. No selection at
            // all passes null.
            Filter = new FilterTotalSalesOrders()
            {
                PosIdFilter = new MachineQueryFilter(txtPos.SelectedValue?.ToString())
            };
        }

        private DataTable POSTable()
        {
            StringBuilder sbSQLCmd = new StringBuilder();

            // The display text joins each ID and name with " - ", while POS_ID stays the bound
            // value.
            sbSQLCmd.AppendLine("SELECT POS_ID, POS_ID + ' - ' + NAME AS NAME FROM POS");
            DataTable dt = new DataTable();

            clsDBProcess.DBSelect(sbSQLCmd.ToString(), dt, true, true);

            // A blank-ID "All" row goes at index 0, so it is the default selection after binding.
            DataRow dr = dt.NewRow();
            dr[0] = string.Empty;
            dr[1] = "All";

            dt.Rows.InsertAt(dr, 0);
            return dt;
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_CODE_FILTER_TOTAL_SALES_ORDERS_RPT));
            this.lblLine = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.lbTitle = new POSLabel();
            this.btnClose = new PBIconButton();
            this.posLabel14 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.posLabel15 = new POSLabel();
            this.txtPos = new ComboBox();
            this.btnFilter = new PBBImgButton();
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
            this.lblLine.TabIndex = 428;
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
            this.btnKeyboard.TabIndex = 427;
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
            this.lbTitle.TabIndex = 426;
            this.lbTitle.Tag = "7741";
            this.lbTitle.Text = "Filter Total Sales and Orders";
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
            this.btnClose.TabIndex = 425;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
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
            this.pnlCenter.TabIndex = 429;
            this.pnlCenter.WidthPercent = 0;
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
            // F_CODE_FILTER_TOTAL_SALES_ORDERS_RPT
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
            this.Name = "F_CODE_FILTER_TOTAL_SALES_ORDERS_RPT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Carries only the POS ID restriction, and implements IFilter so it can be passed where
        /// that interface is expected.
        /// </summary>
        public class FilterTotalSalesOrders : IFilter
        {
            public MachineQueryFilter PosIdFilter { get; set; }
        }
    }
}
