/*
 * A modal filter dialog that lets the user pick a date, an accounting reference, an employee,
 * accounting systems and log statuses, and hands them back as a FilterData. The constructor builds
 * the controls, fills the employee combo and the two checklists, then re-applies any FilterData it
 * was given. _systemList and _statusList tie each checklist row to its enum value; they are
 * written while the rows are created and read both when a filter is restored and when a new one is
 * built. Pressing Filter builds a fresh Filter and returns OK, while the close button returns
 * Cancel. Dragging the title label moves the borderless form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.IntegrationAccSystem.Enum;
using DorteRel.Helper;
using DorteRel.Repositories;
using POPs.OPERATING.Reports;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Callers should read Filter only after ShowDialog returns OK. On Cancel this code does not
    /// assign Filter.
    /// </summary>
    public class F_CODE_FILTER_SUMMERYLOG : ZENMETOR.Util.POSForm
    {
        #region User Defined Variables

        /// <summary>
        /// Filled once in InitDefaultValues and read through SetFilter and InitValuesByFilter. It
        /// is never changed after construction.
        /// </summary>
        Dictionary<int, AccountSystemLogStatusEnum> _statusList = new Dictionary<int, AccountSystemLogStatusEnum>();
        /// <summary>
        /// This maps each checkListAccounting row to its system. It covers every member of
        /// AccountingSystemEnum.
        /// </summary>
        Dictionary<int, AccountingSystemEnum> _systemList = new Dictionary<int, AccountingSystemEnum>();

        /// <summary>
        /// The order of this list does not set the row order. Rows follow enum declaration order,
        /// because InitDefaultValues walks Enum.GetValues and only asks whether each value is in
        /// this list.
        /// </summary>
        readonly List<AccountSystemLogStatusEnum> allowedStatus = new List<AccountSystemLogStatusEnum>() {
             AccountSystemLogStatusEnum.SENT,
            AccountSystemLogStatusEnum.SAVED,
            AccountSystemLogStatusEnum.NOT_SAVED,
            AccountSystemLogStatusEnum.INVALID
        };

        #endregion

        #region Data Controls

        public F_CODE_FILTER_SUMMERYLOG(FilterData filter)
        {
            // This must run first. Both initialisation steps write to controls that it creates.
            InitializeComponent();

            // The defaults must be set first. InitValuesByFilter reads cboEmployee.DataSource and
            // the _systemList and _statusList maps that are filled here.
            InitDefaultValues(filter);

            InitValuesByFilter(filter);
        }
        /// <summary>
        /// This opens with every system and status checked and no date, reference or employee
        /// restriction.
        /// </summary>
        public F_CODE_FILTER_SUMMERYLOG() : this(null) { }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Setting DialogResult closes the modal form. Filter is left as it was, so the caller gets
        /// no new criteria.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        /// <summary>
        /// This is drag state for the title label. With FormBorderStyle.None, these handlers are
        /// what move the window.
        /// </summary>
        bool _isDown = false;
        Point _lastLocation;

        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            // e.Location is relative to lbTitle, which moves with the form. The press offset
            // therefore stays valid for the whole drag.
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
                // The form moves by the pointer's offset from where it was pressed on the title.
                // For example, pressed at (10,5) and now at (30,8), the form shifts by (+20,+3).
                this.Location = new Point(this.Location.X - _lastLocation.X + e.X, this.Location.Y - _lastLocation.Y + e.Y);
                // This repaints at once, so the form keeps up with the pointer during the drag.
                this.Update();
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// This stays null until Filter is pressed. Each press replaces it with a new instance and
        /// never reuses the object passed to the constructor.
        /// </summary>
        public FilterData Filter { get; set; }

        private void InitDefaultValues(FilterData filter)
        {
            // While this is off, SetFilter yields a null Date whatever the picker shows.
            chkDate.Checked = false;

            //Employees
            cboEmployee.ValueMember = "EmpCode";
            cboEmployee.DisplayMember = "EmpName";
            // ValueMember and DisplayMember are set before DataSource, so the combo binds to
            // EmpCode and EmpName as the rows arrive.
            cboEmployee.DataSource = AccountingSystemLogRepository.GetAuditEmployees();

            //Accounting systems
            var systemslistValues = Enum.GetValues(typeof(AccountingSystemEnum));
            int i = 0;
            // The int loop variable unboxes each enum value. This needs the enum's underlying type
            // to be int.
            foreach (int item in systemslistValues)
            {
                // With no filter every system starts checked. With a filter every system starts
                // unchecked, and InitValuesByFilter then checks only the saved ones.
                checkListAccounting.Items.Add(F_REP_AUDIT_ACCOUNTING.GetAccountingName((AccountingSystemEnum)item), filter == null);
                // The key is the row index in checkListAccounting, so GetSelectedSystems and
                // InitValuesByFilter can turn a checked row into its enum value and back. Items
                // and this map must always be added together and in the same order.
                _systemList.Add(i, (AccountingSystemEnum)item);
                i++;
            }

            //Status
            var statuslistValues = Enum.GetValues(typeof(AccountSystemLogStatusEnum));
            // The counter is reset, so status keys start at 0 on their own and do not follow the
            // system rows.
            i = 0;
            foreach (int item in statuslistValues)
            {
                if (allowedStatus.Contains((AccountSystemLogStatusEnum)item))
                {
                    checkListInvoiceStatus.Items.Add(DorteRel.Helper.Util.GetNameByStatus((AccountSystemLogStatusEnum)item), filter == null);
                    // The key is the row index in checkListInvoiceStatus, not the enum value. i
                    // only advances for allowed statuses, so skipped enum members leave no gaps.
                    // For example, if the allowed values sit at enum positions 0, 2, 3 and 5, they
                    // get keys 0 to 3.
                    _statusList.Add(i, (AccountSystemLogStatusEnum)item);
                    i++;
                }
            }
        }

        /// <summary>
        /// This only switches things on and never clears or unchecks. It relies on
        /// InitDefaultValues having left every row unchecked whenever filter is non-null.
        /// </summary>
        void InitValuesByFilter(FilterData filter)
        {
            if (filter == null) return;
            if (filter.Date != null)
            {
                dateTimePicker1.Value = filter.Date.Value;
                chkDate.Checked = true;
            }

            if (filter.AccountingRefCheck != null)
            {
                // Text that is only whitespace is shown as it is, but SetFilter turns it back into
                // null.
                txtAccountingRefNumber.Text = filter.AccountingRefCheck;
            }

            // If the code is not in the table, the combo keeps the selection that binding gave it.
            if (filter.SelectedEmpCode != null)
            {
                // The SelectedValue is set only when the code exists in the loaded employee table.
                // The cast assumes GetAuditEmployees returns a DataTable.
                if (((DataTable)cboEmployee.DataSource).Rows.OfType<DataRow>().Any(o => o["EmpCode"].ToString() == filter.SelectedEmpCode))
                {
                    cboEmployee.SelectedValue = filter.SelectedEmpCode;
                }
            }

            if (filter.SelectedSystems != null)
            {
                foreach (var system in filter.SelectedSystems)
                {
                    // Each checked system is mapped back to its list row through _systemList.
                    // Single() throws if the system has no row, which cannot happen for a defined
                    // enum member because every member was added in InitDefaultValues.
                    checkListAccounting.SetItemChecked(_systemList.Where(o => o.Value == system).Single().Key, true);
                }
            }

            if (filter.SelectedStatus != null)
            {
                foreach (var state in filter.SelectedStatus)
                {
                    // Single() throws for a status outside allowedStatus, because only allowed
                    // statuses get rows. A saved filter may therefore carry only SENT, SAVED,
                    // NOT_SAVED or INVALID.
                    checkListInvoiceStatus.SetItemChecked(_statusList.Where(o => o.Value == state).Single().Key, true);
                }
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
            // Setting DialogResult closes the modal dialog. Filter must be built before this so
            // the caller can read it after ShowDialog returns.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Every call reads the current state of each control into a new object. Nothing from the
        /// constructor's filter is carried over except through the controls.
        /// </summary>
        private void SetFilter()
        {
            Filter = new FilterData()
            {
                Date = chkDate.Checked ? dateTimePicker1.Value : (DateTime?)null,
                AccountingRefCheck = txtAccountingRefNumber.Text.Trim().Length > 0 ? txtAccountingRefNumber.Text : null,
                SelectedEmpCode = cboEmployee.SelectedValue?.ToString(),
                SelectedStatus = GetSelectedStatus(),
                SelectedSystems = GetSelectedSystems()
            };
        }

        /// <summary>
        /// This returns an empty array, not null, when nothing is checked.
        /// </summary>
        AccountingSystemEnum[] GetSelectedSystems()
        {
            var lst = new List<AccountingSystemEnum>();
            // Row i is turned into its enum value through _systemList[i]. This depends on the rows
            // and the map having been added together.
            for (var i = 0; i < checkListAccounting.Items.Count; i++)
            {
                if (checkListAccounting.GetItemChecked(i))
                {
                    lst.Add(_systemList[i]);
                }
            }
            return lst.ToArray();
        }

        /// <summary>
        /// This returns an empty array, not null, when nothing is checked. Row order follows the
        /// enum declaration order of the allowed statuses.
        /// </summary>
        AccountSystemLogStatusEnum[] GetSelectedStatus()
        {
            var lst = new List<AccountSystemLogStatusEnum>();
            // _statusList[i] is looked up by row index, the same way as the systems.
            for (var i = 0; i < checkListInvoiceStatus.Items.Count; i++)
            {
                if (checkListInvoiceStatus.GetItemChecked(i))
                {
                    lst.Add(_statusList[i]);
                }
            }
            return lst.ToArray();
        }
        #endregion
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_CASHLOG));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkListCase = new System.Windows.Forms.CheckedListBox();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkListAccounting = new System.Windows.Forms.CheckedListBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkListInvoiceStatus = new System.Windows.Forms.CheckedListBox();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.txtAccountingRefNumber = new ZENMETOR.Util.POSTextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.cboEmployee = new ZENMETOR.Util.POSComboBox();
            this.btnFilter = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkDate = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlCenter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(12, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(577, 47);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "7070";
            this.lbTitle.Text = "Filter Cash Log";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseDown);
            this.lbTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseMove);
            this.lbTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseUp);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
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
            this.pnlCenter.Controls.Add(this.chkDate);
            this.pnlCenter.Controls.Add(this.dateTimePicker1);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.txtAccountingRefNumber);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.cboEmployee);
            this.pnlCenter.Controls.Add(this.btnFilter);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(693, 511);
            this.pnlCenter.TabIndex = 331;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(388, 28);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(286, 22);
            this.dateTimePicker1.TabIndex = 20084;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(16, 175);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 245);
            this.panel1.TabIndex = 20083;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkListCase);
            this.panel4.Controls.Add(this.posLabel3);
            this.panel4.Location = new System.Drawing.Point(0, 126);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(328, 117);
            this.panel4.TabIndex = 20086;
            // 
            // checkListCase
            // 
            this.checkListCase.CheckOnClick = true;
            this.checkListCase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkListCase.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkListCase.FormattingEnabled = true;
            this.checkListCase.IntegralHeight = false;
            this.checkListCase.Location = new System.Drawing.Point(0, 25);
            this.checkListCase.Margin = new System.Windows.Forms.Padding(0);
            this.checkListCase.Name = "checkListCase";
            this.checkListCase.Size = new System.Drawing.Size(328, 92);
            this.checkListCase.TabIndex = 20075;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.Silver;
            this.posLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(0, 0);
            this.posLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(328, 25);
            this.posLabel3.TabIndex = 20074;
            this.posLabel3.Tag = "6859";
            this.posLabel3.Text = "Special Case";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkListAccounting);
            this.panel2.Controls.Add(this.posLabel2);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(328, 126);
            this.panel2.TabIndex = 20087;
            // 
            // checkListAccounting
            // 
            this.checkListAccounting.CheckOnClick = true;
            this.checkListAccounting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkListAccounting.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkListAccounting.FormattingEnabled = true;
            this.checkListAccounting.IntegralHeight = false;
            this.checkListAccounting.Location = new System.Drawing.Point(0, 25);
            this.checkListAccounting.Margin = new System.Windows.Forms.Padding(0);
            this.checkListAccounting.Name = "checkListAccounting";
            this.checkListAccounting.Size = new System.Drawing.Size(328, 101);
            this.checkListAccounting.TabIndex = 20075;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Silver;
            this.posLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(0, 0);
            this.posLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(328, 25);
            this.posLabel2.TabIndex = 20074;
            this.posLabel2.Tag = "6448";
            this.posLabel2.Text = "Accounting System";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkListInvoiceStatus);
            this.panel3.Controls.Add(this.posLabel10);
            this.panel3.Location = new System.Drawing.Point(328, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(328, 243);
            this.panel3.TabIndex = 20085;
            // 
            // checkListInvoiceStatus
            // 
            this.checkListInvoiceStatus.CheckOnClick = true;
            this.checkListInvoiceStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkListInvoiceStatus.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkListInvoiceStatus.FormattingEnabled = true;
            this.checkListInvoiceStatus.IntegralHeight = false;
            this.checkListInvoiceStatus.Location = new System.Drawing.Point(0, 25);
            this.checkListInvoiceStatus.Margin = new System.Windows.Forms.Padding(0);
            this.checkListInvoiceStatus.Name = "checkListInvoiceStatus";
            this.checkListInvoiceStatus.Size = new System.Drawing.Size(328, 218);
            this.checkListInvoiceStatus.TabIndex = 20075;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.Silver;
            this.posLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.posLabel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.posLabel10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel10.ForeColor = System.Drawing.Color.Navy;
            this.posLabel10.Location = new System.Drawing.Point(0, 0);
            this.posLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(328, 25);
            this.posLabel10.TabIndex = 20074;
            this.posLabel10.Tag = "1107";
            this.posLabel10.Text = "Status";
            this.posLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.Navy;
            this.posLabel8.Location = new System.Drawing.Point(12, 137);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20082;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.Navy;
            this.posLabel7.Location = new System.Drawing.Point(12, 84);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(4, 4);
            this.posLabel7.TabIndex = 20081;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.Navy;
            this.posLabel6.Location = new System.Drawing.Point(12, 34);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20080;
            // 
            // posLabel5
            // 
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.Location = new System.Drawing.Point(27, 25);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(275, 21);
            this.posLabel5.TabIndex = 20078;
            this.posLabel5.Tag = "1690";
            this.posLabel5.Text = "Date:";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.Location = new System.Drawing.Point(28, 76);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(274, 21);
            this.posLabel4.TabIndex = 20076;
            this.posLabel4.Tag = "6797";
            this.posLabel4.Text = "Accounting Ref Number:";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAccountingRefNumber
            // 
            this.txtAccountingRefNumber.BASDCODE = "";
            this.txtAccountingRefNumber.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtAccountingRefNumber.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtAccountingRefNumber.Location = new System.Drawing.Point(388, 72);
            this.txtAccountingRefNumber.MaxLength = 5000;
            this.txtAccountingRefNumber.Name = "txtAccountingRefNumber";
            this.txtAccountingRefNumber.NoEnter = false;
            this.txtAccountingRefNumber.Size = new System.Drawing.Size(286, 30);
            this.txtAccountingRefNumber.TabIndex = 20075;
            // 
            // posLabel1
            // 
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(28, 129);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(274, 21);
            this.posLabel1.TabIndex = 20074;
            this.posLabel1.Tag = "5161";
            this.posLabel1.Text = "Employee: ";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEmployee
            // 
            this.cboEmployee.BackColor = System.Drawing.Color.White;
            this.cboEmployee.CODE = "";
            this.cboEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployee.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboEmployee.FormatString = "D";
            this.cboEmployee.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboEmployee.Location = new System.Drawing.Point(388, 125);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Size = new System.Drawing.Size(286, 31);
            this.cboEmployee.SQL = "";
            this.cboEmployee.TabIndex = 20073;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFilter.DisableForeColor = System.Drawing.Color.White;
            this.btnFilter.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnFilter.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFilter.LanguageID = "6819";
            this.btnFilter.Location = new System.Drawing.Point(559, 440);
            this.btnFilter.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFilter.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(116, 58);
            this.btnFilter.TabIndex = 20072;
            this.btnFilter.TabStop = false;
            this.btnFilter.Text = "Filter";
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // chkDate
            // 
            this.chkDate.BackColor = System.Drawing.Color.Transparent;
            this.chkDate.Checked = false;
            this.chkDate.CheckedBackgroundImage = null;
            this.chkDate.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkDate.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDate.ForeColor = System.Drawing.Color.Navy;
            this.chkDate.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkDate.LanguageID = "";
            this.chkDate.Location = new System.Drawing.Point(345, 25);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(37, 28);
            this.chkDate.TabIndex = 20085;
            this.chkDate.TagEx = null;
            this.chkDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_CODE_FILTER_SUMMERYLOG
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(713, 573);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_FILTER_CASHLOG";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null, and the check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lbTitle;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;
        private ZENMETOR.Util.POSLabel posLabel1;
        /// <summary>
        /// InitValuesByFilter casts this combo's DataSource to DataTable. Any source assigned from
        /// outside has to stay a DataTable with an EmpCode column.
        /// </summary>
        public ZENMETOR.Util.POSComboBox cboEmployee;
        private ZENMETOR.Util.POSLabel posLabel4;
        /// <summary>
        /// SetFilter reads the raw Text of this box into AccountingRefCheck.
        /// </summary>
        public ZENMETOR.Util.POSTextBox txtAccountingRefNumber;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckedListBox checkListCase;
        private ZENMETOR.Util.POSLabel posLabel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckedListBox checkListAccounting;
        private ZENMETOR.Util.POSLabel posLabel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckedListBox checkListInvoiceStatus;
        private ZENMETOR.Util.POSLabel posLabel10;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel5;
        /// <summary>
        /// This decides whether dateTimePicker1's value becomes part of the filter.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDate;

        /// <summary>
        /// These are the criteria passed between this dialog and its caller. A null member means
        /// that criterion is not applied.
        /// </summary>
        public class FilterData : IFilter
        {
            /// <summary>
            /// Null means no date criterion.
            /// </summary>
            public DateTime? Date { get; set; }
            /// <summary>
            /// SetFilter sets this either to null or to non-blank text that is not trimmed.
            /// </summary>
            public string AccountingRefCheck { get; set; }
            public string SelectedEmpCode { get; set; }
            /// <summary>
            /// When a caller passes a non-null FilterData with this left null, every system stays
            /// unchecked rather than checked. Arrays built by SetFilter are never null, only empty.
            /// </summary>
            public AccountingSystemEnum[] SelectedSystems { get; set; }
            /// <summary>
            /// Each value must be one of the four allowed statuses, or restoring the filter throws.
            /// </summary>
            public AccountSystemLogStatusEnum[] SelectedStatus { get; set; }
        }
    }
}
