/*
 * Runs a borderless dialog that collects criteria for a kitchen orders log report: ticket, invoice
 * and reference numbers typed into text boxes, an employee picked from a combo, and three
 * read-only lists of printers, POS and tables, each filled by its own selection dialog. The
 * constructor loads the employee table, then copies any given filter into the controls, so a
 * caller can reopen the dialog on an earlier choice. Each list keeps the dictionary it was filled
 * from in its Tag. Pressing Filter turns the text boxes, the combo value and those Tags into a new
 * FilterKitchenLogs in Filter, then sets DialogResult to OK; the close button sets Cancel.
 * Dragging the title label moves the window.
 */
using ZENMETOR.Util;
using Models;
using POP.ETC;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static System.Linq.Enumerable;
using Control = System.Windows.Forms.Control;

namespace POPs.OPERATING.Codes
{
    public class F_CODE_FILTER_KITCHEN_ORDERS_LOG_RPT : POSForm
    {
        /// <summary>
        /// True only between mouse down and mouse up on the title label; move events relocate the
        /// form only while it is set.
        /// </summary>
        private bool _isDown = false;
        private Point _lastLocation;

        private IContainer components = null;
        private PBIconButton btnClose;
        private POSLabel lbTitle;
        protected POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private POSPanel pnlCenter;
        private PBBImgButton btnFilter;
        private POSTextBox tbTicketNo;
        private POSLabel posLabel9;
        private POSLabel posLabel11;
        private POSLabel label2;
        private POSLabel posLabel12;
        private POSTextBox txtInvNo;
        private POSLabel posLabel8;
        private POSLabel posLabel1;
        public POSComboBox cboEmployee;
        private PBBImgButton btnSelectPrinter;
        private PBBImgButton btnSelectPOS;
        private PBBImgButton btnSelectTable;
        private POSLabel posLabel2;
        private POSLabel posLabel3;
        private POSTextBox txtRefNo;
        private Panel panel1;
        private Panel panel4;
        private CheckedListBox checkListPOS;
        private POSLabel posLabel4;
        private Panel panel2;
        private CheckedListBox checkListPrinters;
        private POSLabel posLabel5;
        private Panel panel3;
        private CheckedListBox checkListTables;
        private POSLabel posLabel6;

        public F_CODE_FILTER_KITCHEN_ORDERS_LOG_RPT(FilterKitchenLogs filter)
        {
            InitializeComponent();
            InitDefaultValues(filter);
            // InitDefaultValues must run first: InitValuesByFilter reads the employee table bound
            // as the combo's DataSource and would fail on a null DataSource.
            InitValuesByFilter(filter);
        }

        /// <summary>
        /// Opens the dialog on its defaults alone, the same as passing a null filter.
        /// </summary>
        public F_CODE_FILTER_KITCHEN_ORDERS_LOG_RPT() : this(filter: null)
        {
            
        }

        #region - Events -
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves Filter unchanged, so a caller reading it after cancelling gets
            // whatever was there before.
            DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        /// <summary>
        /// Carries the criteria both ways: the constructor reads it to prefill the controls, and
        /// SetFilter builds a new one. A null member on input leaves that control empty or on its
        /// default.
        /// </summary>
        public class FilterKitchenLogs : IFilter
        {
            public InvoiceNumberQueryFilter InvoiceNumberFilter { get; set; }
            public TicketNumberQueryFilter TicketNumberFilter { get; set; }
            public ReferenceNumberQueryFilter ReferenceNumberFilter { get; set; }
            /// <summary>
            /// Holds an EMPLOYEE_CODE value; "-1" stands for the placeholder row added in
            /// InitDefaultValues.
            /// </summary>
            public string Employee { get; set; }
            public TablesQueryFilter Tables { get; set; }
            public POSQueryFilter POS { get; set; }
            public PrintersQueryFilter Printers { get; set; }
        }

        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            // The grab point inside the title label; each move shifts the form by the cursor's
            // offset from it, e.g. a grab at (10,5) and a move event at (14,8) moves the form by
            // (4,3).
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
                // Mouse coordinates are relative to the label, which moves with the form, so the
                // grab point stays under the cursor and _lastLocation never needs updating during
                // a drag.
                this.Location = new Point(
                this.Location.X - _lastLocation.X + e.X, this.Location.Y - _lastLocation.Y + e.Y);
                // Repaints right away so the borderless form follows the cursor without lag.
                this.Update();
            }
        }
        #endregion - Events -

        #region  - Method -

        private void InitDefaultValues(FilterKitchenLogs filter)
        {

            // Columns EMPLOYEE_CODE and NAME of this table are what the placeholder row and the
            // combo binding below rely on.
            var tblEmployee = EmployeeRepository.GetEmployees();
            // A placeholder row with code "-1" goes at index 0 so it is shown first; its name
            // comes from message 1613.
            var rownull = tblEmployee.NewRow();
            rownull["EMPLOYEE_CODE"] = "-1";
            rownull["NAME"] = clsConfig.getmsg("1613");
            tblEmployee.Rows.InsertAt(rownull,0);
            // AcceptChanges marks the inserted row as unchanged so the table holds no pending
            // edits.
            tblEmployee.AcceptChanges();

            // The value and display members are set before DataSource, so the combo binds to these
            // columns as soon as it gets the table.
            cboEmployee.ValueMember = "EMPLOYEE_CODE";
            cboEmployee.DisplayMember = "NAME";
            cboEmployee.DataSource = tblEmployee;
        }

        private void InitValuesByFilter(FilterKitchenLogs filter)
        {
            // A null filter leaves the form at the defaults set by InitDefaultValues.
            if (filter == null) return;
            // A missing sub-filter gives null through the null-conditional access, which the text
            // box shows as empty.
            tbTicketNo.Text = filter.TicketNumberFilter?.TicketNumber;
            txtInvNo.Text = filter.InvoiceNumberFilter?.InvoiceNumber;
            txtRefNo.Text = filter.ReferenceNumberFilter?.ReferenceNumber;

            // SelectedValue is set only when the code exists in the bound table; an unknown code
            // would leave the combo on the placeholder row.
            if(filter.Employee != null && (cboEmployee.DataSource as DataTable).Rows.OfType<DataRow>().Any(o => o["EMPLOYEE_CODE"].ToString() == filter.Employee))
            {
                cboEmployee.SelectedValue = filter.Employee;
            }

            // Each list is refilled from the incoming dictionary and keeps it in its Tag, so
            // pressing Filter without reselecting passes the same dictionaries on unchanged.
            SetValues(checkListPOS, filter.POS?.POS);
            SetValues(checkListPrinters, filter.Printers?.Printers);
            SetValues(checkListTables, filter.Tables?.Tables);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Filter must be set before DialogResult, because setting DialogResult closes a modal
            // dialog and the caller then reads Filter.
            SetFilter();
            DialogResult = DialogResult.OK;
        }

        private void SetFilter()
        {
            // A new object is built on every press, so the filter passed to the constructor is
            // never modified by the dialog.
            var filter = new FilterKitchenLogs();
            // Each text filter is built from the box text even when the box is empty, so these
            // three properties are never null after SetFilter.
            filter.TicketNumberFilter = new Models.TicketNumberQueryFilter(tbTicketNo.Text);
            filter.InvoiceNumberFilter = new InvoiceNumberQueryFilter(txtInvNo.Text);
            filter.ReferenceNumberFilter = new ReferenceNumberQueryFilter(txtRefNo.Text);
            // With the placeholder row selected this is "-1", not null.
            filter.Employee = cboEmployee.SelectedValue?.ToString();
            // An untouched list has a null Tag, so the filter property is null rather than an
            // empty filter.
            filter.Tables = checkListTables.Tag != null && checkListTables.Tag is Dictionary<string, string>
                ? new TablesQueryFilter(checkListTables.Tag as Dictionary<string, string>) : null;
            filter.POS = checkListPOS.Tag != null && checkListPOS.Tag is Dictionary<string, string>
                ? new POSQueryFilter(checkListPOS.Tag as Dictionary<string, string>) : null;
            filter.Printers = checkListPrinters.Tag != null && checkListPrinters.Tag is Dictionary<string, string>
                ? new PrintersQueryFilter(checkListPrinters.Tag as Dictionary<string, string>) : null;
            // Filter changes only here, which is why cancelling leaves it as it was.
            Filter = filter;
        }

        private void SetValues(CheckedListBox checkList, Dictionary<string,string> filters)
        {
            // Clearing the items and the Tag first means a new selection replaces the old one
            // outright; picking nothing after an earlier choice removes that filter.
            checkList.Items.Clear();
            checkList.Tag = null;
            // Only the dictionary values are shown; the keys stay in the Tag and reach the query
            // filter only through it. For example, {"A":"Table 1"} shows one checked item "Table
            // 1", and the Tag holds the whole dictionary.
            if (filters?.Values != null)
            {
                foreach(string filterValue in filters.Values)
                {
                    checkList.Items.Add(filterValue, true);
                    // The Tag is set only when at least one value was added, so an empty or null
                    // selection leaves Tag null and SetFilter then sends no filter for that list.
                    checkList.Tag = filters;
                }
            }
        }
        #endregion - Method -

        /// <summary>
        /// The dialog's output for the caller; it stays null unless Filter is pressed or the caller
        /// sets it.
        /// </summary>
        public FilterKitchenLogs Filter { get; set; }

        private void F_CODE_FILTER_DETAIL_SALES_RPT_Load(object sender, EventArgs e)
        {

        }

        private void btnSelectTable_Click(object sender, EventArgs e)
        {
            // The selection dialog's values are read inside the using block, before the dialog is
            // disposed.
            using (F_SELECT_TABLES formSelectTables = new F_SELECT_TABLES())
            {
                formSelectTables.ShowDialog();
                // The selection dialog's result is used whether or not it was confirmed, so
                // closing it without a choice can clear the list.
                SetValues(checkListTables, formSelectTables.TablesValues);
            }
        }

        private void checkList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Forces every item back to checked, so a list always shows the full selection held in
            // its Tag; the only way to change a list is the matching Select button, which replaces
            // it.
            e.NewValue = CheckState.Checked;
        }

        private void btnSelectPOS_Click(object sender, EventArgs e)
        {
            // Same pattern as the table selection: the result is applied whether or not the dialog
            // was confirmed, and the list and its Tag are replaced.
            using (F_SELECT_POS formSelectPOS = new F_SELECT_POS())
            {
                formSelectPOS.ShowDialog();
                SetValues(checkListPOS, formSelectPOS.POSValues);
            }
        }

        private void btnSelectPrinter_Click(object sender, EventArgs e)
        {
            // Same pattern for printers; an empty or null PrintersValues clears the list, so
            // SetFilter sends no printer filter.
            using (F_SELECT_PRINTERS frm = new F_SELECT_PRINTERS())
            {
                frm.ShowDialog();
                SetValues(checkListPrinters, frm.PrintersValues);
            }
        }

        /// <summary>
        /// Disposes the components container when disposing; child controls are released through
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: a single ItemCheck handler is shared by all
        /// three check lists, the title label's mouse events drive dragging, and the buttons' Click
        /// events call the handlers above. Tags on labels and LanguageID values on buttons hold
        /// text codes used by the custom controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_CODE_FILTER_KITCHEN_ORDERS_LOG_RPT));
            this.btnClose = new PBIconButton();
            this.lbTitle = new POSLabel();
            this.lblLine = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.pnlCenter = new POSPanel();
            this.panel1 = new Panel();
            this.panel4 = new Panel();
            this.checkListPOS = new CheckedListBox();
            this.posLabel4 = new POSLabel();
            this.panel2 = new Panel();
            this.checkListPrinters = new CheckedListBox();
            this.posLabel5 = new POSLabel();
            this.panel3 = new Panel();
            this.checkListTables = new CheckedListBox();
            this.posLabel6 = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.posLabel3 = new POSLabel();
            this.txtRefNo = new POSTextBox();
            this.btnSelectPrinter = new PBBImgButton();
            this.btnSelectPOS = new PBBImgButton();
            this.btnSelectTable = new PBBImgButton();
            this.tbTicketNo = new POSTextBox();
            this.posLabel9 = new POSLabel();
            this.posLabel8 = new POSLabel();
            this.posLabel11 = new POSLabel();
            this.posLabel1 = new POSLabel();
            this.cboEmployee = new POSComboBox();
            this.label2 = new POSLabel();
            this.posLabel12 = new POSLabel();
            this.txtInvNo = new POSTextBox();
            this.btnFilter = new PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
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
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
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
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "7741";
            this.lbTitle.Text = "Filter Detail Sales";
            this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lbTitle.MouseDown += new MouseEventHandler(this.lbTitle_MouseDown);
            this.lbTitle.MouseMove += new MouseEventHandler(this.lbTitle_MouseMove);
            this.lbTitle.MouseUp += new MouseEventHandler(this.lbTitle_MouseUp);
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
            this.lblLine.TabIndex = 419;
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
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.txtRefNo);
            this.pnlCenter.Controls.Add(this.btnSelectPrinter);
            this.pnlCenter.Controls.Add(this.btnSelectPOS);
            this.pnlCenter.Controls.Add(this.btnSelectTable);
            this.pnlCenter.Controls.Add(this.tbTicketNo);
            this.pnlCenter.Controls.Add(this.posLabel9);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.posLabel11);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.cboEmployee);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel12);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(693, 654);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new Point(18, 227);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(658, 343);
            this.panel1.TabIndex = 20142;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkListPOS);
            this.panel4.Controls.Add(this.posLabel4);
            this.panel4.Location = new Point(0, 208);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(328, 134);
            this.panel4.TabIndex = 20086;
            // 
            // checkListPOS
            // 
            this.checkListPOS.CheckOnClick = true;
            this.checkListPOS.Dock = DockStyle.Fill;
            this.checkListPOS.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkListPOS.FormattingEnabled = true;
            this.checkListPOS.IntegralHeight = false;
            this.checkListPOS.Location = new Point(0, 25);
            this.checkListPOS.Margin = new Padding(0);
            this.checkListPOS.Name = "checkListPOS";
            this.checkListPOS.Size = new Size(328, 109);
            this.checkListPOS.TabIndex = 20075;
            this.checkListPOS.ItemCheck += new ItemCheckEventHandler(this.checkList_ItemCheck);
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = Color.Silver;
            this.posLabel4.BorderStyle = BorderStyle.FixedSingle;
            this.posLabel4.Dock = DockStyle.Top;
            this.posLabel4.Export = false;
            this.posLabel4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new Point(0, 0);
            this.posLabel4.Margin = new Padding(0);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new Size(328, 25);
            this.posLabel4.TabIndex = 20074;
            this.posLabel4.Tag = "1091";
            this.posLabel4.Text = "POS";
            this.posLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkListPrinters);
            this.panel2.Controls.Add(this.posLabel5);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(328, 208);
            this.panel2.TabIndex = 20087;
            // 
            // checkListPrinters
            // 
            this.checkListPrinters.CheckOnClick = true;
            this.checkListPrinters.Dock = DockStyle.Fill;
            this.checkListPrinters.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkListPrinters.FormattingEnabled = true;
            this.checkListPrinters.IntegralHeight = false;
            this.checkListPrinters.Location = new Point(0, 25);
            this.checkListPrinters.Margin = new Padding(0);
            this.checkListPrinters.Name = "checkListPrinters";
            this.checkListPrinters.Size = new Size(328, 183);
            this.checkListPrinters.TabIndex = 20075;
            this.checkListPrinters.ItemCheck += new ItemCheckEventHandler(this.checkList_ItemCheck);
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = Color.Silver;
            this.posLabel5.BorderStyle = BorderStyle.FixedSingle;
            this.posLabel5.Dock = DockStyle.Top;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new Point(0, 0);
            this.posLabel5.Margin = new Padding(0);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new Size(328, 25);
            this.posLabel5.TabIndex = 20074;
            this.posLabel5.Tag = "1126";
            this.posLabel5.Text = "Kitchen Printer";
            this.posLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkListTables);
            this.panel3.Controls.Add(this.posLabel6);
            this.panel3.Location = new Point(328, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(328, 342);
            this.panel3.TabIndex = 20085;
            // 
            // checkListTables
            // 
            this.checkListTables.CheckOnClick = true;
            this.checkListTables.Dock = DockStyle.Fill;
            this.checkListTables.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkListTables.FormattingEnabled = true;
            this.checkListTables.IntegralHeight = false;
            this.checkListTables.Location = new Point(0, 25);
            this.checkListTables.Margin = new Padding(0);
            this.checkListTables.Name = "checkListTables";
            this.checkListTables.Size = new Size(328, 317);
            this.checkListTables.TabIndex = 20075;
            this.checkListTables.ItemCheck += new ItemCheckEventHandler(this.checkList_ItemCheck);
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = Color.Silver;
            this.posLabel6.BorderStyle = BorderStyle.FixedSingle;
            this.posLabel6.Dock = DockStyle.Top;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new Point(0, 0);
            this.posLabel6.Margin = new Padding(0);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new Size(328, 25);
            this.posLabel6.TabIndex = 20074;
            this.posLabel6.Tag = "7610";
            this.posLabel6.Text = "Tables";
            this.posLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new Point(15, 111);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new Size(4, 4);
            this.posLabel2.TabIndex = 20141;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new Point(30, 102);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new Size(95, 16);
            this.posLabel3.TabIndex = 20140;
            this.posLabel3.Tag = "6937";
            this.posLabel3.Text = "Reference No";
            // 
            // txtRefNo
            // 
            this.txtRefNo.BASDCODE = "";
            this.txtRefNo.Font = new Font("Tahoma", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.ForeColor = Color.Navy;
            this.txtRefNo.Location = new Point(391, 95);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.NoEnter = false;
            this.txtRefNo.Size = new Size(285, 28);
            this.txtRefNo.TabIndex = 20139;
            // 
            // btnSelectPrinter
            // 
            this.btnSelectPrinter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSelectPrinter.BackColor = Color.Transparent;
            this.btnSelectPrinter.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelectPrinter.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSelectPrinter.DisableForeColor = Color.White;
            this.btnSelectPrinter.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelectPrinter.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnSelectPrinter.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSelectPrinter.LanguageID = "8312";
            this.btnSelectPrinter.Location = new Point(90, 171);
            this.btnSelectPrinter.MouseDownForeColor = Color.White;
            this.btnSelectPrinter.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelectPrinter.Name = "btnSelectPrinter";
            this.btnSelectPrinter.Size = new Size(123, 50);
            this.btnSelectPrinter.TabIndex = 20138;
            this.btnSelectPrinter.TabStop = false;
            this.btnSelectPrinter.Text = "Select Printer";
            this.btnSelectPrinter.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSelectPrinter.Click += new EventHandler(this.btnSelectPrinter_Click);
            // 
            // btnSelectPOS
            // 
            this.btnSelectPOS.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSelectPOS.BackColor = Color.Transparent;
            this.btnSelectPOS.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelectPOS.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSelectPOS.DisableForeColor = Color.White;
            this.btnSelectPOS.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelectPOS.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnSelectPOS.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSelectPOS.LanguageID = "8311";
            this.btnSelectPOS.Location = new Point(283, 171);
            this.btnSelectPOS.MouseDownForeColor = Color.White;
            this.btnSelectPOS.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelectPOS.Name = "btnSelectPOS";
            this.btnSelectPOS.Size = new Size(123, 50);
            this.btnSelectPOS.TabIndex = 20137;
            this.btnSelectPOS.TabStop = false;
            this.btnSelectPOS.Text = "Select POS";
            this.btnSelectPOS.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSelectPOS.Click += new EventHandler(this.btnSelectPOS_Click);
            // 
            // btnSelectTable
            // 
            this.btnSelectTable.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSelectTable.BackColor = Color.Transparent;
            this.btnSelectTable.BackgroundImage = NResource._1btnON_116x58;
            this.btnSelectTable.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSelectTable.DisableForeColor = Color.White;
            this.btnSelectTable.DisableImage = NResource._1btnOFF_116x58;
            this.btnSelectTable.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnSelectTable.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSelectTable.LanguageID = "6542";
            this.btnSelectTable.Location = new Point(474, 171);
            this.btnSelectTable.MouseDownForeColor = Color.White;
            this.btnSelectTable.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSelectTable.Name = "btnSelectTable";
            this.btnSelectTable.Size = new Size(123, 50);
            this.btnSelectTable.TabIndex = 20136;
            this.btnSelectTable.TabStop = false;
            this.btnSelectTable.Text = "Select Table";
            this.btnSelectTable.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSelectTable.Click += new EventHandler(this.btnSelectTable_Click);
            // 
            // tbTicketNo
            // 
            this.tbTicketNo.BASDCODE = "";
            this.tbTicketNo.Font = new Font("Tahoma", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbTicketNo.ForeColor = Color.Navy;
            this.tbTicketNo.Location = new Point(391, 27);
            this.tbTicketNo.Name = "tbTicketNo";
            this.tbTicketNo.NoEnter = false;
            this.tbTicketNo.Size = new Size(285, 28);
            this.tbTicketNo.TabIndex = 20028;
            // 
            // posLabel9
            // 
            this.posLabel9.BackColor = Color.Navy;
            this.posLabel9.Export = false;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new Point(15, 42);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new Size(4, 4);
            this.posLabel9.TabIndex = 20030;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = Color.Navy;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new Point(15, 141);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new Size(4, 4);
            this.posLabel8.TabIndex = 20110;
            // 
            // posLabel11
            // 
            this.posLabel11.AutoSize = true;
            this.posLabel11.Export = false;
            this.posLabel11.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.ForeColor = Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new Point(30, 34);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new Size(66, 16);
            this.posLabel11.TabIndex = 20029;
            this.posLabel11.Tag = "6932";
            this.posLabel11.Text = "Ticket No";
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new Point(30, 133);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new Size(274, 21);
            this.posLabel1.TabIndex = 20109;
            this.posLabel1.Tag = "5035";
            this.posLabel1.Text = "Placed By";
            this.posLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboEmployee
            // 
            this.cboEmployee.BackColor = Color.White;
            this.cboEmployee.CODE = "";
            this.cboEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEmployee.Font = new Font("Tahoma", 14.25F);
            this.cboEmployee.FormatString = "D";
            this.cboEmployee.ImeMode = ImeMode.Off;
            this.cboEmployee.Location = new Point(391, 129);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Size = new Size(285, 31);
            this.cboEmployee.SQL = "";
            this.cboEmployee.TabIndex = 20108;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new Point(15, 77);
            this.label2.Name = "label2";
            this.label2.Size = new Size(4, 4);
            this.label2.TabIndex = 20086;
            // 
            // posLabel12
            // 
            this.posLabel12.AutoSize = true;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = Color.Navy;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new Point(30, 68);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new Size(75, 16);
            this.posLabel12.TabIndex = 20085;
            this.posLabel12.Tag = "6216";
            this.posLabel12.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new Font("Tahoma", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = Color.Navy;
            this.txtInvNo.Location = new Point(391, 61);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new Size(285, 28);
            this.txtInvNo.TabIndex = 20084;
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
            this.btnFilter.Location = new Point(560, 582);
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
            // F_CODE_FILTER_KITCHEN_ORDERS_LOG_RPT
            // 
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(713, 716);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_KITCHEN_ORDERS_LOG_RPT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_CODE_FILTER_DETAIL_SALES_RPT_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
