/*
 * Shows a borderless modal dialog that collects filter criteria for the accounting system log:
 * customer code, accounting reference number, employee, accounting systems, statuses and special
 * cases. The constructor fills the three checked lists and the employee combo from enums and a
 * repository, then restores a previous FilterData if one is given. Pressing Filter runs SetFilter,
 * which reads the controls back through the index-to-enum dictionaries into a new FilterData in
 * Filter, then closes with OK. The close button returns Cancel without building a new FilterData.
 * Dragging the title label moves the form.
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
using DorteRel.Repositories;
using POPs.OPERATING.Reports;

namespace POPs.OPERATING.Codes
{
	public class F_CODE_FILTER_HOUSEACCOUNTLOG : POSForm
	{
		/// <summary>
		/// It has one member; its order in the enum sets its index in checkListCase, and
		/// GetNameBySpecialCase gives its label.
		/// </summary>
		public enum SpecialCaseEnum
		{
			AmountMismatch
		}

		/// <summary>
		/// SetFilter sets the text fields to null when they are blank and builds arrays that can be
		/// empty but not null; InitValuesByFilter skips any field that is null.
		/// </summary>
		public class FilterData : IFilter
		{
			public string SelectedCustomerCode { get; set; }
			public string AccountingRefCheck { get; set; }
			public string SelectedEmpCode { get; set; }
			public AccountingSystemEnum[] SelectedSystems { get; set; }
			public AccountSystemLogStatusEnum[] SelectedStatus { get; set; }
			public SpecialCaseEnum[] SelectedCases { get; set; }
		}

		/// <summary>
		/// Only these statuses are offered. A restored filter must hold only these, since a status
		/// without a key in _statusList makes Single in InitValuesByFilter throw.
		/// </summary>
		private readonly List<AccountSystemLogStatusEnum> allowedStatus =
			new List<AccountSystemLogStatusEnum>()
			{
				AccountSystemLogStatusEnum.Done,
				AccountSystemLogStatusEnum.Transmitted,
				AccountSystemLogStatusEnum.Error,
				AccountSystemLogStatusEnum.Pending
			};

		/// <summary>
		/// Drag state shared by the three lbTitle mouse handlers; _lastLocation is in lbTitle
		/// client coordinates.
		/// </summary>
		private bool _isDown;

		private Point _lastLocation;

		/// <summary>
		/// These maps tie each CheckedListBox item index to its enum value; they are filled in the
		/// same order as the items, so index i in the list is key i here.
		/// </summary>
		private Dictionary<int, AccountSystemLogStatusEnum> _statusList = new Dictionary<int, AccountSystemLogStatusEnum>();
		private Dictionary<int, AccountingSystemEnum> _systemList = new Dictionary<int, AccountingSystemEnum>();
		private Dictionary<int, SpecialCaseEnum> _specialCaseList = new Dictionary<int, SpecialCaseEnum>();

		private System.ComponentModel.IContainer components;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		private POSLabel lbTitle;

		protected POSLabel lblLine;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

		public POSTextBox txtCustomer;

		private POSPanel pnlCenter;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFilter;

		private POSLabel posLabel1;

		public POSComboBox cboEmployee;

		private POSLabel posLabel4;

		public POSTextBox txtAccountingRefNumber;

		private POSLabel posLabel8;
		private POSLabel posLabel7;
		private POSLabel posLabel6;
		private POSLabel posLabel5;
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
		private System.Windows.Forms.Button btnSelectMem;

		public FilterData Filter { get; set; }

		public F_CODE_FILTER_HOUSEACCOUNTLOG(FilterData filter)
		{
			InitializeComponent();

			// Defaults must be loaded first, because restoring the filter looks items up in the
			// lists and the employee data source that this step fills.
			InitDefaultValues(filter);
			InitValuesByFilter(filter);
		}

		/// <summary>
		/// Passing null leaves every system and allowed status checked and restores no fields.
		/// </summary>
		public F_CODE_FILTER_HOUSEACCOUNTLOG() : this(null)
		{
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the modal form; Filter is not rebuilt, so it keeps
			// whatever value it held before.
			DialogResult = DialogResult.Cancel;
		}

		private void btnKeyboard_Click(object sender, EventArgs e)
		{
			clsConfig.RunOSK(clsConfig.OSKType.OSK);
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
				// Moves the borderless form by the mouse offset from where the drag began on the
				// title. For example, grabbing at (100,20) and moving to (110,25) shifts the form
				// by (10,5).
				this.Location = new Point(this.Location.X - _lastLocation.X + e.X, this.Location.Y - _lastLocation.Y + e.Y);
				// Repaints at once so the form follows the pointer smoothly during the drag.
				this.Update();
			}
		}

		private void InitDefaultValues(FilterData filter)
		{
			cboEmployee.ValueMember = "EmpCode";
			cboEmployee.DisplayMember = "EmpName";
			// DisplayMember and ValueMember are set before DataSource, so SelectedValue is the
			// EmpCode as soon as the list binds; InitValuesByFilter and SetFilter both depend on
			// that.
			cboEmployee.DataSource = AccountingSystemLogRepository.GetAuditEmployees();

			int i = 0;
			foreach (AccountingSystemEnum system in Enum.GetValues(typeof(AccountingSystemEnum)))
			{
				// With no filter every system starts checked; with a filter all start unchecked
				// and InitValuesByFilter checks only the saved ones.
				checkListAccounting.Items.Add(F_REP_AUDIT_ACCOUNTING.GetAccountingName(system), filter is null);
				_systemList.Add(i, system);
				i++;
			}

			i = 0;
			foreach (AccountSystemLogStatusEnum status in Enum.GetValues(typeof(AccountSystemLogStatusEnum)))
			{
				if (allowedStatus.Contains(status))
				{
					checkListInvoiceStatus.Items.Add(DorteRel.Helper.Util.GetNameByStatus(status), filter is null);
					// The index only advances for allowed statuses, so dictionary keys stay equal
					// to list item positions even though enum values are skipped.
					_statusList.Add(i, status);
					i++;
				}
			}

			i = 0;
			foreach (SpecialCaseEnum specialCase in Enum.GetValues(typeof(SpecialCaseEnum)))
			{
				// Special cases always start unchecked, even without a filter.
				checkListCase.Items.Add(GetNameBySpecialCase(specialCase), false);
				_specialCaseList.Add(i, specialCase);
				i++;
			}
		}

		private void InitValuesByFilter(FilterData filter)
		{
			if (filter is null)
				return;

			if (filter.SelectedCustomerCode != null)
				txtCustomer.Text = filter.SelectedCustomerCode;
			if (filter.AccountingRefCheck != null)
				txtAccountingRefNumber.Text = filter.AccountingRefCheck;
			// The employee is only selected if it still appears in the audit employee table, which
			// avoids assigning a value the combo box cannot show. This assumes the data source is
			// a DataTable; any other type makes the cast null and throws.
			if (filter.SelectedEmpCode != null && (cboEmployee.DataSource as DataTable).Rows.OfType<DataRow>().Any(o => o["EmpCode"].ToString() == filter.SelectedEmpCode))
				cboEmployee.SelectedValue = filter.SelectedEmpCode;
			if (filter.SelectedSystems != null)
				foreach (var system in filter.SelectedSystems)
					checkListAccounting.SetItemChecked(_systemList.Where(o => o.Value == system).Single().Key, true);
			if (filter.SelectedStatus != null)
				foreach (var state in filter.SelectedStatus)
					checkListInvoiceStatus.SetItemChecked(_statusList.Where(o => o.Value == state).Single().Key, true);
			if (filter.SelectedCases != null)
				foreach (var state in filter.SelectedCases)
					checkListCase.SetItemChecked(_specialCaseList.Where(o => o.Value == state).Single().Key, true);

		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			SetFilter();
			// SetFilter runs first so Filter is ready when ShowDialog returns OK to the caller.
			DialogResult = DialogResult.OK;
		}

		private void SetFilter()
		{
			Filter = new FilterData()
			{
				SelectedCustomerCode = !string.IsNullOrWhiteSpace(txtCustomer.Text) ? txtCustomer.Text.Trim() : null,
				AccountingRefCheck = txtAccountingRefNumber.Text.Trim().Length > 0 ? txtAccountingRefNumber.Text : null,
				SelectedEmpCode = cboEmployee.SelectedValue?.ToString(),
				SelectedStatus = GetSelectedStatus(),
				SelectedSystems = GetSelectedSystems(),
				SelectedCases = GetSelectedCase()
			};
		}

		/// <summary>
		/// Walks the items in order and maps each checked index through _systemList. For example,
		/// with items 0 and 2 checked it returns [_systemList[0], _systemList[2]]; with none
		/// checked it returns an empty array. The two methods below work the same way on their own
		/// lists.
		/// </summary>
		private AccountingSystemEnum[] GetSelectedSystems()
		{
			var list = new List<AccountingSystemEnum>();
			for (int i = 0; i < checkListAccounting.Items.Count; i++)
			{
				if (checkListAccounting.GetItemChecked(i))
					list.Add(_systemList[i]);
			}
			return list.ToArray();
		}

		private AccountSystemLogStatusEnum[] GetSelectedStatus()
		{
			var list = new List<AccountSystemLogStatusEnum>();
			for (int i = 0; i < checkListInvoiceStatus.Items.Count; i++)
			{
				if (checkListInvoiceStatus.GetItemChecked(i))
					list.Add(_statusList[i]);
			}
			return list.ToArray();
		}

		private SpecialCaseEnum[] GetSelectedCase()
		{
			var list = new List<SpecialCaseEnum>();
			for (int i = 0; i < checkListCase.Items.Count; i++)
			{
				if (checkListCase.GetItemChecked(i))
					list.Add(_specialCaseList[i]);
			}
			return list.ToArray();
		}

		private void btnSelectMem_Click(object sender, EventArgs e)
		{
			// The using block disposes the picker after MemberInfo has been read.
			using (var frm = new POP.ETC.F_SEL_MEM())
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// Cancelling the member picker clears any customer already typed, not just
					// leaves it as it was.
					this.txtCustomer.Text = frm.MemberInfo.MemCode;
				}
				else
				{
					this.txtCustomer.Text = "";
				}
			}
		}

		/// <summary>
		/// Only AmountMismatch has a localized message; any other case falls back to its enum name.
		/// </summary>
		public static string GetNameBySpecialCase(SpecialCaseEnum specialCase)
		{
			if (specialCase == SpecialCaseEnum.AmountMismatch)
				return clsConfig.getmsg("6860");
			return specialCase.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not from a finalizer, following
			// the standard pattern.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds and lays out the controls and wires the handlers above. The checked lists use
		/// CheckOnClick, so one tap toggles an item. FormBorderStyle None leaves no system title
		/// bar, which is why the lbTitle handlers move the form.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_FILTER_HOUSEACCOUNTLOG));
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.lbTitle = new ZENMETOR.Util.POSLabel();
			this.lblLine = new ZENMETOR.Util.POSLabel();
			this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.btnSelectMem = new System.Windows.Forms.Button();
			this.txtCustomer = new ZENMETOR.Util.POSTextBox();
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
			this.pnlCenter.Controls.Add(this.btnSelectMem);
			this.pnlCenter.Controls.Add(this.txtCustomer);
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
			// btnSelectMem
			// 
			this.btnSelectMem.Location = new System.Drawing.Point(642, 24);
			this.btnSelectMem.Name = "btnSelectMem";
			this.btnSelectMem.Size = new System.Drawing.Size(33, 30);
			this.btnSelectMem.TabIndex = 20085;
			this.btnSelectMem.Text = "..";
			this.btnSelectMem.UseVisualStyleBackColor = true;
			this.btnSelectMem.Click += new System.EventHandler(this.btnSelectMem_Click);
			// 
			// txtCustomer
			// 
			this.txtCustomer.BASDCODE = "";
			this.txtCustomer.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
			this.txtCustomer.ForeColor = System.Drawing.Color.DarkBlue;
			this.txtCustomer.Location = new System.Drawing.Point(387, 24);
			this.txtCustomer.MaxLength = 5000;
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.NoEnter = false;
			this.txtCustomer.Size = new System.Drawing.Size(253, 30);
			this.txtCustomer.TabIndex = 20084;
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
			this.posLabel5.Tag = "1183";
			this.posLabel5.Text = "Customer";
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
			// F_CODE_FILTER_HOUSEACCOUNTLOG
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
			this.Name = "F_CODE_FILTER_HOUSEACCOUNTLOG";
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
	}
}
