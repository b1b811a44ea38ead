/*
 * Shows a borderless dialog for choosing invoice-log filter criteria and returns them as a
 * FilterData. The constructor builds the controls, fills the employee combo and three checked
 * lists, records a row-to-enum map for each list, and then checks whatever a passed filter holds.
 * Clicking Filter reads every control back through those maps into a new Filter and closes with
 * OK, while Close sets Cancel. The maps are the shared state that ties setup to read-back: both
 * sides assume row i of a list is key i of its map. The three title-label mouse handlers share
 * _isDown and _lastLocation so the form can be dragged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Buttons;
using Util = ZENMETOR.Util.clsConfig;

namespace POPs.OPERATING.Codes;

public class F_CODE_FILTER_INVOICELOG : POSForm
{
    /// <summary>
    /// Replaced with a new object by SetFilter on each Filter click; nothing in this form reads it
    /// back.
    /// </summary>
    public FilterData Filter { get; set; }
    /// <summary>
    /// True from a press on the title label until its release; while true, each mouse move drags
    /// the form.
    /// </summary>
    private bool _isDown;
    /// <summary>
    /// Pointer position at the press, in the title label's own coordinates.
    /// </summary>
    private Point _lastLocation;
    /// <summary>
    /// Each map links a checked-list row index to its enum value and is filled in
    /// InitDefaultValues.
    /// </summary>
    private Dictionary<int, AccountSystemLogStatusEnum> _statusList = new Dictionary<int, AccountSystemLogStatusEnum>();
    private Dictionary<int, AccountingSystemEnum> _systemList = new Dictionary<int, AccountingSystemEnum>();
    /// <summary>
    /// Every special case is listed, so these keys match the enum order one to one.
    /// </summary>
    private Dictionary<int, SpecialCaseEnum> _specialCaseList = new Dictionary<int, SpecialCaseEnum>();

    private IContainer components;
    private PBIconButton btnClose;
    private POSLabel lbTitle;
    protected POSLabel lblLine;
    private PBBImgButton btnKeyboard;
    private POSPanel pnlCenter;
    private POSLabel label3;
    public PBIconCheckedButton chkRefundInvoice;
    public PBIconCheckedButton chkChangePayment;
    public PBIconCheckedButton chkNewInvoice;
    public PBIconCheckedButton chkVoidInvoice;
    private PBBImgButton btnFilter;
    private POSLabel posLabel1;
    public POSComboBox cboEmployee;
    private POSLabel posLabel5;
    public POSTextBox txtReceiptNumber;
    private POSLabel posLabel4;
    public POSTextBox txtAccountingRefNumber;
    private POSLabel posLabel8;
    private POSLabel posLabel7;
    private POSLabel posLabel6;
    private POSLabel label31;
    private Panel panel1;
    private Panel panel4;
    private CheckedListBox checkListCase;
    private POSLabel posLabel3;
    private Panel panel2;
    private CheckedListBox checkListAccounting;
    private POSLabel posLabel2;
    private Panel panel3;
    private CheckedListBox checkListInvoiceStatus;
    private POSLabel posLabel10;

    /// <summary>
    /// Only these statuses are offered in the status list; other enum values never reach the
    /// filter.
    /// </summary>
    private readonly List<AccountSystemLogStatusEnum> allowedStatus = new List<AccountSystemLogStatusEnum>
    {
        AccountSystemLogStatusEnum.Done,
        AccountSystemLogStatusEnum.CloudOnlySyncSucceed,
        AccountSystemLogStatusEnum.DueToRetryInvoice,
        AccountSystemLogStatusEnum.NoAccountingIntegrationConfigured,
        AccountSystemLogStatusEnum.InvalidAccountingIntegrationConfigured
    };

    /// <summary>
    /// A null filter shows the all-checked defaults; a non-null one is shown exactly, starting from
    /// unchecked operations and lists.
    /// </summary>
    public F_CODE_FILTER_INVOICELOG(FilterData filter)
    {
        // The lists, their index maps and the employee DataSource must be filled before
        // InitValuesByFilter checks items in them.
        InitializeComponent();
        InitDefaultValues(filter);
        InitValuesByFilter(filter);
    }

    /// <summary>
    /// Same as passing null, so every operation, system and status starts checked.
    /// </summary>
    public F_CODE_FILTER_INVOICELOG() : this(null)
    {
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // Filter is left untouched, so the caller still sees null or the value from an earlier OK.
        DialogResult = DialogResult.Cancel;
    }

    private void btnKeyboard_Click(object sender, EventArgs e)
    {
        Util.RunOSK(Util.OSKType.Positioned);
    }

    /// <summary>
    /// The title label is the drag handle, because the form has no border or caption bar.
    /// </summary>
    private void lbTitle_MouseDown(object sender, MouseEventArgs e)
    {
        _isDown = true;
        _lastLocation = e.Location;
    }

    /// <summary>
    /// The label captures the mouse on press, so this release arrives even if the pointer has left
    /// the label.
    /// </summary>
    private void lbTitle_MouseUp(object sender, MouseEventArgs e)
    {
        _isDown = false;
    }

    private void lbTitle_MouseMove(object sender, MouseEventArgs e)
    {
        if (_isDown)
        {
            // The form moves by the pointer's travel since the press: grabbed at (10,5) and now at
            // (15,8), it shifts by (5,3).
            Location = new Point(Location.X - _lastLocation.X + e.X, Location.Y - _lastLocation.Y + e.Y);
            // Repaints at once so the borderless form follows the pointer while it is dragged.
            Update();
        }
    }

    /// <summary>
    /// The filter only decides the initial check state here; its values are applied later by
    /// InitValuesByFilter.
    /// </summary>
    private void InitDefaultValues(FilterData filter)
    {
        // With no filter, every operation, system and status starts checked and no special case
        // does; with a filter, all start unchecked and only the filter's values are checked.
        if (filter == null)
        {
            chkNewInvoice.Checked = true;
            chkRefundInvoice.Checked = true;
            chkVoidInvoice.Checked = true;
            chkChangePayment.Checked = true;
        }

        // SelectedValue therefore yields the EmpCode, which both InitValuesByFilter and SetFilter
        // rely on.
        cboEmployee.ValueMember = "EmpCode";
        cboEmployee.DisplayMember = "EmpName";
        cboEmployee.DataSource = AccountingSystemLogRepository.GetAuditEmployees();

        // i counts rows added to the list, starting at 0.
        var i = 0;
        foreach (AccountingSystemEnum system in Enum.GetValues(typeof(AccountingSystemEnum)))
        {
            checkListAccounting.Items.Add(F_REP_AUDIT_ACCOUNTING.GetAccountingName(system), filter == null);
            // Items and map entries are added in the same loop, so the key at position i always
            // names the item shown at row i.
            _systemList.Add(i, system);
            i++;
        }

        // Reset so status keys restart at 0; i advances only for added rows, so if the second enum
        // value were not allowed, the third would get key 1.
        i = 0;
        foreach (AccountSystemLogStatusEnum status in Enum.GetValues(typeof(AccountSystemLogStatusEnum)))
        {
            if (!allowedStatus.Contains(status))
            {
                continue;
            }
            checkListInvoiceStatus.Items.Add(DorteRel.Helper.Util.GetNameByStatus(status), filter == null);
            // The key is the position in the checked list, not the enum value, because skipped
            // statuses leave gaps; GetSelectedStatus reads it back by the same position.
            _statusList.Add(i, status);
            i++;
        }

        // Reset again so special-case keys line up with checkListCase rows from 0.
        i = 0;
        foreach (SpecialCaseEnum specialCaseEnum in Enum.GetValues(typeof(SpecialCaseEnum)))
        {
            // Special cases always start unchecked, whether or not a filter was given.
            checkListCase.Items.Add(GetNameBySpecialCase(specialCaseEnum), false);

            _specialCaseList.Add(i, specialCaseEnum);
            i++;
        }
    }

    /// <summary>
    /// Only checks items and never unchecks them, so it relies on InitDefaultValues having left
    /// everything unchecked for a non-null filter.
    /// </summary>
    private void InitValuesByFilter(FilterData filter)
    {
        if (filter == null)
        {
            return;
        }

        // SelectedOperations must not be null here, unlike the other arrays, which are checked for
        // null below.
        if (filter.SelectedOperations.Contains(AccountSystemLogOperationEnum.NewInvoice))
        {
            chkNewInvoice.Checked = true;
        }
        if (filter.SelectedOperations.Contains(AccountSystemLogOperationEnum.RefundInvoice))
        {
            chkRefundInvoice.Checked = true;
        }
        if (filter.SelectedOperations.Contains(AccountSystemLogOperationEnum.VoidInvoice))
        {
            chkVoidInvoice.Checked = true;
        }
        if (filter.SelectedOperations.Contains(AccountSystemLogOperationEnum.ChangePaymentMethodInvoice))
        {
            chkChangePayment.Checked = true;
        }

        // Null leaves the box at its empty designer text.
        if (filter.ReceiptNumber != null)
        {
            txtReceiptNumber.Text = filter.ReceiptNumber;
        }

        if (filter.AccountingRefCheck != null)
        {
            txtAccountingRefNumber.Text = filter.AccountingRefCheck;
        }

        // The employee is selected only if its code is among the rows of the combo's DataSource,
        // which this cast expects to be a DataTable; an unknown or blank code leaves the combo's
        // default selection.
        if (!string.IsNullOrWhiteSpace(filter.SelectedEmpCode) && ((DataTable)cboEmployee.DataSource).Rows.OfType<DataRow>().Any(o => o["EmpCode"].ToString() == filter.SelectedEmpCode))
        {
            cboEmployee.SelectedValue = filter.SelectedEmpCode;
        }

        if (filter.SelectedSystems != null)
        {
            // A value repeated in the array simply checks the same row again.
            foreach (var system in filter.SelectedSystems)
            {
                // Each filter value must be one of the listed items, or Single() throws; a status
                // outside allowedStatus, for example, is not in _statusList.
                checkListAccounting.SetItemChecked(_systemList.Where(o => o.Value == system).Single().Key, true);
            }
        }

        if (filter.SelectedStatus != null)
        {
            foreach (var state in filter.SelectedStatus)
            {
                checkListInvoiceStatus.SetItemChecked(_statusList.Where(o => o.Value == state).Single().Key,  true);
            }
        }
        
        if (filter.SelectedCases != null)
        {
            foreach (var state in filter.SelectedCases)
            {
                checkListCase.SetItemChecked(_specialCaseList.Where(o => o.Value == state).Single().Key, true);
            }
        }
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
        // Filter is built before the dialog result is set, so the caller can read it once
        // ShowDialog returns OK.
        SetFilter();
        
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// The object given to the constructor is never kept or changed; callers get a fresh instance.
    /// </summary>
    private void SetFilter()
    {
        // Whitespace-only text becomes null while other text keeps its spaces, e.g. "  12 " stays
        // "  12 ". SelectedEmpCode is null when the combo has no selection. The four arrays are
        // never null but may be empty.
        Filter = new FilterData
        {
            AccountingRefCheck = txtAccountingRefNumber.Text.Trim().Length > 0 ? txtAccountingRefNumber.Text : null,
            ReceiptNumber = txtReceiptNumber.Text.Trim().Length > 0 ? txtReceiptNumber.Text : null,
            SelectedEmpCode = cboEmployee.SelectedValue?.ToString(),
            SelectedOperations = GetSelectedOperations(),
            SelectedStatus = GetSelectedStatus(),
            SelectedSystems = GetSelectedSystems(),
            SelectedCases = GetSelectedCase()
        };
    }
    
    /// <summary>
    /// Walks rows in display order and maps each checked row through _systemList, so rows 0 and 2
    /// checked give the first and third enum values in that order.
    /// </summary>
    private AccountingSystemEnum[] GetSelectedSystems()
    {
        var selected = new List<AccountingSystemEnum>();
        for (var i = 0; i < checkListAccounting.Items.Count; i++)
        {
            if (checkListAccounting.GetItemChecked(i))
            {
                selected.Add(_systemList[i]);
            }
        }

        return selected.ToArray();
    }

    /// <summary>
    /// The four buttons are read in a fixed order; with none checked the array is empty, and
    /// passing it back shows all four unchecked.
    /// </summary>
    private AccountSystemLogOperationEnum[] GetSelectedOperations()
    {
        var selected = new List<AccountSystemLogOperationEnum>();
        if (chkNewInvoice.Checked)
        {
            selected.Add(AccountSystemLogOperationEnum.NewInvoice);
        }
        
        if (chkRefundInvoice.Checked)
        {
            selected.Add(AccountSystemLogOperationEnum.RefundInvoice);
        }
        
        if (chkVoidInvoice.Checked)
        {
            selected.Add(AccountSystemLogOperationEnum.VoidInvoice);
        }
        
        if (chkChangePayment.Checked)
        {
            selected.Add(AccountSystemLogOperationEnum.ChangePaymentMethodInvoice);
        }

        return selected.ToArray();
    }

    /// <summary>
    /// Only allowed statuses can come back, since the list holds no others, so the result can be
    /// fed back to the constructor without Single throwing.
    /// </summary>
    private AccountSystemLogStatusEnum[] GetSelectedStatus()
    {
        var selected = new List<AccountSystemLogStatusEnum>();
        for (var i = 0; i < checkListInvoiceStatus.Items.Count; i++)
        {
            if (checkListInvoiceStatus.GetItemChecked(i))
            {
                selected.Add(_statusList[i]);
            }
        }

        return selected.ToArray();
    }

    /// <summary>
    /// Same row-to-map walk as the other lists, read through _specialCaseList.
    /// </summary>
    private SpecialCaseEnum[] GetSelectedCase()
    {
        var selected = new List<SpecialCaseEnum>();
        for (var i = 0; i < checkListCase.Items.Count; i++)
        {
            if (checkListCase.GetItemChecked(i))
            {
                selected.Add(_specialCaseList[i]);
            }
        }

        return selected.ToArray();
    }
    
    /// <summary>
    /// Only AmountMismatch has a localized caption; any other case shows its enum name.
    /// </summary>
    public static string GetNameBySpecialCase(SpecialCaseEnum specialCase)
    {
        if (specialCase == SpecialCaseEnum.AmountMismatch)
        {
            return Util.getmsg("6860");
        }
        return specialCase.ToString();
    }

    /// <summary>
    /// Disposes the designer container if it was created, then lets the base form dispose its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the operation buttons, text boxes and employee combo on pnlCenter, with the three
    /// checked lists inside panel1. The operation buttons start unchecked here, and CheckOnClick
    /// lets a single click toggle a list row.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(F_CODE_FILTER_CASHLOG));
        btnClose = new PBIconButton();
        lbTitle = new POSLabel();
        lblLine = new POSLabel();
        btnKeyboard = new PBBImgButton();
        pnlCenter = new POSPanel();
        panel1 = new Panel();
        panel4 = new Panel();
        checkListCase = new CheckedListBox();
        posLabel3 = new POSLabel();
        panel2 = new Panel();
        checkListAccounting = new CheckedListBox();
        posLabel2 = new POSLabel();
        panel3 = new Panel();
        checkListInvoiceStatus = new CheckedListBox();
        posLabel10 = new POSLabel();
        posLabel8 = new POSLabel();
        posLabel7 = new POSLabel();
        posLabel6 = new POSLabel();
        label31 = new POSLabel();
        posLabel5 = new POSLabel();
        txtReceiptNumber = new POSTextBox();
        posLabel4 = new POSLabel();
        txtAccountingRefNumber = new POSTextBox();
        posLabel1 = new POSLabel();
        cboEmployee = new POSComboBox();
        btnFilter = new PBBImgButton();
        chkVoidInvoice = new PBIconCheckedButton();
        chkRefundInvoice = new PBIconCheckedButton();
        chkChangePayment = new PBIconCheckedButton();
        chkNewInvoice = new PBIconCheckedButton();
        label3 = new POSLabel();
        pnlCenter.SuspendLayout();
        panel1.SuspendLayout();
        panel4.SuspendLayout();
        panel2.SuspendLayout();
        panel3.SuspendLayout();
        SuspendLayout();
        // 
        // btnClose
        // 
        btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnClose.BackColor = Color.Transparent;
        btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
        btnClose.LanguageID = "";
        btnClose.Location = new Point(652, 0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(60, 42);
        btnClose.TabIndex = 326;
        btnClose.Text = "pbIconButton1";
        btnClose.Click += btnClose_Click;
        // 
        // lbTitle
        // 
        lbTitle.BackColor = Color.Transparent;
        lbTitle.Font = new Font("Tahoma", 16F, FontStyle.Bold);
        lbTitle.ForeColor = Color.White;
        lbTitle.Location = new Point(12, 0);
        lbTitle.Name = "lbTitle";
        lbTitle.Size = new Size(577, 47);
        lbTitle.TabIndex = 328;
        lbTitle.Tag = "6818";
        lbTitle.Text = "Filter Invoice Log";
        lbTitle.TextAlign = ContentAlignment.MiddleLeft;
        lbTitle.MouseDown += lbTitle_MouseDown;
        lbTitle.MouseMove += lbTitle_MouseMove;
        lbTitle.MouseUp += lbTitle_MouseUp;
        // 
        // lblLine
        // 
        lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblLine.BackColor = Color.Gray;
        lblLine.Location = new Point(649, 10);
        lblLine.Name = "lblLine";
        lblLine.Size = new Size(1, 27);
        lblLine.TabIndex = 419;
        // 
        // btnKeyboard
        // 
        btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnKeyboard.BackColor = Color.Transparent;
        btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
        btnKeyboard.DisableForeColor = Color.DimGray;
        btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
        btnKeyboard.LanguageID = "";
        btnKeyboard.Location = new Point(595, 7);
        btnKeyboard.MouseDownForeColor = Color.White;
        btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
        btnKeyboard.Name = "btnKeyboard";
        btnKeyboard.Size = new Size(32, 32);
        btnKeyboard.TabIndex = 418;
        btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
        btnKeyboard.Click += btnKeyboard_Click;
        // 
        // pnlCenter
        // 
        pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        pnlCenter.BackColor = Color.Gainsboro;
        pnlCenter.Controls.Add(panel1);
        pnlCenter.Controls.Add(posLabel8);
        pnlCenter.Controls.Add(posLabel7);
        pnlCenter.Controls.Add(posLabel6);
        pnlCenter.Controls.Add(label31);
        pnlCenter.Controls.Add(posLabel5);
        pnlCenter.Controls.Add(txtReceiptNumber);
        pnlCenter.Controls.Add(posLabel4);
        pnlCenter.Controls.Add(txtAccountingRefNumber);
        pnlCenter.Controls.Add(posLabel1);
        pnlCenter.Controls.Add(cboEmployee);
        pnlCenter.Controls.Add(btnFilter);
        pnlCenter.Controls.Add(chkVoidInvoice);
        pnlCenter.Controls.Add(chkRefundInvoice);
        pnlCenter.Controls.Add(chkChangePayment);
        pnlCenter.Controls.Add(chkNewInvoice);
        pnlCenter.Controls.Add(label3);
        pnlCenter.Location = new Point(10, 50);
        pnlCenter.Name = "pnlCenter";
        pnlCenter.Size = new Size(693, 666);
        pnlCenter.TabIndex = 331;
        // 
        // panel1
        // 
        panel1.BorderStyle = BorderStyle.FixedSingle;
        panel1.Controls.Add(panel4);
        panel1.Controls.Add(panel2);
        panel1.Controls.Add(panel3);
        panel1.Location = new Point(19, 335);
        panel1.Name = "panel1";
        panel1.Size = new Size(658, 245);
        panel1.TabIndex = 20083;
        // 
        // panel4
        // 
        panel4.Controls.Add(checkListCase);
        panel4.Controls.Add(posLabel3);
        panel4.Location = new Point(0, 126);
        panel4.Name = "panel4";
        panel4.Size = new Size(328, 117);
        panel4.TabIndex = 20086;
        // 
        // checkListCase
        // 
        checkListCase.CheckOnClick = true;
        checkListCase.Dock = DockStyle.Fill;
        checkListCase.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        checkListCase.FormattingEnabled = true;
        checkListCase.IntegralHeight = false;
        checkListCase.Location = new Point(0, 25);
        checkListCase.Margin = new Padding(0);
        checkListCase.Name = "checkListCase";
        checkListCase.Size = new Size(328, 92);
        checkListCase.TabIndex = 20075;
        // 
        // posLabel3
        // 
        posLabel3.BackColor = Color.Silver;
        posLabel3.BorderStyle = BorderStyle.FixedSingle;
        posLabel3.Dock = DockStyle.Top;
        posLabel3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        posLabel3.ForeColor = Color.Navy;
        posLabel3.Location = new Point(0, 0);
        posLabel3.Margin = new Padding(0);
        posLabel3.Name = "posLabel3";
        posLabel3.Size = new Size(328, 25);
        posLabel3.TabIndex = 20074;
        posLabel3.Tag = "6859";
        posLabel3.Text = "Special Case";
        posLabel3.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // panel2
        // 
        panel2.Controls.Add(checkListAccounting);
        panel2.Controls.Add(posLabel2);
        panel2.Location = new Point(0, 0);
        panel2.Name = "panel2";
        panel2.Size = new Size(328, 126);
        panel2.TabIndex = 20087;
        // 
        // checkListAccounting
        // 
        checkListAccounting.CheckOnClick = true;
        checkListAccounting.Dock = DockStyle.Fill;
        checkListAccounting.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        checkListAccounting.FormattingEnabled = true;
        checkListAccounting.IntegralHeight = false;
        checkListAccounting.Location = new Point(0, 25);
        checkListAccounting.Margin = new Padding(0);
        checkListAccounting.Name = "checkListAccounting";
        checkListAccounting.Size = new Size(328, 101);
        checkListAccounting.TabIndex = 20075;
        // 
        // posLabel2
        // 
        posLabel2.BackColor = Color.Silver;
        posLabel2.BorderStyle = BorderStyle.FixedSingle;
        posLabel2.Dock = DockStyle.Top;
        posLabel2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        posLabel2.ForeColor = Color.Navy;
        posLabel2.Location = new Point(0, 0);
        posLabel2.Margin = new Padding(0);
        posLabel2.Name = "posLabel2";
        posLabel2.Size = new Size(328, 25);
        posLabel2.TabIndex = 20074;
        posLabel2.Tag = "6448";
        posLabel2.Text = "Accounting System";
        posLabel2.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // panel3
        // 
        panel3.Controls.Add(checkListInvoiceStatus);
        panel3.Controls.Add(posLabel10);
        panel3.Location = new Point(328, 0);
        panel3.Name = "panel3";
        panel3.Size = new Size(328, 243);
        panel3.TabIndex = 20085;
        // 
        // checkListInvoiceStatus
        // 
        checkListInvoiceStatus.CheckOnClick = true;
        checkListInvoiceStatus.Dock = DockStyle.Fill;
        checkListInvoiceStatus.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        checkListInvoiceStatus.FormattingEnabled = true;
        checkListInvoiceStatus.IntegralHeight = false;
        checkListInvoiceStatus.Location = new Point(0, 25);
        checkListInvoiceStatus.Margin = new Padding(0);
        checkListInvoiceStatus.Name = "checkListInvoiceStatus";
        checkListInvoiceStatus.Size = new Size(328, 218);
        checkListInvoiceStatus.TabIndex = 20075;
        // 
        // posLabel10
        // 
        posLabel10.BackColor = Color.Silver;
        posLabel10.BorderStyle = BorderStyle.FixedSingle;
        posLabel10.Dock = DockStyle.Top;
        posLabel10.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        posLabel10.ForeColor = Color.Navy;
        posLabel10.Location = new Point(0, 0);
        posLabel10.Margin = new Padding(0);
        posLabel10.Name = "posLabel10";
        posLabel10.Size = new Size(328, 25);
        posLabel10.TabIndex = 20074;
        posLabel10.Tag = "1107";
        posLabel10.Text = "Status";
        posLabel10.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // posLabel8
        // 
        posLabel8.BackColor = Color.Navy;
        posLabel8.Location = new Point(15, 297);
        posLabel8.Name = "posLabel8";
        posLabel8.Size = new Size(4, 4);
        posLabel8.TabIndex = 20082;
        // 
        // posLabel7
        // 
        posLabel7.BackColor = Color.Navy;
        posLabel7.Location = new Point(15, 244);
        posLabel7.Name = "posLabel7";
        posLabel7.Size = new Size(4, 4);
        posLabel7.TabIndex = 20081;
        // 
        // posLabel6
        // 
        posLabel6.BackColor = Color.Navy;
        posLabel6.Location = new Point(15, 194);
        posLabel6.Name = "posLabel6";
        posLabel6.Size = new Size(4, 4);
        posLabel6.TabIndex = 20080;
        // 
        // label31
        // 
        label31.BackColor = Color.Navy;
        label31.Location = new Point(15, 26);
        label31.Name = "label31";
        label31.Size = new Size(4, 4);
        label31.TabIndex = 20079;
        // 
        // posLabel5
        // 
        posLabel5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        posLabel5.ForeColor = Color.Navy;
        posLabel5.Location = new Point(30, 185);
        posLabel5.Name = "posLabel5";
        posLabel5.Size = new Size(275, 21);
        posLabel5.TabIndex = 20078;
        posLabel5.Tag = "1719";
        posLabel5.Text = "Receipt Number:";
        posLabel5.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtReceiptNumber
        // 
        txtReceiptNumber.BASDCODE = "";
        txtReceiptNumber.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
        txtReceiptNumber.ForeColor = Color.DarkBlue;
        txtReceiptNumber.Location = new Point(391, 181);
        txtReceiptNumber.MaxLength = 5000;
        txtReceiptNumber.Name = "txtReceiptNumber";
        txtReceiptNumber.NoEnter = false;
        txtReceiptNumber.Size = new Size(285, 30);
        txtReceiptNumber.TabIndex = 20077;
        // 
        // posLabel4
        // 
        posLabel4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        posLabel4.ForeColor = Color.Navy;
        posLabel4.Location = new Point(31, 236);
        posLabel4.Name = "posLabel4";
        posLabel4.Size = new Size(274, 21);
        posLabel4.TabIndex = 20076;
        posLabel4.Tag = "6797";
        posLabel4.Text = "Accounting Ref Number:";
        posLabel4.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtAccountingRefNumber
        // 
        txtAccountingRefNumber.BASDCODE = "";
        txtAccountingRefNumber.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
        txtAccountingRefNumber.ForeColor = Color.DarkBlue;
        txtAccountingRefNumber.Location = new Point(391, 232);
        txtAccountingRefNumber.MaxLength = 5000;
        txtAccountingRefNumber.Name = "txtAccountingRefNumber";
        txtAccountingRefNumber.NoEnter = false;
        txtAccountingRefNumber.Size = new Size(286, 30);
        txtAccountingRefNumber.TabIndex = 20075;
        // 
        // posLabel1
        // 
        posLabel1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        posLabel1.ForeColor = Color.Navy;
        posLabel1.Location = new Point(31, 289);
        posLabel1.Name = "posLabel1";
        posLabel1.Size = new Size(274, 21);
        posLabel1.TabIndex = 20074;
        posLabel1.Tag = "5161";
        posLabel1.Text = "Employee: ";
        posLabel1.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cboEmployee
        // 
        cboEmployee.BackColor = Color.White;
        cboEmployee.CODE = "";
        cboEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
        cboEmployee.Font = new Font("Tahoma", 14.25F);
        cboEmployee.FormatString = "D";
        cboEmployee.ImeMode = ImeMode.Off;
        cboEmployee.Location = new Point(391, 285);
        cboEmployee.Name = "cboEmployee";
        cboEmployee.Size = new Size(286, 31);
        cboEmployee.SQL = "";
        cboEmployee.TabIndex = 20073;
        // 
        // btnFilter
        // 
        btnFilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnFilter.BackColor = Color.Transparent;
        btnFilter.BackgroundImage = NResource._1btnON_116x58;
        btnFilter.BackgroundImageLayout = ImageLayout.Stretch;
        btnFilter.DisableForeColor = Color.White;
        btnFilter.DisableImage = NResource._1btnOFF_116x58;
        btnFilter.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
        btnFilter.ForeColor = Color.FromArgb(83, 83, 83);
        btnFilter.LanguageID = "6819";
        btnFilter.Location = new Point(561, 592);
        btnFilter.MouseDownForeColor = Color.White;
        btnFilter.MouseDownImage = NResource._1btnCLICK_116x58;
        btnFilter.Name = "btnFilter";
        btnFilter.Size = new Size(116, 58);
        btnFilter.TabIndex = 20072;
        btnFilter.TabStop = false;
        btnFilter.Text = "Filter";
        btnFilter.TextAlign = ContentAlignment.MiddleCenter;
        btnFilter.Click += btnFilter_Click;
        // 
        // chkVoidInvoice
        // 
        chkVoidInvoice.BackColor = Color.Transparent;
        chkVoidInvoice.Checked = false;
        chkVoidInvoice.CheckedBackgroundImage = null;
        chkVoidInvoice.CheckedIcon = NResource.ChkBtn_on;
        chkVoidInvoice.CheckState = CheckState.Unchecked;
        chkVoidInvoice.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        chkVoidInvoice.ForeColor = Color.Navy;
        chkVoidInvoice.Icon = NResource.ChkBtn_off;
        chkVoidInvoice.LanguageID = "6810";
        chkVoidInvoice.Location = new Point(379, 89);
        chkVoidInvoice.Name = "chkVoidInvoice";
        chkVoidInvoice.Size = new Size(297, 39);
        chkVoidInvoice.TabIndex = 20068;
        chkVoidInvoice.TagEx = null;
        chkVoidInvoice.Text = "Void Invoice";
        chkVoidInvoice.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // chkRefundInvoice
        // 
        chkRefundInvoice.BackColor = Color.Transparent;
        chkRefundInvoice.Checked = false;
        chkRefundInvoice.CheckedBackgroundImage = null;
        chkRefundInvoice.CheckedIcon = NResource.ChkBtn_on;
        chkRefundInvoice.CheckState = CheckState.Unchecked;
        chkRefundInvoice.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        chkRefundInvoice.ForeColor = Color.Navy;
        chkRefundInvoice.Icon = NResource.ChkBtn_off;
        chkRefundInvoice.LanguageID = "6809";
        chkRefundInvoice.Location = new Point(33, 89);
        chkRefundInvoice.Name = "chkRefundInvoice";
        chkRefundInvoice.Size = new Size(297, 39);
        chkRefundInvoice.TabIndex = 20067;
        chkRefundInvoice.TagEx = null;
        chkRefundInvoice.Text = "Refund Invoice";
        chkRefundInvoice.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // chkChangePayment
        // 
        chkChangePayment.BackColor = Color.Transparent;
        chkChangePayment.Checked = false;
        chkChangePayment.CheckedBackgroundImage = null;
        chkChangePayment.CheckedIcon = NResource.ChkBtn_on;
        chkChangePayment.CheckState = CheckState.Unchecked;
        chkChangePayment.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        chkChangePayment.ForeColor = Color.Navy;
        chkChangePayment.Icon = NResource.ChkBtn_off;
        chkChangePayment.LanguageID = "6807";
        chkChangePayment.Location = new Point(379, 53);
        chkChangePayment.Name = "chkChangePayment";
        chkChangePayment.Size = new Size(297, 39);
        chkChangePayment.TabIndex = 20066;
        chkChangePayment.TagEx = null;
        chkChangePayment.Text = "Change Payment Method";
        chkChangePayment.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // chkNewInvoice
        // 
        chkNewInvoice.BackColor = Color.Transparent;
        chkNewInvoice.Checked = false;
        chkNewInvoice.CheckedBackgroundImage = null;
        chkNewInvoice.CheckedIcon = NResource.ChkBtn_on;
        chkNewInvoice.CheckState = CheckState.Unchecked;
        chkNewInvoice.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        chkNewInvoice.ForeColor = Color.Navy;
        chkNewInvoice.Icon = NResource.ChkBtn_off;
        chkNewInvoice.LanguageID = "6801";
        chkNewInvoice.Location = new Point(33, 53);
        chkNewInvoice.Name = "chkNewInvoice";
        chkNewInvoice.Size = new Size(297, 39);
        chkNewInvoice.TabIndex = 20065;
        chkNewInvoice.TagEx = null;
        chkNewInvoice.Text = "New Invoice";
        chkNewInvoice.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // label3
        // 
        label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label3.ForeColor = Color.Navy;
        label3.Location = new Point(30, 17);
        label3.Name = "label3";
        label3.Size = new Size(197, 21);
        label3.TabIndex = 20055;
        label3.Tag = "6822";
        label3.Text = "Operation Type :";
        label3.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // F_CODE_FILTER_INVOICELOG
        // 
        BackColor = Color.FromArgb(42, 42, 42);
        ClientSize = new Size(713, 728);
        Controls.Add(lblLine);
        Controls.Add(btnKeyboard);
        Controls.Add(pnlCenter);
        Controls.Add(lbTitle);
        Controls.Add(btnClose);
        Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Name = "F_CODE_FILTER_INVOICELOG";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        pnlCenter.ResumeLayout(false);
        pnlCenter.PerformLayout();
        panel1.ResumeLayout(false);
        panel4.ResumeLayout(false);
        panel2.ResumeLayout(false);
        panel3.ResumeLayout(false);
        ResumeLayout(false);
    }

/// <summary>
/// Criteria handed between the caller and this dialog; null text fields mean the criterion is not
/// set.
/// </summary>
public class FilterData : Models.IFilter
{
    /// <summary>
    /// SetFilter always fills this; a hand-built instance must set it before being passed to the
    /// dialog.
    /// </summary>
    public AccountSystemLogOperationEnum[] SelectedOperations { get; set; }
    /// <summary>
    /// SetFilter stores whitespace-only input as null.
    /// </summary>
    public string ReceiptNumber { get; set; }
    public string AccountingRefCheck { get; set; }
    /// <summary>
    /// Matched against the EmpCode column of the employee rows; a code with no matching row is not
    /// selected when shown.
    /// </summary>
    public string SelectedEmpCode { get; set; }
    /// <summary>
    /// Null and empty both leave every accounting system unchecked when the filter is shown.
    /// </summary>
    public AccountingSystemEnum[] SelectedSystems { get; set; }
    public AccountSystemLogStatusEnum[] SelectedStatus { get; set; }
    public SpecialCaseEnum[] SelectedCases { get; set; }
}

/// <summary>
/// Each value becomes one row of the special-case list in declaration order, captioned by
/// GetNameBySpecialCase.
/// </summary>
public enum SpecialCaseEnum
{
    AmountMismatch,
}
}
