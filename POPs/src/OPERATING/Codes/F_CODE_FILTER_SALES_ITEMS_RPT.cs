/*
 * A borderless modal dialog collects report filters for sales by item: a menu category, an
 * employee and two flags. The constructor fills both lists, each headed by a row with an empty
 * code, and then restores any filter passed in. The Filter button copies the current choices into
 * the Filter property and ends the dialog with OK. The close button ends it with Cancel. Dragging
 * the title label moves the window.
 */
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes {
    public class F_CODE_FILTER_SALES_ITEMS_RPT : ZENMETOR.Util.POSForm {
        public FilterSalesByItems Filter { get; set; }

        // draggable functionality
        private bool _isDown;
        /// <summary>
        /// The cursor position at mouse-down, in the label's coordinates. It anchors each move
        /// step.
        /// </summary>
        private Point _lastLocation;

        private IContainer components;
        protected POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private POSLabel lbTitle;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;
        private Panel panel3;
        private POSLabel posLabel3;
        private POSLabel label31;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkComboMenu;
        public RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkConsolidateItems;
        private POSLabel posLabel14;
        private POSLabel posLabel15;
        private ComboBox cboCategory;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        private ComboBox cboEmployees;

        public F_CODE_FILTER_SALES_ITEMS_RPT(FilterSalesByItems filter) {
            InitializeComponent();
            InitDefaultValues(filter);
        }

        #region OPERATION LOGICS
        /// <summary>
        /// initialize default values upon load
        /// </summary>
        private void InitDefaultValues(FilterSalesByItems filter) {
            //CATEGORY CODE
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            // Quotes in the message text are doubled so it can sit inside an SQL string literal,
            // and a null message becomes empty text. This row takes the empty category code.
            query.AppendLine("SELECT '' AS CATEGORY_CODE, N'" + (clsConfig.getmsg(6383) ?? string.Empty).Replace("'", "''") + "' AS CATEGORY_NAME"); 
            query.AppendLine("UNION ALL");
            query.AppendLine("SELECT A.CATEGORY_CODE AS CATEGORY_CODE, A.CATEGORY_NAME AS CATEGORY_NAME");
            query.AppendLine("FROM ITEM_CATEGORY A");
            // Keeps only categories of type 'S' and leaves out two fixed codes.
            query.AppendLine("WHERE A.CATEGORY_CODE NOT IN ('1000', '9999') AND A.CATEGORY_TYPE = 'S'");
            
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);

            cboCategory.DataSource = dt;
            cboCategory.DisplayMember = "CATEGORY_NAME";
            cboCategory.ValueMember = "CATEGORY_CODE";
            //Display EMPLOYEE
            DataTable dtEmployees = EmployeeRepository.GetEmployees();
            // Adds a first row with an empty employee code, the counterpart of the first category
            // row.
            DataRow dRow = dtEmployees.NewRow();
            dRow["EMPLOYEE_CODE"] = string.Empty;
            dRow["NAME"] = clsConfig.getmsg("6383");
            dtEmployees.Rows.InsertAt(dRow, 0);
            // Marks the inserted row as unchanged, so the table does not hold it as a pending
            // addition.
            dtEmployees.AcceptChanges();

            this.cboEmployees.ValueMember = "EMPLOYEE_CODE";
            this.cboEmployees.DisplayMember = "NAME";
            this.cboEmployees.DataSource = dtEmployees;

            // With no filter given, both lists keep their default selection and the check buttons
            // stay unchecked.
            if (filter != null) {
                // A blank code leaves the selection on the leading empty-code row.
                if (!string.IsNullOrWhiteSpace(filter.CategoryCode)) {
                    cboCategory.SelectedValue = filter.CategoryCode;
                }
                if (!string.IsNullOrWhiteSpace(filter.EmployeeCode)) {
                    cboEmployees.SelectedValue = filter.EmployeeCode;
                }
                chkComboMenu.Checked = filter.ShowComboMenu;
                chkConsolidateItems.Checked = filter.ShowConsolidateItems;
            }

        }
        #endregion

        #region EVENTS
        private void btnClose_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e) {
            clsConfig.RunOSK(clsConfig.OSKType.Default);
        }
        private void lbTitle_MouseDown(object sender, MouseEventArgs e) {
            _isDown = true;
            _lastLocation = e.Location;
        }

        private void lbTitle_MouseMove(object sender, MouseEventArgs e) {
            if (_isDown) {
                // Shifts the form by how far the cursor has moved since mouse-down. For example,
                // with a press at (10,5) and the cursor now at (30,8), the form moves by (20,3).
                Location = new Point(
                    Location.X - _lastLocation.X + e.X, Location.Y - _lastLocation.Y + e.Y);
                Update();
            }
        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e) {
            _isDown = false;
        }

        private void btnFilter_Click(object sender, EventArgs e) {
            // Filter must be filled before DialogResult is set, because setting it closes the
            // modal dialog and the caller reads Filter afterwards.
            this.SetFilter();

            DialogResult = DialogResult.OK;
        }
        #endregion

        private void SetFilter() {
            // Choosing a leading row gives an empty code string.
            this.Filter = new FilterSalesByItems() {
                CategoryCode = this.cboCategory.SelectedValue.ToString(),
                ShowComboMenu = chkComboMenu.Checked,
                ShowConsolidateItems = chkConsolidateItems.Checked,
                EmployeeCode = this.cboEmployees.SelectedValue.ToString()
            };
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_CODE_FILTER_SALES_ITEMS_RPT));
            this.lblLine = new POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbTitle = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new POSPanel();
            this.panel3 = new Panel();
            this.posLabel14 = new POSLabel();
            this.posLabel15 = new POSLabel();
            this.cboCategory = new ComboBox();
            this.posLabel1 = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.cboEmployees = new ComboBox();
            this.posLabel3 = new POSLabel();
            this.label31 = new POSLabel();
            this.chkComboMenu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkConsolidateItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.btnKeyboard.Visible = false;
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
            this.lbTitle.Tag = "9091";
            this.lbTitle.Text = "Filter Sales By Items";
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
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.panel3);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(693, 297);
            this.pnlCenter.TabIndex = 429;
            this.pnlCenter.WidthPercent = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.posLabel14);
            this.panel3.Controls.Add(this.posLabel15);
            this.panel3.Controls.Add(this.cboCategory);
            this.panel3.Controls.Add(this.posLabel1);
            this.panel3.Controls.Add(this.posLabel2);
            this.panel3.Controls.Add(this.cboEmployees);
            this.panel3.Controls.Add(this.posLabel3);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.chkComboMenu);
            this.panel3.Controls.Add(this.chkConsolidateItems);
            this.panel3.Location = new Point(7, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(670, 223);
            this.panel3.TabIndex = 20141;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = Color.Navy;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new Point(8, 30);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new Size(4, 4);
            this.posLabel14.TabIndex = 20132;
            // 
            // posLabel15
            // 
            this.posLabel15.AutoSize = true;
            this.posLabel15.Export = false;
            this.posLabel15.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.posLabel15.ForeColor = Color.Navy;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new Point(23, 23);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new Size(106, 16);
            this.posLabel15.TabIndex = 20131;
            this.posLabel15.Tag = "1014";
            this.posLabel15.Text = "Menu Category";
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new Font("Tahoma", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboCategory.ForeColor = Color.Navy;
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.IntegralHeight = false;
            this.cboCategory.ItemHeight = 21;
            this.cboCategory.Location = new Point(384, 16);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new Size(285, 29);
            this.cboCategory.TabIndex = 20130;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new Point(8, 178);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new Size(4, 4);
            this.posLabel1.TabIndex = 20129;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.posLabel2.ForeColor = Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new Point(23, 171);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new Size(107, 16);
            this.posLabel2.TabIndex = 20128;
            this.posLabel2.Tag = "1837";
            this.posLabel2.Text = "Employee Name";
            // 
            // cboEmployees
            // 
            this.cboEmployees.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEmployees.Font = new Font("Tahoma", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cboEmployees.ForeColor = Color.Navy;
            this.cboEmployees.FormattingEnabled = true;
            this.cboEmployees.IntegralHeight = false;
            this.cboEmployees.ItemHeight = 21;
            this.cboEmployees.Location = new Point(384, 164);
            this.cboEmployees.Name = "cboEmployees";
            this.cboEmployees.Size = new Size(285, 29);
            this.cboEmployees.TabIndex = 20127;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.posLabel3.ForeColor = Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new Point(22, 59);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new Size(197, 21);
            this.posLabel3.TabIndex = 20126;
            this.posLabel3.Tag = "7742";
            this.posLabel3.Text = "More Information";
            this.posLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = Color.Navy;
            this.label31.Export = false;
            this.label31.IsFlexible = false;
            this.label31.Location = new Point(8, 68);
            this.label31.Name = "label31";
            this.label31.Size = new Size(4, 4);
            this.label31.TabIndex = 20118;
            // 
            // chkComboMenu
            // 
            this.chkComboMenu.BackColor = Color.Transparent;
            this.chkComboMenu.Checked = false;
            this.chkComboMenu.CheckedBackgroundImage = null;
            this.chkComboMenu.CheckedIcon = NResource.ChkBtn_on;
            this.chkComboMenu.CheckState = CheckState.Unchecked;
            this.chkComboMenu.DisableImage = null;
            this.chkComboMenu.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkComboMenu.ForeColor = Color.Navy;
            this.chkComboMenu.Icon = NResource.ChkBtn_off;
            this.chkComboMenu.LanguageID = "5926";
            this.chkComboMenu.Location = new Point(26, 83);
            this.chkComboMenu.Name = "chkComboMenu";
            this.chkComboMenu.Size = new Size(297, 39);
            this.chkComboMenu.TabIndex = 20119;
            this.chkComboMenu.TagEx = null;
            this.chkComboMenu.Text = "Show Combo Menu";
            this.chkComboMenu.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkConsolidateItems
            // 
            this.chkConsolidateItems.BackColor = Color.Transparent;
            this.chkConsolidateItems.Checked = false;
            this.chkConsolidateItems.CheckedBackgroundImage = null;
            this.chkConsolidateItems.CheckedIcon = NResource.ChkBtn_on;
            this.chkConsolidateItems.CheckState = CheckState.Unchecked;
            this.chkConsolidateItems.DisableImage = null;
            this.chkConsolidateItems.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkConsolidateItems.ForeColor = Color.Navy;
            this.chkConsolidateItems.Icon = NResource.ChkBtn_off;
            this.chkConsolidateItems.LanguageID = "8335";
            this.chkConsolidateItems.Location = new Point(26, 119);
            this.chkConsolidateItems.Name = "chkConsolidateItems";
            this.chkConsolidateItems.Size = new Size(297, 39);
            this.chkConsolidateItems.TabIndex = 20121;
            this.chkConsolidateItems.TagEx = null;
            this.chkConsolidateItems.Text = "Consolidate Items";
            this.chkConsolidateItems.TextAlign = ContentAlignment.MiddleLeft;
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
            this.btnFilter.Location = new Point(561, 232);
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
            // F_CODE_FILTER_SALES_ITEMS_RPT
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(713, 359);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_SALES_ITEMS_RPT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        public class FilterSalesByItems : IFilter {
            public string CategoryCode { get; set; }
            public bool ShowComboMenu { get; set; }
            public bool ShowConsolidateItems { get; set; }
            public string EmployeeCode { get; set; }
        }
    }
}
