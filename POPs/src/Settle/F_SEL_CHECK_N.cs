/*
 * Lists open orders as pages of selectable check buttons and runs one action on the chosen order:
 * tender, void, hide, print or plain selection. The constructors fix the action type, preselect an
 * order-type radio from the process code and can carry a badge filter. On load, the form reads its
 * settings, enables the select button, sets its caption and delegate, starts the refresh timer and
 * applies the badge filter if one was given. m_dt holds the working order table: it is reloaded
 * from OrderRepository, narrowed in place by filters and redrawn page by page, and each command
 * reloads it after a change.
 */
namespace POPs.Settle
{
	using ZENMETOR.Util;
	using Models;
	using Models.Enum;
	using Models.CSharp;
	using POPs;
	using POPs.CustomCtrl;
	using PrinoVio;
	using POPs.UTIL;
	using DorteRel;
	using DorteRel.Common;
	using DorteRel.Helper;
	using DorteRel.Repositories;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;
	using POPs.ORDER;

	public partial class F_SEL_CHECK_N : POSForm
	{
		/// <summary>
		/// Badge used by FilteringFunc; set only by the constructor that takes an info object.
		/// </summary>
		private PrinoVio.BadgeInfo Badge;
		private int max_pagenum;
		private int cu_pagenum;
		private int m_fixrownum;
		/// <summary>
		/// Order that CommandTender and CommandVoid act on.
		/// </summary>
		private SCHKINFO m_chkinfo;
		private string m_strformat;

		private SelectButtonType _selBtnType;

		private LeftButtonType _leftButtonType;

		private SelectButtonCallback _actionSelect;
		private const int M_PAGEBASE = 0x11;
		/// <summary>
		/// Check button chosen last; CommandDelete reads the order from its Tag.
		/// </summary>
		private TenderListRadioButton m_pbutton;
		private bool m_optusecalcemp;
		public F_ORD_MAIN_N forder;
		/// <summary>
		/// Action type given at construction, kept unchanged while _selBtnType may vary.
		/// </summary>
		private readonly SelectButtonType _btnTypeOrginal;
		private System.ComponentModel.IContainer components;
		private POSLabel label1;
		private POSPanel pnlCenter;
		private POSPanel posPanel9;
		private POSPanel posPanel8;
		private POSPanel posPanel4;
		private POSPanel posPanel5;
		private POSPanel posPanel6;
		private POSPanel posPanel7;
		private POSPanel pnlCenterTop;
		private POSPanel posPanel3;
		private POSPanel posPanel2;
		private POSPanel posPanel1;
		private POSPanel plntop;
		private POSPanel TPCHKS;
		private POSPanel pnlRadio;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnORDNum;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnOrdTab;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnFind;
		private RENRAVEL.CustomControl.Buttons.PBImgButton btnPrev;
		private RENRAVEL.CustomControl.Buttons.PBImgButton btnNext;
		private Panel panel1;
		private POSLabel lbltdiff;
		private POSLabel lblstcutime;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnAllType;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btndinein;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnQuickServe;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btndelivery;
		private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnMyOrd;
		private RENRAVEL.CustomControl.Buttons.PBButton btnSelect;
		private RENRAVEL.CustomControl.Buttons.PBButton btnOrderEdit;
		private MainSideButton btnServer;
		private MainSideButton btnKitchenPrint;
		private POSLabel label13;
		private POSLabel label2;
		private POSLabel label3;
		private TenderListRadioButton btnCheck1;
		private TenderListRadioButton btnCheck2;
		private TenderListRadioButton btnCheck3;
		private TenderListRadioButton btnCheck6;
		private TenderListRadioButton btnCheck5;
		private TenderListRadioButton btnCheck4;
		private TenderListRadioButton btnCheck11;
		private TenderListRadioButton btnCheck10;
		private TenderListRadioButton btnCheck9;
		private TenderListRadioButton btnCheck8;
		private TenderListRadioButton btnCheck7;
		private TenderListRadioButton btnCheck15;
		private TenderListRadioButton btnCheck14;
		private TenderListRadioButton btnCheck13;
		private TenderListRadioButton btnCheck12;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnFindCustomer;
		private POSLabel lbltotalAmount;
		private POSPanel posPanel10;
		private POSPanel posPanel15;
		private POSPanel posPanel14;
		private TenderListRadioButton btnCheck17;
		private TenderListRadioButton btnCheck16;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
		private POSLabel label4;
		private POSLabel lblOrderCount;
		private MainSideButton btnChange;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSort;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEnableMode;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnDriveThru;
		private MainSideButton btnPrint;
		private Panel carPanel;
		private POSLabel carLabel;
		private POSLabel label5;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCateringDelivery;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btnCatering;
		private TableLayoutPanel tableLayoutPanel1;
		private Panel phonePanel;
		private Panel cateringPanel;
		private POSLabel phoneLabel;
		private POSLabel label8;
		private POSLabel lblCollectDate;
		private POSLabel lblCollectDateTitle;
		private POSGrid grdCombine;
		private System.Windows.Forms.Timer timer;
		private RENRAVEL.CustomControl.Buttons.PBButton btnCombine;
		private MainSideButton btnChangeCustmor;
		private Panel panelDiscount;
		private POSLabel lblTotalDiscount;
		private POSLabel posLabel2;
		private bool IsCheckMouseDown;
		private int FirstY;
		private int LastY;
		private int counter;
		private bool showOnlyExceededPeriod;
		private string lastCheckNo;
		private string lastSaleDate;
		private string lastTabCode;

		/// <summary>
		/// True only when built with badge info, which makes the load handler run FilteringFunc.
		/// </summary>
		bool Is_Filtering { get; set; } = false;
		/// <summary>
		/// After FilterOrders1 this refers to the same table object as m_dt.
		/// </summary>
		private System.Data.DataTable _FilteredDt = new DataTable();
		private System.Data.DataTable dtOrders = new DataTable();
		private System.Data.DataTable m_dt;
		private TABLEINFO m_tinfo;
		private string m_strprocess;
		private ArrayList m_billinfo;
		private CLS_COMMON cmm;
		private string strInputChar;
		private string QuickServeType;
		private bool primaryLang;
		private bool autoRefresh;
		public List<string> SelectedOrders;
		/// <summary>
		/// Orders passed in by the caller; the four-argument constructor replaces this list with
		/// the caller's own list object.
		/// </summary>
		private List<string> ExecludeOrders;

		public F_SEL_CHECK_N(string _strprocess, bool showOnlyExceededPeriod = false, SelectButtonType? btnType = null)
			: base(true)
		{
			this.Is_Filtering = false;
			this.m_dt = new System.Data.DataTable();
			this.m_tinfo = new TABLEINFO();
			this.m_strprocess = string.Empty;
			this.m_billinfo = new ArrayList();
			this.cmm = new CLS_COMMON();
			this.strInputChar = string.Empty;
			this.QuickServeType = string.Empty;
			this.primaryLang = true;
			// Read once from configuration when the form is built.
			this.autoRefresh = ZENMETOR.Util.clsConfig.codevals("CF171", 9).ToBool();
			this.SelectedOrders = new List<string>();
			this.ExecludeOrders = new List<string>();
			this.InitializeComponent();
			this.m_strprocess = _strprocess;
			ZENMETOR.Util.clsConfig.getformat("110", ref this.m_strformat);
			// The process code picks the preselected type radio: null leaves none checked, empty
			// checks All, D dine-in, T or E quick serve, R delivery, C drive-thru, and any other
			// code checks none.
			string processCode = Program.clsOrdCommon.convprocess(_strprocess);
			if (processCode != null)
			{
				if (!(processCode == ""))
				{
					if (processCode == "D")
					{
						// The handler is detached while the radio is preset, so setting Checked
						// does not run btnAllType_CheckedChanged during construction.
						this.btndinein.CheckedChanged -= new System.EventHandler(this.btnAllType_CheckedChanged);
						this.btndinein.Checked = true;
						this.btndinein.CheckedChanged += new System.EventHandler(this.btnAllType_CheckedChanged);
					}
					else 
					if (processCode == "T" || processCode == "E")
					{
						this.btnQuickServe.CheckedChanged -= new System.EventHandler(this.btnAllType_CheckedChanged);
						this.btnQuickServe.Checked = true;
						this.btnQuickServe.CheckedChanged += new System.EventHandler(this.btnAllType_CheckedChanged);
					}
					else if (processCode == "R")
					{
						this.btndelivery.CheckedChanged -= new System.EventHandler(this.btnAllType_CheckedChanged);
						this.btndelivery.Checked = true;
						this.btndelivery.CheckedChanged += new System.EventHandler(this.btnAllType_CheckedChanged);
					}
					else if (processCode == "C")
					{
						this.btnDriveThru.CheckedChanged -= new System.EventHandler(this.btnAllType_CheckedChanged);
						this.btnDriveThru.Checked = true;
						this.btnDriveThru.CheckedChanged += new System.EventHandler(this.btnAllType_CheckedChanged);
					}
				}
				else
				{
					this.btnAllType.CheckedChanged -= new System.EventHandler(this.btnAllType_CheckedChanged);
					this.btnAllType.Checked = true;
					this.btnAllType.CheckedChanged += new System.EventHandler(this.btnAllType_CheckedChanged);
				}
			}
			this.lblstcutime.Text = string.Empty;
			this.lbltdiff.Text = string.Empty;
			this.showOnlyExceededPeriod = showOnlyExceededPeriod;
			// Without a button type, _selBtnType keeps its default value, which then decides the
			// caption and action on load.
			if (btnType.HasValue)
			{
				this._btnTypeOrginal = (SelectButtonType)btnType;
				this._selBtnType = (SelectButtonType)btnType;
			}
		}

		public F_SEL_CHECK_N(string _strprocess, object info, bool showOnlyExceededPeriod = false, SelectButtonType? btnType = null)
			: base(true)
		{
			this.Is_Filtering = false;
			this.m_dt = new System.Data.DataTable();
			this.m_tinfo = new TABLEINFO();
			this.m_strprocess = string.Empty;
			this.m_billinfo = new ArrayList();
			this.cmm = new CLS_COMMON();
			this.strInputChar = string.Empty;
			this.QuickServeType = string.Empty;
			this.primaryLang = true;
			this.autoRefresh = ZENMETOR.Util.clsConfig.codevals("CF171", 9).ToBool();
			this.SelectedOrders = new List<string>();
			this.ExecludeOrders = new List<string>();
			InitializeComponent();
			// info must be a BadgeInfo; the cast throws on any other type. This constructor does
			// not store _strprocess or preset a type radio.
			var badgeInfo = (PrinoVio.BadgeInfo)info;
			ZENMETOR.Util.clsConfig.getformat("110", ref m_strformat);
			lblstcutime.Text = string.Empty;
			lbltdiff.Text = string.Empty;
			this.showOnlyExceededPeriod = showOnlyExceededPeriod;
			if (btnType.HasValue)
			{
				this._btnTypeOrginal = (SelectButtonType)btnType;
				this._selBtnType = (SelectButtonType)btnType;
			}
			this.Is_Filtering = true;
			this.Badge = badgeInfo;
		}

		public F_SEL_CHECK_N(string _strprocess, SelectButtonType btnType)
			: this(_strprocess)
		{
			this._btnTypeOrginal = btnType;
			this._selBtnType = btnType;
		}

		public F_SEL_CHECK_N(string _strprocess, SelectButtonType btnType, List<string> selectedOrders)
			: this(_strprocess, btnType)
		{
			// Orders the caller has already chosen.
			this.ExecludeOrders = selectedOrders;
		}

		public void F_SEL_CHECK_Load(object sender, EventArgs e)
		{
			// The table is loaded before refresh and the settings below, and the timer starts only
			// after the UI is set up.
			this.updatemdt();
			base.KeyPreview = true;
			this.KeyPress += new KeyPressEventHandler(F_SEL_CHECK_N_KeyPress);

			if (PME_Common.CurrentMode == ModeTypeEnum.Kiosk)
			{
				this.chkEnableMode.Visible = false;
			}
			this.refresh();
			this.grdCombine.Rows.Count = 1;

			lblstcutime.Text = "";
			lbltdiff.Text = "";
			btnORDNum.Checked = true;
			// Sort is on only when configuration value CF146 equals "1".
			chkSort.Checked = clsConfig.codevals("CF146", 5) == "1" ? true : false;

			// These three depend on _selBtnType from the constructor; SetSelectAction may then
			// disable the type radios and hide side buttons.
			CheckSelectButtonEnabled();
			SetDisplay();
			SetSelectAction();
			LoadModeSettings();

			if (POPs.ORDER.F_ORD_MAIN_N.DefaultLanguage != null)
			{
				// A language of 2 sets the secondary language; 1, any other value, or null keeps
				// the primary one set in the constructor.
				switch ((int)POPs.ORDER.F_ORD_MAIN_N.DefaultLanguage)
				{
					case 1:
						this.primaryLang = true;
						break;
					case 2:
						this.primaryLang = false;
						break;
					default:
						this.primaryLang = true;
						break;
				}
			}
			this.StartTimer();
			if (this.Is_Filtering == true)
			{
				FilteringFunc();
			}
		}

		private void FilteringFunc()
		{
			// Reloads the full order list before filtering, so the badge filter is not applied on
			// top of earlier filters.
			this.m_dt = OrderRepository.GetOrderList(this.showOnlyExceededPeriod, null, null, null, (this._leftButtonType == LeftButtonType.Ready), clsConfig.GetPostype());
			List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
			if (this.Badge.LogicalOrderType != null)
			{
				// Collects every business type whose attribute has the badge's logical order type
				// and ORs them as BUSI_TYPE conditions. If none match, the filter string is empty
				// and DataTable.Select returns all rows. When neither badge field is set, the
				// reloaded table is not redisplayed here.
				var businessTypes = OrderHelper.GetAllBusiTypesAttribute().Where((Models.CSharp.BusinessTypeAttribute x) => x.LogicalOrderType == this.Badge.LogicalOrderType).Select((Models.CSharp.BusinessTypeAttribute x) => x.BusinessType);
				foreach (var item in businessTypes)
				{
					list.Add(new KeyValuePair<string, string>("BUSI_TYPE", item.ToString()));
				}
				this.FilterOrders1(list);
			}
			else if (!string.IsNullOrWhiteSpace(this.Badge.ServiceProviderCode))
			{
				list.Add(new KeyValuePair<string, string>("SPROVIDER_CODE", this.Badge.ServiceProviderCode));
				this.FilterOrders1(list);
			}
		}

		private void FilterOrders1(List<KeyValuePair<string, string>> Columns, string specialCriteria = null)
		{
			if (m_dt.Rows.Count != 0)
			{
				string filtercriteria = string.Empty;
				// SOURCE_TYPE is matched exactly and every other column with LIKE on a substring.
				// Example: BUSI_TYPE values 1 and 2 give "BUSI_TYPE LIKE '%1%'  OR BUSI_TYPE LIKE
				// '%2%' ", and the first clause also matches a value such as 12.
				filtercriteria = string.Join(" OR ", Columns.Select(m => string.Compare(m.Key, "SOURCE_TYPE") == 0 ? $"{m.Key}='{m.Value}' " : $"{m.Key} LIKE '%{m.Value}%' ").ToArray());
				if (specialCriteria != null)
				{
					// Appended with no separator, so the caller must put its own AND or OR at the
					// start of specialCriteria.
					filtercriteria += specialCriteria;
				}
				this.resetpage();
				// Clone copies only the schema; matching rows are imported into the new table.
				System.Data.DataTable table = m_dt.Clone();
				foreach (DataRow dr in (m_dt.Select(filtercriteria)))
					table.ImportRow(dr);
				// Replaces m_dt, so each later filter narrows the already filtered rows unless the
				// table is reloaded first.
				m_dt = table;
				_FilteredDt = table;
				this.gridInit();
				this.disppage(0);
				this.displayTotalAmount();
			}
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Stops the timer while reloading so ticks do not overlap, then restarts it at the
				// end. If any step throws, the exception is swallowed and StartTimer is skipped,
				// so the timer stays stopped.
				this.timer?.Stop();
				updatemdt();
				FilterData();
				resetpage();
				disppage(0);
				this.StartTimer();
			}
			catch
			{
			}
		}


		private void LoadModeSettings()
		{
			if (PME_Common.CurrentMode == ModeTypeEnum.Kiosk)
			{
				this.btnMyOrd.Visible = false;
				this.pnlRadio.Visible = false;
				this.btnServer.Visible = false;
				this.btnFind.Visible = false;
				this.btnFindCustomer.Visible = false;
			}
		}

		/// <summary>
		/// Later rules override earlier ones. A counter POS with cashier and security checks
		/// passing enables the button, as does kiosk print mode or a restaurant POS. A checked
		/// enable-mode toggle disables it, and Select mode enables it whatever the toggle's state.
		/// </summary>
		private void CheckSelectButtonEnabled()
		{
			PosTypeEnum postype = clsConfig.GetPostype();
			if (postype != PosTypeEnum.Counter || !CLS_COMMON.Cashier_check() || !PME_Common.CheckCashierSecurity())
				this.btnSelect.Enabled = false;
			else
				this.btnSelect.Enabled = true;

			if (postype == PosTypeEnum.Kiosk && this._selBtnType == SelectButtonType.Print)
				this.btnSelect.Enabled = true;

			if (postype == PosTypeEnum.Restaurant)
				this.btnSelect.Enabled = true;

			if (this.chkEnableMode.Checked)
				this.btnSelect.Enabled = false;
			if (this._selBtnType == SelectButtonType.Select)
			{
				this.btnSelect.Enabled = true;
			}
		}

		private void SetDisplay()
		{
			// Types without a case keep the button's designer text.
			switch (this._selBtnType)
			{
				case SelectButtonType.Tender:
					this.btnSelect.Text = clsConfig.getmsg("1598");
					break;
				case SelectButtonType.Void:
					this.btnSelect.Text = clsConfig.getmsg("5373");
					break;
				case SelectButtonType.Delete:
					this.btnSelect.Text = clsConfig.getmsg("1160");
					break;
				case SelectButtonType.Print:
					this.btnSelect.Text = clsConfig.getmsg("1780");
					break;
				case SelectButtonType.Select:
					this.btnSelect.Text = clsConfig.getmsg(7962);
					break;
			}
		}

		private void SetSelectAction()
		{
			// Stores the command that the select action runs for this form's type.
			switch (this._selBtnType)
			{
				case SelectButtonType.Tender:
					this._actionSelect = new SelectButtonCallback(this.CommandTender);
					break;
				case SelectButtonType.Void:
					this._actionSelect = new SelectButtonCallback(this.CommandVoid);
					break;
				case SelectButtonType.Delete:
					this._actionSelect = new SelectButtonCallback(this.CommandDelete);
					break;
				case SelectButtonType.Print:
					this._actionSelect = new SelectButtonCallback(this.PrintCustomerOrder);
					break;
				case SelectButtonType.Select:
					this._actionSelect = new SelectButtonCallback(this.CommandSelect);
					// In Select mode every type filter, My Orders and editing are disabled and the
					// side buttons hidden, so the form is used only to pick an order.
					this.btnAllType.Enabled = btndinein.Enabled = btnQuickServe.Enabled = btnCatering.Enabled = btnDriveThru.Enabled = btndelivery.Enabled = btnCateringDelivery.Enabled = btnMyOrd.Enabled = this.btnOrderEdit.Enabled = this.btnServer.Visible = this.btnKitchenPrint.Visible = this.chkEnableMode.Visible = this.btnPrint.Visible = false;
					this.btnCombine.Visible = false;
					break;
			}
		}
		private void CommandDelete()
		{
			// Returns quietly when no check button has been chosen yet.
			if (this.m_pbutton == null) return;
			this.ChangeFunctionButtonsStatus(false);
			// The chosen button's Tag holds the order's check info.
			var tmp_chkinfo = (SCHKINFO)this.m_pbutton.Tag;
			if (!this.CheckIfOrderExists(tmp_chkinfo))
			{
				return;
			}
			using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5912"), MsgBtn.SelectBtn))
			{
				if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// A failure here is swallowed; the list is reloaded whether or not hiding
						// worked.
						OrderRepository.HideOrder(tmp_chkinfo.saledate, tmp_chkinfo.check_num);
					}
					catch
					{
					}
					this.refresh();
					this.updatemdt();
					this.FilterData();
					// Stays on the current page after a delete instead of going back to the first.
					this.disppage(this.cu_pagenum);
				}
				this.ChangeFunctionButtonsStatus(true);
			}
		}

		private void CommandTender()
		{
			string empCode = clsUtil.getempno();
			// The authorized employee from the security check, not the logged-in employee, is
			// passed to the payment form.
			SecurityResult securityResult = CLS_COMMON.FN_Security_Adv(102);
			if (!securityResult.IsAuthorized)
			{
				return;
			}
			empCode = securityResult.EmployeeAuthorized;
			this.ChangeFunctionButtonsStatus(false);
			// A blank check skips the existence check and goes straight to CanTenderOrder, which
			// takes m_chkinfo by ref and may update it.
			if (!this.m_chkinfo.IsBlank() && !this.CheckIfOrderExists(this.m_chkinfo))
			{
				return;
			}
			if (!OrdMainHelper.CanTenderOrder(ref this.m_chkinfo))
			{
				this.ChangeFunctionButtonsStatus(true);
				return;
			}
			// Only an empty result lets tendering go on; any other result just re-enables the
			// buttons.
			string saledate = CLS_COMMON.FN_LockCheck(this.m_chkinfo.tab_code, this.m_chkinfo.saledate, this.m_chkinfo.check_num, 2, OrdCommon.TableCheckLockType.None, null);
			if (saledate == "")
			{
				DialogResult result = DialogResult.None;
				Application.DoEvents();
				using (F_CALC_MAIN_N f_CALC_MAIN = new F_CALC_MAIN_N(new SCHKINFO[]
				{
						this.m_chkinfo
				}, PAYTYPE.MIX))
				{
					f_CALC_MAIN.AuthorizedEmpCode = empCode;
					result = f_CALC_MAIN.ShowDialog();
					Application.DoEvents();
					if (result == DialogResult.OK)
					{
						// Keeps the bill data from a completed payment.
						this.m_billinfo = f_CALC_MAIN.GetBillArr();
					}
					else if (result == DialogResult.Cancel)
					{
						this.refresh();
						this.updatemdt();
						this.FilterData();
						this.disppage(0);
					}
				}
				// When the main process is S, any result other than OK stops here without
				// reloading the list.
				if (result != DialogResult.OK && F_MAIN_N.mainprocess == "S")
				{
					return;
				}
				// When opened from the order screen, the form closes and passes the payment result
				// back.
				if (this.forder != null)
				{
					Application.DoEvents();
					this.DialogResult = result;
					Application.DoEvents();
					base.Close();
					return;
				}
				this.refresh();
				grdCombine.Rows.Count = 1;
				lblstcutime.Text = "";
				lbltdiff.Text = "";
				this.updatemdt();
				this.FilterData();
				this.disppage(0);
			}
			else
			{
				this.ChangeFunctionButtonsStatus(true);
			}
		}

		private void CommandVoid()
		{
			this.ChangeFunctionButtonsStatus(false);
			try
			{
				if (!CLS_COMMON.Cashier_check())
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
					{
						f_BAS_MESSAGE.ShowDialog();
					}
					this.ChangeFunctionButtonsStatus(true);
				}
				else
				{
					// Voiding needs a chosen check with both a check number and a sale date.
					if (this.m_chkinfo.IsBlank() || string.IsNullOrEmpty(this.m_chkinfo.check_num) || string.IsNullOrEmpty(this.m_chkinfo.saledate))
					{
						using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1822")))
						{
							f_BAS_MESSAGE.ShowDialog();
							this.ChangeFunctionButtonsStatus(true);
							return;
						}
					}
					if (!this.CheckIfOrderExists(this.m_chkinfo))
					{
						return;
					}
					// Single quotes are doubled so the values stay inside the SQL string literals.
					string saledateValue = this.m_chkinfo.saledate.Replace("'", "''");
					string checkNoValue = this.m_chkinfo.check_num.Replace("'", "''");
					// Counts order rows that are not cancellation rows (CANCEL_SNO null or '0')
					// and whose SNO no other row of the check cancels. The void goes on only when
					// this count is "0"; otherwise the 1309 message is shown.
					string countSql = "SELECT COUNT(*) FROM ORDER_AC WITH (NOLOCK) WHERE SALEDATE = '" + saledateValue + "' AND CHECK_NO = '" + checkNoValue + "' AND ISNULL(CANCEL_SNO, '0') = '0' ";
					countSql += " AND SNO NOT IN (SELECT CANCEL_SNO FROM ORDER_AC WITH (NOLOCK) ";
					countSql += " WHERE SALEDATE = '" + saledateValue + "' AND CHECK_NO = '" + checkNoValue + "')";
					if (cGlobal.GetDBManager("ORDER").SelectQuery(countSql) == "0")
					{
						using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1628"), MsgBtn.SelectBtn))
						{
							if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
							{
								// The void result is built before the order is cancelled and is
								// printed after the display resets.
								SortedList sortedList = Program.clsOrdCommon.MakeAllVOID(this.m_chkinfo.saledate, this.m_chkinfo.check_num, clsUtil.getposid(), clsUtil.getempno());

								OrderRepository.CancelOrder(m_chkinfo.tab_code, m_chkinfo.saledate, m_chkinfo.check_num, string.Empty);
								clsSattleCommonHelper.ClearInfo();
								clsSattleCommonHelper.ShowFullMedia();
								Program.clsOrdCommon.WriteCDPWelcome();
								Program.clsOrdCommon.Printout(sortedList);
								this.refresh();
								this.updatemdt();
								this.FilterData();
								this.disppage(0);
							}
						}
					}
					else
					{
						PME_Common.ShowMessageDialog(1309);
					}
				}
			}
			catch
			{
				// Any failure in the void shows the 1309 message; the finally block re-enables the
				// buttons on every path, including the early returns above.
				PME_Common.ShowMessageDialog(1309);
			}
			finally
			{
				this.ChangeFunctionButtonsStatus(true);
			}
		}

		private void CommandSelect()
		{
			// Setting DialogResult closes a modal form, giving the caller OK.
			this.DialogResult = DialogResult.OK;
		}
	}
}
