/*
 * Runs the delivery customer screen: it looks up a caller by phone number, shows their details and
 * saved addresses, and collects the delivery data entered for them. The constructor subscribes to
 * the main form's Notify event and fills the customer-group list. Load then sets the extended
 * address fields from the CF164 flags, loads branches, the default delivery charge and the
 * autocomplete lists, and runs the phone lookup if a number was passed in. SetInfo copies the form
 * into m_Customer, m_DeliveryAddress and m_PhoneBook; DisplayCustomerInfo and DisplayAddress copy
 * the other way. Incoming calls reach ShowResv, which moves to the UI thread and creates or reuses
 * one F_DELIVERY_RESV window.
 */
using CallerID;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using DorteRel.Common;
using DorteRel.Repositories;
using POPs.ORDER;
using POPs.UTIL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POPs.OPERATING;
using DorteRel;

namespace POPs.DELIVERY
{
    public partial class F_DELIVERY_CT : ZENMETOR.Util.POSForm
    {
        public string serviceProviderCode = "";
        DataSet m_dsData = new DataSet();
        int m_intZipCodeLength = 5;
        public string m_strPhoneNum = string.Empty;
        /// <summary>
        /// Line number taken from the constructor; stays 1 only if an instance never gets one.
        /// </summary>
        int m_intLine = 1;
        /// <summary>
        /// Set to true in the constructor, which then subscribes to the main form's Notify event so
        /// calls are routed to ShowResv.
        /// </summary>
        bool m_bUseCID;
        bool m_FromMain;
        /// <summary>
        /// Returns the working Customers object itself. It is created at field initialization, so
        /// it is not null unless something reassigns m_Customer.
        /// </summary>
        public Customers SelectedCustomer { get { return m_Customer; } }

        /// <summary>
        /// Handlers get a type string and a form and reply with a DialogResult, so whoever raises
        /// the event can act on the answer.
        /// </summary>
        public delegate DialogResult NotifyEventHandler(string strType, ZENMETOR.Util.POSForm frmForm);
        public event NotifyEventHandler Notify;

        /// <summary>
        /// m_Customer, m_PhoneBook and m_DeliveryAddress are shared working state: SetInfo writes
        /// the form values into them, and DisplayCustomerInfo and DisplayAddress read m_Customer
        /// back into the controls.
        /// </summary>
        Customers m_Customer = new Customers();
        PhoneBooks m_PhoneBook = new PhoneBooks();
        Addresses m_Address = new Addresses();
        Addresses m_DeliveryAddress = new Addresses();

        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        bool m_bHasCustomerInfo = false;
        bool m_isExistNumber;

        POPs.ORDER.F_ORD_MAIN_N frmOrderMain;
        PrinoVio.F_MAIN_N m_frmMain = null;
        /// <summary>
        /// Readonly, so it can only be assigned in the constructor.
        /// </summary>
        readonly bool closeAfterFinished = false;
        /// <summary>
        /// Null until ShowResv handles the first call; after that, ShowResv reuses this window for
        /// every later call instead of opening another.
        /// </summary>
        public F_DELIVERY_RESV m_frmResv = null;
        public bool RunStatus = false;

        /// <summary>
        /// Filled by LoadAutoCompletePhoneNumber with customer phone and mobile numbers and bound
        /// to txtPhoneNumber.
        /// </summary>
        AutoCompleteStringCollection AddressAutoCompleteList = new AutoCompleteStringCollection();
        AutoCompleteStringCollection CityAutoCompleteList = new AutoCompleteStringCollection();

        /// <summary>
        /// Each list is filled by the LoadAutoComplete method for its field and bound to that
        /// field's text box. The lists are never cleared, so every reload appends the query result
        /// again.
        /// </summary>
        AutoCompleteStringCollection DepartmentsAutoCompleteList = new AutoCompleteStringCollection();
        AutoCompleteStringCollection ContactPersonAutoCompleteList = new AutoCompleteStringCollection();
        AutoCompleteStringCollection FloorAutoCompleteList = new AutoCompleteStringCollection();
        AutoCompleteStringCollection ExtensionAutoCompleteList = new AutoCompleteStringCollection();
        AutoCompleteStringCollection BranchAutoCompleteList = new AutoCompleteStringCollection();

        /// <summary>
        /// Holds whatever OperationsUtil.GetControl(this) returns at the end of Load.
        /// </summary>
        List<string> currentList = null;
        /// <summary>
        /// Five flags read in Load from CF164 positions 1 to 5, in the order department, contact
        /// person, floor, extension, branch. Null before Load runs.
        /// </summary>
        bool[] ExtendedFields = null;
        /// <summary>
        /// Set only by the five-argument constructor. When true, Load hides the quick service
        /// button.
        /// </summary>
        bool _isOrderAlreadyChoosed = false;
        bool fromZipTextChanged;

        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.TabControl tctlDelivery;
        private System.Windows.Forms.TabPage tp_Customer;
        private ZENMETOR.Util.POSLabel posLabel11;
        private System.Windows.Forms.TabPage tp_Order;
        private ZENMETOR.Util.POSLabel lblSumPrice;
        private ZENMETOR.Util.POSLabel posLabel37;
        private ZENMETOR.Util.POSLabel lblOrderCnt;
        private ZENMETOR.Util.POSLabel posLabel35;
        private ZENMETOR.Util.POSLabel lblLastOrder;
        private ZENMETOR.Util.POSLabel posLabel33;
        private ZENMETOR.Util.POSLabel lblFirstOrder;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSGrid grdOldOrder;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnHoldDelivery;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnReservation;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnQuickService;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelivery;
        private ZENMETOR.Util.POSTableLayoutPanel pnlFlow;
        private ZENMETOR.Util.POSMaskEdit txtPhoneNumber;
        private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private System.Windows.Forms.TabPage tp_Map;
        private System.Windows.Forms.WebBrowser wbMap;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox groupBox2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton chkMale;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton chkFemale;
        private ZENMETOR.Util.POSComboBox cboCustomerGroup;
        private ZENMETOR.Util.POSLabel posLabel17;
        private ZENMETOR.Util.POSTextBox txtCustomerMemo;
        private ZENMETOR.Util.POSLabel lblMemo;
        private ZENMETOR.Util.POSLabel lblGender;
        private ZENMETOR.Util.POSLabel posLabel13;
        private ZENMETOR.Util.POSTextBox txtMiddleName;
        private ZENMETOR.Util.POSTextBox txtFirstName;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel posLabel15;
        private ZENMETOR.Util.POSTextBox txtLastName;
        private ZENMETOR.Util.POSLabel lblCustomerTitle;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox groupBox1;
        private ZENMETOR.Util.POSMaskEdit txtDeliveryCharge;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel lblStreetState;
        private ZENMETOR.Util.POSMaskEdit txtZipp;
        private ZENMETOR.Util.POSTextBox txtState;
        private ZENMETOR.Util.POSTextAutoComplete txtCity;
        private ZENMETOR.Util.POSLabel lblCityZip;
        private ZENMETOR.Util.POSLabel lblAddressTitle;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.Panel panel8;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel lblTitle;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSwitchScreen;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEdit;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearch;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSGrid posGrid1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton2;
        private ZENMETOR.Util.POSMaskEdit txtStreet;
        private ZENMETOR.Util.POSMaskEdit txtAddress;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAddAddress;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnReOrder;
        private ZENMETOR.Util.POSComboBox cmbBranches;
        private ZENMETOR.Util.POSMaskEdit txtContactPerson;
        private ZENMETOR.Util.POSLabel lblContactPerson;
        private ZENMETOR.Util.POSLabel lblDepartment;
        private ZENMETOR.Util.POSTextBox txtFloor;
        private ZENMETOR.Util.POSLabel lblFloor;
        private ZENMETOR.Util.POSMaskEdit txtDepartment;
        private ZENMETOR.Util.POSTextBox txtExt;
        private ZENMETOR.Util.POSLabel lblBranch;
        private ZENMETOR.Util.POSTextBox txtBranch;
        private ZENMETOR.Util.POSLabel lblExtension;
        private System.Windows.Forms.ComboBox cboZip;

        /// <summary>
        /// The chained four-argument constructor runs first, so the controls exist before this flag
        /// is set. Load reads the flag later, so it still takes effect.
        /// </summary>
        public F_DELIVERY_CT(string _strPhoneNum, int _intLine,
                             PrinoVio.F_MAIN_N _frmMain, bool closeAfterFinished,
                             bool isOrderAlreadyChoosed) : this(_strPhoneNum, _intLine, _frmMain, closeAfterFinished)
        {
            _isOrderAlreadyChoosed = isOrderAlreadyChoosed;
        }
        public F_DELIVERY_CT(string _strPhoneNum, int _intLine, PrinoVio.F_MAIN_N _frmMain, bool closeAfterFinished)
            : base(true)
        {
            // Must come first, because the following lines use tctlDelivery and txtPhoneNumber,
            // which InitializeComponent creates.
            InitializeComponent();
            m_bUseCID = true;
            m_FromMain = true;
            m_strPhoneNum = _strPhoneNum;
            m_intLine = _intLine;
            m_frmMain = _frmMain;
            this.closeAfterFinished = closeAfterFinished;

            // Tab captions come from the message table. Indexes 0 and 1 require at least two tab
            // pages to exist at this point.
            tctlDelivery.TabPages[0].Text = ZENMETOR.Util.clsConfig.getmsg("1588");
            tctlDelivery.TabPages[1].Text = ZENMETOR.Util.clsConfig.getmsg("5496");

            // m_bUseCID was set to true just above, so this subscription always happens here.
            // _frmMain must not be null, or the += throws NullReferenceException.
            if (m_bUseCID)
            {
                _frmMain.Notify += new PrinoVio.F_MAIN_N.NotifyEventHandler(_frmMain_Notify);
            }
            txtPhoneNumber.Text = _strPhoneNum;
            txtPhoneNumber.Select();

            // The customer groups and the area query are loaded while the form is constructed,
            // before Load. The rest of the lookups happen in Load.
            SetCustomerGroup();
            SetArea();

            pbVirtualKeyboard1.StartHook(this);
        }
        string oldGroup = string.Empty;

        /// <summary>
        /// 폼 로드시 동작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_DELIVERY_CT_Load(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row; GridRemoveAll keeps just that row and DisplayAddress
            // adds addresses from row 1 on. Hiding it leaves only the address rows visible.
            posGrid1.Rows[0].Visible = false;

            // Makes sure a window handle exists. InvokeRequired in ShowResv can only report a
            // cross-thread call correctly once the handle exists.
            if (!IsHandleCreated)
                CreateHandle();

            // The constructor sets both flags to true, so the first branch applies unless they are
            // changed later. It shows quick service and hides reservation and hold. The else
            // branch shows the stored number with a fixed "Phone Order" title.
            if (!m_bUseCID || m_FromMain == true)
            {
                lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("1137");
                btnQuickService.Visible = true;
                btnReservation.Visible = false;
                btnHoldDelivery.Visible = false;
            }
            else
            {
                txtPhoneNumber.Text = m_strPhoneNum;
                lblTitle.Text = "Phone Order";

            }

            LoadBranches();

            LoadDefaultDelCharge();
            LoadAutoCompleteCity();
            LoadAutoCompletePhoneNumber();
            LoadAutoCompleteExtendedAddress();
            // Each label joins two message-table texts with a slash, one for each field on that
            // row.
            lblCityZip.Text = ZENMETOR.Util.clsConfig.getmsg("1264") + "/" + ZENMETOR.Util.clsConfig.getmsg("5441");
            lblStreetState.Text = ZENMETOR.Util.clsConfig.getmsg("5442") + "/" + ZENMETOR.Util.clsConfig.getmsg("1265");
            // Position N of CF164 equal to "1" turns on extended field N. Any other value,
            // including a missing one, leaves that field hidden.
            ExtendedFields = new bool[] {
                                          ZENMETOR.Util.clsConfig.codevals("CF164", 1)=="1",//DEP
                                          ZENMETOR.Util.clsConfig.codevals("CF164", 2)=="1",//CON
                                          ZENMETOR.Util.clsConfig.codevals("CF164", 3)=="1",//FLO
                                          ZENMETOR.Util.clsConfig.codevals("CF164", 4)=="1",//EXT
                                          ZENMETOR.Util.clsConfig.codevals("CF164", 5)=="1" //BRA
                                        };
            lblDepartment.Visible = txtDepartment.Visible = ExtendedFields[0];
            lblContactPerson.Visible = txtContactPerson.Visible = ExtendedFields[1];
            lblFloor.Visible = txtFloor.Visible = ExtendedFields[2];
            lblExtension.Visible = txtExt.Visible = ExtendedFields[3];
            lblBranch.Visible = txtBranch.Visible = ExtendedFields[4];
            // The memo is shown only when both extension and branch are off. For example, CF164
            // with position 4 = "1" and position 5 = "0" hides the memo.
            lblMemo.Visible = txtCustomerMemo.Visible = !ExtendedFields[3] && !ExtendedFields[4];
            // The gender label and both gender buttons are shown only when the floor field is
            // off.
            lblGender.Visible = chkMale.Visible = chkFemale.Visible = !ExtendedFields[2];

            // This runs after the title block, which may have made quick service visible, so the
            // already-chosen flag wins.
            if (_isOrderAlreadyChoosed) btnQuickService.Visible = false;

            //시작전에 비어있는 텍스트박스 확인한다.
            currentList = OperationsUtil.GetControl(this);
            // Calls the text-changed handler directly, with null sender and args, so the lookup
            // for a passed-in number runs after visibility and autocomplete are set up. The
            // handler therefore has to accept null arguments.
            if (string.IsNullOrWhiteSpace(m_strPhoneNum) == false)
                txtPhoneNumber_TextChanged(null, null);
            int current=currentList.Count;
        }

        /// <summary>
        /// Only the BILLIARD POS type uses branches: it binds the names and codes of branches with
        /// HIDE = '0' to cmbBranches. Every other type hides the branch label and combo.
        /// </summary>
        void LoadBranches()
        {
            if (ZENMETOR.Util.clsConfig.GetPostype() == PosTypeEnum.BILLIARD)
            {
                DataTable dataTable = new DataTable();
                ZENMETOR.Util.clsDBProcess.DBSelect("SELECT NAME, BRANCH_CODE " +
                    " FROM BRANCHES WHERE HIDE = '0'", dataTable, true, true);

                cmbBranches.DataSource = dataTable;
                cmbBranches.DisplayMember = "NAME";
                cmbBranches.ValueMember = "BRANCH_CODE";

                // Binding a DataSource selects the first row, so resetting to -1 leaves no branch
                // chosen until the user picks one.
                cmbBranches.SelectedIndex = -1;

            }
            else
            {
                posLabel3.Visible = false;
                cmbBranches.Visible = false;
            }
        }
        /// <summary>
        /// Reads the SR/101 row of BAS_D. When its HIDE is "0", FILED1 is parsed as a float and
        /// formatted to the current precision. Any other HIDE value sets the charge to zero.
        /// DisplayCustomerInfo calls this too, so showing a customer resets the charge to this
        /// default.
        /// </summary>
        void LoadDefaultDelCharge()
        {
            string hide = ZENMETOR.Util.clsDBProcess.DBSelect("select HIDE from BAS_D " +
                                                             "where BASH_CODE='SR' and BASD_CODE='101'", true);

            if (hide == "0")
            {
                string deliveryCharge = ZENMETOR.Util.clsDBProcess.DBSelect("select FILED1 from BAS_D " +
                                                                           "where BASH_CODE='SR' and BASD_CODE='101'", true);
                txtDeliveryCharge.Text = PME_Common.GetNumberByCurrentPrecision(ZENMETOR.Util.clsUtil.str2float(deliveryCharge, false));
            }
            else
            {
                txtDeliveryCharge.setvalue(0);
            }
        }

        void LoadAutoCompleteCity()
        {
            DataTable dtCity = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect("select * from CITY WHERE HIDE = 0", dtCity, true, true);

            // A NULL City cell is DBNull rather than null, and DBNull.ToString() gives "", so such
            // rows add one empty entry. Distinct keeps one copy of each name.
            string[] values = dtCity.Rows.OfType<DataRow>().Select(m => m["City"]?.ToString()).Distinct().ToArray();

            txtCity.Values = values;
        }

        /// <summary>
        /// Each loader checks its own CF164 position, the same positions Load uses for
        /// ExtendedFields, so a disabled field gets no query and no autocomplete source.
        /// </summary>
        void LoadAutoCompleteExtendedAddress()
        {
            LoadAutoCompleteDepartmentAddress();
            LoadAutoCompleteContactPersonAddress();
            LoadAutoCompleteFloorAddress();
            LoadAutoCompleteExtensions();
            LoadAutoCompleteBranchAddress();
        }
        void LoadAutoCompleteDepartmentAddress()
        {
            if (ZENMETOR.Util.clsConfig.codevals("CF164", 1) == "1")
            {
                var sbSQL = new StringBuilder();
                DataTable dt = new DataTable();
                sbSQL.AppendLine("SELECT Department FROM CUSTOMER_ADDRESS");
                // GROUP BY makes the values distinct, and the WHERE clause leaves out NULL and
                // empty departments. The other extended-field loaders use the same pattern for
                // their own columns.
                sbSQL.AppendLine("WHERE Department IS NOT NULL AND Department!=''");
                sbSQL.AppendLine("GROUP BY Department");
                ZENMETOR.Util.clsDBProcess.DBSelect(sbSQL.ToString(), dt, true, true);
                DepartmentsAutoCompleteList.AddRange(dt.Rows.OfType<DataRow>().Select(m => m["Department"]?.ToString()).ToArray());
                txtDepartment.AutoCompleteCustomSource = DepartmentsAutoCompleteList;
            }
        }
        void LoadAutoCompleteContactPersonAddress()
        {
            if (ZENMETOR.Util.clsConfig.codevals("CF164", 2) == "1")
            {
                var sbSQL = new StringBuilder();
                DataTable dt = new DataTable();
                sbSQL.AppendLine("SELECT ContactPerson FROM CUSTOMER_ADDRESS");
                sbSQL.AppendLine("WHERE ContactPerson IS NOT NULL AND ContactPerson!=''");
                sbSQL.AppendLine("GROUP BY ContactPerson");
                ZENMETOR.Util.clsDBProcess.DBSelect(sbSQL.ToString(), dt, true, true);
                ContactPersonAutoCompleteList.AddRange(dt.Rows.OfType<DataRow>().Select(m => m["ContactPerson"]?.ToString()).ToArray());
                txtContactPerson.AutoCompleteCustomSource = ContactPersonAutoCompleteList;
            }
        }
        void LoadAutoCompleteFloorAddress()
        {
            if (ZENMETOR.Util.clsConfig.codevals("CF164", 3) == "1")
            {
                var sbSQL = new StringBuilder();
                DataTable dt = new DataTable();
                sbSQL.AppendLine("SELECT [Floor] FROM CUSTOMER_ADDRESS");
                sbSQL.AppendLine("WHERE [Floor] IS NOT NULL AND [Floor]!=''");
                sbSQL.AppendLine("GROUP BY [Floor]");
                ZENMETOR.Util.clsDBProcess.DBSelect(sbSQL.ToString(), dt, true, true);
                FloorAutoCompleteList.AddRange(dt.Rows.OfType<DataRow>().Select(m => m["Floor"]?.ToString()).ToArray());
                txtFloor.AutoCompleteCustomSource = FloorAutoCompleteList;
            }
        }
        void LoadAutoCompleteExtensions()
        {
            if (ZENMETOR.Util.clsConfig.codevals("CF164", 4) == "1")
            {
                var sbSQL = new StringBuilder();
                DataTable dt = new DataTable();
                sbSQL.AppendLine("SELECT Extension FROM CUSTOMER_ADDRESS");
                sbSQL.AppendLine("WHERE Extension IS NOT NULL AND Extension!=''");
                sbSQL.AppendLine("GROUP BY Extension");
                ZENMETOR.Util.clsDBProcess.DBSelect(sbSQL.ToString(), dt, true, true);
                ExtensionAutoCompleteList.AddRange(dt.Rows.OfType<DataRow>().Select(m => m["Extension"]?.ToString()).ToArray());
                txtExt.AutoCompleteCustomSource = ExtensionAutoCompleteList;
            }
        }
        void LoadAutoCompleteBranchAddress()
        {
            if (ZENMETOR.Util.clsConfig.codevals("CF164", 5) == "1")
            {
                var sbSQL = new StringBuilder();
                DataTable dt = new DataTable();
                sbSQL.AppendLine("SELECT Branch FROM CUSTOMER_ADDRESS");
                sbSQL.AppendLine("WHERE Branch IS NOT NULL AND Branch!=''");
                sbSQL.AppendLine("GROUP BY Branch");
                ZENMETOR.Util.clsDBProcess.DBSelect(sbSQL.ToString(), dt, true, true);
                BranchAutoCompleteList.AddRange(dt.Rows.OfType<DataRow>().Select(m => m["Branch"].ToString()).ToArray());
                txtBranch.AutoCompleteCustomSource = BranchAutoCompleteList;
            }
        }
        void LoadAutoCompletePhoneNumber()
        {
            DataTable dtPhoneNumber = new DataTable();
            StringBuilder sb = new StringBuilder();

            // UNION removes duplicates across the two selects, so a customer whose PHONE and
            // MOBILE are equal gives one entry. Customers with HIDE = '1' and blank numbers are
            // left out.
            sb.AppendLine("select PHONE as PHONE from CUSTOMER where HIDE != '1' AND ISNULL(PHONE, '') != ''");
            sb.AppendLine("UNION");
            sb.AppendLine("select MOBILE as PHONE from CUSTOMER where HIDE != '1' AND ISNULL(MOBILE, '') != ''");

            ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dtPhoneNumber, true, true);
            AddressAutoCompleteList.AddRange(dtPhoneNumber.Rows.OfType<DataRow>().Select(m => m["PHONE"]?.ToString()).Distinct().ToArray());
            txtPhoneNumber.AutoCompleteCustomSource = AddressAutoCompleteList;
        }

        void SetCustomerGroup()
        {
            // Takes the BASH_CODE 'MB' rows and orders them by FILED19 read as an integer, so the
            // combo lists the groups in that order rather than by name.
            var rows = ZENMETOR.Util.clsConfig.GetBasDataTable().Select("BASH_CODE = 'MB'").OrderBy(m => ZENMETOR.Util.clsUtil.str2int32(m["FILED19"]));

            foreach (var drCustomerGroup in rows)
                cboCustomerGroup.Items.Add(drCustomerGroup["NAME"].ToString());

            // Preselects the first group when at least one exists. With no MB rows the combo stays
            // empty and unselected.
            if (cboCustomerGroup.Items.Count > 0)
                cboCustomerGroup.SelectedIndex = 0;

        }

        void SetArea()
        {
            DataTable dtArea = new DataTable();
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT DISTINCT AREA");
            // The single-space row adds a blank choice to the distinct set. RTRIM merges values
            // that differ only by trailing spaces from CUSTOMER.AREA and CUSTOMER_CRM.DELAREA.
            sbSql.AppendLine("FROM ( SELECT ' ' AREA");
            sbSql.AppendLine("       UNION ALL");
            sbSql.AppendLine("       SELECT RTRIM(AREA) FROM CUSTOMER WHERE AREA IS NOT NULL");
            sbSql.AppendLine("       UNION ALL");
            sbSql.AppendLine("       SELECT RTRIM(DELAREA) FROM CUSTOMER_CRM WHERE DELAREA IS NOT NULL");
            sbSql.AppendLine("     ) A");
            if ((ZENMETOR.Util.clsDBProcess.DBSelect(sbSql.ToString(), dtArea, true, true) == 0))
            {
                var dr = dtArea.Select();
            }
        }

        /// <summary>
        /// Copies the trimmed form values into the shared customer, address and phone objects.
        /// Gender is Male or Female from the radio buttons, or NotUse when neither is checked.
        /// </summary>
        void SetInfo()
        {
            m_Customer.FirstName = txtFirstName.Text.Trim();
            m_Customer.MiddleName = txtMiddleName.Text.Trim();
            m_Customer.LastName = txtLastName.Text.Trim();


            if (chkMale.Checked)
                m_Customer.Gender = Genders.Male;
            else if (chkFemale.Checked)
                m_Customer.Gender = Genders.Female;
            else
                m_Customer.Gender = Genders.NotUse;

            m_Customer.Memo = txtCustomerMemo.Text.Trim();

            m_DeliveryAddress.City = txtCity.Text.Trim();
            m_DeliveryAddress.State = txtState.Text.Trim();
            m_DeliveryAddress.DeliveryCharge = Convert.ToDouble(txtDeliveryCharge.Text);
            m_PhoneBook.PhoneNumber = txtPhoneNumber.Text.Trim();
        }
        void DisplayCustomerInfo()
        {
            // The two group handlers are detached while Text is set from the stored group name, so
            // that programmatic change does not run the user-selection logic. They are re-attached
            // right after.
            DisableCustomerGroupValidation();
            cboCustomerGroup.Text = m_Customer.GroupName;
            EnableCustomerGroupValidation();
            txtFirstName.Text = m_Customer.FirstName;
            txtMiddleName.Text = m_Customer.MiddleName;
            txtLastName.Text = m_Customer.LastName;

            LoadDefaultDelCharge();

            // With Genders.NotUse neither button is touched, so whatever was checked before stays
            // checked.
            if (m_Customer.Gender == Genders.Female)
                chkFemale.Checked = true;
            else if (m_Customer.Gender == Genders.Male)
                chkMale.Checked = true;

            txtCustomerMemo.Text = m_Customer.Memo;

        }

        void DisableCustomerGroupValidation()
        {
            cboCustomerGroup.DropDown -= cboCustomerGroup_DropDown;
            cboCustomerGroup.SelectedValueChanged -= cboCustomerGroup_SelectedValueChanged;
        }

        void EnableCustomerGroupValidation()
        {
            cboCustomerGroup.DropDown += cboCustomerGroup_DropDown;
            cboCustomerGroup.SelectedValueChanged += cboCustomerGroup_SelectedValueChanged;
        }



        /// <summary>
        /// 그리드의 모든 Row 삭제
        /// </summary>
        public void GridRemoveAll()
        {
            // Setting Count to 1 keeps only the header row and drops every address row.
            posGrid1.Rows.Count = 1;
        }

        /// <summary>
        /// 해당 전화번호의 고객주소 뿌려줌
        /// </summary>
        void DisplayAddress(string phone)
        {
            // Clears the current addresses first, then loads the customer's addresses by
            // CustomerCode and adds one grid row per address. Each row keeps its CustomerAddress
            // in UserData, so later code can get the full object from the row.
            ClearAddresses();

            if (m_Customer != null)
            {
                m_Customer.Addresses = CustomerRepository.GetAddressesByCustomerCode(m_Customer.CustomerCode);
                
                foreach (CustomerAddress ca in m_Customer.Addresses)
                {
                    var r = posGrid1.AddItem(false, ca.Address);
                    r.UserData = ca;
                }

                // When at least one address was added, flips the bool in column 0 of the first
                // data row and calls LoadInfo(1) to load that row's details. The cast requires
                // that cell to hold a bool.
                if (posGrid1.Rows.Count > 1)
                {
                    posGrid1.Rows[1][0] = !((bool)posGrid1.Rows[1][0]);
                    LoadInfo(1);
                }

                // Reloading here lets addresses just read from the database feed autocomplete.
                // Because the lists are not cleared, their earlier entries stay.
                LoadAutoCompleteDepartmentAddress();
                LoadAutoCompleteContactPersonAddress();
                LoadAutoCompleteFloorAddress();
                LoadAutoCompleteExtensions();
                LoadAutoCompleteBranchAddress();
            }
        }

        string GetGroupCode(string _strGroupName)
        {
            // Single quotes in the name are doubled so the name stays one literal in the
            // DataTable.Select filter; for example O'Neil becomes O''Neil. The code returned is
            // BASH_CODE followed by BASD_CODE, e.g. "MB" + "003" gives "MB003". With no match it
            // returns an empty string.
            var rows = ZENMETOR.Util.clsConfig.GetBasDataTable().Select("BASH_CODE = 'MB' AND NAME = '" + _strGroupName.Replace("'", "''") + "'");
            if (rows.Length > 0)
                return rows[0]["BASH_CODE"].ToString() + rows[0]["BASD_CODE"].ToString();



            return string.Empty;
        }

        string GetGroupName(string _strGroupCode)
        {
            // Reverses GetGroupCode: only a five-character code is accepted, and anything else
            // gives an empty string.
            if (_strGroupCode == string.Empty || _strGroupCode.Length != 5)
            {
                return string.Empty;
            }
            string strTop = _strGroupCode.Substring(0, 2);
            // The last three characters are used as BASD_CODE, e.g. "MB003" gives "003". The
            // filter always uses BASH_CODE 'MB', so the first two characters do not affect the
            // result.
            string strBottom = _strGroupCode.Substring(2, 3);
            var rows = ZENMETOR.Util.clsConfig.GetBasDataTable().Select("BASH_CODE = 'MB' AND BASD_CODE = '" + strBottom + "'");

            if (rows.Length==0) return String.Empty;
            return rows[0]["NAME"].ToString();
            
        }

        /// <summary>
        /// Handles the main form's Notify event and passes bEnable = false, so this form is
        /// disabled when the reservation window is first opened.
        /// </summary>
        void _frmMain_Notify(string strCallID, int intLine, CallStatus callStatus)
        {
            ShowResv(strCallID, intLine, callStatus, false);
        }

        /// <summary>
        /// Matches ShowResv's signature so the call can be re-sent through Control.Invoke.
        /// </summary>
        delegate void delegate_ChangeEnable(string strCallID, int intLine, CallStatus callStatus, bool bEnable);

        void ShowResv(string strCallID, int intLine, CallStatus callStatus, bool bEnable)
        {
            // Notify may be raised on a non-UI thread. Invoke re-runs ShowResv on the UI thread
            // and waits for it; the return keeps the rest of the method from also running on the
            // caller's thread.
            if (this.InvokeRequired)
            {
                delegate_ChangeEnable delegateShowResv = new delegate_ChangeEnable(ShowResv);
                this.Invoke(delegateShowResv, strCallID, intLine, callStatus, bEnable);
                return;
            }

            if (m_frmResv == null)
            {
                DataSet dsData = new DataSet();
                // The || short-circuits, so Tables[0] is read only when GetCallerInfo succeeded. A
                // failed or empty lookup passes a null row to AddCall.
                if (GetCallerInfo(strCallID, ref dsData) == false || dsData.Tables[0].Rows.Count == 0)
                    dsData = null;
                // Only the first call changes Enabled; later calls go to the else branch and leave
                // it as it is.
                base.Enabled = bEnable;
                m_frmResv = new F_DELIVERY_RESV(this);
                if (dsData == null)
                    m_frmResv.AddCall(null, strCallID, intLine, callStatus);
                else
                    m_frmResv.AddCall(dsData.Tables[0].Rows[0], strCallID, intLine, callStatus);
                // Lines the window's right edge up with this form's right edge, at the same top.
                // For example, form X = 100, width 1024 and window width 400 give X = 724.
                m_frmResv.Location = new Point(Location.X + this.Width - m_frmResv.Width, Location.Y);
                m_frmResv.Show();
            }
            else
            {
                // The window already exists, so the call is only added to it. It is not moved, and
                // this form's Enabled state is not changed.
                DataSet dsData = new DataSet();
                if (GetCallerInfo(strCallID, ref dsData) == false || dsData.Tables[0].Rows.Count == 0)
                    dsData = null;
                if (dsData == null)
                    m_frmResv.AddCall(null, strCallID, intLine, callStatus);
                else
                    m_frmResv.AddCall(dsData.Tables[0].Rows[0], strCallID, intLine, callStatus);
            }
        }

    }
}
